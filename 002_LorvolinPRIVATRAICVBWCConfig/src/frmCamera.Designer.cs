namespace Lorvolin.PRIVATRA.ICV.BWCConfig
{
	partial class frmCamera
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
			this.gbxCameraSettings = new System.Windows.Forms.GroupBox();
			this.label7 = new System.Windows.Forms.Label();
			this.pnlSensorMode = new System.Windows.Forms.Panel();
			this.rbtSensorModeOFF = new System.Windows.Forms.RadioButton();
			this.rbtSensorModeON = new System.Windows.Forms.RadioButton();
			this.label6 = new System.Windows.Forms.Label();
			this.pnlStabilize = new System.Windows.Forms.Panel();
			this.rbtStabilizeOFF = new System.Windows.Forms.RadioButton();
			this.rbtStabilizeON = new System.Windows.Forms.RadioButton();
			this.pnlAudioWindFilter = new System.Windows.Forms.Panel();
			this.rbtAudioWindFilterOFF = new System.Windows.Forms.RadioButton();
			this.rbtAudioWindFilterON = new System.Windows.Forms.RadioButton();
			this.label5 = new System.Windows.Forms.Label();
			this.cbxBrightness = new System.Windows.Forms.ComboBox();
			this.label4 = new System.Windows.Forms.Label();
			this.cbxSharpness = new System.Windows.Forms.ComboBox();
			this.label3 = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.rbtWDROff = new System.Windows.Forms.RadioButton();
			this.rbtWDROn = new System.Windows.Forms.RadioButton();
			this.label2 = new System.Windows.Forms.Label();
			this.pnlAGCLevel = new System.Windows.Forms.Panel();
			this.rbtAGCOff = new System.Windows.Forms.RadioButton();
			this.rbtAGCHigh = new System.Windows.Forms.RadioButton();
			this.rbtAGCMid = new System.Windows.Forms.RadioButton();
			this.rbtAGCLow = new System.Windows.Forms.RadioButton();
			this.label1 = new System.Windows.Forms.Label();
			this.pnlAudioWindFilterCoeff = new System.Windows.Forms.Panel();
			this.label16 = new System.Windows.Forms.Label();
			this.lblAudioWindFilterCoeff = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.trkbrAudioWindFilterCoeff = new System.Windows.Forms.TrackBar();
			this.label17 = new System.Windows.Forms.Label();
			this.pnlBlackStretch = new System.Windows.Forms.Panel();
			this.rbtBlackStretchOff = new System.Windows.Forms.RadioButton();
			this.rbtBlackStretchOn = new System.Windows.Forms.RadioButton();
			this.label18 = new System.Windows.Forms.Label();
			this.pnlDayNight = new System.Windows.Forms.Panel();
			this.rbtDayNightOff = new System.Windows.Forms.RadioButton();
			this.rbtDayNightAuto = new System.Windows.Forms.RadioButton();
			this.gbxCameraSettings.SuspendLayout();
			this.pnlBlackStretch.SuspendLayout();
			this.pnlDayNight.SuspendLayout();
			this.pnlSensorMode.SuspendLayout();
			this.pnlStabilize.SuspendLayout();
			this.pnlAudioWindFilter.SuspendLayout();
			this.panel1.SuspendLayout();
			this.pnlAGCLevel.SuspendLayout();
			this.pnlAudioWindFilterCoeff.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.trkbrAudioWindFilterCoeff)).BeginInit();
			this.SuspendLayout();
			// 
			// gbxCameraSettings
			// 
			this.gbxCameraSettings.Controls.Add(this.label7);
			this.gbxCameraSettings.Controls.Add(this.pnlSensorMode);
			this.gbxCameraSettings.Controls.Add(this.label6);
			this.gbxCameraSettings.Controls.Add(this.pnlStabilize);
			this.gbxCameraSettings.Controls.Add(this.pnlAudioWindFilter);
			this.gbxCameraSettings.Controls.Add(this.label5);
			this.gbxCameraSettings.Controls.Add(this.cbxBrightness);
			this.gbxCameraSettings.Controls.Add(this.label4);
			this.gbxCameraSettings.Controls.Add(this.cbxSharpness);
			this.gbxCameraSettings.Controls.Add(this.label3);
			this.gbxCameraSettings.Controls.Add(this.panel1);
			this.gbxCameraSettings.Controls.Add(this.label2);
			this.gbxCameraSettings.Controls.Add(this.pnlAGCLevel);
			this.gbxCameraSettings.Controls.Add(this.label1);
			this.gbxCameraSettings.Controls.Add(this.pnlAudioWindFilterCoeff);
			this.gbxCameraSettings.Controls.Add(this.label17);
			this.gbxCameraSettings.Controls.Add(this.pnlBlackStretch);
			this.gbxCameraSettings.Controls.Add(this.label18);
			this.gbxCameraSettings.Controls.Add(this.pnlDayNight);
			this.gbxCameraSettings.Font = new System.Drawing.Font("Arial", 9F);
			this.gbxCameraSettings.Location = new System.Drawing.Point(12, 6);
			this.gbxCameraSettings.Name = "gbxCameraSettings";
			this.gbxCameraSettings.Size = new System.Drawing.Size(287, 264);
			this.gbxCameraSettings.TabIndex = 0;
			this.gbxCameraSettings.TabStop = false;
			this.gbxCameraSettings.Text = "Camera Settings";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Font = new System.Drawing.Font("Arial", 9F);
			this.label7.Location = new System.Drawing.Point(6, 267);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(99, 15);
			this.label7.TabIndex = 10;
			this.label7.Visible = false;
			this.label7.Text = "Audio Wind Filter";
			// 
			// pnlSensorMode
			// 
			this.pnlSensorMode.Controls.Add(this.rbtSensorModeOFF);
			this.pnlSensorMode.Controls.Add(this.rbtSensorModeON);
			this.pnlSensorMode.Font = new System.Drawing.Font("Arial", 9F);
			this.pnlSensorMode.Location = new System.Drawing.Point(19, 229);
			this.pnlSensorMode.Name = "pnlSensorMode";
			this.pnlSensorMode.Size = new System.Drawing.Size(262, 27);
			this.pnlSensorMode.TabIndex = 0;
			this.pnlSensorMode.Visible = false;
			// 
			// rbtSensorModeOFF
			// 
			this.rbtSensorModeOFF.AutoSize = true;
			this.rbtSensorModeOFF.Font = new System.Drawing.Font("Arial", 9F);
			this.rbtSensorModeOFF.Location = new System.Drawing.Point(70, 3);
			this.rbtSensorModeOFF.Name = "rbtSensorModeOFF";
			this.rbtSensorModeOFF.Size = new System.Drawing.Size(48, 19);
			this.rbtSensorModeOFF.TabIndex = 12;
			this.rbtSensorModeOFF.TabStop = true;
			this.rbtSensorModeOFF.Text = "OFF";
			this.rbtSensorModeOFF.UseVisualStyleBackColor = true;
			this.rbtSensorModeOFF.CheckedChanged += new System.EventHandler(this.SettingValue_Changed);
			// 
			// rbtSensorModeON
			// 
			this.rbtSensorModeON.AutoSize = true;
			this.rbtSensorModeON.Font = new System.Drawing.Font("Arial", 9F);
			this.rbtSensorModeON.Location = new System.Drawing.Point(3, 3);
			this.rbtSensorModeON.Name = "rbtSensorModeON";
			this.rbtSensorModeON.Size = new System.Drawing.Size(43, 19);
			this.rbtSensorModeON.TabIndex = 11;
			this.rbtSensorModeON.TabStop = true;
			this.rbtSensorModeON.Text = "ON";
			this.rbtSensorModeON.UseVisualStyleBackColor = true;
			this.rbtSensorModeON.CheckedChanged += new System.EventHandler(this.SettingValue_Changed);
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Font = new System.Drawing.Font("Arial", 9F);
			this.label6.Location = new System.Drawing.Point(6, 210);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(112, 15);
			this.label6.TabIndex = 9;
			this.label6.Visible = false;
			this.label6.Text = "ImageSensorMode";
			// 
			// pnlStabilize
			// 
			this.pnlStabilize.Controls.Add(this.rbtStabilizeOFF);
			this.pnlStabilize.Controls.Add(this.rbtStabilizeON);
			this.pnlStabilize.Font = new System.Drawing.Font("Arial", 9F);
			this.pnlStabilize.Location = new System.Drawing.Point(19, 181);
			this.pnlStabilize.Name = "pnlStabilize";
			this.pnlStabilize.Size = new System.Drawing.Size(262, 27);
			this.pnlStabilize.TabIndex = 0;
			// 
			// rbtStabilizeOFF
			// 
			this.rbtStabilizeOFF.AutoSize = true;
			this.rbtStabilizeOFF.Font = new System.Drawing.Font("Arial", 9F);
			this.rbtStabilizeOFF.Location = new System.Drawing.Point(70, 3);
			this.rbtStabilizeOFF.Name = "rbtStabilizeOFF";
			this.rbtStabilizeOFF.Size = new System.Drawing.Size(48, 19);
			this.rbtStabilizeOFF.TabIndex = 10;
			this.rbtStabilizeOFF.TabStop = true;
			this.rbtStabilizeOFF.Text = "OFF";
			this.rbtStabilizeOFF.UseVisualStyleBackColor = true;
			this.rbtStabilizeOFF.CheckedChanged += new System.EventHandler(this.SettingValue_Changed);
			// 
			// rbtStabilizeON
			// 
			this.rbtStabilizeON.AutoSize = true;
			this.rbtStabilizeON.Font = new System.Drawing.Font("Arial", 9F);
			this.rbtStabilizeON.Location = new System.Drawing.Point(3, 3);
			this.rbtStabilizeON.Name = "rbtStabilizeON";
			this.rbtStabilizeON.Size = new System.Drawing.Size(43, 19);
			this.rbtStabilizeON.TabIndex = 9;
			this.rbtStabilizeON.TabStop = true;
			this.rbtStabilizeON.Text = "ON";
			this.rbtStabilizeON.UseVisualStyleBackColor = true;
			this.rbtStabilizeON.CheckedChanged += new System.EventHandler(this.SettingValue_Changed);
			// 
			// pnlAudioWindFilter
			// 
			this.pnlAudioWindFilter.Controls.Add(this.rbtAudioWindFilterOFF);
			this.pnlAudioWindFilter.Controls.Add(this.rbtAudioWindFilterON);
			this.pnlAudioWindFilter.Font = new System.Drawing.Font("Arial", 9F);
			this.pnlAudioWindFilter.Location = new System.Drawing.Point(19, 283);
			this.pnlAudioWindFilter.Name = "pnlAudioWindFilter";
			this.pnlAudioWindFilter.Size = new System.Drawing.Size(262, 27);
			this.pnlAudioWindFilter.TabIndex = 13;
			this.pnlAudioWindFilter.Visible = false;
			// 
			// rbtAudioWindFilterOFF
			// 
			this.rbtAudioWindFilterOFF.AutoSize = true;
			this.rbtAudioWindFilterOFF.Font = new System.Drawing.Font("Arial", 9F);
			this.rbtAudioWindFilterOFF.Location = new System.Drawing.Point(70, 3);
			this.rbtAudioWindFilterOFF.Name = "rbtAudioWindFilterOFF";
			this.rbtAudioWindFilterOFF.Size = new System.Drawing.Size(48, 19);
			this.rbtAudioWindFilterOFF.TabIndex = 14;
			this.rbtAudioWindFilterOFF.TabStop = true;
			this.rbtAudioWindFilterOFF.Text = "OFF";
			this.rbtAudioWindFilterOFF.UseVisualStyleBackColor = true;
			this.rbtAudioWindFilterOFF.CheckedChanged += new System.EventHandler(this.SettingValue_Changed);
			// 
			// rbtAudioWindFilterON
			// 
			this.rbtAudioWindFilterON.AutoSize = true;
			this.rbtAudioWindFilterON.Font = new System.Drawing.Font("Arial", 9F);
			this.rbtAudioWindFilterON.Location = new System.Drawing.Point(3, 3);
			this.rbtAudioWindFilterON.Name = "rbtAudioWindFilterON";
			this.rbtAudioWindFilterON.Size = new System.Drawing.Size(43, 19);
			this.rbtAudioWindFilterON.TabIndex = 13;
			this.rbtAudioWindFilterON.TabStop = true;
			this.rbtAudioWindFilterON.Text = "ON";
			this.rbtAudioWindFilterON.UseVisualStyleBackColor = true;
			this.rbtAudioWindFilterON.CheckedChanged += new System.EventHandler(this.SettingValue_Changed);
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Font = new System.Drawing.Font("Arial", 9F);
			this.label5.Location = new System.Drawing.Point(6, 162);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(108, 15);
			this.label5.TabIndex = 0;
			this.label5.Text = "ImageStabilization";
			// 
			// cbxBrightness
			// 
			this.cbxBrightness.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxBrightness.Font = new System.Drawing.Font("Arial", 9F);
			this.cbxBrightness.FormattingEnabled = true;
			this.cbxBrightness.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10"});
			this.cbxBrightness.Location = new System.Drawing.Point(160, 131);
			this.cbxBrightness.Name = "cbxBrightness";
			this.cbxBrightness.Size = new System.Drawing.Size(121, 23);
			this.cbxBrightness.TabIndex = 8;
			this.cbxBrightness.SelectionChangeCommitted += new System.EventHandler(this.SettingValue_Changed);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Font = new System.Drawing.Font("Arial", 9F);
			this.label4.Location = new System.Drawing.Point(148, 113);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(67, 15);
			this.label4.TabIndex = 0;
			this.label4.Text = "Brightness";
			// 
			// cbxSharpness
			// 
			this.cbxSharpness.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxSharpness.Font = new System.Drawing.Font("Arial", 9F);
			this.cbxSharpness.FormattingEnabled = true;
			this.cbxSharpness.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10"});
			this.cbxSharpness.Location = new System.Drawing.Point(19, 131);
			this.cbxSharpness.Name = "cbxSharpness";
			this.cbxSharpness.Size = new System.Drawing.Size(113, 23);
			this.cbxSharpness.TabIndex = 7;
			this.cbxSharpness.SelectionChangeCommitted += new System.EventHandler(this.SettingValue_Changed);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("Arial", 9F);
			this.label3.Location = new System.Drawing.Point(6, 113);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(68, 15);
			this.label3.TabIndex = 0;
			this.label3.Text = "Sharpness";
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.rbtWDROff);
			this.panel1.Controls.Add(this.rbtWDROn);
			this.panel1.Font = new System.Drawing.Font("Arial", 9F);
			this.panel1.Location = new System.Drawing.Point(19, 83);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(262, 27);
			this.panel1.TabIndex = 0;
			this.panel1.Visible = false;
			// 
			// rbtWDROff
			// 
			this.rbtWDROff.AutoSize = true;
			this.rbtWDROff.Checked = true;
			this.rbtWDROff.Enabled = false;
			this.rbtWDROff.Font = new System.Drawing.Font("Arial", 9F);
			this.rbtWDROff.Location = new System.Drawing.Point(70, 3);
			this.rbtWDROff.Name = "rbtWDROff";
			this.rbtWDROff.Size = new System.Drawing.Size(48, 19);
			this.rbtWDROff.TabIndex = 6;
			this.rbtWDROff.TabStop = true;
			this.rbtWDROff.Text = "OFF";
			this.rbtWDROff.UseVisualStyleBackColor = true;
			this.rbtWDROff.CheckedChanged += new System.EventHandler(this.SettingValue_Changed);
			// 
			// rbtWDROn
			// 
			this.rbtWDROn.AutoSize = true;
			this.rbtWDROn.Enabled = false;
			this.rbtWDROn.Font = new System.Drawing.Font("Arial", 9F);
			this.rbtWDROn.Location = new System.Drawing.Point(3, 3);
			this.rbtWDROn.Name = "rbtWDROn";
			this.rbtWDROn.Size = new System.Drawing.Size(43, 19);
			this.rbtWDROn.TabIndex = 5;
			this.rbtWDROn.TabStop = true;
			this.rbtWDROn.Text = "ON";
			this.rbtWDROn.UseVisualStyleBackColor = true;
			this.rbtWDROn.CheckedChanged += new System.EventHandler(this.SettingValue_Changed);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("Arial", 9F);
			this.label2.Location = new System.Drawing.Point(6, 65);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(126, 15);
			this.label2.TabIndex = 0;
			this.label2.Visible = false;
			this.label2.Text = "Wide Dynamic Range";
			// 
			// pnlAGCLevel
			// 
			this.pnlAGCLevel.Controls.Add(this.rbtAGCOff);
			this.pnlAGCLevel.Controls.Add(this.rbtAGCHigh);
			this.pnlAGCLevel.Controls.Add(this.rbtAGCMid);
			this.pnlAGCLevel.Controls.Add(this.rbtAGCLow);
			this.pnlAGCLevel.Font = new System.Drawing.Font("Arial", 9F);
			this.pnlAGCLevel.Location = new System.Drawing.Point(19, 35);
			this.pnlAGCLevel.Name = "pnlAGCLevel";
			this.pnlAGCLevel.Size = new System.Drawing.Size(262, 27);
			this.pnlAGCLevel.TabIndex = 0;
			// 
			// rbtAGCOff
			// 
			this.rbtAGCOff.AutoSize = true;
			this.rbtAGCOff.Font = new System.Drawing.Font("Arial", 9F);
			this.rbtAGCOff.Location = new System.Drawing.Point(193, 3);
			this.rbtAGCOff.Name = "rbtAGCOff";
			this.rbtAGCOff.Size = new System.Drawing.Size(48, 19);
			this.rbtAGCOff.TabIndex = 4;
			this.rbtAGCOff.TabStop = true;
			this.rbtAGCOff.Text = "OFF";
			this.rbtAGCOff.UseVisualStyleBackColor = true;
			this.rbtAGCOff.CheckedChanged += new System.EventHandler(this.SettingValue_Changed);
			// 
			// rbtAGCHigh
			// 
			this.rbtAGCHigh.AutoSize = true;
			this.rbtAGCHigh.Font = new System.Drawing.Font("Arial", 9F);
			this.rbtAGCHigh.Location = new System.Drawing.Point(127, 3);
			this.rbtAGCHigh.Name = "rbtAGCHigh";
			this.rbtAGCHigh.Size = new System.Drawing.Size(55, 19);
			this.rbtAGCHigh.TabIndex = 3;
			this.rbtAGCHigh.TabStop = true;
			this.rbtAGCHigh.Text = "HIGH";
			this.rbtAGCHigh.UseVisualStyleBackColor = true;
			this.rbtAGCHigh.CheckedChanged += new System.EventHandler(this.SettingValue_Changed);
			// 
			// rbtAGCMid
			// 
			this.rbtAGCMid.AutoSize = true;
			this.rbtAGCMid.Font = new System.Drawing.Font("Arial", 9F);
			this.rbtAGCMid.Location = new System.Drawing.Point(70, 3);
			this.rbtAGCMid.Name = "rbtAGCMid";
			this.rbtAGCMid.Size = new System.Drawing.Size(46, 19);
			this.rbtAGCMid.TabIndex = 2;
			this.rbtAGCMid.TabStop = true;
			this.rbtAGCMid.Text = "MID";
			this.rbtAGCMid.UseVisualStyleBackColor = true;
			this.rbtAGCMid.CheckedChanged += new System.EventHandler(this.SettingValue_Changed);
			// 
			// rbtAGCLow
			// 
			this.rbtAGCLow.AutoSize = true;
			this.rbtAGCLow.Font = new System.Drawing.Font("Arial", 9F);
			this.rbtAGCLow.Location = new System.Drawing.Point(3, 3);
			this.rbtAGCLow.Name = "rbtAGCLow";
			this.rbtAGCLow.Size = new System.Drawing.Size(52, 19);
			this.rbtAGCLow.TabIndex = 1;
			this.rbtAGCLow.TabStop = true;
			this.rbtAGCLow.Text = "LOW";
			this.rbtAGCLow.UseVisualStyleBackColor = true;
			this.rbtAGCLow.CheckedChanged += new System.EventHandler(this.SettingValue_Changed);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Arial", 9F);
			this.label1.Location = new System.Drawing.Point(6, 17);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(64, 15);
			this.label1.TabIndex = 0;
			this.label1.Text = "AGC Level";
			// 
			// pnlAudioWindFilterCoeff
			// 
			this.pnlAudioWindFilterCoeff.Controls.Add(this.label16);
			this.pnlAudioWindFilterCoeff.Controls.Add(this.lblAudioWindFilterCoeff);
			this.pnlAudioWindFilterCoeff.Controls.Add(this.label15);
			this.pnlAudioWindFilterCoeff.Controls.Add(this.label14);
			this.pnlAudioWindFilterCoeff.Controls.Add(this.label13);
			this.pnlAudioWindFilterCoeff.Controls.Add(this.label9);
			this.pnlAudioWindFilterCoeff.Controls.Add(this.label12);
			this.pnlAudioWindFilterCoeff.Controls.Add(this.label10);
			this.pnlAudioWindFilterCoeff.Controls.Add(this.label11);
			this.pnlAudioWindFilterCoeff.Controls.Add(this.trkbrAudioWindFilterCoeff);
			this.pnlAudioWindFilterCoeff.Enabled = false;
			this.pnlAudioWindFilterCoeff.Location = new System.Drawing.Point(6, 309);
			this.pnlAudioWindFilterCoeff.Name = "pnlAudioWindFilterCoeff";
			this.pnlAudioWindFilterCoeff.Size = new System.Drawing.Size(278, 74);
			this.pnlAudioWindFilterCoeff.TabIndex = 23;
			this.pnlAudioWindFilterCoeff.Visible = false;
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(251, 53);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(21, 15);
			this.label16.TabIndex = 22;
			this.label16.Text = "63";
			// 
			// lblAudioWindFilterCoeff
			// 
			this.lblAudioWindFilterCoeff.AutoSize = true;
			this.lblAudioWindFilterCoeff.Font = new System.Drawing.Font("Arial", 9F);
			this.lblAudioWindFilterCoeff.Location = new System.Drawing.Point(3, 8);
			this.lblAudioWindFilterCoeff.Name = "lblAudioWindFilterCoeff";
			this.lblAudioWindFilterCoeff.Size = new System.Drawing.Size(196, 15);
			this.lblAudioWindFilterCoeff.TabIndex = 14;
			this.lblAudioWindFilterCoeff.Text = "Audio Wind Filter Coefficient Depth";
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(217, 53);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(21, 15);
			this.label15.TabIndex = 21;
			this.label15.Text = "55";
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(180, 53);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(21, 15);
			this.label14.TabIndex = 20;
			this.label14.Text = "47";
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(146, 53);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(21, 15);
			this.label13.TabIndex = 19;
			this.label13.Text = "39";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(13, 53);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(14, 15);
			this.label9.TabIndex = 0;
			this.label9.Text = "7";
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(113, 53);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(21, 15);
			this.label12.TabIndex = 18;
			this.label12.Text = "31";
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(43, 53);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(21, 15);
			this.label10.TabIndex = 16;
			this.label10.Text = "15";
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(80, 53);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(21, 15);
			this.label11.TabIndex = 17;
			this.label11.Text = "23";
			// 
			// trkbrAudioWindFilterCoeff
			// 
			this.trkbrAudioWindFilterCoeff.AutoSize = false;
			this.trkbrAudioWindFilterCoeff.LargeChange = 8;
			this.trkbrAudioWindFilterCoeff.Location = new System.Drawing.Point(6, 25);
			this.trkbrAudioWindFilterCoeff.Maximum = 63;
			this.trkbrAudioWindFilterCoeff.Minimum = 7;
			this.trkbrAudioWindFilterCoeff.Name = "trkbrAudioWindFilterCoeff";
			this.trkbrAudioWindFilterCoeff.Size = new System.Drawing.Size(267, 42);
			this.trkbrAudioWindFilterCoeff.SmallChange = 8;
			this.trkbrAudioWindFilterCoeff.TabIndex = 15;
			this.trkbrAudioWindFilterCoeff.TickFrequency = 8;
			this.trkbrAudioWindFilterCoeff.Value = 7;
			this.trkbrAudioWindFilterCoeff.ValueChanged += new System.EventHandler(this.SettingValue_Changed);
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Font = new System.Drawing.Font("Arial", 9F);
			this.label17.Location = new System.Drawing.Point(6, 65);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(82, 15);
			this.label17.TabIndex = 0;
			this.label17.Text = "Black Stretch";
			// 
			// pnlBlackStretch
			// 
			this.pnlBlackStretch.Controls.Add(this.rbtBlackStretchOff);
			this.pnlBlackStretch.Controls.Add(this.rbtBlackStretchOn);
			this.pnlBlackStretch.Font = new System.Drawing.Font("Arial", 9F);
			this.pnlBlackStretch.Location = new System.Drawing.Point(19, 83);
			this.pnlBlackStretch.Name = "pnlBlackStretch";
			this.pnlBlackStretch.Size = new System.Drawing.Size(262, 27);
			this.pnlBlackStretch.TabIndex = 0;
			// 
			// rbtBlackStretchOff
			// 
			this.rbtBlackStretchOff.AutoSize = true;
			this.rbtBlackStretchOff.Font = new System.Drawing.Font("Arial", 9F);
			this.rbtBlackStretchOff.Location = new System.Drawing.Point(70, 3);
			this.rbtBlackStretchOff.Name = "rbtBlackStretchOff";
			this.rbtBlackStretchOff.Size = new System.Drawing.Size(48, 19);
			this.rbtBlackStretchOff.TabIndex = 6;
			this.rbtBlackStretchOff.TabStop = true;
			this.rbtBlackStretchOff.Text = "OFF";
			this.rbtBlackStretchOff.UseVisualStyleBackColor = true;
			this.rbtBlackStretchOff.CheckedChanged += new System.EventHandler(this.SettingValue_Changed);
			// 
			// rbtBlackStretchOn
			// 
			this.rbtBlackStretchOn.AutoSize = true;
			this.rbtBlackStretchOn.Font = new System.Drawing.Font("Arial", 9F);
			this.rbtBlackStretchOn.Location = new System.Drawing.Point(3, 3);
			this.rbtBlackStretchOn.Name = "rbtBlackStretchOn";
			this.rbtBlackStretchOn.Size = new System.Drawing.Size(43, 19);
			this.rbtBlackStretchOn.TabIndex = 5;
			this.rbtBlackStretchOn.TabStop = true;
			this.rbtBlackStretchOn.Text = "ON";
			this.rbtBlackStretchOn.UseVisualStyleBackColor = true;
			this.rbtBlackStretchOn.CheckedChanged += new System.EventHandler(this.SettingValue_Changed);
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Font = new System.Drawing.Font("Arial", 9F);
			this.label18.Location = new System.Drawing.Point(6, 210);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(95, 15);
			this.label18.TabIndex = 9;
			this.label18.Text = "Day/Night Mode";
			// 
			// pnlDayNight
			// 
			this.pnlDayNight.Controls.Add(this.rbtDayNightOff);
			this.pnlDayNight.Controls.Add(this.rbtDayNightAuto);
			this.pnlDayNight.Font = new System.Drawing.Font("Arial", 9F);
			this.pnlDayNight.Location = new System.Drawing.Point(19, 229);
			this.pnlDayNight.Name = "pnlDayNight";
			this.pnlDayNight.Size = new System.Drawing.Size(262, 27);
			this.pnlDayNight.TabIndex = 0;
			// 
			// rbtDayNightOff
			// 
			this.rbtDayNightOff.AutoSize = true;
			this.rbtDayNightOff.Font = new System.Drawing.Font("Arial", 9F);
			this.rbtDayNightOff.Location = new System.Drawing.Point(70, 3);
			this.rbtDayNightOff.Name = "rbtDayNightOff";
			this.rbtDayNightOff.Size = new System.Drawing.Size(48, 19);
			this.rbtDayNightOff.TabIndex = 12;
			this.rbtDayNightOff.TabStop = true;
			this.rbtDayNightOff.Text = "OFF";
			this.rbtDayNightOff.UseVisualStyleBackColor = true;
			this.rbtDayNightOff.CheckedChanged += new System.EventHandler(this.SettingValue_Changed);
			// 
			// rbtDayNightAuto
			// 
			this.rbtDayNightAuto.AutoSize = true;
			this.rbtDayNightAuto.Font = new System.Drawing.Font("Arial", 9F);
			this.rbtDayNightAuto.Location = new System.Drawing.Point(3, 3);
			this.rbtDayNightAuto.Name = "rbtDayNightAuto";
			this.rbtDayNightAuto.Size = new System.Drawing.Size(55, 19);
			this.rbtDayNightAuto.TabIndex = 11;
			this.rbtDayNightAuto.TabStop = true;
			this.rbtDayNightAuto.Text = "AUTO";
			this.rbtDayNightAuto.UseVisualStyleBackColor = true;
			this.rbtDayNightAuto.CheckedChanged += new System.EventHandler(this.SettingValue_Changed);
			// 
			// frmCamera
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(308, 280);
			this.ControlBox = false;
			this.Controls.Add(this.gbxCameraSettings);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "frmCamera";
			this.Load += new System.EventHandler(this.frmCamera_Load);
			this.Shown += new System.EventHandler(this.frmCamera_Load);
			this.gbxCameraSettings.ResumeLayout(false);
			this.gbxCameraSettings.PerformLayout();
			this.pnlSensorMode.ResumeLayout(false);
			this.pnlSensorMode.PerformLayout();
			this.pnlStabilize.ResumeLayout(false);
			this.pnlStabilize.PerformLayout();
			this.pnlAudioWindFilter.ResumeLayout(false);
			this.pnlAudioWindFilter.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.pnlAGCLevel.ResumeLayout(false);
			this.pnlAGCLevel.PerformLayout();
			this.pnlAudioWindFilterCoeff.ResumeLayout(false);
			this.pnlAudioWindFilterCoeff.PerformLayout();
			this.pnlBlackStretch.ResumeLayout(false);
			this.pnlBlackStretch.PerformLayout();
			this.pnlDayNight.ResumeLayout(false);
			this.pnlDayNight.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.trkbrAudioWindFilterCoeff)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.GroupBox gbxCameraSettings;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Panel pnlAGCLevel;
		private System.Windows.Forms.RadioButton rbtAGCOff;
		private System.Windows.Forms.RadioButton rbtAGCHigh;
		private System.Windows.Forms.RadioButton rbtAGCMid;
		private System.Windows.Forms.RadioButton rbtAGCLow;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.RadioButton rbtWDROff;
		private System.Windows.Forms.RadioButton rbtWDROn;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ComboBox cbxSharpness;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.ComboBox cbxBrightness;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Panel pnlSensorMode;
		private System.Windows.Forms.RadioButton rbtSensorModeOFF;
		private System.Windows.Forms.RadioButton rbtSensorModeON;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Panel pnlStabilize;
		private System.Windows.Forms.RadioButton rbtStabilizeOFF;
		private System.Windows.Forms.RadioButton rbtStabilizeON;
		private System.Windows.Forms.TrackBar trkbrAudioWindFilterCoeff;
		private System.Windows.Forms.Label lblAudioWindFilterCoeff;
		private System.Windows.Forms.Panel pnlAudioWindFilter;
		private System.Windows.Forms.RadioButton rbtAudioWindFilterOFF;
		private System.Windows.Forms.RadioButton rbtAudioWindFilterON;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Panel pnlAudioWindFilterCoeff;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Panel pnlBlackStretch;
		private System.Windows.Forms.RadioButton rbtBlackStretchOff;
		private System.Windows.Forms.RadioButton rbtBlackStretchOn;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Panel pnlDayNight;
		private System.Windows.Forms.RadioButton rbtDayNightOff;
		private System.Windows.Forms.RadioButton rbtDayNightAuto;
	}
}
