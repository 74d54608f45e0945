/*
 * A UserControl that edits an IPv4 address through four three-character text boxes, field1 to
 * field4, kept in order in the controls array. KeyPress filters keys to digits and backspace,
 * turns '.' and a full field into a move to the next box, and sets the next flag so that
 * field_Changed can advance focus once a third digit lands. field_Changed strips leading zeros,
 * and any box whose text is not a number from 0 to 255 is handed to InvalidEvent or replaced with
 * "255". Text joins or splits the boxes, Verify classifies the result, and ReadOnly, Enabled and
 * the colour properties share the ColorChanged and tab-stop logic.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Net;

namespace Lorvolin.PRIVATRA.ICV.WAP
{
    /// <summary>
    /// IP Address入力用コントロール
    /// </summary>
    public class IPAddressTextBox : UserControl
    {
        #region enum 定義

        /// <summary>
        /// IPアドレスチェック用
        /// </summary>
        public enum IPAddressCheckResult
        {
            NG = -1,
            OK = 0,
            Empty = 1
        }

        #endregion

        #region delegate 定義

        /// <summary>
        /// 非合法なアドレス入力を検出したら呼ばれます
        /// </summary>
        /// <param name="field1">IPアドレスの左から1項目の値。「4」桁目でもあります。</param>
        /// <param name="field2">IPアドレスの左から2項目の値。「3」桁目でもあります。</param>
        /// <param name="field3">IPアドレスの左から3項目の値。「2」桁目でもあります。</param>
        /// <param name="field4">IPアドレスの左から4項目の値。「1」桁目でもあります。</param>
        /// <returns>
        /// trueの場合、再入力を促した後field1～4の値でフィールドを更新します。<br />
        /// falseの場合、再入力を促した後"255"でフィールドを更新します。
        /// </returns>
        public delegate bool InvalidateInput( ref String field1, ref String field2
                                            , ref String field3, ref String field4);
        #endregion

        #region メンバー変数

        /// <summary>
        /// Index order is the visual order; NextFocus, PreFocus, field_MouseDownClick and the Text
        /// setter all walk it by index, so the entries must stay field1 to field4.
        /// </summary>
        protected TextBox[] controls = new TextBox[4];
        /// <summary>
        /// Index of the box last entered by navigation or click, -1 before any;
        /// field_MouseDownClick compares against it.
        /// </summary>
        protected int iLastSelect = -1;

        #region
        /// <summary>
        /// 有効時テキスト色
        /// </summary>
        protected Color enableForeColor;

        /// <summary>
        ///  有効時背景色
        /// </summary>
        protected Color enableBackColor;

        /// <summary>
        /// 無効時テキスト色
        /// </summary>
        protected Color disableForeColor;

        /// <summary>
        /// 無効時背景色
        /// </summary>
        protected Color disableBackColor;

        /// <summary>
        /// 色変更メソッド
        /// </summary>
        protected event EventHandler ColorChanged;

        /// <summary>
        /// Set by field_KeyPress when a digit is about to be typed and read by field_Changed, which
        /// moves on when the box then holds three characters; cleared after every text change.
        /// </summary>
        protected bool next;

        #endregion

        /// <summary>
        /// Backing field of InvalidEvent; while null, out-of-range text becomes "255".
        /// </summary>
        protected InvalidateInput invalidEvent;
        /// <summary>
        /// 非合法なアドレスが入力された際に発生
        /// </summary>
        public InvalidateInput InvalidEvent
        {
            get { return invalidEvent; }
            set { invalidEvent = value; }
        }

        protected bool readOnly;

        #region プロパティ

        /// <summary>
        /// 有効時テキスト色
        /// </summary>
        public Color ForeColorInEnabled
        {
            get
            {
                return enableForeColor;
            }
            set
            {
                this.ForeColor = value;
                enableForeColor = value;
                // ColorChanged is subscribed in the constructor, so this reaches OnColorChanged,
                // which repaints with the enabled or disabled pair depending on ReadOnly.
                ColorChanged(this, null);
            }
        }

        /// <summary>
        ///  有効時背景色
        /// </summary>
        public Color BackColorInEnabled
        {
            get
            {
                return enableBackColor;
            }
            set
            {
                this.BackColor = value;
                enableBackColor = value;
                ColorChanged(this, null);
            }
        }

        /// <summary>
        /// 無効時テキスト色
        /// </summary>
        public Color ForeColorInDisabled
        {
            get
            {
                return disableForeColor;
            }
            set
            {
                // Stored here; it shows only through OnColorChanged while ReadOnly is true.
                disableForeColor = value;
                ColorChanged(this, null);
            }
        }

        /// <summary>
        /// 無効時背景色
        /// </summary>
        public Color BackColorInDisabled
        {
            get
            {
                return disableBackColor;
            }
            set
            {
                disableBackColor = value;
                ColorChanged(this, null);
            }
        }

        /// <summary>
        /// 無効フラグ
        /// </summary>
        public bool ReadOnly
        {
            get
            {
                return this.readOnly;
            }
            set
            {
                // Pushed to each box, then the colours switch to the matching pair and the tab
                // stop goes off while read-only and back on otherwise.
                this.readOnly = value;

                foreach (TextBox control in this.controls)
                {
                    control.ReadOnly = value;
                }

                ColorChanged(this, null);

                TabstopChange(!value);
            }
        }

        /// <summary>
        /// 入力テキスト
        /// </summary>
        public override string Text
        {
            get
            {
                // Four empty boxes give "...", reported as ""; a partly filled address keeps its
                // empty parts, such as "192.168..1".
                string ans = field1.Text + "." + field2.Text + "." + field3.Text + "." + field4.Text;

                if (ans == "...")
                {
                    return "";
                }
                else
                {
                    return ans;
                }
            }
            set
            {
                //値をセット
                string[] strBuf = value.Split('.');

                // Extra parts after the fourth are dropped and missing ones clear their box, so
                // "10.0" gives "10", "0", "", "". Each assignment raises field_Changed, so "010"
                // is stored as "10" and "300" goes through the invalid-input path.
                for (int i=0 ; i<(controls.Length) ; i++) 
                {
                    if (i < strBuf.Length)
                    {
                        controls[i].Text = strBuf[i];
                    }
                    else
                    {
                        controls[i].Text = "";
                    }
                }
            }
        }
        #endregion

        #endregion

        #region コンストラクタ, デストラクタ

        public IPAddressTextBox()
        {
            InitializeComponent();

            // Only field1 and the control itself take a tab stop; fields 2 to 4 have TabStop off
            // in InitializeComponent, so one Tab enters the first box and the next leaves the
            // control.
            TabstopChange(true);

            controls[0] = this.field1;
            controls[1] = this.field2;
            controls[2] = this.field3;
            controls[3] = this.field4;

            // All four colours start from the designer's colours, so the disabled look equals the
            // enabled one until a disabled colour is set.
            enableForeColor = this.ForeColor;
            enableBackColor = this.BackColor;
            disableForeColor = this.ForeColor;
            disableBackColor = this.BackColor;

            ColorChanged += OnColorChanged;

            if (this.Font.IsSystemFont == true)
            {
                this.Font = new Font(this.Font.SystemFontName, this.Font.Size, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            }
        }

        #endregion

        #region 公開メソッド

        public bool IsIPAddress()
        {
            //IPv4アドレスのみ
            IPAddress outBuf;

            // The joined Text is judged by IPAddress.TryParse; the boxes themselves only hold
            // digits with values up to 255.
            return IPAddress.TryParse(this.Text, out outBuf);
        }

        /// <summary>
        /// IPAddressのチェック
        /// </summary>
        /// <returns>
        /// OK    : 正常なIPAdreeが入力されている場合
        /// NG    : 不正なIPAdreeが入力されている場合
        /// Empty : すべてのフィールドが未入力の場合
        /// </returns>
        public IPAddressCheckResult Verify()
        {
            //すべて未入力ならば
            if (this.Text == "")
            {
                // Empty needs all four boxes empty; a partly filled address goes on to the parse
                // check.
                return IPAddressCheckResult.Empty;
            }

            //IPアドレスならば
            if (this.IsIPAddress())
            {
                return IPAddressCheckResult.OK;
            }

            //これを満たさない
            return IPAddressCheckResult.NG;
        }
        #endregion

        #region 非公開メソッド

        #region 機能メソッド

        protected void NextFocus(object sender, bool selAll)
        {
            if (sender == null)
            {
                return;
            }

            //このフィールドは最後尾か
            int i = 0;
            // Scans for the sender; from the last box there is no next one and nothing happens.
            // selAll selects the next box's text, otherwise the caret goes to its start.
            for (i = 0; i < controls.Length; i++)
            {
                //クラスが同じかチェック
                if (controls[i] == sender)
                {
                    //最後尾か
                    if (i + 1 < controls.Length)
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

                        iLastSelect = i + 1;
                    }
                }
            }
        }

        protected void PreFocus(object sender, bool delOne)
        {
            if (sender == null)
            {
                return;
            }

            //このフィールドは先頭か
            int i = 0;
            // Mirror of NextFocus going left; from the first box nothing happens. With delOne the
            // previous box loses its last character, which is how backspace in an empty box
            // deletes across the dot.
            for (i = controls.Length - 1; i >= 0; i--)
            {
                //クラスが同じかチェック
                if (controls[i] == sender)
                {
                    //先頭か
                    if (i - 1 >= 0)
                    {
                        controls[i - 1].Select();

                        if (delOne)
                        {
                            if (controls[i - 1].Text.Length > 0)
                            {
                                controls[i - 1].Text = controls[i - 1].Text.Remove(controls[i - 1].Text.Length - 1, 1);
                            }
                        }

                        // Caret at the end so further typing or backspace continues from the
                        // right.
                        controls[i - 1].SelectionStart = controls[i - 1].Text.Length;

                        iLastSelect = i - 1;
                    }
                }
            }
        }

        #endregion

        #region オーバーライドイベントハンドラ

        /// <summary>
        /// 色変更時の処理
        /// </summary>
        /// <param name="sender">発火元</param>
        /// <param name="e">イベントArg</param>
        private void OnColorChanged(Object sender, EventArgs e)
        {
            // Only ReadOnly picks the colour pair; Enabled is not looked at here.
            if (this.ReadOnly)
            {
                this.ForeColor = this.disableForeColor;
                this.BackColor = this.disableBackColor;

                foreach (TextBox control in this.controls)
                {
                    control.ForeColor = this.disableForeColor;
                    control.BackColor = this.disableBackColor;
                }
            }
            else
            {
                this.ForeColor = this.enableForeColor;
                this.BackColor = this.enableBackColor;

                foreach (TextBox control in this.controls)
                {
                    control.ForeColor = this.enableForeColor;
                    control.BackColor = this.enableBackColor;
                }
            }
        }

        #endregion

        /// <summary>
        /// 入力が数字かキー操作か
        /// </summary>
        /// <param name="key">押下されたキー文字</param>
        /// <returns>入力可能な文字列か</returns>
        private bool EnableKeyCode(char key)
        {
            //数字ならば
            if (char.IsNumber(key))
            {
                // char.IsNumber also accepts non-ASCII numeric characters; those pass here but
                // fail Int32.TryParse in field_Changed and take the invalid-input path.
                return true;
            }

            //バックスペースならば
            if (key == '\b')
            {
                return true;
            }

            //入力許可しない
            return false;
        }

        //タブストップの制御
        private void TabstopChange(bool allow)
        {
            try
            {
                // Only field1 carries the control's tab stop; fields 2 to 4 are reached by typing,
                // arrows, '.', space or clicks.
                this.field1.TabStop = allow;
                base.TabStop = allow;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Hides UserControl.TabStop and reads and writes field1's only; unlike TabstopChange it
        /// leaves base.TabStop alone.
        /// </summary>
        public new bool TabStop
        {
            get
            {
                return this.field1.TabStop;
            }
            set
            {
                this.field1.TabStop = value;
            }
        }
        #endregion

        #region イベントハンドラ
        protected void IPAddressTextBox_Load(object sender, EventArgs e)
        {
            //無処理
        }

        //変更できないタブストップ対応
        private void IPAddressTextBox_MouseDownClick(object sender, MouseEventArgs e)
        {
            for (int i = 0; i < controls.Length; i++)
            {
                if (controls[i].Focused == true)
                {
                    return;
                }

                field1.Select();
                field1.SelectAll();

                iLastSelect = 1;
            }
        }

        private void IPAddressTextBox_EnabledChanged(object sender, EventArgs e)
        {
            try
            {
                //変更可能ならばタブストップをON
                if (this.Enabled == false)
                {
                    // A disabled control leaves the tab order; re-enabling restores the tab stop
                    // only when ReadOnly is off.
                    TabstopChange(false);
                }
                else if (readOnly == false)
                {
                    TabstopChange(true);
                }
            }
            catch
            {
            }
        }

        private void field_Changed(object sender, EventArgs e)
        {
            TextBox pBox = sender as TextBox;

            int buf = 0;

            //先頭が0ならば削除
            if (Int32.TryParse(pBox.Text, out buf) && (pBox.Text != buf.ToString()))
            {
                // For example "007" parses to 7 and is rewritten as "7"; that assignment raises
                // field_Changed again, which runs the range check, so this pass returns early.
                pBox.Text = buf.ToString();
                // Setting Text puts the caret at the start, so it is moved back to the end.
                pBox.SelectionStart = pBox.Text.Length;
                return;
            }

            //数値入力ならば
            foreach (TextBox control in this.controls)
            {
                String text = control.Text;

                // Every box is checked, not just the sender, once per character; an empty box has
                // no characters and is accepted. With "300" and no handler, or one returning
                // false, the box becomes "255".
                for (int i = 0; i < text.Length; i++)
                {
                    char key = text[i];
                    int value = 0;

                    //数字か
                    if (!EnableKeyCode(key) || !Int32.TryParse(control.Text, out value) || value > 255 || value < 0)
                    {
                        string p1 = controls[0].Text;
                        string p2 = controls[1].Text;
                        string p3 = controls[2].Text;
                        string p4 = controls[3].Text;

                        //無効なIPであることを通知
                        if (InvalidEvent != null && InvalidEvent(ref p1, ref p2, ref p3, ref p4))
                        {
                            // Each write raises field_Changed again, so the returned values are
                            // checked the same way.
                            field1.Text = p1;
                            field2.Text = p2;
                            field3.Text = p3;
                            field4.Text = p4;
                        }
                        else
                        {
                            // Only the offending box is replaced, and this assignment triggers a
                            // nested field_Changed.
                            control.Text = "255";
                        }
                    }
                }
            }
            //数字、かつ明示にOKを出されていれば次へフォーカスを移す
            if ((next == true) && (pBox.Text.Length == 3))
            {
                // next is only set by a typed digit in field_KeyPress and cleared below, so a
                // value assigned in code does not move focus by itself.
                NextFocus(sender, true);
            }

            next = false;
            // Re-raises each box change as the control's own TextChanged, nested changes included.
            this.OnTextChanged(e);
        }

        private void field_KeyDown(object sender, KeyEventArgs e)
        {
            TextBox pBox = sender as TextBox;

            //右カーソル
            if ((e.KeyCode == Keys.Right) && (pBox.Text.Length == pBox.SelectionStart))
            {
                // Right at the end of a box, Left at its start, and Space in a non-empty box cross
                // to the neighbour; the space itself is then dropped by field_KeyPress because it
                // is not a digit.
                NextFocus(sender, false);
                return;
            }

            //左カーソル
            if ((e.KeyCode == Keys.Left) && (pBox.SelectionStart == 0))
            {
                PreFocus(sender, false);
                return;
            }

            //スペースキー
            if ((e.KeyCode == Keys.Space) && (pBox.Text.Length != 0))
            {
                NextFocus(sender, false);
            }
        }

        //変更できないタブストップ対応
        private void field_MouseDownClick(object sender, MouseEventArgs e)
        {
            TextBox pBox = sender as TextBox;

            for (int i = 0; i < controls.Length; i++)
            {
                if (controls[i] == pBox)
                {
                    // The first click into a box selects its whole text; further clicks in the
                    // same box place the caret normally.
                    if (iLastSelect != i)
                    {
                        pBox.Select();
                        pBox.SelectAll();

                        iLastSelect = i;
                    }
                }
            }
        }

        protected void field_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox pBox = sender as TextBox;

            //もう入力済みだから、後文字列が必要ない場合
            bool skipFlg = false;

            //.ならば次へカーソルを送る
            if (e.KeyChar == '.')
            {
                skipFlg = true;

                // '.' only advances from a non-empty box with the caret at the end; either way the
                // dot is swallowed below.
                if ((pBox.Text.Length != 0) && (pBox.SelectionStart == pBox.Text.Length))
                {
                    NextFocus(sender, true);
                }
            }
            else
                //BSキーならば前文字が0ならば前へカーソルを送る
                if (e.KeyChar == '\b')
                {
                    skipFlg = true;

                    if (pBox.Text.Length == 0)
                    {
                        // Backspace in an empty box trims the last character of the box to the
                        // left and lands there; the key still passes EnableKeyCode, but the empty
                        // box has nothing to delete.
                        PreFocus(sender, true);
                    }
                }

            //数値入力だけを受付開始
            if (!EnableKeyCode(e.KeyChar))
            {
                // '.', space, letters and every other key that is neither a digit nor backspace
                // stop here.
                e.Handled = true;

                return;
            }

            //後文字列がなければ数値を処理して終わる
            if (!skipFlg &&(pBox.Text.Length == 3) && string.IsNullOrEmpty(pBox.SelectedText))
            {
                // A digit typed into a full box with nothing selected moves focus to the next box
                // with its text selected; MaxLength 3 keeps the full box unchanged.
                NextFocus(sender, true);

                return;
            }

            //フィールドに無い類のものならば次フォーカスのけん制
            if (!skipFlg)
            {
                // Read by field_Changed: if this digit makes the box three characters long, focus
                // moves on.
                next = true;
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。 
        /// このメソッドの内容をコード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.field1 = new System.Windows.Forms.TextBox();
            this.field2 = new System.Windows.Forms.TextBox();
            this.field3 = new System.Windows.Forms.TextBox();
            this.field4 = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // field1
            // 
            this.field1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.field1.Font = new System.Drawing.Font("Arial", 9F);
            this.field1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.field1.Location = new System.Drawing.Point(3, 3);
            this.field1.Margin = new System.Windows.Forms.Padding(4);
            this.field1.MaxLength = 3;
            this.field1.Name = "field1";
            this.field1.Size = new System.Drawing.Size(28, 14);
            this.field1.TabIndex = 0;
            this.field1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.field1.TextChanged += new System.EventHandler(this.field_Changed);
            this.field1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.field_KeyDown);
            this.field1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.field_MouseDownClick);
            this.field1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.field_KeyPress);
            // 
            // field2
            // 
            this.field2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.field2.Font = new System.Drawing.Font("Arial", 9F);
            this.field2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.field2.Location = new System.Drawing.Point(37, 3);
            this.field2.Margin = new System.Windows.Forms.Padding(4);
            this.field2.MaxLength = 3;
            this.field2.Name = "field2";
            this.field2.Size = new System.Drawing.Size(28, 14);
            this.field2.TabIndex = 0;
            this.field2.TabStop = false;
            this.field2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.field2.TextChanged += new System.EventHandler(this.field_Changed);
            this.field2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.field_KeyDown);
            this.field2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.field_MouseDownClick);
            this.field2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.field_KeyPress);
            // 
            // field3
            // 
            this.field3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.field3.Font = new System.Drawing.Font("Arial", 9F);
            this.field3.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.field3.Location = new System.Drawing.Point(71, 3);
            this.field3.Margin = new System.Windows.Forms.Padding(4);
            this.field3.MaxLength = 3;
            this.field3.Name = "field3";
            this.field3.Size = new System.Drawing.Size(28, 14);
            this.field3.TabIndex = 0;
            this.field3.TabStop = false;
            this.field3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.field3.TextChanged += new System.EventHandler(this.field_Changed);
            this.field3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.field_KeyDown);
            this.field3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.field_MouseDownClick);
            this.field3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.field_KeyPress);
            // 
            // field4
            // 
            this.field4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.field4.Font = new System.Drawing.Font("Arial", 9F);
            this.field4.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.field4.Location = new System.Drawing.Point(105, 3);
            this.field4.Margin = new System.Windows.Forms.Padding(4);
            this.field4.MaxLength = 3;
            this.field4.Name = "field4";
            this.field4.Size = new System.Drawing.Size(28, 14);
            this.field4.TabIndex = 0;
            this.field4.TabStop = false;
            this.field4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.field4.TextChanged += new System.EventHandler(this.field_Changed);
            this.field4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.field_KeyDown);
            this.field4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.field_MouseDownClick);
            this.field4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.field_KeyPress);
            // 
            // IPAddressTextBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.field4);
            this.Controls.Add(this.field3);
            this.Controls.Add(this.field2);
            this.Controls.Add(this.field1);
            this.Font = new System.Drawing.Font("Arial", 11F);
            this.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "IPAddressTextBox";
            this.Size = new System.Drawing.Size(139, 23);
            this.Load += new System.EventHandler(this.IPAddressTextBox_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.IPAddressTextBox_MouseDownClick);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox field1;
        private System.Windows.Forms.TextBox field2;
        private System.Windows.Forms.TextBox field3;
        private System.Windows.Forms.TextBox field4;
    }
}
