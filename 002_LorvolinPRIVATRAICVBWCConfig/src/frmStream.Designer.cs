namespace Lorvolin.PRIVATRA.ICV.BWCConfig
{
	partial class frmStream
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
			this.gbxStream1 = new System.Windows.Forms.GroupBox();
			this.label1 = new System.Windows.Forms.Label();
			this.cmbAspectAngle1 = new System.Windows.Forms.ComboBox();
			this.cbxAudio1 = new System.Windows.Forms.CheckBox();
			this.cbxDateTimeOSD1 = new System.Windows.Forms.CheckBox();
			this.label2 = new System.Windows.Forms.Label();
			this.cmbOptionOSD1 = new System.Windows.Forms.ComboBox();
			this.label3 = new System.Windows.Forms.Label();
			this.nudOptionOSDLength1 = new System.Windows.Forms.NumericUpDown();
			this.lblAspectSet1 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.cmbEncodingRec1 = new System.Windows.Forms.ComboBox();
			this.cmbResBitRec1 = new System.Windows.Forms.ComboBox();
			this.nudFrameRateRec1 = new System.Windows.Forms.NumericUpDown();
			this.cmbAudioRate1 = new System.Windows.Forms.ComboBox();
			this.cmbFileFormatRec1 = new System.Windows.Forms.ComboBox();
			this.cbxUseProxy1 = new System.Windows.Forms.CheckBox();
			this.pnlProxy1 = new System.Windows.Forms.Panel();
			this.cmbEncodingProxy1 = new System.Windows.Forms.ComboBox();
			this.cmbResBitProxy1 = new System.Windows.Forms.ComboBox();
			this.nudFrameRateProxy1 = new System.Windows.Forms.NumericUpDown();
			this.cbxAudioProxy1 = new System.Windows.Forms.CheckBox();
			this.cmbFileFormatProxy1 = new System.Windows.Forms.ComboBox();
			this.cbxUseLive1 = new System.Windows.Forms.CheckBox();
			this.pnlLive1 = new System.Windows.Forms.Panel();
			this.cmbEncodingLive1 = new System.Windows.Forms.ComboBox();
			this.cmbResBitLive1 = new System.Windows.Forms.ComboBox();
			this.nudFrameRateLive1 = new System.Windows.Forms.NumericUpDown();
			this.cbxAudioLive1 = new System.Windows.Forms.CheckBox();
			this.gbxStream2 = new System.Windows.Forms.GroupBox();
			this.label10 = new System.Windows.Forms.Label();
			this.cmbAspectAngle2 = new System.Windows.Forms.ComboBox();
			this.cbxAudio2 = new System.Windows.Forms.CheckBox();
			this.cbxDateTimeOSD2 = new System.Windows.Forms.CheckBox();
			this.label11 = new System.Windows.Forms.Label();
			this.cmbOptionOSD2 = new System.Windows.Forms.ComboBox();
			this.label12 = new System.Windows.Forms.Label();
			this.nudOptionOSDLength2 = new System.Windows.Forms.NumericUpDown();
			this.lblAspectSet2 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.label18 = new System.Windows.Forms.Label();
			this.cmbEncodingRec2 = new System.Windows.Forms.ComboBox();
			this.cmbResBitRec2 = new System.Windows.Forms.ComboBox();
			this.nudFrameRateRec2 = new System.Windows.Forms.NumericUpDown();
			this.cmbAudioRate2 = new System.Windows.Forms.ComboBox();
			this.cmbFileFormatRec2 = new System.Windows.Forms.ComboBox();
			this.cbxUseProxy2 = new System.Windows.Forms.CheckBox();
			this.pnlProxy2 = new System.Windows.Forms.Panel();
			this.cmbEncodingProxy2 = new System.Windows.Forms.ComboBox();
			this.cmbResBitProxy2 = new System.Windows.Forms.ComboBox();
			this.nudFrameRateProxy2 = new System.Windows.Forms.NumericUpDown();
			this.cbxAudioProxy2 = new System.Windows.Forms.CheckBox();
			this.cmbFileFormatProxy2 = new System.Windows.Forms.ComboBox();
			this.cbxUseLive2 = new System.Windows.Forms.CheckBox();
			this.pnlLive2 = new System.Windows.Forms.Panel();
			this.cmbEncodingLive2 = new System.Windows.Forms.ComboBox();
			this.cmbResBitLive2 = new System.Windows.Forms.ComboBox();
			this.nudFrameRateLive2 = new System.Windows.Forms.NumericUpDown();
			this.cbxAudioLive2 = new System.Windows.Forms.CheckBox();
			this.lblPreRecTime = new System.Windows.Forms.Label();
			this.gbxStream1.SuspendLayout();
			this.pnlProxy1.SuspendLayout();
			this.pnlLive1.SuspendLayout();
			this.gbxStream2.SuspendLayout();
			this.pnlProxy2.SuspendLayout();
			this.pnlLive2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudOptionOSDLength1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudFrameRateRec1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudFrameRateProxy1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudFrameRateLive1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudOptionOSDLength2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudFrameRateRec2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudFrameRateProxy2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudFrameRateLive2)).BeginInit();
			this.SuspendLayout();
			// 
			// gbxStream1
			// 
			this.gbxStream1.Controls.Add(this.label1);
			this.gbxStream1.Controls.Add(this.cmbAspectAngle1);
			this.gbxStream1.Controls.Add(this.cbxAudio1);
			this.gbxStream1.Controls.Add(this.cbxDateTimeOSD1);
			this.gbxStream1.Controls.Add(this.label2);
			this.gbxStream1.Controls.Add(this.cmbOptionOSD1);
			this.gbxStream1.Controls.Add(this.label3);
			this.gbxStream1.Controls.Add(this.nudOptionOSDLength1);
			this.gbxStream1.Controls.Add(this.lblAspectSet1);
			this.gbxStream1.Controls.Add(this.label4);
			this.gbxStream1.Controls.Add(this.label5);
			this.gbxStream1.Controls.Add(this.label6);
			this.gbxStream1.Controls.Add(this.label7);
			this.gbxStream1.Controls.Add(this.label8);
			this.gbxStream1.Controls.Add(this.label9);
			this.gbxStream1.Controls.Add(this.cmbEncodingRec1);
			this.gbxStream1.Controls.Add(this.cmbResBitRec1);
			this.gbxStream1.Controls.Add(this.nudFrameRateRec1);
			this.gbxStream1.Controls.Add(this.cmbAudioRate1);
			this.gbxStream1.Controls.Add(this.cmbFileFormatRec1);
			this.gbxStream1.Controls.Add(this.cbxUseProxy1);
			this.gbxStream1.Controls.Add(this.pnlProxy1);
			this.gbxStream1.Controls.Add(this.cbxUseLive1);
			this.gbxStream1.Controls.Add(this.pnlLive1);
			this.gbxStream1.Font = new System.Drawing.Font("Arial", 9F);
			this.gbxStream1.Location = new System.Drawing.Point(12, 6);
			this.gbxStream1.Name = "gbxStream1";
			this.gbxStream1.Size = new System.Drawing.Size(975, 190);
			this.gbxStream1.TabIndex = 1;
			this.gbxStream1.TabStop = false;
			this.gbxStream1.Text = "Stream 1";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Arial", 9F);
			this.label1.Location = new System.Drawing.Point(10, 27);
			this.label1.Name = "label1";
			this.label1.Text = "Aspect / Angle:";
			// 
			// cmbAspectAngle1
			// 
			this.cmbAspectAngle1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbAspectAngle1.Font = new System.Drawing.Font("Arial", 9F);
			this.cmbAspectAngle1.FormattingEnabled = true;
			this.cmbAspectAngle1.Location = new System.Drawing.Point(115, 24);
			this.cmbAspectAngle1.Name = "cmbAspectAngle1";
			this.cmbAspectAngle1.Size = new System.Drawing.Size(180, 23);
			this.cmbAspectAngle1.TabIndex = 2;
			this.cmbAspectAngle1.SelectedIndexChanged += new System.EventHandler(this.Stream1Value_Changed);
			// 
			// cbxAudio1
			// 
			this.cbxAudio1.AutoSize = true;
			this.cbxAudio1.Font = new System.Drawing.Font("Arial", 9F);
			this.cbxAudio1.Location = new System.Drawing.Point(315, 26);
			this.cbxAudio1.Name = "cbxAudio1";
			this.cbxAudio1.Size = new System.Drawing.Size(59, 19);
			this.cbxAudio1.TabIndex = 3;
			this.cbxAudio1.Text = "Audio";
			this.cbxAudio1.UseVisualStyleBackColor = true;
			this.cbxAudio1.CheckedChanged += new System.EventHandler(this.Stream1Value_Changed);
			// 
			// cbxDateTimeOSD1
			// 
			this.cbxDateTimeOSD1.AutoSize = true;
			this.cbxDateTimeOSD1.Font = new System.Drawing.Font("Arial", 9F);
			this.cbxDateTimeOSD1.Location = new System.Drawing.Point(400, 26);
			this.cbxDateTimeOSD1.Name = "cbxDateTimeOSD1";
			this.cbxDateTimeOSD1.Size = new System.Drawing.Size(115, 19);
			this.cbxDateTimeOSD1.TabIndex = 4;
			this.cbxDateTimeOSD1.Text = "Date/Time OSD";
			this.cbxDateTimeOSD1.UseVisualStyleBackColor = true;
			this.cbxDateTimeOSD1.CheckedChanged += new System.EventHandler(this.Stream1Value_Changed);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("Arial", 9F);
			this.label2.Location = new System.Drawing.Point(535, 27);
			this.label2.Name = "label2";
			this.label2.Text = "Option OSD:";
			// 
			// cmbOptionOSD1
			// 
			this.cmbOptionOSD1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbOptionOSD1.Font = new System.Drawing.Font("Arial", 9F);
			this.cmbOptionOSD1.FormattingEnabled = true;
			this.cmbOptionOSD1.Location = new System.Drawing.Point(615, 24);
			this.cmbOptionOSD1.Name = "cmbOptionOSD1";
			this.cmbOptionOSD1.Size = new System.Drawing.Size(100, 23);
			this.cmbOptionOSD1.TabIndex = 5;
			this.cmbOptionOSD1.SelectedIndexChanged += new System.EventHandler(this.Stream1Value_Changed);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("Arial", 9F);
			this.label3.Location = new System.Drawing.Point(730, 27);
			this.label3.Name = "label3";
			this.label3.Text = "Length:";
			// 
			// nudOptionOSDLength1
			// 
			this.nudOptionOSDLength1.Font = new System.Drawing.Font("Arial", 9F);
			this.nudOptionOSDLength1.Location = new System.Drawing.Point(785, 24);
			this.nudOptionOSDLength1.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
			this.nudOptionOSDLength1.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			this.nudOptionOSDLength1.Name = "nudOptionOSDLength1";
			this.nudOptionOSDLength1.Size = new System.Drawing.Size(55, 21);
			this.nudOptionOSDLength1.TabIndex = 6;
			this.nudOptionOSDLength1.Value = new decimal(new int[] { 0, 0, 0, 0 });
			this.nudOptionOSDLength1.ValueChanged += new System.EventHandler(this.Stream1Value_Changed);
			// 
			// lblAspectSet1
			// 
			this.lblAspectSet1.AutoSize = true;
			this.lblAspectSet1.Font = new System.Drawing.Font("Arial", 9F);
			this.lblAspectSet1.Location = new System.Drawing.Point(10, 62);
			this.lblAspectSet1.Name = "lblAspectSet1";
			this.lblAspectSet1.Text = "16:9 settings";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Font = new System.Drawing.Font("Arial", 9F);
			this.label4.Location = new System.Drawing.Point(125, 62);
			this.label4.Name = "label4";
			this.label4.Text = "Encoding";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Font = new System.Drawing.Font("Arial", 9F);
			this.label5.Location = new System.Drawing.Point(220, 62);
			this.label5.Name = "label5";
			this.label5.Text = "Resolution / Bitrate";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Font = new System.Drawing.Font("Arial", 9F);
			this.label6.Location = new System.Drawing.Point(430, 62);
			this.label6.Name = "label6";
			this.label6.Text = "Frame rate";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Font = new System.Drawing.Font("Arial", 9F);
			this.label7.Location = new System.Drawing.Point(505, 62);
			this.label7.Name = "label7";
			this.label7.Text = "Audio";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Font = new System.Drawing.Font("Arial", 9F);
			this.label8.Location = new System.Drawing.Point(605, 62);
			this.label8.Name = "label8";
			this.label8.Text = "File format";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Font = new System.Drawing.Font("Arial", 9F);
			this.label9.Location = new System.Drawing.Point(10, 87);
			this.label9.Name = "label9";
			this.label9.Text = "Recording";
			// 
			// cmbEncodingRec1
			// 
			this.cmbEncodingRec1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbEncodingRec1.Font = new System.Drawing.Font("Arial", 9F);
			this.cmbEncodingRec1.FormattingEnabled = true;
			this.cmbEncodingRec1.Items.AddRange(new object[] {
			"H.264",
			"H.265"});
			this.cmbEncodingRec1.Location = new System.Drawing.Point(125, 84);
			this.cmbEncodingRec1.Name = "cmbEncodingRec1";
			this.cmbEncodingRec1.Size = new System.Drawing.Size(90, 23);
			this.cmbEncodingRec1.TabIndex = 7;
			this.cmbEncodingRec1.SelectedIndexChanged += new System.EventHandler(this.Stream1Value_Changed);
			// 
			// cmbResBitRec1
			// 
			this.cmbResBitRec1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbResBitRec1.Font = new System.Drawing.Font("Arial", 9F);
			this.cmbResBitRec1.FormattingEnabled = true;
			this.cmbResBitRec1.Location = new System.Drawing.Point(220, 84);
			this.cmbResBitRec1.Name = "cmbResBitRec1";
			this.cmbResBitRec1.Size = new System.Drawing.Size(200, 23);
			this.cmbResBitRec1.TabIndex = 8;
			this.cmbResBitRec1.SelectedIndexChanged += new System.EventHandler(this.Stream1Value_Changed);
			// 
			// nudFrameRateRec1
			// 
			this.nudFrameRateRec1.Font = new System.Drawing.Font("Arial", 9F);
			this.nudFrameRateRec1.Location = new System.Drawing.Point(430, 84);
			this.nudFrameRateRec1.Maximum = new decimal(new int[] { 30, 0, 0, 0 });
			this.nudFrameRateRec1.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.nudFrameRateRec1.Name = "nudFrameRateRec1";
			this.nudFrameRateRec1.Size = new System.Drawing.Size(60, 21);
			this.nudFrameRateRec1.TabIndex = 9;
			this.nudFrameRateRec1.Value = new decimal(new int[] { 1, 0, 0, 0 });
			this.nudFrameRateRec1.ValueChanged += new System.EventHandler(this.Stream1Value_Changed);
			// 
			// cmbAudioRate1
			// 
			this.cmbAudioRate1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbAudioRate1.Font = new System.Drawing.Font("Arial", 9F);
			this.cmbAudioRate1.FormattingEnabled = true;
			this.cmbAudioRate1.Items.AddRange(new object[] {
			"0 kbps",
			"64 kbps",
			"96 kbps",
			"128 kbps"});
			this.cmbAudioRate1.Location = new System.Drawing.Point(505, 84);
			this.cmbAudioRate1.Name = "cmbAudioRate1";
			this.cmbAudioRate1.Size = new System.Drawing.Size(90, 23);
			this.cmbAudioRate1.TabIndex = 10;
			this.cmbAudioRate1.SelectedIndexChanged += new System.EventHandler(this.Stream1Value_Changed);
			// 
			// cmbFileFormatRec1
			// 
			this.cmbFileFormatRec1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbFileFormatRec1.Font = new System.Drawing.Font("Arial", 9F);
			this.cmbFileFormatRec1.FormattingEnabled = true;
			this.cmbFileFormatRec1.Items.AddRange(new object[] {
			"AV3",
			"MP4"});
			this.cmbFileFormatRec1.Location = new System.Drawing.Point(605, 84);
			this.cmbFileFormatRec1.Name = "cmbFileFormatRec1";
			this.cmbFileFormatRec1.Size = new System.Drawing.Size(80, 23);
			this.cmbFileFormatRec1.TabIndex = 11;
			this.cmbFileFormatRec1.SelectedIndexChanged += new System.EventHandler(this.Stream1Value_Changed);
			// 
			// cbxUseProxy1
			// 
			this.cbxUseProxy1.AutoSize = true;
			this.cbxUseProxy1.Font = new System.Drawing.Font("Arial", 9F);
			this.cbxUseProxy1.Location = new System.Drawing.Point(10, 120);
			this.cbxUseProxy1.Name = "cbxUseProxy1";
			this.cbxUseProxy1.Size = new System.Drawing.Size(59, 19);
			this.cbxUseProxy1.TabIndex = 12;
			this.cbxUseProxy1.Text = "Proxy";
			this.cbxUseProxy1.UseVisualStyleBackColor = true;
			this.cbxUseProxy1.CheckedChanged += new System.EventHandler(this.Stream1Value_Changed);
			// 
			// pnlProxy1
			// 
			this.pnlProxy1.Controls.Add(this.cmbEncodingProxy1);
			this.pnlProxy1.Controls.Add(this.cmbResBitProxy1);
			this.pnlProxy1.Controls.Add(this.nudFrameRateProxy1);
			this.pnlProxy1.Controls.Add(this.cbxAudioProxy1);
			this.pnlProxy1.Controls.Add(this.cmbFileFormatProxy1);
			this.pnlProxy1.Font = new System.Drawing.Font("Arial", 9F);
			this.pnlProxy1.Location = new System.Drawing.Point(120, 114);
			this.pnlProxy1.Name = "pnlProxy1";
			this.pnlProxy1.Size = new System.Drawing.Size(580, 30);
			this.pnlProxy1.TabIndex = 13;
			// 
			// cmbEncodingProxy1
			// 
			this.cmbEncodingProxy1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbEncodingProxy1.Font = new System.Drawing.Font("Arial", 9F);
			this.cmbEncodingProxy1.FormattingEnabled = true;
			this.cmbEncodingProxy1.Items.AddRange(new object[] {
			"H.264",
			"H.265"});
			this.cmbEncodingProxy1.Location = new System.Drawing.Point(5, 4);
			this.cmbEncodingProxy1.Name = "cmbEncodingProxy1";
			this.cmbEncodingProxy1.Size = new System.Drawing.Size(90, 23);
			this.cmbEncodingProxy1.TabIndex = 14;
			this.cmbEncodingProxy1.SelectedIndexChanged += new System.EventHandler(this.Stream1Value_Changed);
			// 
			// cmbResBitProxy1
			// 
			this.cmbResBitProxy1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbResBitProxy1.Font = new System.Drawing.Font("Arial", 9F);
			this.cmbResBitProxy1.FormattingEnabled = true;
			this.cmbResBitProxy1.Location = new System.Drawing.Point(100, 4);
			this.cmbResBitProxy1.Name = "cmbResBitProxy1";
			this.cmbResBitProxy1.Size = new System.Drawing.Size(200, 23);
			this.cmbResBitProxy1.TabIndex = 15;
			this.cmbResBitProxy1.SelectedIndexChanged += new System.EventHandler(this.Stream1Value_Changed);
			// 
			// nudFrameRateProxy1
			// 
			this.nudFrameRateProxy1.Font = new System.Drawing.Font("Arial", 9F);
			this.nudFrameRateProxy1.Location = new System.Drawing.Point(310, 4);
			this.nudFrameRateProxy1.Maximum = new decimal(new int[] { 30, 0, 0, 0 });
			this.nudFrameRateProxy1.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.nudFrameRateProxy1.Name = "nudFrameRateProxy1";
			this.nudFrameRateProxy1.Size = new System.Drawing.Size(60, 21);
			this.nudFrameRateProxy1.TabIndex = 16;
			this.nudFrameRateProxy1.Value = new decimal(new int[] { 1, 0, 0, 0 });
			this.nudFrameRateProxy1.ValueChanged += new System.EventHandler(this.Stream1Value_Changed);
			// 
			// cbxAudioProxy1
			// 
			this.cbxAudioProxy1.AutoSize = true;
			this.cbxAudioProxy1.Font = new System.Drawing.Font("Arial", 9F);
			this.cbxAudioProxy1.Location = new System.Drawing.Point(390, 6);
			this.cbxAudioProxy1.Name = "cbxAudioProxy1";
			this.cbxAudioProxy1.Size = new System.Drawing.Size(38, 19);
			this.cbxAudioProxy1.TabIndex = 17;
			this.cbxAudioProxy1.Text = "ON";
			this.cbxAudioProxy1.UseVisualStyleBackColor = true;
			this.cbxAudioProxy1.CheckedChanged += new System.EventHandler(this.Stream1Value_Changed);
			// 
			// cmbFileFormatProxy1
			// 
			this.cmbFileFormatProxy1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbFileFormatProxy1.Font = new System.Drawing.Font("Arial", 9F);
			this.cmbFileFormatProxy1.FormattingEnabled = true;
			this.cmbFileFormatProxy1.Items.AddRange(new object[] {
			"AV3",
			"MP4"});
			this.cmbFileFormatProxy1.Location = new System.Drawing.Point(485, 4);
			this.cmbFileFormatProxy1.Name = "cmbFileFormatProxy1";
			this.cmbFileFormatProxy1.Size = new System.Drawing.Size(80, 23);
			this.cmbFileFormatProxy1.TabIndex = 18;
			this.cmbFileFormatProxy1.SelectedIndexChanged += new System.EventHandler(this.Stream1Value_Changed);
			// 
			// cbxUseLive1
			// 
			this.cbxUseLive1.AutoSize = true;
			this.cbxUseLive1.Font = new System.Drawing.Font("Arial", 9F);
			this.cbxUseLive1.Location = new System.Drawing.Point(10, 154);
			this.cbxUseLive1.Name = "cbxUseLive1";
			this.cbxUseLive1.Size = new System.Drawing.Size(52, 19);
			this.cbxUseLive1.TabIndex = 19;
			this.cbxUseLive1.Text = "Live";
			this.cbxUseLive1.UseVisualStyleBackColor = true;
			this.cbxUseLive1.CheckedChanged += new System.EventHandler(this.Stream1Value_Changed);
			// 
			// pnlLive1
			// 
			this.pnlLive1.Controls.Add(this.cmbEncodingLive1);
			this.pnlLive1.Controls.Add(this.cmbResBitLive1);
			this.pnlLive1.Controls.Add(this.nudFrameRateLive1);
			this.pnlLive1.Controls.Add(this.cbxAudioLive1);
			this.pnlLive1.Font = new System.Drawing.Font("Arial", 9F);
			this.pnlLive1.Location = new System.Drawing.Point(120, 148);
			this.pnlLive1.Name = "pnlLive1";
			this.pnlLive1.Size = new System.Drawing.Size(580, 30);
			this.pnlLive1.TabIndex = 20;
			// 
			// cmbEncodingLive1
			// 
			this.cmbEncodingLive1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbEncodingLive1.Font = new System.Drawing.Font("Arial", 9F);
			this.cmbEncodingLive1.FormattingEnabled = true;
			this.cmbEncodingLive1.Items.AddRange(new object[] {
			"H.264",
			"H.265"});
			this.cmbEncodingLive1.Location = new System.Drawing.Point(5, 4);
			this.cmbEncodingLive1.Name = "cmbEncodingLive1";
			this.cmbEncodingLive1.Size = new System.Drawing.Size(90, 23);
			this.cmbEncodingLive1.TabIndex = 21;
			this.cmbEncodingLive1.SelectedIndexChanged += new System.EventHandler(this.Stream1Value_Changed);
			// 
			// cmbResBitLive1
			// 
			this.cmbResBitLive1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbResBitLive1.Font = new System.Drawing.Font("Arial", 9F);
			this.cmbResBitLive1.FormattingEnabled = true;
			this.cmbResBitLive1.Location = new System.Drawing.Point(100, 4);
			this.cmbResBitLive1.Name = "cmbResBitLive1";
			this.cmbResBitLive1.Size = new System.Drawing.Size(200, 23);
			this.cmbResBitLive1.TabIndex = 22;
			this.cmbResBitLive1.SelectedIndexChanged += new System.EventHandler(this.Stream1Value_Changed);
			// 
			// nudFrameRateLive1
			// 
			this.nudFrameRateLive1.Font = new System.Drawing.Font("Arial", 9F);
			this.nudFrameRateLive1.Location = new System.Drawing.Point(310, 4);
			this.nudFrameRateLive1.Maximum = new decimal(new int[] { 30, 0, 0, 0 });
			this.nudFrameRateLive1.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.nudFrameRateLive1.Name = "nudFrameRateLive1";
			this.nudFrameRateLive1.Size = new System.Drawing.Size(60, 21);
			this.nudFrameRateLive1.TabIndex = 23;
			this.nudFrameRateLive1.Value = new decimal(new int[] { 1, 0, 0, 0 });
			this.nudFrameRateLive1.ValueChanged += new System.EventHandler(this.Stream1Value_Changed);
			// 
			// cbxAudioLive1
			// 
			this.cbxAudioLive1.AutoSize = true;
			this.cbxAudioLive1.Font = new System.Drawing.Font("Arial", 9F);
			this.cbxAudioLive1.Location = new System.Drawing.Point(390, 6);
			this.cbxAudioLive1.Name = "cbxAudioLive1";
			this.cbxAudioLive1.Size = new System.Drawing.Size(38, 19);
			this.cbxAudioLive1.TabIndex = 24;
			this.cbxAudioLive1.Text = "ON";
			this.cbxAudioLive1.UseVisualStyleBackColor = true;
			this.cbxAudioLive1.CheckedChanged += new System.EventHandler(this.Stream1Value_Changed);
			// 
			// gbxStream2
			// 
			this.gbxStream2.Controls.Add(this.label10);
			this.gbxStream2.Controls.Add(this.cmbAspectAngle2);
			this.gbxStream2.Controls.Add(this.cbxAudio2);
			this.gbxStream2.Controls.Add(this.cbxDateTimeOSD2);
			this.gbxStream2.Controls.Add(this.label11);
			this.gbxStream2.Controls.Add(this.cmbOptionOSD2);
			this.gbxStream2.Controls.Add(this.label12);
			this.gbxStream2.Controls.Add(this.nudOptionOSDLength2);
			this.gbxStream2.Controls.Add(this.lblAspectSet2);
			this.gbxStream2.Controls.Add(this.label13);
			this.gbxStream2.Controls.Add(this.label14);
			this.gbxStream2.Controls.Add(this.label15);
			this.gbxStream2.Controls.Add(this.label16);
			this.gbxStream2.Controls.Add(this.label17);
			this.gbxStream2.Controls.Add(this.label18);
			this.gbxStream2.Controls.Add(this.cmbEncodingRec2);
			this.gbxStream2.Controls.Add(this.cmbResBitRec2);
			this.gbxStream2.Controls.Add(this.nudFrameRateRec2);
			this.gbxStream2.Controls.Add(this.cmbAudioRate2);
			this.gbxStream2.Controls.Add(this.cmbFileFormatRec2);
			this.gbxStream2.Controls.Add(this.cbxUseProxy2);
			this.gbxStream2.Controls.Add(this.pnlProxy2);
			this.gbxStream2.Controls.Add(this.cbxUseLive2);
			this.gbxStream2.Controls.Add(this.pnlLive2);
			this.gbxStream2.Font = new System.Drawing.Font("Arial", 9F);
			this.gbxStream2.Location = new System.Drawing.Point(12, 202);
			this.gbxStream2.Name = "gbxStream2";
			this.gbxStream2.Size = new System.Drawing.Size(975, 190);
			this.gbxStream2.TabIndex = 25;
			this.gbxStream2.TabStop = false;
			this.gbxStream2.Text = "Stream 2";
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Font = new System.Drawing.Font("Arial", 9F);
			this.label10.Location = new System.Drawing.Point(10, 27);
			this.label10.Name = "label10";
			this.label10.Text = "Aspect / Angle:";
			// 
			// cmbAspectAngle2
			// 
			this.cmbAspectAngle2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbAspectAngle2.Font = new System.Drawing.Font("Arial", 9F);
			this.cmbAspectAngle2.FormattingEnabled = true;
			this.cmbAspectAngle2.Location = new System.Drawing.Point(115, 24);
			this.cmbAspectAngle2.Name = "cmbAspectAngle2";
			this.cmbAspectAngle2.Size = new System.Drawing.Size(180, 23);
			this.cmbAspectAngle2.TabIndex = 26;
			this.cmbAspectAngle2.SelectedIndexChanged += new System.EventHandler(this.Stream2Value_Changed);
			// 
			// cbxAudio2
			// 
			this.cbxAudio2.AutoSize = true;
			this.cbxAudio2.Font = new System.Drawing.Font("Arial", 9F);
			this.cbxAudio2.Location = new System.Drawing.Point(315, 26);
			this.cbxAudio2.Name = "cbxAudio2";
			this.cbxAudio2.Size = new System.Drawing.Size(59, 19);
			this.cbxAudio2.TabIndex = 27;
			this.cbxAudio2.Text = "Audio";
			this.cbxAudio2.UseVisualStyleBackColor = true;
			this.cbxAudio2.CheckedChanged += new System.EventHandler(this.Stream2Value_Changed);
			// 
			// cbxDateTimeOSD2
			// 
			this.cbxDateTimeOSD2.AutoSize = true;
			this.cbxDateTimeOSD2.Font = new System.Drawing.Font("Arial", 9F);
			this.cbxDateTimeOSD2.Location = new System.Drawing.Point(400, 26);
			this.cbxDateTimeOSD2.Name = "cbxDateTimeOSD2";
			this.cbxDateTimeOSD2.Size = new System.Drawing.Size(115, 19);
			this.cbxDateTimeOSD2.TabIndex = 28;
			this.cbxDateTimeOSD2.Text = "Date/Time OSD";
			this.cbxDateTimeOSD2.UseVisualStyleBackColor = true;
			this.cbxDateTimeOSD2.CheckedChanged += new System.EventHandler(this.Stream2Value_Changed);
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Font = new System.Drawing.Font("Arial", 9F);
			this.label11.Location = new System.Drawing.Point(535, 27);
			this.label11.Name = "label11";
			this.label11.Text = "Option OSD:";
			// 
			// cmbOptionOSD2
			// 
			this.cmbOptionOSD2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbOptionOSD2.Font = new System.Drawing.Font("Arial", 9F);
			this.cmbOptionOSD2.FormattingEnabled = true;
			this.cmbOptionOSD2.Location = new System.Drawing.Point(615, 24);
			this.cmbOptionOSD2.Name = "cmbOptionOSD2";
			this.cmbOptionOSD2.Size = new System.Drawing.Size(100, 23);
			this.cmbOptionOSD2.TabIndex = 29;
			this.cmbOptionOSD2.SelectedIndexChanged += new System.EventHandler(this.Stream2Value_Changed);
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Font = new System.Drawing.Font("Arial", 9F);
			this.label12.Location = new System.Drawing.Point(730, 27);
			this.label12.Name = "label12";
			this.label12.Text = "Length:";
			// 
			// nudOptionOSDLength2
			// 
			this.nudOptionOSDLength2.Font = new System.Drawing.Font("Arial", 9F);
			this.nudOptionOSDLength2.Location = new System.Drawing.Point(785, 24);
			this.nudOptionOSDLength2.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
			this.nudOptionOSDLength2.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			this.nudOptionOSDLength2.Name = "nudOptionOSDLength2";
			this.nudOptionOSDLength2.Size = new System.Drawing.Size(55, 21);
			this.nudOptionOSDLength2.TabIndex = 30;
			this.nudOptionOSDLength2.Value = new decimal(new int[] { 0, 0, 0, 0 });
			this.nudOptionOSDLength2.ValueChanged += new System.EventHandler(this.Stream2Value_Changed);
			// 
			// lblAspectSet2
			// 
			this.lblAspectSet2.AutoSize = true;
			this.lblAspectSet2.Font = new System.Drawing.Font("Arial", 9F);
			this.lblAspectSet2.Location = new System.Drawing.Point(10, 62);
			this.lblAspectSet2.Name = "lblAspectSet2";
			this.lblAspectSet2.Text = "16:9 settings";
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Font = new System.Drawing.Font("Arial", 9F);
			this.label13.Location = new System.Drawing.Point(125, 62);
			this.label13.Name = "label13";
			this.label13.Text = "Encoding";
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Font = new System.Drawing.Font("Arial", 9F);
			this.label14.Location = new System.Drawing.Point(220, 62);
			this.label14.Name = "label14";
			this.label14.Text = "Resolution / Bitrate";
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Font = new System.Drawing.Font("Arial", 9F);
			this.label15.Location = new System.Drawing.Point(430, 62);
			this.label15.Name = "label15";
			this.label15.Text = "Frame rate";
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Font = new System.Drawing.Font("Arial", 9F);
			this.label16.Location = new System.Drawing.Point(505, 62);
			this.label16.Name = "label16";
			this.label16.Text = "Audio";
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Font = new System.Drawing.Font("Arial", 9F);
			this.label17.Location = new System.Drawing.Point(605, 62);
			this.label17.Name = "label17";
			this.label17.Text = "File format";
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Font = new System.Drawing.Font("Arial", 9F);
			this.label18.Location = new System.Drawing.Point(10, 87);
			this.label18.Name = "label18";
			this.label18.Text = "Recording";
			// 
			// cmbEncodingRec2
			// 
			this.cmbEncodingRec2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbEncodingRec2.Font = new System.Drawing.Font("Arial", 9F);
			this.cmbEncodingRec2.FormattingEnabled = true;
			this.cmbEncodingRec2.Items.AddRange(new object[] {
			"H.264",
			"H.265"});
			this.cmbEncodingRec2.Location = new System.Drawing.Point(125, 84);
			this.cmbEncodingRec2.Name = "cmbEncodingRec2";
			this.cmbEncodingRec2.Size = new System.Drawing.Size(90, 23);
			this.cmbEncodingRec2.TabIndex = 31;
			this.cmbEncodingRec2.SelectedIndexChanged += new System.EventHandler(this.Stream2Value_Changed);
			// 
			// cmbResBitRec2
			// 
			this.cmbResBitRec2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbResBitRec2.Font = new System.Drawing.Font("Arial", 9F);
			this.cmbResBitRec2.FormattingEnabled = true;
			this.cmbResBitRec2.Location = new System.Drawing.Point(220, 84);
			this.cmbResBitRec2.Name = "cmbResBitRec2";
			this.cmbResBitRec2.Size = new System.Drawing.Size(200, 23);
			this.cmbResBitRec2.TabIndex = 32;
			this.cmbResBitRec2.SelectedIndexChanged += new System.EventHandler(this.Stream2Value_Changed);
			// 
			// nudFrameRateRec2
			// 
			this.nudFrameRateRec2.Font = new System.Drawing.Font("Arial", 9F);
			this.nudFrameRateRec2.Location = new System.Drawing.Point(430, 84);
			this.nudFrameRateRec2.Maximum = new decimal(new int[] { 30, 0, 0, 0 });
			this.nudFrameRateRec2.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.nudFrameRateRec2.Name = "nudFrameRateRec2";
			this.nudFrameRateRec2.Size = new System.Drawing.Size(60, 21);
			this.nudFrameRateRec2.TabIndex = 33;
			this.nudFrameRateRec2.Value = new decimal(new int[] { 1, 0, 0, 0 });
			this.nudFrameRateRec2.ValueChanged += new System.EventHandler(this.Stream2Value_Changed);
			// 
			// cmbAudioRate2
			// 
			this.cmbAudioRate2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbAudioRate2.Font = new System.Drawing.Font("Arial", 9F);
			this.cmbAudioRate2.FormattingEnabled = true;
			this.cmbAudioRate2.Items.AddRange(new object[] {
			"0 kbps",
			"64 kbps",
			"96 kbps",
			"128 kbps"});
			this.cmbAudioRate2.Location = new System.Drawing.Point(505, 84);
			this.cmbAudioRate2.Name = "cmbAudioRate2";
			this.cmbAudioRate2.Size = new System.Drawing.Size(90, 23);
			this.cmbAudioRate2.TabIndex = 34;
			this.cmbAudioRate2.SelectedIndexChanged += new System.EventHandler(this.Stream2Value_Changed);
			// 
			// cmbFileFormatRec2
			// 
			this.cmbFileFormatRec2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbFileFormatRec2.Font = new System.Drawing.Font("Arial", 9F);
			this.cmbFileFormatRec2.FormattingEnabled = true;
			this.cmbFileFormatRec2.Items.AddRange(new object[] {
			"AV3",
			"MP4"});
			this.cmbFileFormatRec2.Location = new System.Drawing.Point(605, 84);
			this.cmbFileFormatRec2.Name = "cmbFileFormatRec2";
			this.cmbFileFormatRec2.Size = new System.Drawing.Size(80, 23);
			this.cmbFileFormatRec2.TabIndex = 35;
			this.cmbFileFormatRec2.SelectedIndexChanged += new System.EventHandler(this.Stream2Value_Changed);
			// 
			// cbxUseProxy2
			// 
			this.cbxUseProxy2.AutoSize = true;
			this.cbxUseProxy2.Font = new System.Drawing.Font("Arial", 9F);
			this.cbxUseProxy2.Location = new System.Drawing.Point(10, 120);
			this.cbxUseProxy2.Name = "cbxUseProxy2";
			this.cbxUseProxy2.Size = new System.Drawing.Size(59, 19);
			this.cbxUseProxy2.TabIndex = 36;
			this.cbxUseProxy2.Text = "Proxy";
			this.cbxUseProxy2.UseVisualStyleBackColor = true;
			this.cbxUseProxy2.CheckedChanged += new System.EventHandler(this.Stream2Value_Changed);
			// 
			// pnlProxy2
			// 
			this.pnlProxy2.Controls.Add(this.cmbEncodingProxy2);
			this.pnlProxy2.Controls.Add(this.cmbResBitProxy2);
			this.pnlProxy2.Controls.Add(this.nudFrameRateProxy2);
			this.pnlProxy2.Controls.Add(this.cbxAudioProxy2);
			this.pnlProxy2.Controls.Add(this.cmbFileFormatProxy2);
			this.pnlProxy2.Font = new System.Drawing.Font("Arial", 9F);
			this.pnlProxy2.Location = new System.Drawing.Point(120, 114);
			this.pnlProxy2.Name = "pnlProxy2";
			this.pnlProxy2.Size = new System.Drawing.Size(580, 30);
			this.pnlProxy2.TabIndex = 37;
			// 
			// cmbEncodingProxy2
			// 
			this.cmbEncodingProxy2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbEncodingProxy2.Font = new System.Drawing.Font("Arial", 9F);
			this.cmbEncodingProxy2.FormattingEnabled = true;
			this.cmbEncodingProxy2.Items.AddRange(new object[] {
			"H.264",
			"H.265"});
			this.cmbEncodingProxy2.Location = new System.Drawing.Point(5, 4);
			this.cmbEncodingProxy2.Name = "cmbEncodingProxy2";
			this.cmbEncodingProxy2.Size = new System.Drawing.Size(90, 23);
			this.cmbEncodingProxy2.TabIndex = 38;
			this.cmbEncodingProxy2.SelectedIndexChanged += new System.EventHandler(this.Stream2Value_Changed);
			// 
			// cmbResBitProxy2
			// 
			this.cmbResBitProxy2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbResBitProxy2.Font = new System.Drawing.Font("Arial", 9F);
			this.cmbResBitProxy2.FormattingEnabled = true;
			this.cmbResBitProxy2.Location = new System.Drawing.Point(100, 4);
			this.cmbResBitProxy2.Name = "cmbResBitProxy2";
			this.cmbResBitProxy2.Size = new System.Drawing.Size(200, 23);
			this.cmbResBitProxy2.TabIndex = 39;
			this.cmbResBitProxy2.SelectedIndexChanged += new System.EventHandler(this.Stream2Value_Changed);
			// 
			// nudFrameRateProxy2
			// 
			this.nudFrameRateProxy2.Font = new System.Drawing.Font("Arial", 9F);
			this.nudFrameRateProxy2.Location = new System.Drawing.Point(310, 4);
			this.nudFrameRateProxy2.Maximum = new decimal(new int[] { 30, 0, 0, 0 });
			this.nudFrameRateProxy2.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.nudFrameRateProxy2.Name = "nudFrameRateProxy2";
			this.nudFrameRateProxy2.Size = new System.Drawing.Size(60, 21);
			this.nudFrameRateProxy2.TabIndex = 40;
			this.nudFrameRateProxy2.Value = new decimal(new int[] { 1, 0, 0, 0 });
			this.nudFrameRateProxy2.ValueChanged += new System.EventHandler(this.Stream2Value_Changed);
			// 
			// cbxAudioProxy2
			// 
			this.cbxAudioProxy2.AutoSize = true;
			this.cbxAudioProxy2.Font = new System.Drawing.Font("Arial", 9F);
			this.cbxAudioProxy2.Location = new System.Drawing.Point(390, 6);
			this.cbxAudioProxy2.Name = "cbxAudioProxy2";
			this.cbxAudioProxy2.Size = new System.Drawing.Size(38, 19);
			this.cbxAudioProxy2.TabIndex = 41;
			this.cbxAudioProxy2.Text = "ON";
			this.cbxAudioProxy2.UseVisualStyleBackColor = true;
			this.cbxAudioProxy2.CheckedChanged += new System.EventHandler(this.Stream2Value_Changed);
			// 
			// cmbFileFormatProxy2
			// 
			this.cmbFileFormatProxy2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbFileFormatProxy2.Font = new System.Drawing.Font("Arial", 9F);
			this.cmbFileFormatProxy2.FormattingEnabled = true;
			this.cmbFileFormatProxy2.Items.AddRange(new object[] {
			"AV3",
			"MP4"});
			this.cmbFileFormatProxy2.Location = new System.Drawing.Point(485, 4);
			this.cmbFileFormatProxy2.Name = "cmbFileFormatProxy2";
			this.cmbFileFormatProxy2.Size = new System.Drawing.Size(80, 23);
			this.cmbFileFormatProxy2.TabIndex = 42;
			this.cmbFileFormatProxy2.SelectedIndexChanged += new System.EventHandler(this.Stream2Value_Changed);
			// 
			// cbxUseLive2
			// 
			this.cbxUseLive2.AutoSize = true;
			this.cbxUseLive2.Font = new System.Drawing.Font("Arial", 9F);
			this.cbxUseLive2.Location = new System.Drawing.Point(10, 154);
			this.cbxUseLive2.Name = "cbxUseLive2";
			this.cbxUseLive2.Size = new System.Drawing.Size(52, 19);
			this.cbxUseLive2.TabIndex = 43;
			this.cbxUseLive2.Text = "Live";
			this.cbxUseLive2.UseVisualStyleBackColor = true;
			this.cbxUseLive2.CheckedChanged += new System.EventHandler(this.Stream2Value_Changed);
			// 
			// pnlLive2
			// 
			this.pnlLive2.Controls.Add(this.cmbEncodingLive2);
			this.pnlLive2.Controls.Add(this.cmbResBitLive2);
			this.pnlLive2.Controls.Add(this.nudFrameRateLive2);
			this.pnlLive2.Controls.Add(this.cbxAudioLive2);
			this.pnlLive2.Font = new System.Drawing.Font("Arial", 9F);
			this.pnlLive2.Location = new System.Drawing.Point(120, 148);
			this.pnlLive2.Name = "pnlLive2";
			this.pnlLive2.Size = new System.Drawing.Size(580, 30);
			this.pnlLive2.TabIndex = 44;
			// 
			// cmbEncodingLive2
			// 
			this.cmbEncodingLive2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbEncodingLive2.Font = new System.Drawing.Font("Arial", 9F);
			this.cmbEncodingLive2.FormattingEnabled = true;
			this.cmbEncodingLive2.Items.AddRange(new object[] {
			"H.264",
			"H.265"});
			this.cmbEncodingLive2.Location = new System.Drawing.Point(5, 4);
			this.cmbEncodingLive2.Name = "cmbEncodingLive2";
			this.cmbEncodingLive2.Size = new System.Drawing.Size(90, 23);
			this.cmbEncodingLive2.TabIndex = 45;
			this.cmbEncodingLive2.SelectedIndexChanged += new System.EventHandler(this.Stream2Value_Changed);
			// 
			// cmbResBitLive2
			// 
			this.cmbResBitLive2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbResBitLive2.Font = new System.Drawing.Font("Arial", 9F);
			this.cmbResBitLive2.FormattingEnabled = true;
			this.cmbResBitLive2.Location = new System.Drawing.Point(100, 4);
			this.cmbResBitLive2.Name = "cmbResBitLive2";
			this.cmbResBitLive2.Size = new System.Drawing.Size(200, 23);
			this.cmbResBitLive2.TabIndex = 46;
			this.cmbResBitLive2.SelectedIndexChanged += new System.EventHandler(this.Stream2Value_Changed);
			// 
			// nudFrameRateLive2
			// 
			this.nudFrameRateLive2.Font = new System.Drawing.Font("Arial", 9F);
			this.nudFrameRateLive2.Location = new System.Drawing.Point(310, 4);
			this.nudFrameRateLive2.Maximum = new decimal(new int[] { 30, 0, 0, 0 });
			this.nudFrameRateLive2.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.nudFrameRateLive2.Name = "nudFrameRateLive2";
			this.nudFrameRateLive2.Size = new System.Drawing.Size(60, 21);
			this.nudFrameRateLive2.TabIndex = 47;
			this.nudFrameRateLive2.Value = new decimal(new int[] { 1, 0, 0, 0 });
			this.nudFrameRateLive2.ValueChanged += new System.EventHandler(this.Stream2Value_Changed);
			// 
			// cbxAudioLive2
			// 
			this.cbxAudioLive2.AutoSize = true;
			this.cbxAudioLive2.Font = new System.Drawing.Font("Arial", 9F);
			this.cbxAudioLive2.Location = new System.Drawing.Point(390, 6);
			this.cbxAudioLive2.Name = "cbxAudioLive2";
			this.cbxAudioLive2.Size = new System.Drawing.Size(38, 19);
			this.cbxAudioLive2.TabIndex = 48;
			this.cbxAudioLive2.Text = "ON";
			this.cbxAudioLive2.UseVisualStyleBackColor = true;
			this.cbxAudioLive2.CheckedChanged += new System.EventHandler(this.Stream2Value_Changed);
			// 
			// lblPreRecTime
			// 
			this.lblPreRecTime.AutoSize = true;
			this.lblPreRecTime.Font = new System.Drawing.Font("Arial", 9F);
			this.lblPreRecTime.Location = new System.Drawing.Point(12, 402);
			this.lblPreRecTime.Name = "lblPreRecTime";
			this.lblPreRecTime.Text = "";
			// 
			// frmStream
			// 
			this.ClientSize = new System.Drawing.Size(1000, 430);
			this.ControlBox = false;
			this.Controls.Add(this.gbxStream1);
			this.Controls.Add(this.gbxStream2);
			this.Controls.Add(this.lblPreRecTime);
			this.Font = new System.Drawing.Font("Arial", 11F);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmStream";
			this.Load += new System.EventHandler(this.frmStream_Load);
			((System.ComponentModel.ISupportInitialize)(this.nudOptionOSDLength1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudFrameRateRec1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudFrameRateProxy1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudFrameRateLive1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudOptionOSDLength2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudFrameRateRec2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudFrameRateProxy2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudFrameRateLive2)).EndInit();
			this.gbxStream1.ResumeLayout(false);
			this.gbxStream1.PerformLayout();
			this.pnlProxy1.ResumeLayout(false);
			this.pnlProxy1.PerformLayout();
			this.pnlLive1.ResumeLayout(false);
			this.pnlLive1.PerformLayout();
			this.gbxStream2.ResumeLayout(false);
			this.gbxStream2.PerformLayout();
			this.pnlProxy2.ResumeLayout(false);
			this.pnlProxy2.PerformLayout();
			this.pnlLive2.ResumeLayout(false);
			this.pnlLive2.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.GroupBox gbxStream1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox cmbAspectAngle1;
		private System.Windows.Forms.CheckBox cbxAudio1;
		private System.Windows.Forms.CheckBox cbxDateTimeOSD1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ComboBox cmbOptionOSD1;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.NumericUpDown nudOptionOSDLength1;
		private System.Windows.Forms.Label lblAspectSet1;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.ComboBox cmbEncodingRec1;
		private System.Windows.Forms.ComboBox cmbResBitRec1;
		private System.Windows.Forms.NumericUpDown nudFrameRateRec1;
		private System.Windows.Forms.ComboBox cmbAudioRate1;
		private System.Windows.Forms.ComboBox cmbFileFormatRec1;
		private System.Windows.Forms.CheckBox cbxUseProxy1;
		private System.Windows.Forms.Panel pnlProxy1;
		private System.Windows.Forms.ComboBox cmbEncodingProxy1;
		private System.Windows.Forms.ComboBox cmbResBitProxy1;
		private System.Windows.Forms.NumericUpDown nudFrameRateProxy1;
		private System.Windows.Forms.CheckBox cbxAudioProxy1;
		private System.Windows.Forms.ComboBox cmbFileFormatProxy1;
		private System.Windows.Forms.CheckBox cbxUseLive1;
		private System.Windows.Forms.Panel pnlLive1;
		private System.Windows.Forms.ComboBox cmbEncodingLive1;
		private System.Windows.Forms.ComboBox cmbResBitLive1;
		private System.Windows.Forms.NumericUpDown nudFrameRateLive1;
		private System.Windows.Forms.CheckBox cbxAudioLive1;
		private System.Windows.Forms.GroupBox gbxStream2;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.ComboBox cmbAspectAngle2;
		private System.Windows.Forms.CheckBox cbxAudio2;
		private System.Windows.Forms.CheckBox cbxDateTimeOSD2;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.ComboBox cmbOptionOSD2;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.NumericUpDown nudOptionOSDLength2;
		private System.Windows.Forms.Label lblAspectSet2;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.ComboBox cmbEncodingRec2;
		private System.Windows.Forms.ComboBox cmbResBitRec2;
		private System.Windows.Forms.NumericUpDown nudFrameRateRec2;
		private System.Windows.Forms.ComboBox cmbAudioRate2;
		private System.Windows.Forms.ComboBox cmbFileFormatRec2;
		private System.Windows.Forms.CheckBox cbxUseProxy2;
		private System.Windows.Forms.Panel pnlProxy2;
		private System.Windows.Forms.ComboBox cmbEncodingProxy2;
		private System.Windows.Forms.ComboBox cmbResBitProxy2;
		private System.Windows.Forms.NumericUpDown nudFrameRateProxy2;
		private System.Windows.Forms.CheckBox cbxAudioProxy2;
		private System.Windows.Forms.ComboBox cmbFileFormatProxy2;
		private System.Windows.Forms.CheckBox cbxUseLive2;
		private System.Windows.Forms.Panel pnlLive2;
		private System.Windows.Forms.ComboBox cmbEncodingLive2;
		private System.Windows.Forms.ComboBox cmbResBitLive2;
		private System.Windows.Forms.NumericUpDown nudFrameRateLive2;
		private System.Windows.Forms.CheckBox cbxAudioLive2;
		private System.Windows.Forms.Label lblPreRecTime;
	}
}
