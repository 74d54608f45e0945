namespace Lorvolin.PRIVATRA.ICV.BWCConfig
{
    partial class frmOfficer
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
            this.grpOfficer = new System.Windows.Forms.GroupBox();
            this.grpFields = new System.Windows.Forms.GroupBox();
            this.lblOfficerID = new System.Windows.Forms.Label();
            this.tbxOfficerID = new System.Windows.Forms.TextBox();
            this.lblOfficerPassword = new System.Windows.Forms.Label();
            this.tbxOfficerPassword = new System.Windows.Forms.TextBox();
            this.lblRetypeOfficerPassword = new System.Windows.Forms.Label();
            this.tbxRetypeOfficerPassword = new System.Windows.Forms.TextBox();
            this.lblFirstName = new System.Windows.Forms.Label();
            this.tbxFirstName = new System.Windows.Forms.TextBox();
            this.lblMiddleName = new System.Windows.Forms.Label();
            this.tbxMiddleName = new System.Windows.Forms.TextBox();
            this.lblLastName = new System.Windows.Forms.Label();
            this.tbxLastName = new System.Windows.Forms.TextBox();
            this.lblField1 = new System.Windows.Forms.Label();
            this.tbxField1 = new System.Windows.Forms.TextBox();
            this.lblField2 = new System.Windows.Forms.Label();
            this.tbxField2 = new System.Windows.Forms.TextBox();
            this.lblField3 = new System.Windows.Forms.Label();
            this.tbxField3 = new System.Windows.Forms.TextBox();
            this.lblField4 = new System.Windows.Forms.Label();
            this.tbxField4 = new System.Windows.Forms.TextBox();
            this.lblField5 = new System.Windows.Forms.Label();
            this.tbxField5 = new System.Windows.Forms.TextBox();
            this.grpOfficer.SuspendLayout();
            this.grpFields.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpOfficer
            // 
            this.grpOfficer.Controls.Add(this.lblOfficerID);
            this.grpOfficer.Controls.Add(this.tbxOfficerID);
            this.grpOfficer.Controls.Add(this.lblOfficerPassword);
            this.grpOfficer.Controls.Add(this.tbxOfficerPassword);
            this.grpOfficer.Controls.Add(this.lblRetypeOfficerPassword);
            this.grpOfficer.Controls.Add(this.tbxRetypeOfficerPassword);
            this.grpOfficer.Controls.Add(this.lblFirstName);
            this.grpOfficer.Controls.Add(this.tbxFirstName);
            this.grpOfficer.Controls.Add(this.lblMiddleName);
            this.grpOfficer.Controls.Add(this.tbxMiddleName);
            this.grpOfficer.Controls.Add(this.lblLastName);
            this.grpOfficer.Controls.Add(this.tbxLastName);
            this.grpOfficer.Font = new System.Drawing.Font("Arial", 9F);
            this.grpOfficer.Location = new System.Drawing.Point(12, 12);
            this.grpOfficer.Name = "grpOfficer";
            this.grpOfficer.Size = new System.Drawing.Size(416, 196);
            this.grpOfficer.TabIndex = 0;
            this.grpOfficer.TabStop = false;
            this.grpOfficer.Text = "Officer";
            // 
            // grpFields
            // 
            this.grpFields.Controls.Add(this.lblField1);
            this.grpFields.Controls.Add(this.tbxField1);
            this.grpFields.Controls.Add(this.lblField2);
            this.grpFields.Controls.Add(this.tbxField2);
            this.grpFields.Controls.Add(this.lblField3);
            this.grpFields.Controls.Add(this.tbxField3);
            this.grpFields.Controls.Add(this.lblField4);
            this.grpFields.Controls.Add(this.tbxField4);
            this.grpFields.Controls.Add(this.lblField5);
            this.grpFields.Controls.Add(this.tbxField5);
            this.grpFields.Font = new System.Drawing.Font("Arial", 9F);
            this.grpFields.Location = new System.Drawing.Point(12, 216);
            this.grpFields.Name = "grpFields";
            this.grpFields.Size = new System.Drawing.Size(416, 168);
            this.grpFields.TabIndex = 1;
            this.grpFields.TabStop = false;
            this.grpFields.Text = "Fields";
            // 
            // lblOfficerID
            // 
            this.lblOfficerID.AutoSize = true;
            this.lblOfficerID.Location = new System.Drawing.Point(12, 27);
            this.lblOfficerID.Name = "lblOfficerID";
            this.lblOfficerID.Size = new System.Drawing.Size(70, 15);
            this.lblOfficerID.TabIndex = 0;
            this.lblOfficerID.Text = "Officer ID";
            // 
            // tbxOfficerID
            // 
            this.tbxOfficerID.Location = new System.Drawing.Point(150, 24);
            this.tbxOfficerID.Name = "tbxOfficerID";
            this.tbxOfficerID.Size = new System.Drawing.Size(250, 21);
            this.tbxOfficerID.TabIndex = 1;
            this.tbxOfficerID.TextChanged += new System.EventHandler(this.TextValue_Changed);
            // 
            // lblOfficerPassword
            // 
            this.lblOfficerPassword.AutoSize = true;
            this.lblOfficerPassword.Location = new System.Drawing.Point(12, 55);
            this.lblOfficerPassword.Name = "lblOfficerPassword";
            this.lblOfficerPassword.Size = new System.Drawing.Size(56, 15);
            this.lblOfficerPassword.TabIndex = 2;
            this.lblOfficerPassword.Text = "Password";
            // 
            // tbxOfficerPassword
            // 
            this.tbxOfficerPassword.Location = new System.Drawing.Point(150, 52);
            this.tbxOfficerPassword.Name = "tbxOfficerPassword";
            this.tbxOfficerPassword.Size = new System.Drawing.Size(250, 21);
            this.tbxOfficerPassword.TabIndex = 3;
            this.tbxOfficerPassword.UseSystemPasswordChar = true;
            this.tbxOfficerPassword.TextChanged += new System.EventHandler(this.TextValue_Changed);
            // 
            // lblRetypeOfficerPassword
            // 
            this.lblRetypeOfficerPassword.AutoSize = true;
            this.lblRetypeOfficerPassword.Location = new System.Drawing.Point(12, 83);
            this.lblRetypeOfficerPassword.Name = "lblRetypeOfficerPassword";
            this.lblRetypeOfficerPassword.Size = new System.Drawing.Size(105, 15);
            this.lblRetypeOfficerPassword.TabIndex = 4;
            this.lblRetypeOfficerPassword.Text = "Retype Password";
            // 
            // tbxRetypeOfficerPassword
            // 
            this.tbxRetypeOfficerPassword.Location = new System.Drawing.Point(150, 80);
            this.tbxRetypeOfficerPassword.Name = "tbxRetypeOfficerPassword";
            this.tbxRetypeOfficerPassword.Size = new System.Drawing.Size(250, 21);
            this.tbxRetypeOfficerPassword.TabIndex = 5;
            this.tbxRetypeOfficerPassword.UseSystemPasswordChar = true;
            this.tbxRetypeOfficerPassword.TextChanged += new System.EventHandler(this.TextValue_Changed);
            // 
            // lblFirstName
            // 
            this.lblFirstName.AutoSize = true;
            this.lblFirstName.Location = new System.Drawing.Point(12, 111);
            this.lblFirstName.Name = "lblFirstName";
            this.lblFirstName.Size = new System.Drawing.Size(70, 15);
            this.lblFirstName.TabIndex = 6;
            this.lblFirstName.Text = "First Name";
            // 
            // tbxFirstName
            // 
            this.tbxFirstName.Location = new System.Drawing.Point(150, 108);
            this.tbxFirstName.Name = "tbxFirstName";
            this.tbxFirstName.Size = new System.Drawing.Size(250, 21);
            this.tbxFirstName.TabIndex = 7;
            this.tbxFirstName.TextChanged += new System.EventHandler(this.TextValue_Changed);
            // 
            // lblMiddleName
            // 
            this.lblMiddleName.AutoSize = true;
            this.lblMiddleName.Location = new System.Drawing.Point(12, 139);
            this.lblMiddleName.Name = "lblMiddleName";
            this.lblMiddleName.Size = new System.Drawing.Size(77, 15);
            this.lblMiddleName.TabIndex = 8;
            this.lblMiddleName.Text = "Middle Name";
            // 
            // tbxMiddleName
            // 
            this.tbxMiddleName.Location = new System.Drawing.Point(150, 136);
            this.tbxMiddleName.Name = "tbxMiddleName";
            this.tbxMiddleName.Size = new System.Drawing.Size(250, 21);
            this.tbxMiddleName.TabIndex = 9;
            this.tbxMiddleName.TextChanged += new System.EventHandler(this.TextValue_Changed);
            // 
            // lblLastName
            // 
            this.lblLastName.AutoSize = true;
            this.lblLastName.Location = new System.Drawing.Point(12, 167);
            this.lblLastName.Name = "lblLastName";
            this.lblLastName.Size = new System.Drawing.Size(63, 15);
            this.lblLastName.TabIndex = 10;
            this.lblLastName.Text = "Last Name";
            // 
            // tbxLastName
            // 
            this.tbxLastName.Location = new System.Drawing.Point(150, 164);
            this.tbxLastName.Name = "tbxLastName";
            this.tbxLastName.Size = new System.Drawing.Size(250, 21);
            this.tbxLastName.TabIndex = 11;
            this.tbxLastName.TextChanged += new System.EventHandler(this.TextValue_Changed);
            // 
            // lblField1
            // 
            this.lblField1.AutoSize = true;
            this.lblField1.Location = new System.Drawing.Point(12, 27);
            this.lblField1.Name = "lblField1";
            this.lblField1.Size = new System.Drawing.Size(43, 15);
            this.lblField1.TabIndex = 0;
            this.lblField1.Text = "Field 1";
            // 
            // tbxField1
            // 
            this.tbxField1.Location = new System.Drawing.Point(150, 24);
            this.tbxField1.Name = "tbxField1";
            this.tbxField1.Size = new System.Drawing.Size(250, 21);
            this.tbxField1.TabIndex = 1;
            this.tbxField1.TextChanged += new System.EventHandler(this.TextValue_Changed);
            // 
            // lblField2
            // 
            this.lblField2.AutoSize = true;
            this.lblField2.Location = new System.Drawing.Point(12, 55);
            this.lblField2.Name = "lblField2";
            this.lblField2.Size = new System.Drawing.Size(43, 15);
            this.lblField2.TabIndex = 2;
            this.lblField2.Text = "Field 2";
            // 
            // tbxField2
            // 
            this.tbxField2.Location = new System.Drawing.Point(150, 52);
            this.tbxField2.Name = "tbxField2";
            this.tbxField2.Size = new System.Drawing.Size(250, 21);
            this.tbxField2.TabIndex = 3;
            this.tbxField2.TextChanged += new System.EventHandler(this.TextValue_Changed);
            // 
            // lblField3
            // 
            this.lblField3.AutoSize = true;
            this.lblField3.Location = new System.Drawing.Point(12, 83);
            this.lblField3.Name = "lblField3";
            this.lblField3.Size = new System.Drawing.Size(43, 15);
            this.lblField3.TabIndex = 4;
            this.lblField3.Text = "Field 3";
            // 
            // tbxField3
            // 
            this.tbxField3.Location = new System.Drawing.Point(150, 80);
            this.tbxField3.Name = "tbxField3";
            this.tbxField3.Size = new System.Drawing.Size(250, 21);
            this.tbxField3.TabIndex = 5;
            this.tbxField3.TextChanged += new System.EventHandler(this.TextValue_Changed);
            // 
            // lblField4
            // 
            this.lblField4.AutoSize = true;
            this.lblField4.Location = new System.Drawing.Point(12, 111);
            this.lblField4.Name = "lblField4";
            this.lblField4.Size = new System.Drawing.Size(43, 15);
            this.lblField4.TabIndex = 6;
            this.lblField4.Text = "Field 4";
            // 
            // tbxField4
            // 
            this.tbxField4.Location = new System.Drawing.Point(150, 108);
            this.tbxField4.Name = "tbxField4";
            this.tbxField4.Size = new System.Drawing.Size(250, 21);
            this.tbxField4.TabIndex = 7;
            this.tbxField4.TextChanged += new System.EventHandler(this.TextValue_Changed);
            // 
            // lblField5
            // 
            this.lblField5.AutoSize = true;
            this.lblField5.Location = new System.Drawing.Point(12, 139);
            this.lblField5.Name = "lblField5";
            this.lblField5.Size = new System.Drawing.Size(43, 15);
            this.lblField5.TabIndex = 8;
            this.lblField5.Text = "Field 5";
            // 
            // tbxField5
            // 
            this.tbxField5.Location = new System.Drawing.Point(150, 136);
            this.tbxField5.Name = "tbxField5";
            this.tbxField5.Size = new System.Drawing.Size(250, 21);
            this.tbxField5.TabIndex = 9;
            this.tbxField5.TextChanged += new System.EventHandler(this.TextValue_Changed);
            // 
            // frmOfficer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(440, 396);
            this.ControlBox = false;
            this.Controls.Add(this.grpFields);
            this.Controls.Add(this.grpOfficer);
            this.Font = new System.Drawing.Font("Arial", 11F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmOfficer";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.frmOfficer_Load);
            this.grpOfficer.ResumeLayout(false);
            this.grpOfficer.PerformLayout();
            this.grpFields.ResumeLayout(false);
            this.grpFields.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpOfficer;
        private System.Windows.Forms.GroupBox grpFields;
        private System.Windows.Forms.Label lblOfficerID;
        private System.Windows.Forms.TextBox tbxOfficerID;
        private System.Windows.Forms.Label lblOfficerPassword;
        private System.Windows.Forms.TextBox tbxOfficerPassword;
        private System.Windows.Forms.Label lblRetypeOfficerPassword;
        private System.Windows.Forms.TextBox tbxRetypeOfficerPassword;
        private System.Windows.Forms.Label lblFirstName;
        private System.Windows.Forms.TextBox tbxFirstName;
        private System.Windows.Forms.Label lblMiddleName;
        private System.Windows.Forms.TextBox tbxMiddleName;
        private System.Windows.Forms.Label lblLastName;
        private System.Windows.Forms.TextBox tbxLastName;
        private System.Windows.Forms.Label lblField1;
        private System.Windows.Forms.TextBox tbxField1;
        private System.Windows.Forms.Label lblField2;
        private System.Windows.Forms.TextBox tbxField2;
        private System.Windows.Forms.Label lblField3;
        private System.Windows.Forms.TextBox tbxField3;
        private System.Windows.Forms.Label lblField4;
        private System.Windows.Forms.TextBox tbxField4;
        private System.Windows.Forms.Label lblField5;
        private System.Windows.Forms.TextBox tbxField5;
    }
}
