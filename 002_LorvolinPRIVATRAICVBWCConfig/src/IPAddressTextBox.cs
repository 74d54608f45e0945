/*
 * A WinForms user control that edits a dotted IPv4 address in four text boxes of up to three
 * characters, one per octet. The key handlers let only numeric characters and backspace through
 * and move focus between the boxes on '.', space, the arrow keys, backspace in an empty box, or a
 * third typed digit. field_Changed strips leading zeros and rechecks every box after each edit. A
 * box holding a bad character or a value outside 0–255 is either rewritten by the InvalidEvent
 * delegate or forced to "255". Text joins and splits the boxes on dots, and CheckIPTextField tests
 * the joined text against a regex, painting the boxes white on dark red when it fails if colour
 * checking is on. The colour and ReadOnly setters all raise ColorChanged, which the constructor
 * wires to ColorChange, so those setters must not run before the constructor has finished.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Net;
using System.Linq;
using System.ComponentModel;

namespace Lorvolin.PRIVATRA.ICV.BWCConfig
{
    /// <summary>
    /// BWC設定Tool
    /// TextBoxのValueチェック機能を追加するクラス
    ///     v 1.0.1    2012/3/9        ロジック追加
    ///     v 1.1.1    2012/4/19        Color設定機能追加
    /// </summary>
    public class IPAddressTextBox : UserControl
    {
        /// <summary>IPAddressのチェック結果</summary>
        public enum IPAddressCheckResult
        {
            /// <summary>チェックNG</summary>
            NG = -1,
            /// <summary>チェックOK</summary>
            OK = 0,
            /// <summary>TextBox未入力</summary>
            Empty
        }
        /// <summary>Invalidイベント定義</summary>
        /// <param name="field1">入力チェック結果１ Nullになる可能性がある</param>
        /// <param name="field2">入力チェック結果２ Nullになる可能性がある</param>
        /// <param name="field3">入力チェック結果３ Nullになる可能性がある</param>
        /// <param name="field4">入力チェック結果４ Nullになる可能性がある</param>
        /// <returns></returns>
        /// <remarks>
        /// IPAddressの入力チェック異常時、呼び出し元にエラー通知する際に使用する。
        /// </remarks>
        public delegate Boolean InvalidateInput(ref String field1, ref String field2, ref String field3, ref String field4);
        /// <summary>IPAddress入力用TextBox</summary>
        protected TextBox[] controls = new TextBox[4];
        /// <summary>チェック色の変更状態</summary>
        private Boolean isChangingColor = false;
        /// <summary>Textboxのバック入力用</summary>
        protected Int32 iLastSelect = -1;
        /// <summary>タイピングによる入力中フラグ</summary>
        protected Boolean next;
        /// <summary>
        /// Hides the base TextChanged event with a plain delegate field; field_Changed calls it
        /// with the inner TextBox as sender after it finishes handling an edit.
        /// </summary>
        public new EventHandler TextChanged;

        /// <summary>必要なデザイナ変数</summary>
        private IContainer components = null;
        private TextBox field1;
        private TextBox field2;
        private TextBox field3;
        private TextBox field4;

        /// <summary>入力チェック結果通知用のイベント</summary>
        protected InvalidateInput invalidEvent = null;
        /// <summary>Invalidイベントの有効／無効化</summary>
        /// <value>入力チェック結果通知イベント</value>
        public InvalidateInput InvalidEvent
        {
            set
            {
                invalidEvent = value;
            }
            get
            {
                return invalidEvent;
            }
        }
        /// <summary>前景色変更時のイベント</summary>
        protected event EventHandler ColorChanged;
        /// <summary>前景色・有効</summary>
        protected Color enableForeColor;
        /// <summary>前景色・有効</summary>
        /// <value>前景色・有効</value>
        public Color ForeColorInEnabled
        {
            get { return enableForeColor; }
            set
            {
                // Applies the colour to the control at once and stores it. ColorChanged then
                // repaints the inner boxes, and it is raised without a null check, so it depends
                // on the constructor's subscription.
                this.ForeColor = value;
                enableForeColor = value;
                ColorChanged(this, null);
            }
        }
        /// <summary>バック色・有効</summary>
        protected Color enableBackColor;
        /// <summary>バック色・有効</summary>
        /// <value>バック色・有効</value>
        public Color BackColorInEnabled
        {
            get { return enableBackColor; }
            set
            {
                this.BackColor = value;
                enableBackColor = value;
                ColorChanged(this, null);
            }
        }
        /// <summary>前景色・無効</summary>
        protected Color disableForeColor;
        /// <summary>前景色・無効</summary>
        public Color ForeColorInDisabled
        {
            get { return disableForeColor; }
            set
            {
                // Disabled colours are only stored here. ColorChange uses them when ReadOnly is
                // true, and CheckIPTextField uses them when the control is disabled or read-only.
                disableForeColor = value;
                ColorChanged(this, null);
            }
        }
        /// <summary>バック色・無効</summary>
        protected Color disableBackColor;
        /// <summary>バック色・無効</summary>
        public Color BackColorInDisabled
        {
            get { return disableBackColor; }
            set
            {
                disableBackColor = value;
                ColorChanged(this, null);
            }
        }
        /// <summary>ReadOnly状態</summary>
        protected bool readOnly = false;
        /// <summary>ReadOnly状態</summary>
        public Boolean ReadOnly
        {
            get { return readOnly; }
            set
            {
                // Makes all four boxes read-only, recolours them through ColorChanged, and removes
                // the control and its first box from the tab order while read-only.
                readOnly = value;
                foreach (TextBox t in controls)
                {
                    t.ReadOnly = value;
                }
                ColorChanged(this, null);
                TabstopChange(!value);
            }
        }
        /// <summary>TextBoxの値</summary>
        public override string Text
        {
            get
            {
                // For example, boxes 192, 168, empty and 1 give "192.168..1". The result is "..."
                // only when all four boxes are empty, and that case is reported as an empty
                // string.
                string val = field1.Text + "." + field2.Text + "." + field3.Text + "." + field4.Text;
                if (val.Equals("..."))
                {
                    return "";
                }
                return val;
            }
            set
            {
                // Fills the boxes in order from the dot-separated parts. For example, "10.0.1"
                // gives 10, 0, 1 and an empty fourth box. Parts beyond the fourth are ignored, and
                // each assignment triggers field_Changed.
                string[] val = value.Split('.');
                for (int i = 0; i < controls.Length; i++)
                {
                    if (i < val.Length)
                    {
                        controls[i].Text = val[i];
                    }
                    else
                    {
                        controls[i].Text = "";
                    }
                }
            }
        }
        /// <summary>TabStopを取得・設定します</summary>
        public new bool TabStop
        {
            // Only the first box's TabStop is exposed. The other three boxes are created with
            // TabStop false, so tabbing enters the control at the first octet.
            get { return field1.TabStop; }
            set { field1.TabStop = value; }
        }
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public IPAddressTextBox()
        {
            // Must come first: it creates field1–field4, which TabstopChange and the controls
            // array depend on.
            InitializeComponent();

            TabstopChange(true);

            controls[0] = this.field1;
            controls[1] = this.field2;
            controls[2] = this.field3;
            controls[3] = this.field4;

            // The enabled and disabled colour pairs both start from the control's current colours,
            // so the two states look alike until the pairs are set.
            enableForeColor = this.ForeColor;
            enableBackColor = this.BackColor;
            disableForeColor = this.ForeColor;
            disableBackColor = this.BackColor;
            // This subscription keeps ColorChanged non-null, which the colour and ReadOnly setters
            // rely on.
            ColorChanged += ColorChange;
            EnabledChanged += new EventHandler(IPAddressTextBox_EnabledChanged);

            // A system font is replaced by a regular-style, point-sized font with the same family
            // name and size.
            if (this.Font.IsSystemFont)
            {
                this.Font = new Font(this.Font.SystemFontName, this.Font.Size, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            }

        }
        /// <summary>
        /// 入力文字列IPAddress型チェック
        /// </summary>
        /// <return>IPAddressチェック結果</return>
        public Boolean IsIPAddress()
        {
            IPAddress tmp;
            // Accepts whatever IPAddress.TryParse accepts for the joined text. This test is
            // separate from the regex used by CheckIPTextField.
            return IPAddress.TryParse(Text, out tmp);
        }
        /// <summary>入力文字列IPAddress型チェック</summary>
        /// <return>IPAddressチェック結果</return>
        public IPAddressCheckResult Verify()
        {
            // Empty is tested first, so a control with all four boxes blank reports Empty rather
            // than NG.
            if (Text == "")
            {
                return IPAddressCheckResult.Empty;
            }
            else if (IsIPAddress())
            {
                return IPAddressCheckResult.OK;
            }
            else
            {
                return IPAddressCheckResult.NG;
            }
        }

        /// <summary>次のTextBoxへFocus</summary>
        /// <para>TextBoxのイベント</para>
        protected void NextFocus(object sender, Boolean selAll)
        {
            // Finds the sender among the boxes and, unless it is the last box, focuses the next
            // one. It either selects all of that box so typing replaces it, or puts the caret at
            // its start. It also records that box's index in iLastSelect, so field_MouseDownClick
            // does not select it again.
            if (sender == null)
            {
                return;
            }
            int i = 0;
            for (i = 0; i < controls.Length; i++)
            {
                if ((controls[i] == sender) && (i + 1 < controls.Length))
                {
                    controls[i + 1].Focus();
                    if (selAll)
                    {
                        controls[i + 1].SelectAll();
                    }
                    else
                    {
                        controls[i + 1].Select(0, 0);
                    }
                    this.iLastSelect = i + 1;
                }
            }
        }
        /// <summary>前のTextBoxへFocus</summary>
        /// <para>TextBoxのイベント</para>
        protected void PreFocus(object sender, Boolean delOne)
        {
            // Scans the boxes backwards. Unless the sender is the first box, it selects the
            // previous box, optionally removes that box's last character, and puts the caret at
            // its end. For example, backspace in an empty third box after "168" leaves "16" with
            // the caret after the 6.
            if (sender == null)
            {
                return;
            }
            int i = 0;
            for (i = controls.Length - 1; i >= 0; i--)
            {
                if (controls[i] == sender && (i - 1 >= 0))
                {
                    controls[i - 1].Select();
                    if (delOne && controls[i - 1].Text.Length > 0)
                    {
                        controls[i - 1].Text = controls[i - 1].Text.Remove(controls[i - 1].Text.Length - 1, 1);
                    }
                    controls[i - 1].SelectionStart = controls[i - 1].Text.Length;
                    iLastSelect = i - 1;
                }
            }
        }
        /// <summary>前背景色変更処理 </summary>
        /// <param name="sender">異常発生Windowハンドラ</param>
        /// <param name="e">変更するステータス情報格納Arg</param>
        private void ColorChange(object sender, EventArgs e)
        {
            // While colour checking is on and the control is enabled, colours follow the validity
            // check. Otherwise they depend only on ReadOnly: the disabled pair is used when
            // read-only and the enabled pair otherwise, whatever the Enabled state.
            if ((isChangingColor) && (this.Enabled))
            {
                CheckIPTextField(true);
            }
            else
            {
                if (ReadOnly)
                {
                    this.ForeColor = disableForeColor;
                    this.BackColor = disableBackColor;
                    foreach (TextBox t in controls)
                    {
                        t.ForeColor = disableForeColor;
                        t.BackColor = disableBackColor;
                    }
                }
                else
                {
                    this.ForeColor = enableForeColor;
                    this.BackColor = enableBackColor;
                    foreach (TextBox t in controls)
                    {
                        t.ForeColor = enableForeColor;
                        t.BackColor = enableBackColor;
                    }
                }
            }
        }
        #region Form Event Method

        /// <summary>文字列入力チェック結果</summary>
        /// <param name="key">入力文字列</param>
        /// <returns>入力文字列判定結果</returns>
        /// <para>入力チェック結果 TRUE:入力OK FALSE:入力NG</para>
        private Boolean EnableKeyCode(Char key)
        {
            //数字、BackSpaceキーのみ
            if (Char.IsNumber(key))
            {
                // '.' and space fail this test. field_KeyPress acts on them for focus movement
                // before rejecting them, so they are never inserted.
                return true;
            }
            else if (key == (char)Keys.Back)
            {
                return true;
            }
            return false;
        }
        /// <summary>タブストップを変更する</summary>
        /// <param name="allow">状態情報</param>
        private void TabstopChange(Boolean allow)
        {
            try
            {
                // Keeps the first box and the control itself in step; any exception from setting
                // TabStop is swallowed.
                this.field1.TabStop = allow;
                base.TabStop = allow;
            }
            catch { }
        }
        /// <summary>ユーザーコントロールのロード時の挙動</summary>
        /// <para>ユーザーコントロールがロードされたときに実行される処理</para>
        /// <para>PG自動作成</para>
        protected void IPAddressTextBox_Load(object sender, EventArgs e)
        {

        }
        /// <summary>マウスクリック時のイベント</summary>
        /// <para>マウスクリック時のイベント</para>
        /// <para>1つ目のField内でClick時のイベント</para>
        private void IPAddressTextBox_MouseDownClick(object sender, MouseEventArgs e)
        {
            // Only a focused first box ends the loop before field1 is selected. In every other
            // case, a mouse press on the control's own surface moves focus to the first octet with
            // its text selected.
            for (int i = 0; i < controls.Length; i++)
            {
                if (controls[i].Focused)
                {
                    return;
                }
                field1.Select();
                field1.SelectAll();
                this.iLastSelect = 1;

            }
        }
        /// <summary>イネーブルの状態変更時に実行される処理</summary>
        /// <para>PG自動作成</para>
        private void IPAddressTextBox_EnabledChanged(object sender, EventArgs e)
        {
            try
            {
                // Recolours by validity only when the control becomes enabled with colour checking
                // on; any exception is swallowed.
                if ((isChangingColor) && (this.Enabled))
                {
                    CheckIPTextField(true);
                }

            }
            catch { }
        }
        /// <summary>テキストボックスのTextChangedイベントで実行される処理</summary>
        /// <para>PG自動作成</para>
        private void field_Changed(object sender, EventArgs e)
        {
            TextBox tempObj = sender as TextBox;

            Int32 val = 0;
            // Normalises leading zeros; for example, "007" becomes "7". That assignment fires
            // field_Changed again, so this pass returns and the nested call does the remaining
            // checks.
            if (Int32.TryParse(tempObj.Text, out val))
            {
                if (tempObj.Text != val.ToString())
                {
                    tempObj.Text = val.ToString();
                    tempObj.SelectionStart = tempObj.Text.Length;
                    return;
                }
            }
            // Every box is rechecked, not just the sender. A box is invalid if it holds a
            // character that is not numeric or backspace, or if its whole text fails to parse or
            // lies outside 0–255; for example, "256" in any box. Empty boxes are never checked.
            foreach (TextBox f in controls)
            {
                string txt = f.Text;
                for (int num = 0; num < txt.Length; num++)
                {
                    char key = txt[num];
                    int iVal = 0;
                    if (!EnableKeyCode(key) || (!Int32.TryParse(f.Text, out iVal) || iVal > 255 || iVal < 0))
                    {
                        String str1 = controls[0].Text;
                        String str2 = controls[1].Text;
                        String str3 = controls[2].Text;
                        String str4 = controls[3].Text;

                        // Either branch writes box texts, which re-enters field_Changed. The
                        // delegate's edits replace all four boxes; otherwise only the box being
                        // scanned becomes "255".
                        if (InvalidEvent != null && InvalidEvent(ref str1, ref str2, ref str3, ref str4))
                        {
                            this.field1.Text = str1;
                            this.field2.Text = str2;
                            this.field3.Text = str3;
                            this.field4.Text = str4;
                        }
                        else
                        {
                            f.Text = "255";
                        }
                    }

                }
            }
            //タイピングされて変更されたとき
            if (next && tempObj.Text.Length == 3)
            {
                this.NextFocus(sender, true);
            }
            this.next = false;
            if (isChangingColor)
            {
                CheckIPTextField(true);
            }
            // Raises the control's own OnTextChanged first and then the hiding TextChanged
            // delegate. This happens for each pass that reaches this point, including nested
            // passes caused by normalisation or forced values.
            base.OnTextChanged(e);
            if (TextChanged != null)
            {
                TextChanged(sender, e);
            }
        }
        /// <summary>テキストボックスのKeyDownイベントで実行される処理</summary>
        /// <para>PG自動作成</para>
        private void field_KeyDown(object sender, KeyEventArgs e)
        {
            TextBox obj = sender as TextBox;
            // Right at the end of the text, Left at its start, or Space in a non-empty box crosses
            // to the neighbouring box without deleting anything. The caret lands at the start of
            // the next box or the end of the previous one.
            if (e.KeyCode == Keys.Right && obj.Text.Length == obj.SelectionStart)
            {
                this.NextFocus(sender, false);
            }
            else if (e.KeyCode == Keys.Left && obj.SelectionStart == 0)
            {
                this.PreFocus(sender, false);
            }
            else if (e.KeyCode == Keys.Space && obj.Text.Length != 0)
            {
                this.NextFocus(sender, false);
            }
        }
        /// <summary>
        /// 前背景色状態変数
        /// </summary>
        public bool IsChangingColor
        {
            set
            {
                // Passes the new value straight on, so turning checking on recolours by validity
                // at once. Turning it off repaints nothing here, and the current colours stay
                // until ColorChange or ReadOnly runs.
                isChangingColor = value;
                CheckIPTextField(value);
            }
            get { return isChangingColor; }
        }
        /// <summary>IPAddress入力値チェック機能</summary>
        /// <returns>チェック結果</returns>
        public bool CheckIPTextField()
        {
            // Validates without touching colours; returns false whenever the control is disabled
            // or read-only.
            return CheckIPTextField(false);
        }
        /// <summary>IPAddress入力値チェック機能</summary>
        /// <remarks>チェック結果</remarks>
        /// <para>色反転処理有無</para>
        protected bool CheckIPTextField(bool changeColor)
        {
            Boolean rtnBoll = false;
            if (this.Enabled && !readOnly)
            {
                string ipRegStr = @"(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)";
                // GW未入力時はOK扱い。
                if (((this.Tag != null && this.Tag.Equals("GW")) && Text.Length == 0)
                    || System.Text.RegularExpressions.Regex.IsMatch(Text, ipRegStr))
                {
                    if (changeColor)
                    {
                        this.ForeColor = enableForeColor;
                        this.BackColor = enableBackColor;
                        foreach (TextBox t in controls)
                        {
                            t.ForeColor = enableForeColor;
                            t.BackColor = enableBackColor;
                        }
                    }
                    rtnBoll = true;
                }
                else
                {
                    if (changeColor)
                    {
                        // The invalid colours are fixed at white on dark red and are not affected
                        // by the colour properties.
                        this.ForeColor = Color.White;
                        this.BackColor = Color.DarkRed;
                        foreach (TextBox t in controls)
                        {
                            t.ForeColor = Color.White;
                            t.BackColor = Color.DarkRed;
                        }
                    }
                }
            }
            else
            {
                // A disabled or read-only control always fails the check, and it is painted with
                // the disabled pair when colours are applied.
                if (changeColor)
                {
                    this.ForeColor = disableForeColor;
                    this.BackColor = disableBackColor;
                    foreach (TextBox t in controls)
                    {
                        t.ForeColor = disableForeColor;
                        t.BackColor = disableBackColor;
                    }
                }
            }
            return rtnBoll;
        }
        /// <summary>マウスクリック時のイベント</summary>
        /// <para>マウスクリック時のイベント</para>
        private void field_MouseDownClick(object sender, MouseEventArgs e)
        {
            // The first click in a box that is not the last-selected one selects its whole text. A
            // further click in the same box leaves the caret placement to the TextBox.
            TextBox tempObj = sender as TextBox;
            for (int num = 0; num < controls.Length; num++)
            {
                if (controls[num] == tempObj && iLastSelect != num)
                {
                    tempObj.Select();
                    tempObj.SelectAll();
                    this.iLastSelect = num;
                }
            }
        }
        /// <summary>入力Key制限機能</summary>
        /// <param name="e"> KeyPressEventArgs</param>
        /// <para>PG自動作成</para>
        protected void field_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox tempObj = sender as TextBox;
            Boolean del = false;
            // A dot moves to the next box, with its text selected, only when the caret is at the
            // end of non-empty text. EnableKeyCode then rejects the dot, so it is never inserted.
            if (e.KeyChar == '.')
            {
                del = true;
                if (tempObj.Text.Length != 0 && tempObj.SelectionStart == tempObj.Text.Length)
                {
                    this.NextFocus(sender, true);
                }
            }
            else if (e.KeyChar == (char)Keys.Back)
            {
                del = true;
                // Backspace in an empty box calls PreFocus with delOne, which removes the last
                // character of the previous box.
                if (tempObj.Text.Length == 0)
                {
                    this.PreFocus(sender, true);
                }
            }
            if (!EnableKeyCode(e.KeyChar))
            {
                e.Handled = true;
                return;
            }
            // With three characters and no selection, a further digit only moves focus to the next
            // box and does not set next; MaxLength 3 keeps the digit out of this box.
            if (!del && tempObj.Text.Length == 3 && string.IsNullOrEmpty(tempObj.SelectedText))
            {
                NextFocus(sender, true);
                return;
            }

            if (!del)
            {
                // Marks that the coming TextChanged comes from typing. Dots and backspaces never
                // set it, so they never trigger the three-character jump.
                next = true;
            }
        }
        #endregion

        #region Component Designer generated code

        /// <summary>使用中のリソースをすべてクリーンアップします。</summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>デザイナ サポートに必要なメソッドです。</summary>
        private void InitializeComponent()
        {
            this.field1 = new TextBox();
            this.field2 = new TextBox();
            this.field3 = new TextBox();
            this.field4 = new TextBox();
            this.SuspendLayout();
            // 
            // field1
            // 
            this.field1.BorderStyle = BorderStyle.None;
            this.field1.Font = new Font("Arial", 9F);
            this.field1.ImeMode = ImeMode.Disable;
            this.field1.Location = new Point(3, 3);
            this.field1.Margin = new Padding(4);
            this.field1.MaxLength = 3;
            this.field1.Name = "field1";
            this.field1.Size = new Size(28, 14);
            this.field1.TabIndex = 0;
            this.field1.TextAlign = HorizontalAlignment.Right;
            this.field1.TextChanged += new EventHandler(this.field_Changed);
            this.field1.KeyDown += new KeyEventHandler(this.field_KeyDown);
            this.field1.MouseDown += new MouseEventHandler(this.field_MouseDownClick);
            this.field1.KeyPress += new KeyPressEventHandler(this.field_KeyPress);
            // 
            // field2
            // 
            this.field2.BorderStyle = BorderStyle.None;
            this.field2.Font = new Font("Arial", 9F);
            this.field2.ImeMode = ImeMode.Disable;
            this.field2.Location = new Point(37, 3);
            this.field2.Margin = new Padding(4);
            this.field2.MaxLength = 3;
            this.field2.Name = "field2";
            this.field2.Size = new Size(28, 14);
            this.field2.TabIndex = 0;
            this.field2.TabStop = false;
            this.field2.TextAlign = HorizontalAlignment.Right;
            this.field2.TextChanged += new EventHandler(this.field_Changed);
            this.field2.KeyDown += new KeyEventHandler(this.field_KeyDown);
            this.field2.MouseDown += new MouseEventHandler(this.field_MouseDownClick);
            this.field2.KeyPress += new KeyPressEventHandler(this.field_KeyPress);
            // 
            // field3
            // 
            this.field3.BorderStyle = BorderStyle.None;
            this.field3.Font = new Font("Arial", 9F);
            this.field3.ImeMode = ImeMode.Disable;
            this.field3.Location = new Point(71, 3);
            this.field3.Margin = new Padding(4);
            this.field3.MaxLength = 3;
            this.field3.Name = "field3";
            this.field3.Size = new Size(28, 14);
            this.field3.TabIndex = 0;
            this.field3.TabStop = false;
            this.field3.TextAlign = HorizontalAlignment.Right;
            this.field3.TextChanged += new EventHandler(this.field_Changed);
            this.field3.KeyDown += new KeyEventHandler(this.field_KeyDown);
            this.field3.MouseDown += new MouseEventHandler(this.field_MouseDownClick);
            this.field3.KeyPress += new KeyPressEventHandler(this.field_KeyPress);
            // 
            // field4
            // 
            this.field4.BorderStyle = BorderStyle.None;
            this.field4.Font = new Font("Arial", 9F);
            this.field4.ImeMode = ImeMode.Disable;
            this.field4.Location = new Point(105, 3);
            this.field4.Margin = new Padding(4);
            this.field4.MaxLength = 3;
            this.field4.Name = "field4";
            this.field4.Size = new Size(28, 14);
            this.field4.TabIndex = 0;
            this.field4.TabStop = false;
            this.field4.TextAlign = HorizontalAlignment.Right;
            this.field4.TextChanged += new EventHandler(this.field_Changed);
            this.field4.KeyDown += new KeyEventHandler(this.field_KeyDown);
            this.field4.MouseDown += new MouseEventHandler(this.field_MouseDownClick);
            this.field4.KeyPress += new KeyPressEventHandler(this.field_KeyPress);
            // 
            // IPAddressTextBox
            // 
            this.AutoScaleDimensions = new SizeF(8F, 17F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = SystemColors.Window;
            this.BorderStyle = BorderStyle.FixedSingle;
            this.Controls.Add(this.field4);
            this.Controls.Add(this.field3);
            this.Controls.Add(this.field2);
            this.Controls.Add(this.field1);
            this.Font = new Font("Arial", 11F);
            this.ImeMode = ImeMode.Disable;
            this.Margin = new Padding(4);
            this.Name = "IPAddressTextBox";
            this.Size = new Size(139, 23);
            this.Load += new EventHandler(this.IPAddressTextBox_Load);
            this.MouseDown += new MouseEventHandler(this.IPAddressTextBox_MouseDownClick);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
