/*
 * Loads the administrator and network accessor credentials from the WAPCtrl into text boxes, lets
 * the user edit them, and writes them back into the same AdministratorInfo object. On Load,
 * DisplayInfo fills the boxes and isChanged is then reset, so only later edits count as changes.
 * Every TextChanged and CheckedChanged goes through SettingValue_Changed, which sets isChanged and
 * re-syncs the network panel with the checkbox. Before writing, ConfirmBeforeApplyChanges checks
 * the passwords, and ApplySettingItems copies the boxes into info and hands it to the controller.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Lorvolin.PRIVATRA.ICV.COMMON;
using Lorvolin.PRIVATRA.ICV.SDK3;
using static Lorvolin.PRIVATRA.ICV.SDK3.WAPConfig;

namespace Lorvolin.PRIVATRA.ICV.BWCConfig
{
    /// <summary>
    /// 管理者画面
    /// </summary>
    public class frmAdministrator : SettingPanelBase
    {
        private WAPCtrl ctrl;
        /// <summary>
        /// Filled by DisplayInfo and edited in place by ApplySettingItems, so a write needs an
        /// earlier successful read; it stays null until then.
        /// </summary>
        private AdministratorInfo info;
        private frmMain mainForm;

        #region コンストラクタ、デストラクタ

        /// <summary>
        /// Leaves ctrl and mainForm null; DisplayInfo and ApplySettingItems both use ctrl.
        /// </summary>
        public frmAdministrator()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Passes "Authentication" to the SettingPanelBase constructor and starts with no pending
        /// change.
        /// </summary>
        public frmAdministrator(WAPCtrl ctrl, frmMain frm)
            : base("Authentication")
        {
            InitializeComponent();

            this.ctrl = ctrl;
            this.mainForm = frm;
            this.isChanged = false;
        }

        #endregion

        #region オーバーライド

        /// <summary>
        /// WAPより値を取得し表示する。
        /// </summary>
        public override void DisplayInfo()
        {
            // If info comes back null, the boxes keep their current text. ApplySettingItems then
            // returns Error_GetConfigFile_ReadError.
            ctrl.GetAdministratorInfo(out info);
            if (info == null)
            {
                return;
            }
            tbxAdminID.Text = info.administrator.OID;
            tbxAdminPassword.Text = info.administrator.AdminPassword;
            // Both retype boxes get the stored password, so an untouched form passes the match
            // checks in ConfirmBeforeApplyChanges.
            tbxRetypeAdminPassword.Text = info.administrator.AdminPassword;
            cbxBEAuthMode.Checked = info.BEAuthMode;
            tbxNetworkID.Text = info.NetworkAccessor.UID;
            tbxNetworkPassword.Text = info.NetworkAccessor.Password;
            tbxRetypeNetworkPassword.Text = info.NetworkAccessor.Password;
            // Setting Checked to its current value raises no CheckedChanged, so this call is what
            // syncs the panel on first display.
            updateControlStatus();
        }

        /// <summary>
        /// WAPにコントロールに入力された値を登録する
        /// </summary>
        /// <returns>処理結果</returns>
        protected override WAPErrorID ApplySettingItems()
        {
            if (info == null)
            {
                return WAPErrorID.Error_GetConfigFile_ReadError;
            }
            // Only the main boxes are copied; the retype boxes are compared before applying and
            // never stored. Network values are copied even while authentication is off.
            info.administrator.OID = tbxAdminID.Text;
            info.administrator.AdminPassword = tbxAdminPassword.Text;
            info.BEAuthMode = cbxBEAuthMode.Checked;
            info.NetworkAccessor.UID = tbxNetworkID.Text;
            info.NetworkAccessor.Password = tbxNetworkPassword.Text;
            return ctrl.SetAdministratorInfo(info);
        }

        /// <summary>
        /// 変更内容を適用する前に確認を行う
        /// ※Password, RetypePasswordの一致確認
        /// </summary>
        protected override bool ConfirmBeforeApplyChanges()
        {
            // Checked whatever the auth mode, with an exact case-sensitive compare, so "Abc" and
            // "abc" do not match.
            if (tbxAdminPassword.Text != tbxRetypeAdminPassword.Text)
            {
                MessageBox.Show("Retyped password is different. Please input again.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // The network accessor is checked only while its authentication is on, by the common
            // credential rule, which also compares its retype box.
            string msg;
            if (cbxBEAuthMode.Checked && !UtilFunc.IsCredentialsQualified(tbxNetworkID.Text, tbxNetworkPassword.Text, tbxRetypeNetworkPassword.Text, "Network connection", true, false, out msg))
            {
                MessageBox.Show(msg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            return true;
        }

        #endregion

        #region Private メンバメソッド

        /// <summary>
        /// 管理可能な文字列以外をはじく
        /// </summary>
        private void ignoreProhibitedCharacter(KeyPressEventArgs e)
        {
            // Backspace passes even when IsValidCharacter rejects it, so deleting always works; a
            // rejected key is swallowed by setting Handled.
            if ((!UtilFunc.IsValidCharacter(e.KeyChar, false)) && (e.KeyChar != '\b'))
            {
                e.Handled = true;
            }
            else
            {
                // Accepted keys flag a change before TextChanged does, which also covers a
                // backspace in an empty box where the text does not change.
                this.isChanged = true;
            }
        }

        /// <summary>
        /// コントロールの有効/無効状態を設定する
        /// </summary>
        private void updateControlStatus()
        {
            // Disabling the panel disables all six of its child controls, so the network boxes
            // cannot be edited while authentication is off.
            pnlNetworkAccessor.Enabled = cbxBEAuthMode.Checked;
        }

        #endregion

        #region イベントハンドラ

        private void frmAdministrator_Load(object sender, EventArgs e)
        {
            // DisplayInfo's text assignments fire SettingValue_Changed and set isChanged, so the
            // reset below must come after it.
            DisplayInfo();
            this.isChanged = false;
        }

        #region 変更内容の親フォームへの通知用

        /// <summary>
        /// Wired to the TextChanged of all six text boxes and the checkbox's CheckedChanged.
        /// </summary>
        private void SettingValue_Changed(object sender, EventArgs e)
        {
            updateControlStatus();
            this.isChanged = true;
        }

        #endregion

        private void tbxAdminID_KeyPress(object sender, KeyPressEventArgs e)
        {
            ignoreProhibitedCharacter(e);
        }

        private void tbxAdminPassword_KeyPress(object sender, KeyPressEventArgs e)
        {
            ignoreProhibitedCharacter(e);
        }

        private void tbxRetypeAdminPassword_KeyPress(object sender, KeyPressEventArgs e)
        {
            ignoreProhibitedCharacter(e);
        }

        /// <summary>
        /// Shared by the three network boxes; each admin box has its own handler with the same
        /// body.
        /// </summary>
        private void tbxNetworkAccessor_KeyPress(object sender, KeyPressEventArgs e)
        {
            ignoreProhibitedCharacter(e);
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

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// このメソッドの内容をコード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tbxRetypeAdminPassword = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.tbxAdminPassword = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.tbxAdminID = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.cbxBEAuthMode = new System.Windows.Forms.CheckBox();
            this.pnlNetworkAccessor = new System.Windows.Forms.Panel();
            this.label14 = new System.Windows.Forms.Label();
            this.tbxNetworkID = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.tbxNetworkPassword = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.tbxRetypeNetworkPassword = new System.Windows.Forms.TextBox();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.pnlNetworkAccessor.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.tbxRetypeAdminPassword);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.tbxAdminPassword);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.tbxAdminID);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Font = new System.Drawing.Font("Arial", 9F);
            this.groupBox2.Location = new System.Drawing.Point(12, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(316, 170);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Administrator";
            // 
            // tbxRetypeAdminPassword
            // 
            this.tbxRetypeAdminPassword.Font = new System.Drawing.Font("Arial", 9F);
            this.tbxRetypeAdminPassword.Location = new System.Drawing.Point(44, 136);
            this.tbxRetypeAdminPassword.MaxLength = 127;
            this.tbxRetypeAdminPassword.Name = "tbxRetypeAdminPassword";
            this.tbxRetypeAdminPassword.PasswordChar = '*';
            this.tbxRetypeAdminPassword.ShortcutsEnabled = false;
            this.tbxRetypeAdminPassword.Size = new System.Drawing.Size(263, 21);
            this.tbxRetypeAdminPassword.TabIndex = 15;
            this.tbxRetypeAdminPassword.TextChanged += new System.EventHandler(this.SettingValue_Changed);
            this.tbxRetypeAdminPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxRetypeAdminPassword_KeyPress);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Arial", 9F);
            this.label10.Location = new System.Drawing.Point(6, 114);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(107, 15);
            this.label10.TabIndex = 0;
            this.label10.Text = "Retype Password:";
            // 
            // tbxAdminPassword
            // 
            this.tbxAdminPassword.Font = new System.Drawing.Font("Arial", 9F);
            this.tbxAdminPassword.Location = new System.Drawing.Point(44, 87);
            this.tbxAdminPassword.MaxLength = 127;
            this.tbxAdminPassword.Name = "tbxAdminPassword";
            this.tbxAdminPassword.PasswordChar = '*';
            this.tbxAdminPassword.ShortcutsEnabled = false;
            this.tbxAdminPassword.Size = new System.Drawing.Size(263, 21);
            this.tbxAdminPassword.TabIndex = 14;
            this.tbxAdminPassword.TextChanged += new System.EventHandler(this.SettingValue_Changed);
            this.tbxAdminPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxAdminPassword_KeyPress);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Arial", 9F);
            this.label8.Location = new System.Drawing.Point(6, 67);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(66, 15);
            this.label8.TabIndex = 0;
            this.label8.Text = "Password:";
            // 
            // tbxAdminID
            // 
            this.tbxAdminID.Font = new System.Drawing.Font("Arial", 9F);
            this.tbxAdminID.Location = new System.Drawing.Point(44, 40);
            this.tbxAdminID.MaxLength = 50;
            this.tbxAdminID.Name = "tbxAdminID";
            this.tbxAdminID.ShortcutsEnabled = false;
            this.tbxAdminID.Size = new System.Drawing.Size(263, 21);
            this.tbxAdminID.TabIndex = 13;
            this.tbxAdminID.TextChanged += new System.EventHandler(this.SettingValue_Changed);
            this.tbxAdminID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxAdminID_KeyPress);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Arial", 9F);
            this.label13.Location = new System.Drawing.Point(6, 20);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(98, 15);
            this.label13.TabIndex = 0;
            this.label13.Text = "Administrator ID:";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.cbxBEAuthMode);
            this.groupBox3.Controls.Add(this.pnlNetworkAccessor);
            this.groupBox3.Font = new System.Drawing.Font("Arial", 9F);
            this.groupBox3.Location = new System.Drawing.Point(12, 188);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(316, 196);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Network Accessor";
            // 
            // cbxBEAuthMode
            // 
            this.cbxBEAuthMode.AutoSize = true;
            this.cbxBEAuthMode.Font = new System.Drawing.Font("Arial", 9F);
            this.cbxBEAuthMode.Location = new System.Drawing.Point(9, 20);
            this.cbxBEAuthMode.Name = "cbxBEAuthMode";
            this.cbxBEAuthMode.Size = new System.Drawing.Size(180, 19);
            this.cbxBEAuthMode.TabIndex = 16;
            this.cbxBEAuthMode.Text = "Use Network Authentication";
            this.cbxBEAuthMode.UseVisualStyleBackColor = true;
            this.cbxBEAuthMode.CheckedChanged += new System.EventHandler(this.SettingValue_Changed);
            // 
            // pnlNetworkAccessor
            // 
            this.pnlNetworkAccessor.Controls.Add(this.label14);
            this.pnlNetworkAccessor.Controls.Add(this.tbxNetworkID);
            this.pnlNetworkAccessor.Controls.Add(this.label15);
            this.pnlNetworkAccessor.Controls.Add(this.tbxNetworkPassword);
            this.pnlNetworkAccessor.Controls.Add(this.label16);
            this.pnlNetworkAccessor.Controls.Add(this.tbxRetypeNetworkPassword);
            this.pnlNetworkAccessor.Location = new System.Drawing.Point(0, 42);
            this.pnlNetworkAccessor.Name = "pnlNetworkAccessor";
            this.pnlNetworkAccessor.Size = new System.Drawing.Size(314, 148);
            this.pnlNetworkAccessor.TabIndex = 0;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Arial", 9F);
            this.label14.Location = new System.Drawing.Point(6, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(140, 15);
            this.label14.TabIndex = 0;
            this.label14.Text = "Network Connection ID:";
            // 
            // tbxNetworkID
            // 
            this.tbxNetworkID.Font = new System.Drawing.Font("Arial", 9F);
            this.tbxNetworkID.Location = new System.Drawing.Point(44, 20);
            this.tbxNetworkID.MaxLength = 32;
            this.tbxNetworkID.Name = "tbxNetworkID";
            this.tbxNetworkID.ShortcutsEnabled = false;
            this.tbxNetworkID.Size = new System.Drawing.Size(263, 21);
            this.tbxNetworkID.TabIndex = 17;
            this.tbxNetworkID.TextChanged += new System.EventHandler(this.SettingValue_Changed);
            this.tbxNetworkID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxNetworkAccessor_KeyPress);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Arial", 9F);
            this.label15.Location = new System.Drawing.Point(6, 47);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(66, 15);
            this.label15.TabIndex = 0;
            this.label15.Text = "Password:";
            // 
            // tbxNetworkPassword
            // 
            this.tbxNetworkPassword.Font = new System.Drawing.Font("Arial", 9F);
            this.tbxNetworkPassword.Location = new System.Drawing.Point(44, 67);
            this.tbxNetworkPassword.MaxLength = 32;
            this.tbxNetworkPassword.Name = "tbxNetworkPassword";
            this.tbxNetworkPassword.PasswordChar = '*';
            this.tbxNetworkPassword.ShortcutsEnabled = false;
            this.tbxNetworkPassword.Size = new System.Drawing.Size(263, 21);
            this.tbxNetworkPassword.TabIndex = 18;
            this.tbxNetworkPassword.TextChanged += new System.EventHandler(this.SettingValue_Changed);
            this.tbxNetworkPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxNetworkAccessor_KeyPress);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Arial", 9F);
            this.label16.Location = new System.Drawing.Point(6, 94);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(107, 15);
            this.label16.TabIndex = 0;
            this.label16.Text = "Retype Password:";
            // 
            // tbxRetypeNetworkPassword
            // 
            this.tbxRetypeNetworkPassword.Font = new System.Drawing.Font("Arial", 9F);
            this.tbxRetypeNetworkPassword.Location = new System.Drawing.Point(44, 116);
            this.tbxRetypeNetworkPassword.MaxLength = 32;
            this.tbxRetypeNetworkPassword.Name = "tbxRetypeNetworkPassword";
            this.tbxRetypeNetworkPassword.PasswordChar = '*';
            this.tbxRetypeNetworkPassword.ShortcutsEnabled = false;
            this.tbxRetypeNetworkPassword.Size = new System.Drawing.Size(263, 21);
            this.tbxRetypeNetworkPassword.TabIndex = 19;
            this.tbxRetypeNetworkPassword.TextChanged += new System.EventHandler(this.SettingValue_Changed);
            this.tbxRetypeNetworkPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxNetworkAccessor_KeyPress);
            // 
            // frmAdministrator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(377, 396);
            this.ControlBox = false;
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox3);
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frmAdministrator";
            this.Load += new System.EventHandler(this.frmAdministrator_Load);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.pnlNetworkAccessor.ResumeLayout(false);
            this.pnlNetworkAccessor.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox tbxRetypeAdminPassword;
        private System.Windows.Forms.Label label10;
        /// <summary>
        /// In InitializeComponent the admin password boxes are capped at 127 characters, the admin
        /// ID at 50 and the network boxes at 32, and ShortcutsEnabled is off on every text box, so
        /// clipboard shortcuts cannot bring in text that skips the KeyPress filter.
        /// </summary>
        private System.Windows.Forms.TextBox tbxAdminPassword;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox tbxAdminID;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.CheckBox cbxBEAuthMode;
        private System.Windows.Forms.Panel pnlNetworkAccessor;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox tbxNetworkID;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox tbxNetworkPassword;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox tbxRetypeNetworkPassword;
    }
}
