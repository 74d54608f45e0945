namespace Lorvolin.PRIVATRA.ICV.BWCConfig
{
    partial class frmAccessPointDialog
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.CheckBox chkSw;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbxSSID;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbxSSIDToBeSet;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbSecurity;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tbxKey;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown numIndex;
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
            this.chkSw = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tbxSSID = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbxSSIDToBeSet = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbSecurity = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tbxKey = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.numIndex = new System.Windows.Forms.NumericUpDown();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numIndex)).BeginInit();
            this.SuspendLayout();
            // 
            // chkSw
            // 
            this.chkSw.Location = new System.Drawing.Point(16, 12);
            this.chkSw.Name = "chkSw";
            this.chkSw.Size = new System.Drawing.Size(200, 24);
            this.chkSw.TabIndex = 0;
            this.chkSw.Text = "Enable";
            this.chkSw.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(16, 44);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(300, 20);
            this.label1.TabIndex = 1;
            this.label1.Text = "SSID (\"[#VEHICLEID]\" is replaced by the Vehicle ID)";
            // 
            // tbxSSID
            // 
            this.tbxSSID.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.tbxSSID.Location = new System.Drawing.Point(16, 66);
            this.tbxSSID.Name = "tbxSSID";
            this.tbxSSID.Size = new System.Drawing.Size(300, 21);
            this.tbxSSID.TabIndex = 2;
            this.tbxSSID.TextChanged += new System.EventHandler(this.tbxSSID_TextChanged);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(16, 94);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(300, 20);
            this.label2.TabIndex = 3;
            this.label2.Text = "SSID to be set";
            // 
            // tbxSSIDToBeSet
            // 
            this.tbxSSIDToBeSet.Location = new System.Drawing.Point(16, 116);
            this.tbxSSIDToBeSet.Name = "tbxSSIDToBeSet";
            this.tbxSSIDToBeSet.ReadOnly = true;
            this.tbxSSIDToBeSet.Size = new System.Drawing.Size(300, 21);
            this.tbxSSIDToBeSet.TabIndex = 4;
            this.tbxSSIDToBeSet.TabStop = false;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(16, 146);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(300, 20);
            this.label3.TabIndex = 5;
            this.label3.Text = "Security";
            // 
            // cmbSecurity
            // 
            this.cmbSecurity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSecurity.Location = new System.Drawing.Point(16, 168);
            this.cmbSecurity.Name = "cmbSecurity";
            this.cmbSecurity.Size = new System.Drawing.Size(150, 21);
            this.cmbSecurity.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(16, 198);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(300, 20);
            this.label4.TabIndex = 7;
            this.label4.Text = "Network Key";
            // 
            // tbxKey
            // 
            this.tbxKey.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.tbxKey.Location = new System.Drawing.Point(16, 220);
            this.tbxKey.Name = "tbxKey";
            this.tbxKey.Size = new System.Drawing.Size(300, 21);
            this.tbxKey.TabIndex = 8;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(16, 250);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(300, 20);
            this.label5.TabIndex = 9;
            this.label5.Text = "Key Index";
            // 
            // numIndex
            // 
            this.numIndex.Location = new System.Drawing.Point(16, 272);
            this.numIndex.Maximum = new decimal(new int[] { 4, 0, 0, 0 });
            this.numIndex.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numIndex.Name = "numIndex";
            this.numIndex.Size = new System.Drawing.Size(60, 21);
            this.numIndex.TabIndex = 10;
            this.numIndex.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(130, 310);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 30);
            this.btnOK.TabIndex = 11;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(226, 310);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 30);
            this.btnCancel.TabIndex = 12;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmAccessPointDialog
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(332, 352);
            this.Controls.Add(this.chkSw);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbxSSID);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbxSSIDToBeSet);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cmbSecurity);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tbxKey);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.numIndex);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAccessPointDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Access Point";
            ((System.ComponentModel.ISupportInitialize)(this.numIndex)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
