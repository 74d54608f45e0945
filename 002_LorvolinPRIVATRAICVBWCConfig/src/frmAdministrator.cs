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
        private AdministratorInfo info;

        #region コンストラクタ、デストラクタ

        public frmAdministrator()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The panel is bound to ctrl, and isChanged stays false until the user edits a field.
        /// </summary>
        public frmAdministrator(WAPCtrl ctrl)
            : base("Administrator")
        {
            InitializeComponent();

            this.ctrl = ctrl;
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
            // returns CANT_ACCESS_CONFIG_FILE.
            ctrl.GetAdministratorInfo(out info);
            if (info == null)
            {
                return;
            }
            tbxAdminID.Text = info.administrator.OID;
            tbxAdminPassword.Text = info.administrator.AdminPassword;
            // The retype box gets the stored password so that an unchanged panel passes
            // ConfirmBeforeApplyChanges.
            tbxRetypeAdminPassword.Text = info.administrator.AdminPassword;
        }

        /// <summary>
        /// WAPにコントロールに入力された値を登録する
        /// </summary>
        /// <returns>処理結果</returns>
        protected override WAPErrorID ApplySettingItems()
        {
            if (info == null)
            {
                return WAPErrorID.CANT_ACCESS_CONFIG_FILE;
            }
            // This writes into the object DisplayInfo read, so its other members keep their loaded
            // values. The retype box is only compared, never stored.
            info.administrator.OID = tbxAdminID.Text;
            info.administrator.AdminPassword = tbxAdminPassword.Text;
            return ctrl.SetAdministratorInfo(info);
        }

        /// <summary>
        /// 変更内容を適用する前に確認を行う
        /// ※Password, RetypePasswordの一致確認
        /// </summary>
        protected override bool ConfirmBeforeApplyChanges()
        {
            // This is an exact, case-sensitive comparison.
            if (tbxAdminPassword.Text != tbxRetypeAdminPassword.Text)
            {
                MessageBox.Show("Retyped password is different. Please input again.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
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
            // Backspace is always let through. Any accepted key marks the panel changed, even if
            // the text ends up the same.
            if ((!UtilFunc.IsValidCharacter(e.KeyChar)) && (e.KeyChar != '\b'))
            {
                e.Handled = true;
            }
            else
            {
                this.isChanged = true;
            }
        }

        /// <summary>
        /// コントロールの有効/無効状態を設定する
        /// </summary>
        private void updateControlStatus()
        {

        }

        #endregion

        #region イベントハンドラ

        private void frmAdministrator_Load(object sender, EventArgs e)
        {
            DisplayInfo();
            // isChanged is reset after DisplayInfo because filling the boxes raises TextChanged,
            // which sets it.
            this.isChanged = false;
        }

        #region 変更内容の親フォームへの通知用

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
            this.groupBox2.SuspendLayout();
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
            // frmAdministrator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(377, 212);
            this.ControlBox = false;
            this.Controls.Add(this.groupBox2);
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frmAdministrator";
            this.Load += new System.EventHandler(this.frmAdministrator_Load);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox tbxRetypeAdminPassword;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox tbxAdminPassword;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox tbxAdminID;
        private System.Windows.Forms.Label label13;
    }
}
