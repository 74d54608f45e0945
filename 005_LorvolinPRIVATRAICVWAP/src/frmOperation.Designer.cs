namespace Lorvolin.PRIVATRA.ICV.WAP
{
	partial class frmOperation
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose( bool disposing )
		{
			if( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.btnLoadConfiguration = new System.Windows.Forms.Button();
			this.btnSettingCopyFrom = new System.Windows.Forms.Button();
			this.btnFactoryDefault = new System.Windows.Forms.Button();
			this.btnServiceLog = new System.Windows.Forms.Button();
			this.btnFormat = new System.Windows.Forms.Button();
			this.btnVersionUp = new System.Windows.Forms.Button();
			this.cbxUseConfig9 = new System.Windows.Forms.CheckBox();
			this.SuspendLayout();
			// 
			// btnLoadConfiguration
			// 
			this.btnLoadConfiguration.Font = new System.Drawing.Font("Arial", 9F);
			this.btnLoadConfiguration.Location = new System.Drawing.Point(212, 12);
			this.btnLoadConfiguration.Name = "btnLoadConfiguration";
			this.btnLoadConfiguration.Size = new System.Drawing.Size(180, 30);
			this.btnLoadConfiguration.TabIndex = 6;
			this.btnLoadConfiguration.Text = "Load Configuration";
			this.btnLoadConfiguration.UseVisualStyleBackColor = true;
			this.btnLoadConfiguration.Click += new System.EventHandler(this.btnLoadConfiguration_Click);
			// 
			// btnSettingCopyFrom
			// 
			this.btnSettingCopyFrom.Font = new System.Drawing.Font("Arial", 9F);
			this.btnSettingCopyFrom.Location = new System.Drawing.Point(212, 63);
			this.btnSettingCopyFrom.Name = "btnSettingCopyFrom";
			this.btnSettingCopyFrom.Size = new System.Drawing.Size(180, 30);
			this.btnSettingCopyFrom.TabIndex = 5;
			this.btnSettingCopyFrom.Text = "Save Current Configuration";
			this.btnSettingCopyFrom.UseVisualStyleBackColor = true;
			this.btnSettingCopyFrom.Click += new System.EventHandler(this.btnSettingCopyFrom_Click);
			// 
			// btnFactoryDefault
			// 
			this.btnFactoryDefault.Font = new System.Drawing.Font("Arial", 9F);
			this.btnFactoryDefault.Location = new System.Drawing.Point(12, 162);
			this.btnFactoryDefault.Name = "btnFactoryDefault";
			this.btnFactoryDefault.Size = new System.Drawing.Size(180, 30);
			this.btnFactoryDefault.TabIndex = 4;
			this.btnFactoryDefault.Text = "Factory Default";
			this.btnFactoryDefault.UseVisualStyleBackColor = true;
			this.btnFactoryDefault.Click += new System.EventHandler(this.btnFactoryDefault_Click);
			// 
			// btnServiceLog
			// 
			this.btnServiceLog.Font = new System.Drawing.Font("Arial", 9F);
			this.btnServiceLog.Location = new System.Drawing.Point(12, 112);
			this.btnServiceLog.Name = "btnServiceLog";
			this.btnServiceLog.Size = new System.Drawing.Size(180, 30);
			this.btnServiceLog.TabIndex = 3;
			this.btnServiceLog.Text = "Service Log";
			this.btnServiceLog.UseVisualStyleBackColor = true;
			this.btnServiceLog.Click += new System.EventHandler(this.btnServiceLog_Click);
			// 
			// btnFormat
			// 
			this.btnFormat.Font = new System.Drawing.Font("Arial", 9F);
			this.btnFormat.Location = new System.Drawing.Point(12, 62);
			this.btnFormat.Name = "btnFormat";
			this.btnFormat.Size = new System.Drawing.Size(180, 30);
			this.btnFormat.TabIndex = 2;
			this.btnFormat.Text = "Format";
			this.btnFormat.UseVisualStyleBackColor = true;
			this.btnFormat.Click += new System.EventHandler(this.btnFormat_Click);
			// 
			// btnVersionUp
			// 
			this.btnVersionUp.Font = new System.Drawing.Font("Arial", 9F);
			this.btnVersionUp.Location = new System.Drawing.Point(12, 12);
			this.btnVersionUp.Name = "btnVersionUp";
			this.btnVersionUp.Size = new System.Drawing.Size(180, 30);
			this.btnVersionUp.TabIndex = 1;
			this.btnVersionUp.Text = "Version Up";
			this.btnVersionUp.UseVisualStyleBackColor = true;
			this.btnVersionUp.Click += new System.EventHandler(this.btnVersionUp_Click);
			// 
			// cbxUseConfig9
			// 
			this.cbxUseConfig9.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbxUseConfig9.Location = new System.Drawing.Point(219, 95);
			this.cbxUseConfig9.Name = "cbxUseConfig9";
			this.cbxUseConfig9.Size = new System.Drawing.Size(166, 60);
			this.cbxUseConfig9.TabIndex = 7;
			this.cbxUseConfig9.Text = "Check here for the use in BWC Configuration Tool or UEMS1.2 or later";
			this.cbxUseConfig9.UseVisualStyleBackColor = true;
			// 
			// frmOperation
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(407, 204);
			this.ControlBox = false;
			this.Controls.Add(this.cbxUseConfig9);
			this.Controls.Add(this.btnLoadConfiguration);
			this.Controls.Add(this.btnSettingCopyFrom);
			this.Controls.Add(this.btnFactoryDefault);
			this.Controls.Add(this.btnServiceLog);
			this.Controls.Add(this.btnFormat);
			this.Controls.Add(this.btnVersionUp);
			this.Font = new System.Drawing.Font("Arial", 11F);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Margin = new System.Windows.Forms.Padding(4);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmOperation";
			this.Load += new System.EventHandler(this.frmOperation_Load);
			this.ResumeLayout(false);

		}

		#endregion
		private System.Windows.Forms.Button btnVersionUp;
		private System.Windows.Forms.Button btnFormat;
		private System.Windows.Forms.Button btnServiceLog;
		private System.Windows.Forms.Button btnFactoryDefault;
		private System.Windows.Forms.Button btnSettingCopyFrom;
		private System.Windows.Forms.Button btnLoadConfiguration;
        private System.Windows.Forms.CheckBox cbxUseConfig9;
	}
}
