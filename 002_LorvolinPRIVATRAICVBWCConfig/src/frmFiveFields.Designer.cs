namespace Lorvolin.PRIVATRA.ICV.BWCConfig
{
    partial class frmFiveFields
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpFiveFields = new System.Windows.Forms.GroupBox();
            this.lblHeaderName = new System.Windows.Forms.Label();
            this.lblHeaderState = new System.Windows.Forms.Label();
            this.lblHeaderDefault = new System.Windows.Forms.Label();
            this.lblField1 = new System.Windows.Forms.Label();
            this.tbxFieldName1 = new System.Windows.Forms.TextBox();
            this.cmbFieldState1 = new System.Windows.Forms.ComboBox();
            this.tbxFieldDefault1 = new System.Windows.Forms.TextBox();
            this.lblField2 = new System.Windows.Forms.Label();
            this.tbxFieldName2 = new System.Windows.Forms.TextBox();
            this.cmbFieldState2 = new System.Windows.Forms.ComboBox();
            this.tbxFieldDefault2 = new System.Windows.Forms.TextBox();
            this.lblField3 = new System.Windows.Forms.Label();
            this.tbxFieldName3 = new System.Windows.Forms.TextBox();
            this.cmbFieldState3 = new System.Windows.Forms.ComboBox();
            this.tbxFieldDefault3 = new System.Windows.Forms.TextBox();
            this.lblField4 = new System.Windows.Forms.Label();
            this.tbxFieldName4 = new System.Windows.Forms.TextBox();
            this.cmbFieldState4 = new System.Windows.Forms.ComboBox();
            this.tbxFieldDefault4 = new System.Windows.Forms.TextBox();
            this.lblField5 = new System.Windows.Forms.Label();
            this.tbxFieldName5 = new System.Windows.Forms.TextBox();
            this.cmbFieldState5 = new System.Windows.Forms.ComboBox();
            this.tbxFieldDefault5 = new System.Windows.Forms.TextBox();
            this.grpFiveFields.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpFiveFields
            // 
            this.grpFiveFields.Controls.Add(this.lblHeaderName);
            this.grpFiveFields.Controls.Add(this.lblHeaderState);
            this.grpFiveFields.Controls.Add(this.lblHeaderDefault);
            this.grpFiveFields.Controls.Add(this.lblField1);
            this.grpFiveFields.Controls.Add(this.tbxFieldName1);
            this.grpFiveFields.Controls.Add(this.cmbFieldState1);
            this.grpFiveFields.Controls.Add(this.tbxFieldDefault1);
            this.grpFiveFields.Controls.Add(this.lblField2);
            this.grpFiveFields.Controls.Add(this.tbxFieldName2);
            this.grpFiveFields.Controls.Add(this.cmbFieldState2);
            this.grpFiveFields.Controls.Add(this.tbxFieldDefault2);
            this.grpFiveFields.Controls.Add(this.lblField3);
            this.grpFiveFields.Controls.Add(this.tbxFieldName3);
            this.grpFiveFields.Controls.Add(this.cmbFieldState3);
            this.grpFiveFields.Controls.Add(this.tbxFieldDefault3);
            this.grpFiveFields.Controls.Add(this.lblField4);
            this.grpFiveFields.Controls.Add(this.tbxFieldName4);
            this.grpFiveFields.Controls.Add(this.cmbFieldState4);
            this.grpFiveFields.Controls.Add(this.tbxFieldDefault4);
            this.grpFiveFields.Controls.Add(this.lblField5);
            this.grpFiveFields.Controls.Add(this.tbxFieldName5);
            this.grpFiveFields.Controls.Add(this.cmbFieldState5);
            this.grpFiveFields.Controls.Add(this.tbxFieldDefault5);
            this.grpFiveFields.Font = new System.Drawing.Font("Arial", 9F);
            this.grpFiveFields.Location = new System.Drawing.Point(12, 12);
            this.grpFiveFields.Name = "grpFiveFields";
            this.grpFiveFields.Size = new System.Drawing.Size(580, 210);
            this.grpFiveFields.TabIndex = 0;
            this.grpFiveFields.TabStop = false;
            this.grpFiveFields.Text = "5 Fields";
            // 
            // lblHeaderName
            // 
            this.lblHeaderName.AutoSize = true;
            this.lblHeaderName.Location = new System.Drawing.Point(80, 24);
            this.lblHeaderName.Name = "lblHeaderName";
            this.lblHeaderName.Size = new System.Drawing.Size(68, 15);
            this.lblHeaderName.TabIndex = 0;
            this.lblHeaderName.Text = "Field Name";
            // 
            // lblHeaderState
            // 
            this.lblHeaderState.AutoSize = true;
            this.lblHeaderState.Location = new System.Drawing.Point(262, 24);
            this.lblHeaderState.Name = "lblHeaderState";
            this.lblHeaderState.Size = new System.Drawing.Size(34, 15);
            this.lblHeaderState.TabIndex = 1;
            this.lblHeaderState.Text = "State";
            // 
            // lblHeaderDefault
            // 
            this.lblHeaderDefault.AutoSize = true;
            this.lblHeaderDefault.Location = new System.Drawing.Point(394, 24);
            this.lblHeaderDefault.Name = "lblHeaderDefault";
            this.lblHeaderDefault.Size = new System.Drawing.Size(80, 15);
            this.lblHeaderDefault.TabIndex = 2;
            this.lblHeaderDefault.Text = "Default Value";
            // 
            // lblField1
            // 
            this.lblField1.AutoSize = true;
            this.lblField1.Location = new System.Drawing.Point(12, 47);
            this.lblField1.Name = "lblField1";
            this.lblField1.Size = new System.Drawing.Size(43, 15);
            this.lblField1.TabIndex = 3;
            this.lblField1.Text = "Field 1";
            // 
            // tbxFieldName1
            // 
            this.tbxFieldName1.Location = new System.Drawing.Point(80, 44);
            this.tbxFieldName1.Name = "tbxFieldName1";
            this.tbxFieldName1.Size = new System.Drawing.Size(172, 21);
            this.tbxFieldName1.TabIndex = 4;
            this.tbxFieldName1.TextChanged += new System.EventHandler(this.TextValue_Changed);
            // 
            // cmbFieldState1
            // 
            this.cmbFieldState1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFieldState1.FormattingEnabled = true;
            this.cmbFieldState1.Items.AddRange(new object[] {
            "Unspecified",
            "Mandatory",
            "Protected",
            "Invisible",
            "Validated"});
            this.cmbFieldState1.Location = new System.Drawing.Point(262, 44);
            this.cmbFieldState1.Name = "cmbFieldState1";
            this.cmbFieldState1.Size = new System.Drawing.Size(122, 23);
            this.cmbFieldState1.TabIndex = 5;
            this.cmbFieldState1.SelectedIndexChanged += new System.EventHandler(this.SettingValue_Changed);
            // 
            // tbxFieldDefault1
            // 
            this.tbxFieldDefault1.Location = new System.Drawing.Point(394, 44);
            this.tbxFieldDefault1.Name = "tbxFieldDefault1";
            this.tbxFieldDefault1.Size = new System.Drawing.Size(172, 21);
            this.tbxFieldDefault1.TabIndex = 6;
            this.tbxFieldDefault1.TextChanged += new System.EventHandler(this.TextValue_Changed);
            // 
            // lblField2
            // 
            this.lblField2.AutoSize = true;
            this.lblField2.Location = new System.Drawing.Point(12, 79);
            this.lblField2.Name = "lblField2";
            this.lblField2.Size = new System.Drawing.Size(43, 15);
            this.lblField2.TabIndex = 7;
            this.lblField2.Text = "Field 2";
            // 
            // tbxFieldName2
            // 
            this.tbxFieldName2.Location = new System.Drawing.Point(80, 76);
            this.tbxFieldName2.Name = "tbxFieldName2";
            this.tbxFieldName2.Size = new System.Drawing.Size(172, 21);
            this.tbxFieldName2.TabIndex = 8;
            this.tbxFieldName2.TextChanged += new System.EventHandler(this.TextValue_Changed);
            // 
            // cmbFieldState2
            // 
            this.cmbFieldState2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFieldState2.FormattingEnabled = true;
            this.cmbFieldState2.Items.AddRange(new object[] {
            "Unspecified",
            "Mandatory",
            "Protected",
            "Invisible",
            "Validated"});
            this.cmbFieldState2.Location = new System.Drawing.Point(262, 76);
            this.cmbFieldState2.Name = "cmbFieldState2";
            this.cmbFieldState2.Size = new System.Drawing.Size(122, 23);
            this.cmbFieldState2.TabIndex = 9;
            this.cmbFieldState2.SelectedIndexChanged += new System.EventHandler(this.SettingValue_Changed);
            // 
            // tbxFieldDefault2
            // 
            this.tbxFieldDefault2.Location = new System.Drawing.Point(394, 76);
            this.tbxFieldDefault2.Name = "tbxFieldDefault2";
            this.tbxFieldDefault2.Size = new System.Drawing.Size(172, 21);
            this.tbxFieldDefault2.TabIndex = 10;
            this.tbxFieldDefault2.TextChanged += new System.EventHandler(this.TextValue_Changed);
            // 
            // lblField3
            // 
            this.lblField3.AutoSize = true;
            this.lblField3.Location = new System.Drawing.Point(12, 111);
            this.lblField3.Name = "lblField3";
            this.lblField3.Size = new System.Drawing.Size(43, 15);
            this.lblField3.TabIndex = 11;
            this.lblField3.Text = "Field 3";
            // 
            // tbxFieldName3
            // 
            this.tbxFieldName3.Location = new System.Drawing.Point(80, 108);
            this.tbxFieldName3.Name = "tbxFieldName3";
            this.tbxFieldName3.Size = new System.Drawing.Size(172, 21);
            this.tbxFieldName3.TabIndex = 12;
            this.tbxFieldName3.TextChanged += new System.EventHandler(this.TextValue_Changed);
            // 
            // cmbFieldState3
            // 
            this.cmbFieldState3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFieldState3.FormattingEnabled = true;
            this.cmbFieldState3.Items.AddRange(new object[] {
            "Unspecified",
            "Mandatory",
            "Protected",
            "Invisible",
            "Validated"});
            this.cmbFieldState3.Location = new System.Drawing.Point(262, 108);
            this.cmbFieldState3.Name = "cmbFieldState3";
            this.cmbFieldState3.Size = new System.Drawing.Size(122, 23);
            this.cmbFieldState3.TabIndex = 13;
            this.cmbFieldState3.SelectedIndexChanged += new System.EventHandler(this.SettingValue_Changed);
            // 
            // tbxFieldDefault3
            // 
            this.tbxFieldDefault3.Location = new System.Drawing.Point(394, 108);
            this.tbxFieldDefault3.Name = "tbxFieldDefault3";
            this.tbxFieldDefault3.Size = new System.Drawing.Size(172, 21);
            this.tbxFieldDefault3.TabIndex = 14;
            this.tbxFieldDefault3.TextChanged += new System.EventHandler(this.TextValue_Changed);
            // 
            // lblField4
            // 
            this.lblField4.AutoSize = true;
            this.lblField4.Location = new System.Drawing.Point(12, 143);
            this.lblField4.Name = "lblField4";
            this.lblField4.Size = new System.Drawing.Size(43, 15);
            this.lblField4.TabIndex = 15;
            this.lblField4.Text = "Field 4";
            // 
            // tbxFieldName4
            // 
            this.tbxFieldName4.Location = new System.Drawing.Point(80, 140);
            this.tbxFieldName4.Name = "tbxFieldName4";
            this.tbxFieldName4.Size = new System.Drawing.Size(172, 21);
            this.tbxFieldName4.TabIndex = 16;
            this.tbxFieldName4.TextChanged += new System.EventHandler(this.TextValue_Changed);
            // 
            // cmbFieldState4
            // 
            this.cmbFieldState4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFieldState4.FormattingEnabled = true;
            this.cmbFieldState4.Items.AddRange(new object[] {
            "Unspecified",
            "Mandatory",
            "Protected",
            "Invisible",
            "Validated"});
            this.cmbFieldState4.Location = new System.Drawing.Point(262, 140);
            this.cmbFieldState4.Name = "cmbFieldState4";
            this.cmbFieldState4.Size = new System.Drawing.Size(122, 23);
            this.cmbFieldState4.TabIndex = 17;
            this.cmbFieldState4.SelectedIndexChanged += new System.EventHandler(this.SettingValue_Changed);
            // 
            // tbxFieldDefault4
            // 
            this.tbxFieldDefault4.Location = new System.Drawing.Point(394, 140);
            this.tbxFieldDefault4.Name = "tbxFieldDefault4";
            this.tbxFieldDefault4.Size = new System.Drawing.Size(172, 21);
            this.tbxFieldDefault4.TabIndex = 18;
            this.tbxFieldDefault4.TextChanged += new System.EventHandler(this.TextValue_Changed);
            // 
            // lblField5
            // 
            this.lblField5.AutoSize = true;
            this.lblField5.Location = new System.Drawing.Point(12, 175);
            this.lblField5.Name = "lblField5";
            this.lblField5.Size = new System.Drawing.Size(43, 15);
            this.lblField5.TabIndex = 19;
            this.lblField5.Text = "Field 5";
            // 
            // tbxFieldName5
            // 
            this.tbxFieldName5.Location = new System.Drawing.Point(80, 172);
            this.tbxFieldName5.Name = "tbxFieldName5";
            this.tbxFieldName5.Size = new System.Drawing.Size(172, 21);
            this.tbxFieldName5.TabIndex = 20;
            this.tbxFieldName5.TextChanged += new System.EventHandler(this.TextValue_Changed);
            // 
            // cmbFieldState5
            // 
            this.cmbFieldState5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFieldState5.FormattingEnabled = true;
            this.cmbFieldState5.Items.AddRange(new object[] {
            "Unspecified",
            "Mandatory",
            "Protected",
            "Invisible",
            "Validated"});
            this.cmbFieldState5.Location = new System.Drawing.Point(262, 172);
            this.cmbFieldState5.Name = "cmbFieldState5";
            this.cmbFieldState5.Size = new System.Drawing.Size(122, 23);
            this.cmbFieldState5.TabIndex = 21;
            this.cmbFieldState5.SelectedIndexChanged += new System.EventHandler(this.SettingValue_Changed);
            // 
            // tbxFieldDefault5
            // 
            this.tbxFieldDefault5.Location = new System.Drawing.Point(394, 172);
            this.tbxFieldDefault5.Name = "tbxFieldDefault5";
            this.tbxFieldDefault5.Size = new System.Drawing.Size(172, 21);
            this.tbxFieldDefault5.TabIndex = 22;
            this.tbxFieldDefault5.TextChanged += new System.EventHandler(this.TextValue_Changed);
            // 
            // frmFiveFields
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(604, 234);
            this.ControlBox = false;
            this.Controls.Add(this.grpFiveFields);
            this.Font = new System.Drawing.Font("Arial", 11F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFiveFields";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.frmFiveFields_Load);
            this.grpFiveFields.ResumeLayout(false);
            this.grpFiveFields.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpFiveFields;
        private System.Windows.Forms.Label lblHeaderName;
        private System.Windows.Forms.Label lblHeaderState;
        private System.Windows.Forms.Label lblHeaderDefault;
        private System.Windows.Forms.Label lblField1;
        private System.Windows.Forms.TextBox tbxFieldName1;
        private System.Windows.Forms.ComboBox cmbFieldState1;
        private System.Windows.Forms.TextBox tbxFieldDefault1;
        private System.Windows.Forms.Label lblField2;
        private System.Windows.Forms.TextBox tbxFieldName2;
        private System.Windows.Forms.ComboBox cmbFieldState2;
        private System.Windows.Forms.TextBox tbxFieldDefault2;
        private System.Windows.Forms.Label lblField3;
        private System.Windows.Forms.TextBox tbxFieldName3;
        private System.Windows.Forms.ComboBox cmbFieldState3;
        private System.Windows.Forms.TextBox tbxFieldDefault3;
        private System.Windows.Forms.Label lblField4;
        private System.Windows.Forms.TextBox tbxFieldName4;
        private System.Windows.Forms.ComboBox cmbFieldState4;
        private System.Windows.Forms.TextBox tbxFieldDefault4;
        private System.Windows.Forms.Label lblField5;
        private System.Windows.Forms.TextBox tbxFieldName5;
        private System.Windows.Forms.ComboBox cmbFieldState5;
        private System.Windows.Forms.TextBox tbxFieldDefault5;
    }
}
