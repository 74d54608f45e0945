namespace Lorvolin.PRIVATRA.ICV.BWCConfig.Dialog
{
    partial class ConfigSaveItemSelectDialog
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox grpItems;
        private System.Windows.Forms.CheckBox chkOfficerID;
        private System.Windows.Forms.CheckBox chkField1;
        private System.Windows.Forms.CheckBox chkField2;
        private System.Windows.Forms.CheckBox chkField3;
        private System.Windows.Forms.CheckBox chkField4;
        private System.Windows.Forms.CheckBox chkField5;
        private System.Windows.Forms.CheckBox chkCameraID;
        private System.Windows.Forms.Label lblLegacy;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.grpItems = new System.Windows.Forms.GroupBox();
            this.chkOfficerID = new System.Windows.Forms.CheckBox();
            this.chkField1 = new System.Windows.Forms.CheckBox();
            this.chkField2 = new System.Windows.Forms.CheckBox();
            this.chkField3 = new System.Windows.Forms.CheckBox();
            this.chkField4 = new System.Windows.Forms.CheckBox();
            this.chkField5 = new System.Windows.Forms.CheckBox();
            this.chkCameraID = new System.Windows.Forms.CheckBox();
            this.lblLegacy = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.grpItems.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpItems
            // 
            this.grpItems.Controls.Add(this.chkOfficerID);
            this.grpItems.Controls.Add(this.chkField1);
            this.grpItems.Controls.Add(this.chkField2);
            this.grpItems.Controls.Add(this.chkField3);
            this.grpItems.Controls.Add(this.chkField4);
            this.grpItems.Controls.Add(this.chkField5);
            this.grpItems.Controls.Add(this.chkCameraID);
            this.grpItems.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpItems.Location = new System.Drawing.Point(12, 12);
            this.grpItems.Name = "grpItems";
            this.grpItems.Size = new System.Drawing.Size(300, 220);
            this.grpItems.TabIndex = 0;
            this.grpItems.TabStop = false;
            this.grpItems.Text = "Items to save";
            // 
            // chkOfficerID
            // 
            this.chkOfficerID.Checked = true;
            this.chkOfficerID.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkOfficerID.Location = new System.Drawing.Point(16, 24);
            this.chkOfficerID.Name = "chkOfficerID";
            this.chkOfficerID.Size = new System.Drawing.Size(270, 24);
            this.chkOfficerID.TabIndex = 0;
            this.chkOfficerID.Text = "Officer ID";
            this.chkOfficerID.UseVisualStyleBackColor = true;
            // 
            // chkField1
            // 
            this.chkField1.Checked = true;
            this.chkField1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkField1.Location = new System.Drawing.Point(16, 50);
            this.chkField1.Name = "chkField1";
            this.chkField1.Size = new System.Drawing.Size(270, 24);
            this.chkField1.TabIndex = 1;
            this.chkField1.Text = "Field 1";
            this.chkField1.UseVisualStyleBackColor = true;
            // 
            // chkField2
            // 
            this.chkField2.Checked = true;
            this.chkField2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkField2.Location = new System.Drawing.Point(16, 76);
            this.chkField2.Name = "chkField2";
            this.chkField2.Size = new System.Drawing.Size(270, 24);
            this.chkField2.TabIndex = 2;
            this.chkField2.Text = "Field 2";
            this.chkField2.UseVisualStyleBackColor = true;
            // 
            // chkField3
            // 
            this.chkField3.Checked = true;
            this.chkField3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkField3.Location = new System.Drawing.Point(16, 102);
            this.chkField3.Name = "chkField3";
            this.chkField3.Size = new System.Drawing.Size(270, 24);
            this.chkField3.TabIndex = 3;
            this.chkField3.Text = "Field 3";
            this.chkField3.UseVisualStyleBackColor = true;
            // 
            // chkField4
            // 
            this.chkField4.Checked = true;
            this.chkField4.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkField4.Location = new System.Drawing.Point(16, 128);
            this.chkField4.Name = "chkField4";
            this.chkField4.Size = new System.Drawing.Size(270, 24);
            this.chkField4.TabIndex = 4;
            this.chkField4.Text = "Field 4";
            this.chkField4.UseVisualStyleBackColor = true;
            // 
            // chkField5
            // 
            this.chkField5.Checked = true;
            this.chkField5.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkField5.Location = new System.Drawing.Point(16, 154);
            this.chkField5.Name = "chkField5";
            this.chkField5.Size = new System.Drawing.Size(270, 24);
            this.chkField5.TabIndex = 5;
            this.chkField5.Text = "Field 5";
            this.chkField5.UseVisualStyleBackColor = true;
            // 
            // chkCameraID
            // 
            this.chkCameraID.Checked = true;
            this.chkCameraID.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCameraID.Location = new System.Drawing.Point(16, 180);
            this.chkCameraID.Name = "chkCameraID";
            this.chkCameraID.Size = new System.Drawing.Size(270, 24);
            this.chkCameraID.TabIndex = 6;
            this.chkCameraID.Text = "Camera ID";
            this.chkCameraID.UseVisualStyleBackColor = true;
            // 
            // lblLegacy
            // 
            this.lblLegacy.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLegacy.Location = new System.Drawing.Point(12, 238);
            this.lblLegacy.Name = "lblLegacy";
            this.lblLegacy.Size = new System.Drawing.Size(300, 20);
            this.lblLegacy.TabIndex = 1;
            this.lblLegacy.Text = "Legacy System: every item is saved (.cgz).";
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.Location = new System.Drawing.Point(126, 264);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 30);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(222, 264);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 30);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // ConfigSaveItemSelectDialog
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(324, 306);
            this.Controls.Add(this.grpItems);
            this.Controls.Add(this.lblLegacy);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConfigSaveItemSelectDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Export Configuration";
            this.VisibleChanged += new System.EventHandler(this.ConfigSaveItemSelectDialog_VisibleChanged);
            this.grpItems.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
