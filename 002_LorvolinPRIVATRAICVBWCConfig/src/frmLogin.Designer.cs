namespace Lorvolin.PRIVATRA.ICV.BWCConfig
{
    partial class frmLogin
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージリソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLogin));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tbxAdminID = new System.Windows.Forms.TextBox();
            this.tbxAdminPassword = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.bgwLogin = new System.ComponentModel.BackgroundWorker();
            this.lblAutoLogon = new System.Windows.Forms.Label();
            this.cbxRememberCR = new System.Windows.Forms.CheckBox();
            this.tbxAdminPasswdRetype = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cbxCRAutoApply = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.pnlSetupForNewDevice = new System.Windows.Forms.Panel();
            this.lblStatusAdminID = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.pnlSetupForNewDevice.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(11, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(110, 18);
            this.label1.TabIndex = 0;
            this.label1.Text = "Administrator ID";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(12, 51);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(67, 18);
            this.label2.TabIndex = 0;
            this.label2.Text = "Password";
            // 
            // tbxAdminID
            // 
            this.tbxAdminID.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxAdminID.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.tbxAdminID.Location = new System.Drawing.Point(140, 16);
            this.tbxAdminID.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbxAdminID.MaxLength = 50;
            this.tbxAdminID.Name = "tbxAdminID";
            this.tbxAdminID.Size = new System.Drawing.Size(156, 26);
            this.tbxAdminID.TabIndex = 1;
            this.tbxAdminID.TextChanged += new System.EventHandler(this.tbxAdminPasswdRetype_TextChanged);
            this.tbxAdminID.Enter += new System.EventHandler(this.tbxAdminID_Enter);
            this.tbxAdminID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbxAdminPassword_KeyDown);
            // 
            // tbxAdminPassword
            // 
            this.tbxAdminPassword.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxAdminPassword.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.tbxAdminPassword.Location = new System.Drawing.Point(140, 48);
            this.tbxAdminPassword.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbxAdminPassword.MaxLength = 127;
            this.tbxAdminPassword.Name = "tbxAdminPassword";
            this.tbxAdminPassword.Size = new System.Drawing.Size(156, 26);
            this.tbxAdminPassword.TabIndex = 2;
            this.tbxAdminPassword.UseSystemPasswordChar = true;
            this.tbxAdminPassword.TextChanged += new System.EventHandler(this.tbxAdminPasswdRetype_TextChanged);
            this.tbxAdminPassword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbxAdminPassword_KeyDown);
            // 
            // btnOK
            // 
            this.btnOK.Enabled = false;
            this.btnOK.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.Location = new System.Drawing.Point(49, 291);
            this.btnOK.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 26);
            this.btnOK.TabIndex = 9;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(171, 291);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 26);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // bgwLogin
            // 
            this.bgwLogin.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwLogin_DoWork);
            this.bgwLogin.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwLogin_RunWorkerCompleted);
            // 
            // lblAutoLogon
            // 
            this.lblAutoLogon.Location = new System.Drawing.Point(299, 2);
            this.lblAutoLogon.Name = "lblAutoLogon";
            this.lblAutoLogon.Size = new System.Drawing.Size(11, 10);
            this.lblAutoLogon.TabIndex = 5;
            this.lblAutoLogon.Text = "   ";
            this.lblAutoLogon.Click += new System.EventHandler(this.lblAutoLogon_Click);
            this.lblAutoLogon.DoubleClick += new System.EventHandler(this.lblAutoLogon_Click);
            // 
            // cbxRememberCR
            // 
            this.cbxRememberCR.AutoSize = true;
            this.cbxRememberCR.Checked = true;
            this.cbxRememberCR.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbxRememberCR.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxRememberCR.Location = new System.Drawing.Point(15, 81);
            this.cbxRememberCR.Name = "cbxRememberCR";
            this.cbxRememberCR.Size = new System.Drawing.Size(277, 22);
            this.cbxRememberCR.TabIndex = 3;
            this.cbxRememberCR.Text = "Remember this credential in this session";
            this.cbxRememberCR.UseVisualStyleBackColor = true;
            this.cbxRememberCR.CheckedChanged += new System.EventHandler(this.cbxRememberCR_CheckedChanged);
            // 
            // tbxAdminPasswdRetype
            // 
            this.tbxAdminPasswdRetype.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxAdminPasswdRetype.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.tbxAdminPasswdRetype.Location = new System.Drawing.Point(140, 4);
            this.tbxAdminPasswdRetype.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbxAdminPasswdRetype.MaxLength = 127;
            this.tbxAdminPasswdRetype.Name = "tbxAdminPasswdRetype";
            this.tbxAdminPasswdRetype.Size = new System.Drawing.Size(156, 26);
            this.tbxAdminPasswdRetype.TabIndex = 7;
            this.tbxAdminPasswdRetype.UseSystemPasswordChar = true;
            this.tbxAdminPasswdRetype.TextChanged += new System.EventHandler(this.tbxAdminPasswdRetype_TextChanged);
            this.tbxAdminPasswdRetype.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbxAdminPassword_KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(12, 7);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(114, 18);
            this.label3.TabIndex = 6;
            this.label3.Text = "Retype Password";
            // 
            // cbxCRAutoApply
            // 
            this.cbxCRAutoApply.AutoSize = true;
            this.cbxCRAutoApply.Checked = true;
            this.cbxCRAutoApply.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbxCRAutoApply.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxCRAutoApply.Location = new System.Drawing.Point(12, 74);
            this.cbxCRAutoApply.Name = "cbxCRAutoApply";
            this.cbxCRAutoApply.Size = new System.Drawing.Size(249, 22);
            this.cbxCRAutoApply.TabIndex = 8;
            this.cbxCRAutoApply.Text = "Automatically apply to a new device";
            this.cbxCRAutoApply.UseVisualStyleBackColor = true;
            this.cbxCRAutoApply.CheckedChanged += new System.EventHandler(this.cbxCRAutoApply_CheckedChanged);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(11, 34);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(285, 37);
            this.label4.TabIndex = 5;
            this.label4.Text = "Retype password to use these credentials as a new setup onto a new device.";
            // 
            // pnlSetupForNewDevice
            // 
            this.pnlSetupForNewDevice.Controls.Add(this.lblStatusAdminID);
            this.pnlSetupForNewDevice.Controls.Add(this.label4);
            this.pnlSetupForNewDevice.Controls.Add(this.label3);
            this.pnlSetupForNewDevice.Controls.Add(this.tbxAdminPasswdRetype);
            this.pnlSetupForNewDevice.Controls.Add(this.cbxCRAutoApply);
            this.pnlSetupForNewDevice.Location = new System.Drawing.Point(0, 111);
            this.pnlSetupForNewDevice.Name = "pnlSetupForNewDevice";
            this.pnlSetupForNewDevice.Size = new System.Drawing.Size(310, 173);
            this.pnlSetupForNewDevice.TabIndex = 4;
            // 
            // lblStatusAdminID
            // 
            this.lblStatusAdminID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblStatusAdminID.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatusAdminID.Location = new System.Drawing.Point(12, 99);
            this.lblStatusAdminID.Name = "lblStatusAdminID";
            this.lblStatusAdminID.Size = new System.Drawing.Size(284, 65);
            this.lblStatusAdminID.TabIndex = 20;
            this.lblStatusAdminID.Text = "OK";
            // 
            // frmLogin
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(311, 331);
            this.ControlBox = false;
            this.Controls.Add(this.pnlSetupForNewDevice);
            this.Controls.Add(this.cbxRememberCR);
            this.Controls.Add(this.lblAutoLogon);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.tbxAdminPassword);
            this.Controls.Add(this.tbxAdminID);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLogin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Login";
            this.Load += new System.EventHandler(this.frmLogin_Load);
            this.pnlSetupForNewDevice.ResumeLayout(false);
            this.pnlSetupForNewDevice.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbxAdminID;
        private System.Windows.Forms.TextBox tbxAdminPassword;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.ComponentModel.BackgroundWorker bgwLogin;
        private System.Windows.Forms.Label lblAutoLogon;
        private System.Windows.Forms.CheckBox cbxRememberCR;
        private System.Windows.Forms.TextBox tbxAdminPasswdRetype;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox cbxCRAutoApply;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel pnlSetupForNewDevice;
        private System.Windows.Forms.Label lblStatusAdminID;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
