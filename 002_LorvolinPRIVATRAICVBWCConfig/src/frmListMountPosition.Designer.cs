namespace Lorvolin.PRIVATRA.ICV.BWCConfig
{
    partial class frmListMountPosition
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
            this.components = new System.ComponentModel.Container();
            this.lvwDevices = new System.Windows.Forms.ListView();
            this.colSerialNumber = new System.Windows.Forms.ColumnHeader();
            this.colStatus = new System.Windows.Forms.ColumnHeader();
            this.colConfigApplied = new System.Windows.Forms.ColumnHeader();
            this.colFirmwareCopied = new System.Windows.Forms.ColumnHeader();
            this.colDBRegistration = new System.Windows.Forms.ColumnHeader();
            this.colContents = new System.Windows.Forms.ColumnHeader();
            this.grpConfiguration = new System.Windows.Forms.GroupBox();
            this.btnApplyConfiguration = new System.Windows.Forms.Button();
            this.btnDiscardConfiguration = new System.Windows.Forms.Button();
            this.grpFirmware = new System.Windows.Forms.GroupBox();
            this.btnApplyFirmware = new System.Windows.Forms.Button();
            this.btnDiscardFirmware = new System.Windows.Forms.Button();
            this.grpDatabase = new System.Windows.Forms.GroupBox();
            this.cbxCameraIDAsSerial = new System.Windows.Forms.CheckBox();
            this.btnRegisterDatabase = new System.Windows.Forms.Button();
            this.btnRegisterCamera = new System.Windows.Forms.Button();
            this.btnCredentials = new System.Windows.Forms.Button();
            this.timerPolling = new System.Windows.Forms.Timer(this.components);
            this.grpConfiguration.SuspendLayout();
            this.grpFirmware.SuspendLayout();
            this.grpDatabase.SuspendLayout();
            this.SuspendLayout();
            // 
            // lvwDevices
            // 
            this.lvwDevices.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvwDevices.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colSerialNumber,
            this.colStatus,
            this.colConfigApplied,
            this.colFirmwareCopied,
            this.colDBRegistration,
            this.colContents});
            this.lvwDevices.FullRowSelect = true;
            this.lvwDevices.HideSelection = false;
            this.lvwDevices.Location = new System.Drawing.Point(12, 12);
            this.lvwDevices.Name = "lvwDevices";
            this.lvwDevices.Size = new System.Drawing.Size(760, 260);
            this.lvwDevices.TabIndex = 0;
            this.lvwDevices.UseCompatibleStateImageBehavior = false;
            this.lvwDevices.View = System.Windows.Forms.View.Details;
            this.lvwDevices.ItemActivate += new System.EventHandler(this.lvwDevices_ItemActivate);
            // 
            // colSerialNumber
            // 
            this.colSerialNumber.Text = "Serial Number";
            this.colSerialNumber.Width = 120;
            // 
            // colStatus
            // 
            this.colStatus.Text = "Status";
            this.colStatus.Width = 120;
            // 
            // colConfigApplied
            // 
            this.colConfigApplied.Text = "Settings Applied";
            this.colConfigApplied.Width = 140;
            // 
            // colFirmwareCopied
            // 
            this.colFirmwareCopied.Text = "Firmware Copied";
            this.colFirmwareCopied.Width = 140;
            // 
            // colDBRegistration
            // 
            this.colDBRegistration.Text = "Databases";
            this.colDBRegistration.Width = 80;
            // 
            // colContents
            // 
            this.colContents.Text = "Contents";
            this.colContents.Width = 150;
            // 
            // grpConfiguration
            // 
            this.grpConfiguration.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.grpConfiguration.Controls.Add(this.btnApplyConfiguration);
            this.grpConfiguration.Controls.Add(this.btnDiscardConfiguration);
            this.grpConfiguration.Location = new System.Drawing.Point(12, 282);
            this.grpConfiguration.Name = "grpConfiguration";
            this.grpConfiguration.Size = new System.Drawing.Size(180, 100);
            this.grpConfiguration.TabIndex = 1;
            this.grpConfiguration.TabStop = false;
            this.grpConfiguration.Text = "Settings";
            // 
            // btnApplyConfiguration
            // 
            this.btnApplyConfiguration.Location = new System.Drawing.Point(10, 24);
            this.btnApplyConfiguration.Name = "btnApplyConfiguration";
            this.btnApplyConfiguration.Size = new System.Drawing.Size(160, 30);
            this.btnApplyConfiguration.TabIndex = 0;
            this.btnApplyConfiguration.Text = "Apply File...";
            this.btnApplyConfiguration.UseVisualStyleBackColor = true;
            this.btnApplyConfiguration.Click += new System.EventHandler(this.btnApplyConfiguration_Click);
            // 
            // btnDiscardConfiguration
            // 
            this.btnDiscardConfiguration.Location = new System.Drawing.Point(10, 60);
            this.btnDiscardConfiguration.Name = "btnDiscardConfiguration";
            this.btnDiscardConfiguration.Size = new System.Drawing.Size(160, 30);
            this.btnDiscardConfiguration.TabIndex = 1;
            this.btnDiscardConfiguration.Text = "Discard Applied";
            this.btnDiscardConfiguration.UseVisualStyleBackColor = true;
            this.btnDiscardConfiguration.Click += new System.EventHandler(this.btnDiscardConfiguration_Click);
            // 
            // grpFirmware
            // 
            this.grpFirmware.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.grpFirmware.Controls.Add(this.btnApplyFirmware);
            this.grpFirmware.Controls.Add(this.btnDiscardFirmware);
            this.grpFirmware.Location = new System.Drawing.Point(202, 282);
            this.grpFirmware.Name = "grpFirmware";
            this.grpFirmware.Size = new System.Drawing.Size(180, 100);
            this.grpFirmware.TabIndex = 2;
            this.grpFirmware.TabStop = false;
            this.grpFirmware.Text = "Firmware";
            // 
            // btnApplyFirmware
            // 
            this.btnApplyFirmware.Location = new System.Drawing.Point(10, 24);
            this.btnApplyFirmware.Name = "btnApplyFirmware";
            this.btnApplyFirmware.Size = new System.Drawing.Size(160, 30);
            this.btnApplyFirmware.TabIndex = 0;
            this.btnApplyFirmware.Text = "Copy Firmware...";
            this.btnApplyFirmware.UseVisualStyleBackColor = true;
            this.btnApplyFirmware.Click += new System.EventHandler(this.btnApplyFirmware_Click);
            // 
            // btnDiscardFirmware
            // 
            this.btnDiscardFirmware.Location = new System.Drawing.Point(10, 60);
            this.btnDiscardFirmware.Name = "btnDiscardFirmware";
            this.btnDiscardFirmware.Size = new System.Drawing.Size(160, 30);
            this.btnDiscardFirmware.TabIndex = 1;
            this.btnDiscardFirmware.Text = "Discard Copied";
            this.btnDiscardFirmware.UseVisualStyleBackColor = true;
            this.btnDiscardFirmware.Click += new System.EventHandler(this.btnDiscardFirmware_Click);
            // 
            // grpDatabase
            // 
            this.grpDatabase.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.grpDatabase.Controls.Add(this.cbxCameraIDAsSerial);
            this.grpDatabase.Controls.Add(this.btnRegisterDatabase);
            this.grpDatabase.Controls.Add(this.btnRegisterCamera);
            this.grpDatabase.Location = new System.Drawing.Point(392, 282);
            this.grpDatabase.Name = "grpDatabase";
            this.grpDatabase.Size = new System.Drawing.Size(220, 100);
            this.grpDatabase.TabIndex = 3;
            this.grpDatabase.TabStop = false;
            this.grpDatabase.Text = "Database";
            // 
            // cbxCameraIDAsSerial
            // 
            this.cbxCameraIDAsSerial.AutoSize = true;
            this.cbxCameraIDAsSerial.Location = new System.Drawing.Point(10, 72);
            this.cbxCameraIDAsSerial.Name = "cbxCameraIDAsSerial";
            this.cbxCameraIDAsSerial.Size = new System.Drawing.Size(200, 19);
            this.cbxCameraIDAsSerial.TabIndex = 2;
            this.cbxCameraIDAsSerial.Text = "Serial number as Camera ID";
            this.cbxCameraIDAsSerial.UseVisualStyleBackColor = true;
            // 
            // btnRegisterDatabase
            // 
            this.btnRegisterDatabase.Location = new System.Drawing.Point(10, 24);
            this.btnRegisterDatabase.Name = "btnRegisterDatabase";
            this.btnRegisterDatabase.Size = new System.Drawing.Size(95, 30);
            this.btnRegisterDatabase.TabIndex = 0;
            this.btnRegisterDatabase.Text = "Database...";
            this.btnRegisterDatabase.UseVisualStyleBackColor = true;
            this.btnRegisterDatabase.Click += new System.EventHandler(this.btnRegisterDatabase_Click);
            // 
            // btnRegisterCamera
            // 
            this.btnRegisterCamera.Location = new System.Drawing.Point(113, 24);
            this.btnRegisterCamera.Name = "btnRegisterCamera";
            this.btnRegisterCamera.Size = new System.Drawing.Size(95, 30);
            this.btnRegisterCamera.TabIndex = 1;
            this.btnRegisterCamera.Text = "Register BWC";
            this.btnRegisterCamera.UseVisualStyleBackColor = true;
            this.btnRegisterCamera.Click += new System.EventHandler(this.btnRegisterCamera_Click);
            // 
            // btnCredentials
            // 
            this.btnCredentials.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCredentials.Location = new System.Drawing.Point(632, 306);
            this.btnCredentials.Name = "btnCredentials";
            this.btnCredentials.Size = new System.Drawing.Size(140, 30);
            this.btnCredentials.TabIndex = 4;
            this.btnCredentials.Text = "Credentials...";
            this.btnCredentials.UseVisualStyleBackColor = true;
            this.btnCredentials.Click += new System.EventHandler(this.btnCredentials_Click);
            // 
            // timerPolling
            // 
            this.timerPolling.Interval = 1000;
            this.timerPolling.Tick += new System.EventHandler(this.timerPolling_Tick);
            // 
            // frmListMountPosition
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 392);
            this.Controls.Add(this.lvwDevices);
            this.Controls.Add(this.grpConfiguration);
            this.Controls.Add(this.grpFirmware);
            this.Controls.Add(this.grpDatabase);
            this.Controls.Add(this.btnCredentials);
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.MinimumSize = new System.Drawing.Size(800, 430);
            this.Name = "frmListMountPosition";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BWC Configuration Tool";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmListMountPosition_FormClosing);
            this.Load += new System.EventHandler(this.frmListMountPosition_Load);
            this.grpConfiguration.ResumeLayout(false);
            this.grpFirmware.ResumeLayout(false);
            this.grpDatabase.ResumeLayout(false);
            this.grpDatabase.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListView lvwDevices;
        private System.Windows.Forms.ColumnHeader colSerialNumber;
        private System.Windows.Forms.ColumnHeader colStatus;
        private System.Windows.Forms.ColumnHeader colConfigApplied;
        private System.Windows.Forms.ColumnHeader colFirmwareCopied;
        private System.Windows.Forms.ColumnHeader colDBRegistration;
        private System.Windows.Forms.ColumnHeader colContents;
        private System.Windows.Forms.GroupBox grpConfiguration;
        private System.Windows.Forms.Button btnApplyConfiguration;
        private System.Windows.Forms.Button btnDiscardConfiguration;
        private System.Windows.Forms.GroupBox grpFirmware;
        private System.Windows.Forms.Button btnApplyFirmware;
        private System.Windows.Forms.Button btnDiscardFirmware;
        private System.Windows.Forms.GroupBox grpDatabase;
        private System.Windows.Forms.CheckBox cbxCameraIDAsSerial;
        private System.Windows.Forms.Button btnRegisterDatabase;
        private System.Windows.Forms.Button btnRegisterCamera;
        private System.Windows.Forms.Button btnCredentials;
        private System.Windows.Forms.Timer timerPolling;
    }
}
