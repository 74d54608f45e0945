namespace Lorvolin.PRIVATRA.ICV.WAP
{
    partial class frmMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.pnlSettingItems = new System.Windows.Forms.Panel();
            this.lstSettingGroup = new System.Windows.Forms.ListBox();
            this.btnApply = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblItems = new System.Windows.Forms.Label();
            this.btnRegisterFirmware = new System.Windows.Forms.Button();
            this.btnRegisterSettings = new System.Windows.Forms.Button();
            this.btnRegisterDatabase = new System.Windows.Forms.Button();
            this.grpBoxRegister = new System.Windows.Forms.GroupBox();
            this.btnSetFirmware = new System.Windows.Forms.Button();
            this.btnSetSettings = new System.Windows.Forms.Button();
            this.btnRegisterBES = new System.Windows.Forms.Button();
            this.btnFirmwareAuto = new System.Windows.Forms.Button();
            this.btnSettingsAuto = new System.Windows.Forms.Button();
            this.btnRegisterBESAuto = new System.Windows.Forms.Button();
            this.lblRegisterDatabase = new System.Windows.Forms.Label();
            this.lblRegisterSettings = new System.Windows.Forms.Label();
            this.lblRegisterFirmware = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblRegistered = new System.Windows.Forms.Label();
            this.lblCameraID = new System.Windows.Forms.Label();
            this.lblFirmware = new System.Windows.Forms.Label();
            this.lblMAC = new System.Windows.Forms.Label();
            this.lblSerialNumber = new System.Windows.Forms.Label();
            this.lblDash = new System.Windows.Forms.Label();
            this.lblViewXml = new System.Windows.Forms.Label();
            this.btnStartOver = new System.Windows.Forms.Button();
            this.grpBoxRegister.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlSettingItems
            // 
            this.pnlSettingItems.CausesValidation = false;
            this.pnlSettingItems.Location = new System.Drawing.Point(175, 10);
            this.pnlSettingItems.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlSettingItems.Name = "pnlSettingItems";
            this.pnlSettingItems.Size = new System.Drawing.Size(708, 509);
            this.pnlSettingItems.TabIndex = 2;
            // 
            // lstSettingGroup
            // 
            this.lstSettingGroup.Font = new System.Drawing.Font("Arial", 9F);
            this.lstSettingGroup.FormattingEnabled = true;
            this.lstSettingGroup.ItemHeight = 15;
            this.lstSettingGroup.Location = new System.Drawing.Point(12, 28);
            this.lstSettingGroup.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lstSettingGroup.Name = "lstSettingGroup";
            this.lstSettingGroup.Size = new System.Drawing.Size(157, 229);
            this.lstSettingGroup.TabIndex = 1;
            this.lstSettingGroup.SelectedIndexChanged += new System.EventHandler(this.lstSettingGroup_SelectedIndexChanged);
            // 
            // btnApply
            // 
            this.btnApply.Font = new System.Drawing.Font("Arial", 9F);
            this.btnApply.Location = new System.Drawing.Point(12, 264);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(157, 25);
            this.btnApply.TabIndex = 3;
            this.btnApply.Text = "Apply";
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Font = new System.Drawing.Font("Arial", 9F);
            this.btnCancel.Location = new System.Drawing.Point(11, 295);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(157, 25);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblItems
            // 
            this.lblItems.AutoSize = true;
            this.lblItems.Location = new System.Drawing.Point(12, 9);
            this.lblItems.Name = "lblItems";
            this.lblItems.Size = new System.Drawing.Size(38, 15);
            this.lblItems.TabIndex = 2;
            this.lblItems.Text = "Items";
            // 
            // btnRegisterFirmware
            // 
            this.btnRegisterFirmware.Font = new System.Drawing.Font("Arial", 9F);
            this.btnRegisterFirmware.Location = new System.Drawing.Point(7, 20);
            this.btnRegisterFirmware.Name = "btnRegisterFirmware";
            this.btnRegisterFirmware.Size = new System.Drawing.Size(151, 25);
            this.btnRegisterFirmware.TabIndex = 5;
            this.btnRegisterFirmware.Text = "Register Firmware";
            this.btnRegisterFirmware.UseVisualStyleBackColor = true;
            this.btnRegisterFirmware.Click += new System.EventHandler(this.btnRegisterFirmware_Click);
            // 
            // btnRegisterSettings
            // 
            this.btnRegisterSettings.Font = new System.Drawing.Font("Arial", 9F);
            this.btnRegisterSettings.Location = new System.Drawing.Point(7, 52);
            this.btnRegisterSettings.Name = "btnRegisterSettings";
            this.btnRegisterSettings.Size = new System.Drawing.Size(151, 25);
            this.btnRegisterSettings.TabIndex = 6;
            this.btnRegisterSettings.Text = "Register Settings";
            this.btnRegisterSettings.UseVisualStyleBackColor = true;
            this.btnRegisterSettings.Click += new System.EventHandler(this.btnRegisterSettings_Click);
            // 
            // btnRegisterDatabase
            // 
            this.btnRegisterDatabase.Font = new System.Drawing.Font("Arial", 9F);
            this.btnRegisterDatabase.Location = new System.Drawing.Point(7, 84);
            this.btnRegisterDatabase.Name = "btnRegisterDatabase";
            this.btnRegisterDatabase.Size = new System.Drawing.Size(151, 25);
            this.btnRegisterDatabase.TabIndex = 7;
            this.btnRegisterDatabase.Text = "Register Database";
            this.btnRegisterDatabase.UseVisualStyleBackColor = true;
            this.btnRegisterDatabase.Click += new System.EventHandler(this.btnRegisterDatabase_Click);
            // 
            // grpBoxRegister
            // 
            this.grpBoxRegister.Controls.Add(this.btnSetFirmware);
            this.grpBoxRegister.Controls.Add(this.btnSetSettings);
            this.grpBoxRegister.Controls.Add(this.btnRegisterBES);
            this.grpBoxRegister.Controls.Add(this.btnFirmwareAuto);
            this.grpBoxRegister.Controls.Add(this.btnSettingsAuto);
            this.grpBoxRegister.Controls.Add(this.btnRegisterBESAuto);
            this.grpBoxRegister.Controls.Add(this.lblRegisterDatabase);
            this.grpBoxRegister.Controls.Add(this.lblRegisterSettings);
            this.grpBoxRegister.Controls.Add(this.lblRegisterFirmware);
            this.grpBoxRegister.Controls.Add(this.btnRegisterFirmware);
            this.grpBoxRegister.Controls.Add(this.btnRegisterDatabase);
            this.grpBoxRegister.Controls.Add(this.btnRegisterSettings);
            this.grpBoxRegister.Location = new System.Drawing.Point(-2, 401);
            this.grpBoxRegister.Name = "grpBoxRegister";
            this.grpBoxRegister.Size = new System.Drawing.Size(872, 118);
            this.grpBoxRegister.TabIndex = 8;
            this.grpBoxRegister.TabStop = false;
            this.grpBoxRegister.Text = "Registration";
            this.grpBoxRegister.Visible = false;
            // 
            // btnSetFirmware
            // 
            this.btnSetFirmware.Font = new System.Drawing.Font("Arial", 9F);
            this.btnSetFirmware.Location = new System.Drawing.Point(696, 20);
            this.btnSetFirmware.Name = "btnSetFirmware";
            this.btnSetFirmware.Size = new System.Drawing.Size(108, 25);
            this.btnSetFirmware.TabIndex = 16;
            this.btnSetFirmware.Text = "Set Firmware";
            this.btnSetFirmware.UseVisualStyleBackColor = true;
            this.btnSetFirmware.Visible = false;
            this.btnSetFirmware.Click += new System.EventHandler(this.btnSetFirmware_Click);
            // 
            // btnSetSettings
            // 
            this.btnSetSettings.Font = new System.Drawing.Font("Arial", 9F);
            this.btnSetSettings.Location = new System.Drawing.Point(696, 52);
            this.btnSetSettings.Name = "btnSetSettings";
            this.btnSetSettings.Size = new System.Drawing.Size(108, 25);
            this.btnSetSettings.TabIndex = 15;
            this.btnSetSettings.Text = "Set Settings";
            this.btnSetSettings.UseVisualStyleBackColor = true;
            this.btnSetSettings.Visible = false;
            this.btnSetSettings.Click += new System.EventHandler(this.btnSetSettings_Click);
            // 
            // btnRegisterBES
            // 
            this.btnRegisterBES.Font = new System.Drawing.Font("Arial", 9F);
            this.btnRegisterBES.Location = new System.Drawing.Point(696, 83);
            this.btnRegisterBES.Name = "btnRegisterBES";
            this.btnRegisterBES.Size = new System.Drawing.Size(108, 25);
            this.btnRegisterBES.TabIndex = 14;
            this.btnRegisterBES.Text = "Register in BES";
            this.btnRegisterBES.UseVisualStyleBackColor = true;
            this.btnRegisterBES.Visible = false;
            this.btnRegisterBES.Click += new System.EventHandler(this.btnRegisterBES_Click);
            // 
            // btnFirmwareAuto
            // 
            this.btnFirmwareAuto.Font = new System.Drawing.Font("Arial", 9F);
            this.btnFirmwareAuto.Location = new System.Drawing.Point(810, 20);
            this.btnFirmwareAuto.Name = "btnFirmwareAuto";
            this.btnFirmwareAuto.Size = new System.Drawing.Size(56, 25);
            this.btnFirmwareAuto.TabIndex = 13;
            this.btnFirmwareAuto.Text = "Auto";
            this.btnFirmwareAuto.UseVisualStyleBackColor = true;
            this.btnFirmwareAuto.Visible = false;
            this.btnFirmwareAuto.Click += new System.EventHandler(this.btnFirmwareAuto_Click);
            // 
            // btnSettingsAuto
            // 
            this.btnSettingsAuto.Font = new System.Drawing.Font("Arial", 9F);
            this.btnSettingsAuto.Location = new System.Drawing.Point(810, 52);
            this.btnSettingsAuto.Name = "btnSettingsAuto";
            this.btnSettingsAuto.Size = new System.Drawing.Size(56, 25);
            this.btnSettingsAuto.TabIndex = 12;
            this.btnSettingsAuto.Text = "Auto";
            this.btnSettingsAuto.UseVisualStyleBackColor = true;
            this.btnSettingsAuto.Visible = false;
            this.btnSettingsAuto.Click += new System.EventHandler(this.btnSettingsAuto_Click);
            // 
            // btnRegisterBESAuto
            // 
            this.btnRegisterBESAuto.Font = new System.Drawing.Font("Arial", 9F);
            this.btnRegisterBESAuto.Location = new System.Drawing.Point(810, 84);
            this.btnRegisterBESAuto.Name = "btnRegisterBESAuto";
            this.btnRegisterBESAuto.Size = new System.Drawing.Size(56, 25);
            this.btnRegisterBESAuto.TabIndex = 11;
            this.btnRegisterBESAuto.Text = "Auto";
            this.btnRegisterBESAuto.UseVisualStyleBackColor = true;
            this.btnRegisterBESAuto.Visible = false;
            // 
            // lblRegisterDatabase
            // 
            this.lblRegisterDatabase.Location = new System.Drawing.Point(180, 86);
            this.lblRegisterDatabase.Name = "lblRegisterDatabase";
            this.lblRegisterDatabase.Size = new System.Drawing.Size(510, 20);
            this.lblRegisterDatabase.TabIndex = 10;
            this.lblRegisterDatabase.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblRegisterSettings
            // 
            this.lblRegisterSettings.Location = new System.Drawing.Point(180, 54);
            this.lblRegisterSettings.Name = "lblRegisterSettings";
            this.lblRegisterSettings.Size = new System.Drawing.Size(510, 20);
            this.lblRegisterSettings.TabIndex = 9;
            this.lblRegisterSettings.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblRegisterFirmware
            // 
            this.lblRegisterFirmware.Location = new System.Drawing.Point(180, 22);
            this.lblRegisterFirmware.Name = "lblRegisterFirmware";
            this.lblRegisterFirmware.Size = new System.Drawing.Size(510, 20);
            this.lblRegisterFirmware.TabIndex = 8;
            this.lblRegisterFirmware.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblRegistered);
            this.groupBox1.Controls.Add(this.lblCameraID);
            this.groupBox1.Controls.Add(this.lblFirmware);
            this.groupBox1.Controls.Add(this.lblMAC);
            this.groupBox1.Controls.Add(this.lblSerialNumber);
            this.groupBox1.Location = new System.Drawing.Point(12, 374);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(157, 145);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Camera Info";
            this.groupBox1.Visible = false;
            // 
            // lblRegistered
            // 
            this.lblRegistered.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRegistered.ForeColor = System.Drawing.Color.Red;
            this.lblRegistered.Location = new System.Drawing.Point(4, 116);
            this.lblRegistered.Name = "lblRegistered";
            this.lblRegistered.Size = new System.Drawing.Size(150, 24);
            this.lblRegistered.TabIndex = 6;
            this.lblRegistered.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCameraID
            // 
            this.lblCameraID.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCameraID.Location = new System.Drawing.Point(4, 92);
            this.lblCameraID.Name = "lblCameraID";
            this.lblCameraID.Size = new System.Drawing.Size(150, 24);
            this.lblCameraID.TabIndex = 5;
            this.lblCameraID.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblFirmware
            // 
            this.lblFirmware.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFirmware.Location = new System.Drawing.Point(4, 68);
            this.lblFirmware.Name = "lblFirmware";
            this.lblFirmware.Size = new System.Drawing.Size(150, 24);
            this.lblFirmware.TabIndex = 4;
            this.lblFirmware.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMAC
            // 
            this.lblMAC.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMAC.Location = new System.Drawing.Point(4, 44);
            this.lblMAC.Name = "lblMAC";
            this.lblMAC.Size = new System.Drawing.Size(150, 24);
            this.lblMAC.TabIndex = 3;
            this.lblMAC.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSerialNumber
            // 
            this.lblSerialNumber.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSerialNumber.Location = new System.Drawing.Point(4, 20);
            this.lblSerialNumber.Name = "lblSerialNumber";
            this.lblSerialNumber.Size = new System.Drawing.Size(150, 24);
            this.lblSerialNumber.TabIndex = 1;
            this.lblSerialNumber.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblDash
            // 
            this.lblDash.Location = new System.Drawing.Point(-5, 513);
            this.lblDash.Name = "lblDash";
            this.lblDash.Size = new System.Drawing.Size(909, 20);
            this.lblDash.TabIndex = 9;
            this.lblDash.Text = "__________________________________________________________________________________________________________________________________________";
            this.lblDash.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblDash.Visible = false;
            // 
            // lblViewXml
            // 
            this.lblViewXml.Location = new System.Drawing.Point(155, 11);
            this.lblViewXml.Name = "lblViewXml";
            this.lblViewXml.Size = new System.Drawing.Size(12, 14);
            this.lblViewXml.TabIndex = 10;
            this.lblViewXml.Click += new System.EventHandler(this.lblViewXml_Click);
            // 
            // btnStartOver
            // 
            this.btnStartOver.Font = new System.Drawing.Font("Arial", 9F);
            this.btnStartOver.Location = new System.Drawing.Point(11, 326);
            this.btnStartOver.Name = "btnStartOver";
            this.btnStartOver.Size = new System.Drawing.Size(157, 25);
            this.btnStartOver.TabIndex = 11;
            this.btnStartOver.Text = "Start Over";
            this.btnStartOver.UseVisualStyleBackColor = true;
            this.btnStartOver.Click += new System.EventHandler(this.btnStartOver_Click);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(894, 546);
            this.Controls.Add(this.btnStartOver);
            this.Controls.Add(this.lblViewXml);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.grpBoxRegister);
            this.Controls.Add(this.lblItems);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.lstSettingGroup);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.pnlSettingItems);
            this.Controls.Add(this.lblDash);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.grpBoxRegister.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel pnlSettingItems;
        private System.Windows.Forms.ListBox lstSettingGroup;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnApply;
        private System.Windows.Forms.Label lblItems;
        private System.Windows.Forms.Button btnRegisterFirmware;
        private System.Windows.Forms.Button btnRegisterSettings;
        private System.Windows.Forms.Button btnRegisterDatabase;
        private System.Windows.Forms.GroupBox grpBoxRegister;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblMAC;
        private System.Windows.Forms.Label lblSerialNumber;
        private System.Windows.Forms.Label lblFirmware;
        private System.Windows.Forms.Label lblCameraID;
        private System.Windows.Forms.Label lblRegisterDatabase;
        private System.Windows.Forms.Label lblRegisterSettings;
        private System.Windows.Forms.Label lblRegisterFirmware;
        private System.Windows.Forms.Button btnSetFirmware;
        private System.Windows.Forms.Button btnSetSettings;
        private System.Windows.Forms.Button btnRegisterBES;
        private System.Windows.Forms.Button btnFirmwareAuto;
        private System.Windows.Forms.Button btnSettingsAuto;
        private System.Windows.Forms.Button btnRegisterBESAuto;
        private System.Windows.Forms.Label lblDash;
        private System.Windows.Forms.Label lblRegistered;
        private System.Windows.Forms.Label lblViewXml;
        private System.Windows.Forms.Button btnStartOver;
    }
}
