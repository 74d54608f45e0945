namespace Lorvolin.PRIVATRA.ICV.BWCConfig
{
    partial class frmRecording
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

        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmbPreRecTimeAudio = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbPreRecTimeVideo = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbRecContinueTime = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbRecMode = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cmbResolutionAndBitrate = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.grpStartRecording = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rbtPowerDisconnectionOff = new System.Windows.Forms.RadioButton();
            this.rbtPowerDisconnectionOn = new System.Windows.Forms.RadioButton();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rbtSnapshotDisable = new System.Windows.Forms.RadioButton();
            this.rbtSnapshotEnable = new System.Windows.Forms.RadioButton();
            this.label7 = new System.Windows.Forms.Label();
            this.grpRecButton = new System.Windows.Forms.GroupBox();
            this.label12 = new System.Windows.Forms.Label();
            this.cmbButtonPressingTimeToStop = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.rbtAutoDisableOff = new System.Windows.Forms.RadioButton();
            this.rbtAutoDisableOn = new System.Windows.Forms.RadioButton();
            this.label9 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.rbtRecButtonDisable = new System.Windows.Forms.RadioButton();
            this.rbtRecButtonEnable = new System.Windows.Forms.RadioButton();
            this.label8 = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.cmbAudioMuteDefault = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.rbtAudioMuteDisable = new System.Windows.Forms.RadioButton();
            this.rbtAudioMuteEnable = new System.Windows.Forms.RadioButton();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.cmbAudioBitRate = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.cbxAudioInUse = new System.Windows.Forms.CheckBox();
            this.label13 = new System.Windows.Forms.Label();
            this.grpClassify = new System.Windows.Forms.GroupBox();
            this.cmbDefaultClassify3 = new System.Windows.Forms.ComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.cmbDefaultClassify2 = new System.Windows.Forms.ComboBox();
            this.label25 = new System.Windows.Forms.Label();
            this.cmbDefaultClassify1 = new System.Windows.Forms.ComboBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.rbtClassifyButtonDisable = new System.Windows.Forms.RadioButton();
            this.rbtClassifyButtonEnable = new System.Windows.Forms.RadioButton();
            this.label21 = new System.Windows.Forms.Label();
            this.btnDeleteClassifyList = new System.Windows.Forms.Button();
            this.btnAddClassifyList = new System.Windows.Forms.Button();
            this.lbxClassifyList = new System.Windows.Forms.ListBox();
            this.label20 = new System.Windows.Forms.Label();
            this.grpSimulRec = new System.Windows.Forms.GroupBox();
            this.panel7 = new System.Windows.Forms.Panel();
            this.rbtSimulRecOFF = new System.Windows.Forms.RadioButton();
            this.rbtSimulRecON = new System.Windows.Forms.RadioButton();
            this.label27 = new System.Windows.Forms.Label();
            this.grpPostRec = new System.Windows.Forms.GroupBox();
            this.label28 = new System.Windows.Forms.Label();
            this.numPostRecTimeVideo = new System.Windows.Forms.NumericUpDown();
            this.label29 = new System.Windows.Forms.Label();
            this.numPostRecTimeAudio = new System.Windows.Forms.NumericUpDown();
            this.grpAudio = new System.Windows.Forms.GroupBox();
            this.label30 = new System.Windows.Forms.Label();
            this.cmbAudioGain = new System.Windows.Forms.ComboBox();
            this.chkWindFilter = new System.Windows.Forms.CheckBox();
            this.label31 = new System.Windows.Forms.Label();
            this.numCutOffFrequency = new System.Windows.Forms.NumericUpDown();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.grpStartRecording.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.panel2.SuspendLayout();
            this.grpRecButton.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.panel5.SuspendLayout();
            this.grpClassify.SuspendLayout();
            this.panel6.SuspendLayout();
            this.grpSimulRec.SuspendLayout();
            this.panel7.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cmbPreRecTimeAudio);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.cmbPreRecTimeVideo);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.cmbRecContinueTime);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.cmbRecMode);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Font = new System.Drawing.Font("Arial", 9F);
            this.groupBox1.Location = new System.Drawing.Point(11, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(217, 219);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Rec";
            // 
            // cmbPreRecTimeAudio
            // 
            this.cmbPreRecTimeAudio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPreRecTimeAudio.Font = new System.Drawing.Font("Arial", 9F);
            this.cmbPreRecTimeAudio.FormattingEnabled = true;
            this.cmbPreRecTimeAudio.Items.AddRange(new object[] {
            "0",
            "10",
            "20",
            "30"});
            this.cmbPreRecTimeAudio.Location = new System.Drawing.Point(26, 184);
            this.cmbPreRecTimeAudio.Name = "cmbPreRecTimeAudio";
            this.cmbPreRecTimeAudio.Size = new System.Drawing.Size(185, 23);
            this.cmbPreRecTimeAudio.TabIndex = 4;
            this.cmbPreRecTimeAudio.SelectionChangeCommitted += new System.EventHandler(this.SettingValue_Changed);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Arial", 9F);
            this.label4.Location = new System.Drawing.Point(6, 164);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(134, 15);
            this.label4.TabIndex = 0;
            this.label4.Text = "PreRec Time(Audio) [s]";
            // 
            // cmbPreRecTimeVideo
            // 
            this.cmbPreRecTimeVideo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPreRecTimeVideo.Font = new System.Drawing.Font("Arial", 9F);
            this.cmbPreRecTimeVideo.FormattingEnabled = true;
            this.cmbPreRecTimeVideo.Items.AddRange(new object[] {
            "0",
            "10",
            "20",
            "30"});
            this.cmbPreRecTimeVideo.Location = new System.Drawing.Point(26, 136);
            this.cmbPreRecTimeVideo.Name = "cmbPreRecTimeVideo";
            this.cmbPreRecTimeVideo.Size = new System.Drawing.Size(185, 23);
            this.cmbPreRecTimeVideo.TabIndex = 3;
            this.cmbPreRecTimeVideo.SelectionChangeCommitted += new System.EventHandler(this.SettingValue_Changed);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Arial", 9F);
            this.label3.Location = new System.Drawing.Point(6, 116);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(134, 15);
            this.label3.TabIndex = 0;
            this.label3.Text = "PreRec Time(Video) [s]";
            // 
            // cmbRecContinueTime
            // 
            this.cmbRecContinueTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRecContinueTime.Font = new System.Drawing.Font("Arial", 9F);
            this.cmbRecContinueTime.FormattingEnabled = true;
            this.cmbRecContinueTime.Items.AddRange(new object[] {
            "Continue",
            "10",
            "15",
            "30",
            "60"});
            this.cmbRecContinueTime.Location = new System.Drawing.Point(26, 88);
            this.cmbRecContinueTime.Name = "cmbRecContinueTime";
            this.cmbRecContinueTime.Size = new System.Drawing.Size(185, 23);
            this.cmbRecContinueTime.TabIndex = 2;
            this.cmbRecContinueTime.SelectionChangeCommitted += new System.EventHandler(this.SettingValue_Changed);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial", 9F);
            this.label2.Location = new System.Drawing.Point(6, 68);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(143, 15);
            this.label2.TabIndex = 0;
            this.label2.Text = "Rec Continue Time [min]";
            // 
            // cmbRecMode
            // 
            this.cmbRecMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRecMode.Font = new System.Drawing.Font("Arial", 9F);
            this.cmbRecMode.FormattingEnabled = true;
            this.cmbRecMode.Items.AddRange(new object[] {
            "Event",
            "Continuous"});
            this.cmbRecMode.Location = new System.Drawing.Point(26, 40);
            this.cmbRecMode.Name = "cmbRecMode";
            this.cmbRecMode.Size = new System.Drawing.Size(185, 23);
            this.cmbRecMode.TabIndex = 1;
            this.cmbRecMode.SelectionChangeCommitted += new System.EventHandler(this.SettingValue_Changed);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 9F);
            this.label1.Location = new System.Drawing.Point(6, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(62, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "Rec Mode";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cmbResolutionAndBitrate);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Font = new System.Drawing.Font("Arial", 9F);
            this.groupBox2.Location = new System.Drawing.Point(11, 237);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Visible = false;
            this.groupBox2.Size = new System.Drawing.Size(217, 74);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Video";
            // 
            // cmbResolutionAndBitrate
            // 
            this.cmbResolutionAndBitrate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbResolutionAndBitrate.Font = new System.Drawing.Font("Arial", 9F);
            this.cmbResolutionAndBitrate.FormattingEnabled = true;
            this.cmbResolutionAndBitrate.Items.AddRange(new object[] {
            "1280x720 - 6Mbps",
            "1280x720 - 4Mbps",
            "1280x720 - 2Mbps",
            "640x360 - 4Mbps",
            "640x360 - 2Mbps",
            "640x360 - 1Mbps",
            "432x240 - 2Mbps",
            "432x240 - 1Mbps",
            "432x240 - 0.75Mbps"});
            this.cmbResolutionAndBitrate.Location = new System.Drawing.Point(26, 40);
            this.cmbResolutionAndBitrate.Name = "cmbResolutionAndBitrate";
            this.cmbResolutionAndBitrate.Size = new System.Drawing.Size(185, 23);
            this.cmbResolutionAndBitrate.TabIndex = 5;
            this.cmbResolutionAndBitrate.SelectionChangeCommitted += new System.EventHandler(this.SettingValue_Changed);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Arial", 9F);
            this.label5.Location = new System.Drawing.Point(6, 20);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(137, 15);
            this.label5.TabIndex = 0;
            this.label5.Text = "Resolution and Bit Rate";
            // 
            // grpStartRecording
            // 
            this.grpStartRecording.Controls.Add(this.panel1);
            this.grpStartRecording.Controls.Add(this.label6);
            this.grpStartRecording.Font = new System.Drawing.Font("Arial", 9F);
            this.grpStartRecording.Location = new System.Drawing.Point(11, 317);
            this.grpStartRecording.Name = "grpStartRecording";
            this.grpStartRecording.Size = new System.Drawing.Size(217, 76);
            this.grpStartRecording.TabIndex = 0;
            this.grpStartRecording.TabStop = false;
            this.grpStartRecording.Text = "Start Recording";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rbtPowerDisconnectionOff);
            this.panel1.Controls.Add(this.rbtPowerDisconnectionOn);
            this.panel1.Font = new System.Drawing.Font("Arial", 9F);
            this.panel1.Location = new System.Drawing.Point(26, 40);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(185, 29);
            this.panel1.TabIndex = 0;
            // 
            // rbtPowerDisconnectionOff
            // 
            this.rbtPowerDisconnectionOff.AutoSize = true;
            this.rbtPowerDisconnectionOff.Font = new System.Drawing.Font("Arial", 9F);
            this.rbtPowerDisconnectionOff.Location = new System.Drawing.Point(91, 3);
            this.rbtPowerDisconnectionOff.Name = "rbtPowerDisconnectionOff";
            this.rbtPowerDisconnectionOff.Size = new System.Drawing.Size(48, 19);
            this.rbtPowerDisconnectionOff.TabIndex = 7;
            this.rbtPowerDisconnectionOff.TabStop = true;
            this.rbtPowerDisconnectionOff.Text = "OFF";
            this.rbtPowerDisconnectionOff.UseVisualStyleBackColor = true;
            this.rbtPowerDisconnectionOff.CheckedChanged += new System.EventHandler(this.SettingValue_Changed);
            // 
            // rbtPowerDisconnectionOn
            // 
            this.rbtPowerDisconnectionOn.AutoSize = true;
            this.rbtPowerDisconnectionOn.Font = new System.Drawing.Font("Arial", 9F);
            this.rbtPowerDisconnectionOn.Location = new System.Drawing.Point(3, 3);
            this.rbtPowerDisconnectionOn.Name = "rbtPowerDisconnectionOn";
            this.rbtPowerDisconnectionOn.Size = new System.Drawing.Size(43, 19);
            this.rbtPowerDisconnectionOn.TabIndex = 6;
            this.rbtPowerDisconnectionOn.TabStop = true;
            this.rbtPowerDisconnectionOn.Text = "ON";
            this.rbtPowerDisconnectionOn.UseVisualStyleBackColor = true;
            this.rbtPowerDisconnectionOn.CheckedChanged += new System.EventHandler(this.SettingValue_Changed);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Arial", 9F);
            this.label6.Location = new System.Drawing.Point(6, 20);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(124, 15);
            this.label6.TabIndex = 0;
            this.label6.Text = "Power Disconnection";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.panel2);
            this.groupBox4.Controls.Add(this.label7);
            this.groupBox4.Font = new System.Drawing.Font("Arial", 9F);
            this.groupBox4.Location = new System.Drawing.Point(235, 204);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Visible = false;
            this.groupBox4.Size = new System.Drawing.Size(217, 76);
            this.groupBox4.TabIndex = 0;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Snapshot";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.rbtSnapshotDisable);
            this.panel2.Controls.Add(this.rbtSnapshotEnable);
            this.panel2.Font = new System.Drawing.Font("Arial", 9F);
            this.panel2.Location = new System.Drawing.Point(26, 40);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(185, 29);
            this.panel2.TabIndex = 0;
            // 
            // rbtSnapshotDisable
            // 
            this.rbtSnapshotDisable.AutoSize = true;
            this.rbtSnapshotDisable.Font = new System.Drawing.Font("Arial", 9F);
            this.rbtSnapshotDisable.Location = new System.Drawing.Point(91, 3);
            this.rbtSnapshotDisable.Name = "rbtSnapshotDisable";
            this.rbtSnapshotDisable.Size = new System.Drawing.Size(75, 19);
            this.rbtSnapshotDisable.TabIndex = 9;
            this.rbtSnapshotDisable.TabStop = true;
            this.rbtSnapshotDisable.Text = "DISABLE";
            this.rbtSnapshotDisable.UseVisualStyleBackColor = true;
            this.rbtSnapshotDisable.CheckedChanged += new System.EventHandler(this.SettingValue_Changed);
            // 
            // rbtSnapshotEnable
            // 
            this.rbtSnapshotEnable.AutoSize = true;
            this.rbtSnapshotEnable.Font = new System.Drawing.Font("Arial", 9F);
            this.rbtSnapshotEnable.Location = new System.Drawing.Point(3, 3);
            this.rbtSnapshotEnable.Name = "rbtSnapshotEnable";
            this.rbtSnapshotEnable.Size = new System.Drawing.Size(72, 19);
            this.rbtSnapshotEnable.TabIndex = 8;
            this.rbtSnapshotEnable.TabStop = true;
            this.rbtSnapshotEnable.Text = "ENABLE";
            this.rbtSnapshotEnable.UseVisualStyleBackColor = true;
            this.rbtSnapshotEnable.CheckedChanged += new System.EventHandler(this.SettingValue_Changed);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Arial", 9F);
            this.label7.Location = new System.Drawing.Point(6, 20);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(42, 15);
            this.label7.TabIndex = 0;
            this.label7.Text = "Button";
            // 
            // grpRecButton
            // 
            this.grpRecButton.Controls.Add(this.label12);
            this.grpRecButton.Controls.Add(this.cmbButtonPressingTimeToStop);
            this.grpRecButton.Controls.Add(this.label11);
            this.grpRecButton.Controls.Add(this.label10);
            this.grpRecButton.Controls.Add(this.panel4);
            this.grpRecButton.Controls.Add(this.label9);
            this.grpRecButton.Controls.Add(this.panel3);
            this.grpRecButton.Controls.Add(this.label8);
            this.grpRecButton.Font = new System.Drawing.Font("Arial", 9F);
            this.grpRecButton.Location = new System.Drawing.Point(235, 12);
            this.grpRecButton.Name = "grpRecButton";
            this.grpRecButton.Visible = false;
            this.grpRecButton.Size = new System.Drawing.Size(214, 186);
            this.grpRecButton.TabIndex = 0;
            this.grpRecButton.TabStop = false;
            this.grpRecButton.Text = "Rec Button";
            // 
            // label12
            // 
            this.label12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label12.Font = new System.Drawing.Font("Arial", 9F);
            this.label12.Location = new System.Drawing.Point(8, 128);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(198, 2);
            this.label12.TabIndex = 0;
            // 
            // cmbButtonPressingTimeToStop
            // 
            this.cmbButtonPressingTimeToStop.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbButtonPressingTimeToStop.Font = new System.Drawing.Font("Arial", 9F);
            this.cmbButtonPressingTimeToStop.FormattingEnabled = true;
            this.cmbButtonPressingTimeToStop.Items.AddRange(new object[] {
            "2",
            "3",
            "5"});
            this.cmbButtonPressingTimeToStop.Location = new System.Drawing.Point(115, 152);
            this.cmbButtonPressingTimeToStop.Name = "cmbButtonPressingTimeToStop";
            this.cmbButtonPressingTimeToStop.Size = new System.Drawing.Size(93, 23);
            this.cmbButtonPressingTimeToStop.TabIndex = 14;
            this.cmbButtonPressingTimeToStop.SelectionChangeCommitted += new System.EventHandler(this.SettingValue_Changed);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Arial", 9F);
            this.label11.Location = new System.Drawing.Point(21, 155);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(77, 15);
            this.label11.TabIndex = 0;
            this.label11.Text = "To Stop [sec]";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Arial", 9F);
            this.label10.Location = new System.Drawing.Point(6, 134);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(126, 15);
            this.label10.TabIndex = 0;
            this.label10.Text = "Button Pressing Time";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.rbtAutoDisableOff);
            this.panel4.Controls.Add(this.rbtAutoDisableOn);
            this.panel4.Font = new System.Drawing.Font("Arial", 9F);
            this.panel4.Location = new System.Drawing.Point(23, 100);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(185, 25);
            this.panel4.TabIndex = 12;
            // 
            // rbtAutoDisableOff
            // 
            this.rbtAutoDisableOff.AutoSize = true;
            this.rbtAutoDisableOff.Font = new System.Drawing.Font("Arial", 9F);
            this.rbtAutoDisableOff.Location = new System.Drawing.Point(91, 3);
            this.rbtAutoDisableOff.Name = "rbtAutoDisableOff";
            this.rbtAutoDisableOff.Size = new System.Drawing.Size(48, 19);
            this.rbtAutoDisableOff.TabIndex = 13;
            this.rbtAutoDisableOff.TabStop = true;
            this.rbtAutoDisableOff.Text = "OFF";
            this.rbtAutoDisableOff.UseVisualStyleBackColor = true;
            this.rbtAutoDisableOff.CheckedChanged += new System.EventHandler(this.SettingValue_Changed);
            // 
            // rbtAutoDisableOn
            // 
            this.rbtAutoDisableOn.AutoSize = true;
            this.rbtAutoDisableOn.Font = new System.Drawing.Font("Arial", 9F);
            this.rbtAutoDisableOn.Location = new System.Drawing.Point(3, 3);
            this.rbtAutoDisableOn.Name = "rbtAutoDisableOn";
            this.rbtAutoDisableOn.Size = new System.Drawing.Size(43, 19);
            this.rbtAutoDisableOn.TabIndex = 12;
            this.rbtAutoDisableOn.TabStop = true;
            this.rbtAutoDisableOn.Text = "ON";
            this.rbtAutoDisableOn.UseVisualStyleBackColor = true;
            this.rbtAutoDisableOn.CheckedChanged += new System.EventHandler(this.SettingValue_Changed);
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Arial", 9F);
            this.label9.Location = new System.Drawing.Point(6, 68);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(183, 43);
            this.label9.TabIndex = 0;
            this.label9.Text = "Auto Disable Main REC Button         when 2nd Camera Attached";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.rbtRecButtonDisable);
            this.panel3.Controls.Add(this.rbtRecButtonEnable);
            this.panel3.Font = new System.Drawing.Font("Arial", 9F);
            this.panel3.Location = new System.Drawing.Point(23, 36);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(185, 29);
            this.panel3.TabIndex = 10;
            // 
            // rbtRecButtonDisable
            // 
            this.rbtRecButtonDisable.AutoSize = true;
            this.rbtRecButtonDisable.Font = new System.Drawing.Font("Arial", 9F);
            this.rbtRecButtonDisable.Location = new System.Drawing.Point(91, 3);
            this.rbtRecButtonDisable.Name = "rbtRecButtonDisable";
            this.rbtRecButtonDisable.Size = new System.Drawing.Size(75, 19);
            this.rbtRecButtonDisable.TabIndex = 11;
            this.rbtRecButtonDisable.TabStop = true;
            this.rbtRecButtonDisable.Text = "DISABLE";
            this.rbtRecButtonDisable.UseVisualStyleBackColor = true;
            this.rbtRecButtonDisable.CheckedChanged += new System.EventHandler(this.SettingValue_Changed);
            // 
            // rbtRecButtonEnable
            // 
            this.rbtRecButtonEnable.AutoSize = true;
            this.rbtRecButtonEnable.Font = new System.Drawing.Font("Arial", 9F);
            this.rbtRecButtonEnable.Location = new System.Drawing.Point(3, 3);
            this.rbtRecButtonEnable.Name = "rbtRecButtonEnable";
            this.rbtRecButtonEnable.Size = new System.Drawing.Size(72, 19);
            this.rbtRecButtonEnable.TabIndex = 10;
            this.rbtRecButtonEnable.TabStop = true;
            this.rbtRecButtonEnable.Text = "ENABLE";
            this.rbtRecButtonEnable.UseVisualStyleBackColor = true;
            this.rbtRecButtonEnable.CheckedChanged += new System.EventHandler(this.SettingValue_Changed);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Arial", 9F);
            this.label8.Location = new System.Drawing.Point(6, 20);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(42, 15);
            this.label8.TabIndex = 0;
            this.label8.Text = "Button";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.cmbAudioMuteDefault);
            this.groupBox6.Controls.Add(this.label19);
            this.groupBox6.Controls.Add(this.panel5);
            this.groupBox6.Controls.Add(this.label18);
            this.groupBox6.Controls.Add(this.label17);
            this.groupBox6.Controls.Add(this.label16);
            this.groupBox6.Controls.Add(this.label15);
            this.groupBox6.Controls.Add(this.cmbAudioBitRate);
            this.groupBox6.Controls.Add(this.label14);
            this.groupBox6.Controls.Add(this.cbxAudioInUse);
            this.groupBox6.Controls.Add(this.label13);
            this.groupBox6.Font = new System.Drawing.Font("Arial", 9F);
            this.groupBox6.Location = new System.Drawing.Point(235, 286);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Visible = false;
            this.groupBox6.Size = new System.Drawing.Size(214, 186);
            this.groupBox6.TabIndex = 0;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Audio";
            // 
            // cmbAudioMuteDefault
            // 
            this.cmbAudioMuteDefault.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAudioMuteDefault.Font = new System.Drawing.Font("Arial", 9F);
            this.cmbAudioMuteDefault.FormattingEnabled = true;
            this.cmbAudioMuteDefault.Items.AddRange(new object[] {
            "OFF",
            "ON",
            "LAST"});
            this.cmbAudioMuteDefault.Location = new System.Drawing.Point(81, 154);
            this.cmbAudioMuteDefault.Name = "cmbAudioMuteDefault";
            this.cmbAudioMuteDefault.Size = new System.Drawing.Size(127, 23);
            this.cmbAudioMuteDefault.TabIndex = 19;
            this.cmbAudioMuteDefault.SelectionChangeCommitted += new System.EventHandler(this.SettingValue_Changed);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Arial", 9F);
            this.label19.Location = new System.Drawing.Point(21, 158);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(46, 15);
            this.label19.TabIndex = 0;
            this.label19.Text = "Default";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.rbtAudioMuteDisable);
            this.panel5.Controls.Add(this.rbtAudioMuteEnable);
            this.panel5.Font = new System.Drawing.Font("Arial", 9F);
            this.panel5.Location = new System.Drawing.Point(26, 119);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(185, 29);
            this.panel5.TabIndex = 10;
            // 
            // rbtAudioMuteDisable
            // 
            this.rbtAudioMuteDisable.AutoSize = true;
            this.rbtAudioMuteDisable.Font = new System.Drawing.Font("Arial", 9F);
            this.rbtAudioMuteDisable.Location = new System.Drawing.Point(91, 3);
            this.rbtAudioMuteDisable.Name = "rbtAudioMuteDisable";
            this.rbtAudioMuteDisable.Size = new System.Drawing.Size(75, 19);
            this.rbtAudioMuteDisable.TabIndex = 18;
            this.rbtAudioMuteDisable.TabStop = true;
            this.rbtAudioMuteDisable.Text = "DISABLE";
            this.rbtAudioMuteDisable.UseVisualStyleBackColor = true;
            this.rbtAudioMuteDisable.CheckedChanged += new System.EventHandler(this.SettingValue_Changed);
            // 
            // rbtAudioMuteEnable
            // 
            this.rbtAudioMuteEnable.AutoSize = true;
            this.rbtAudioMuteEnable.Font = new System.Drawing.Font("Arial", 9F);
            this.rbtAudioMuteEnable.Location = new System.Drawing.Point(3, 3);
            this.rbtAudioMuteEnable.Name = "rbtAudioMuteEnable";
            this.rbtAudioMuteEnable.Size = new System.Drawing.Size(72, 19);
            this.rbtAudioMuteEnable.TabIndex = 17;
            this.rbtAudioMuteEnable.TabStop = true;
            this.rbtAudioMuteEnable.Text = "ENABLE";
            this.rbtAudioMuteEnable.UseVisualStyleBackColor = true;
            this.rbtAudioMuteEnable.CheckedChanged += new System.EventHandler(this.SettingValue_Changed);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Arial", 9F);
            this.label18.Location = new System.Drawing.Point(21, 99);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(42, 15);
            this.label18.TabIndex = 0;
            this.label18.Text = "Button";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Arial", 9F);
            this.label17.Location = new System.Drawing.Point(6, 82);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(33, 15);
            this.label17.TabIndex = 0;
            this.label17.Text = "Mute";
            // 
            // label16
            // 
            this.label16.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label16.Font = new System.Drawing.Font("Arial", 9F);
            this.label16.Location = new System.Drawing.Point(8, 77);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(198, 2);
            this.label16.TabIndex = 15;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Arial", 9F);
            this.label15.Location = new System.Drawing.Point(160, 46);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(40, 15);
            this.label15.TabIndex = 0;
            this.label15.Text = "[kbps]";
            // 
            // cmbAudioBitRate
            // 
            this.cmbAudioBitRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAudioBitRate.Font = new System.Drawing.Font("Arial", 9F);
            this.cmbAudioBitRate.FormattingEnabled = true;
            this.cmbAudioBitRate.Items.AddRange(new object[] {
            "128",
            "96",
            "64"});
            this.cmbAudioBitRate.Location = new System.Drawing.Point(81, 43);
            this.cmbAudioBitRate.Name = "cmbAudioBitRate";
            this.cmbAudioBitRate.Size = new System.Drawing.Size(73, 23);
            this.cmbAudioBitRate.TabIndex = 16;
            this.cmbAudioBitRate.SelectionChangeCommitted += new System.EventHandler(this.SettingValue_Changed);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Arial", 9F);
            this.label14.Location = new System.Drawing.Point(6, 46);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(50, 15);
            this.label14.TabIndex = 0;
            this.label14.Text = "Bit Rate";
            // 
            // cbxAudioInUse
            // 
            this.cbxAudioInUse.AutoSize = true;
            this.cbxAudioInUse.Font = new System.Drawing.Font("Arial", 9F);
            this.cbxAudioInUse.Location = new System.Drawing.Point(81, 23);
            this.cbxAudioInUse.Name = "cbxAudioInUse";
            this.cbxAudioInUse.Size = new System.Drawing.Size(15, 14);
            this.cbxAudioInUse.TabIndex = 15;
            this.cbxAudioInUse.UseVisualStyleBackColor = true;
            this.cbxAudioInUse.CheckedChanged += new System.EventHandler(this.SettingValue_Changed);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Arial", 9F);
            this.label13.Location = new System.Drawing.Point(6, 20);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(43, 15);
            this.label13.TabIndex = 0;
            this.label13.Text = "In Use";
            // 
            // grpClassify
            // 
            this.grpClassify.Controls.Add(this.cmbDefaultClassify3);
            this.grpClassify.Controls.Add(this.label26);
            this.grpClassify.Controls.Add(this.cmbDefaultClassify2);
            this.grpClassify.Controls.Add(this.label25);
            this.grpClassify.Controls.Add(this.cmbDefaultClassify1);
            this.grpClassify.Controls.Add(this.label24);
            this.grpClassify.Controls.Add(this.label23);
            this.grpClassify.Controls.Add(this.label22);
            this.grpClassify.Controls.Add(this.panel6);
            this.grpClassify.Controls.Add(this.label21);
            this.grpClassify.Controls.Add(this.btnDeleteClassifyList);
            this.grpClassify.Controls.Add(this.btnAddClassifyList);
            this.grpClassify.Controls.Add(this.lbxClassifyList);
            this.grpClassify.Controls.Add(this.label20);
            this.grpClassify.Font = new System.Drawing.Font("Arial", 9F);
            this.grpClassify.Location = new System.Drawing.Point(455, 12);
            this.grpClassify.Name = "grpClassify";
            this.grpClassify.Size = new System.Drawing.Size(214, 389);
            this.grpClassify.TabIndex = 0;
            this.grpClassify.TabStop = false;
            this.grpClassify.Text = "Classify";
            // 
            // cmbDefaultClassify3
            // 
            this.cmbDefaultClassify3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDefaultClassify3.Font = new System.Drawing.Font("Arial", 9F);
            this.cmbDefaultClassify3.FormattingEnabled = true;
            this.cmbDefaultClassify3.Location = new System.Drawing.Point(90, 348);
            this.cmbDefaultClassify3.Name = "cmbDefaultClassify3";
            this.cmbDefaultClassify3.Visible = false;
            this.cmbDefaultClassify3.Size = new System.Drawing.Size(116, 23);
            this.cmbDefaultClassify3.TabIndex = 27;
            this.cmbDefaultClassify3.SelectionChangeCommitted += new System.EventHandler(this.SettingValue_Changed);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Arial", 9F);
            this.label26.Location = new System.Drawing.Point(15, 348);
            this.label26.Name = "label26";
            this.label26.Visible = false;
            this.label26.Size = new System.Drawing.Size(61, 15);
            this.label26.TabIndex = 0;
            this.label26.Text = "Classify3:";
            // 
            // cmbDefaultClassify2
            // 
            this.cmbDefaultClassify2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDefaultClassify2.Font = new System.Drawing.Font("Arial", 9F);
            this.cmbDefaultClassify2.FormattingEnabled = true;
            this.cmbDefaultClassify2.Location = new System.Drawing.Point(90, 317);
            this.cmbDefaultClassify2.Name = "cmbDefaultClassify2";
            this.cmbDefaultClassify2.Visible = false;
            this.cmbDefaultClassify2.Size = new System.Drawing.Size(116, 23);
            this.cmbDefaultClassify2.TabIndex = 26;
            this.cmbDefaultClassify2.SelectionChangeCommitted += new System.EventHandler(this.SettingValue_Changed);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Arial", 9F);
            this.label25.Location = new System.Drawing.Point(15, 320);
            this.label25.Name = "label25";
            this.label25.Visible = false;
            this.label25.Size = new System.Drawing.Size(61, 15);
            this.label25.TabIndex = 0;
            this.label25.Text = "Classify2:";
            // 
            // cmbDefaultClassify1
            // 
            this.cmbDefaultClassify1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDefaultClassify1.Font = new System.Drawing.Font("Arial", 9F);
            this.cmbDefaultClassify1.FormattingEnabled = true;
            this.cmbDefaultClassify1.Location = new System.Drawing.Point(90, 286);
            this.cmbDefaultClassify1.Name = "cmbDefaultClassify1";
            this.cmbDefaultClassify1.Visible = false;
            this.cmbDefaultClassify1.Size = new System.Drawing.Size(116, 23);
            this.cmbDefaultClassify1.TabIndex = 25;
            this.cmbDefaultClassify1.SelectionChangeCommitted += new System.EventHandler(this.SettingValue_Changed);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Arial", 9F);
            this.label24.Location = new System.Drawing.Point(15, 289);
            this.label24.Name = "label24";
            this.label24.Visible = false;
            this.label24.Size = new System.Drawing.Size(61, 15);
            this.label24.TabIndex = 0;
            this.label24.Text = "Classify1:";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Arial", 9F);
            this.label23.Location = new System.Drawing.Point(6, 265);
            this.label23.Name = "label23";
            this.label23.Visible = false;
            this.label23.Size = new System.Drawing.Size(116, 15);
            this.label23.TabIndex = 0;
            this.label23.Text = "Default Classify Tag";
            // 
            // label22
            // 
            this.label22.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label22.Font = new System.Drawing.Font("Arial", 9F);
            this.label22.Location = new System.Drawing.Point(6, 260);
            this.label22.Name = "label22";
            this.label22.Visible = false;
            this.label22.Size = new System.Drawing.Size(200, 2);
            this.label22.TabIndex = 15;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.rbtClassifyButtonDisable);
            this.panel6.Controls.Add(this.rbtClassifyButtonEnable);
            this.panel6.Font = new System.Drawing.Font("Arial", 9F);
            this.panel6.Location = new System.Drawing.Point(18, 222);
            this.panel6.Name = "panel6";
            this.panel6.Visible = false;
            this.panel6.Size = new System.Drawing.Size(185, 29);
            this.panel6.TabIndex = 19;
            // 
            // rbtClassifyButtonDisable
            // 
            this.rbtClassifyButtonDisable.AutoSize = true;
            this.rbtClassifyButtonDisable.Font = new System.Drawing.Font("Arial", 9F);
            this.rbtClassifyButtonDisable.Location = new System.Drawing.Point(91, 3);
            this.rbtClassifyButtonDisable.Name = "rbtClassifyButtonDisable";
            this.rbtClassifyButtonDisable.Size = new System.Drawing.Size(75, 19);
            this.rbtClassifyButtonDisable.TabIndex = 24;
            this.rbtClassifyButtonDisable.TabStop = true;
            this.rbtClassifyButtonDisable.Text = "DISABLE";
            this.rbtClassifyButtonDisable.UseVisualStyleBackColor = true;
            this.rbtClassifyButtonDisable.CheckedChanged += new System.EventHandler(this.SettingValue_Changed);
            // 
            // rbtClassifyButtonEnable
            // 
            this.rbtClassifyButtonEnable.AutoSize = true;
            this.rbtClassifyButtonEnable.Font = new System.Drawing.Font("Arial", 9F);
            this.rbtClassifyButtonEnable.Location = new System.Drawing.Point(3, 3);
            this.rbtClassifyButtonEnable.Name = "rbtClassifyButtonEnable";
            this.rbtClassifyButtonEnable.Size = new System.Drawing.Size(72, 19);
            this.rbtClassifyButtonEnable.TabIndex = 23;
            this.rbtClassifyButtonEnable.TabStop = true;
            this.rbtClassifyButtonEnable.Text = "ENABLE";
            this.rbtClassifyButtonEnable.UseVisualStyleBackColor = true;
            this.rbtClassifyButtonEnable.CheckedChanged += new System.EventHandler(this.SettingValue_Changed);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Arial", 9F);
            this.label21.Location = new System.Drawing.Point(6, 202);
            this.label21.Name = "label21";
            this.label21.Visible = false;
            this.label21.Size = new System.Drawing.Size(42, 15);
            this.label21.TabIndex = 0;
            this.label21.Text = "Button";
            // 
            // btnDeleteClassifyList
            // 
            this.btnDeleteClassifyList.AutoSize = true;
            this.btnDeleteClassifyList.Font = new System.Drawing.Font("Arial", 9F);
            this.btnDeleteClassifyList.Location = new System.Drawing.Point(99, 169);
            this.btnDeleteClassifyList.Name = "btnDeleteClassifyList";
            this.btnDeleteClassifyList.Size = new System.Drawing.Size(75, 27);
            this.btnDeleteClassifyList.TabIndex = 22;
            this.btnDeleteClassifyList.Text = "Delete";
            this.btnDeleteClassifyList.UseVisualStyleBackColor = true;
            this.btnDeleteClassifyList.Click += new System.EventHandler(this.btnDeleteClassifyList_Click);
            // 
            // btnAddClassifyList
            // 
            this.btnAddClassifyList.AutoSize = true;
            this.btnAddClassifyList.Font = new System.Drawing.Font("Arial", 9F);
            this.btnAddClassifyList.Location = new System.Drawing.Point(18, 169);
            this.btnAddClassifyList.Name = "btnAddClassifyList";
            this.btnAddClassifyList.Size = new System.Drawing.Size(75, 27);
            this.btnAddClassifyList.TabIndex = 21;
            this.btnAddClassifyList.Text = "Add";
            this.btnAddClassifyList.UseVisualStyleBackColor = true;
            this.btnAddClassifyList.Click += new System.EventHandler(this.btnAddClassifyList_Click);
            // 
            // lbxClassifyList
            // 
            this.lbxClassifyList.Font = new System.Drawing.Font("Arial", 9F);
            this.lbxClassifyList.FormattingEnabled = true;
            this.lbxClassifyList.ItemHeight = 15;
            this.lbxClassifyList.Location = new System.Drawing.Point(18, 40);
            this.lbxClassifyList.Name = "lbxClassifyList";
            this.lbxClassifyList.Size = new System.Drawing.Size(190, 109);
            this.lbxClassifyList.TabIndex = 20;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Arial", 9F);
            this.label20.Location = new System.Drawing.Point(6, 20);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(104, 15);
            this.label20.TabIndex = 0;
            this.label20.Text = "Classify Tags List";
            // 
            // grpSimulRec
            // 
            this.grpSimulRec.Controls.Add(this.panel7);
            this.grpSimulRec.Controls.Add(this.label27);
            this.grpSimulRec.Font = new System.Drawing.Font("Arial", 9F);
            this.grpSimulRec.Location = new System.Drawing.Point(11, 399);
            this.grpSimulRec.Name = "grpSimulRec";
            this.grpSimulRec.Visible = false;
            this.grpSimulRec.Size = new System.Drawing.Size(217, 73);
            this.grpSimulRec.TabIndex = 1;
            this.grpSimulRec.TabStop = false;
            this.grpSimulRec.Text = "Simultaneous Record Instruction";
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.rbtSimulRecOFF);
            this.panel7.Controls.Add(this.rbtSimulRecON);
            this.panel7.Font = new System.Drawing.Font("Arial", 9F);
            this.panel7.Location = new System.Drawing.Point(26, 38);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(185, 29);
            this.panel7.TabIndex = 0;
            // 
            // rbtSimulRecOFF
            // 
            this.rbtSimulRecOFF.AutoSize = true;
            this.rbtSimulRecOFF.Font = new System.Drawing.Font("Arial", 9F);
            this.rbtSimulRecOFF.Location = new System.Drawing.Point(91, 3);
            this.rbtSimulRecOFF.Name = "rbtSimulRecOFF";
            this.rbtSimulRecOFF.Size = new System.Drawing.Size(48, 19);
            this.rbtSimulRecOFF.TabIndex = 7;
            this.rbtSimulRecOFF.TabStop = true;
            this.rbtSimulRecOFF.Text = "OFF";
            this.rbtSimulRecOFF.UseVisualStyleBackColor = true;
            this.rbtSimulRecOFF.CheckedChanged += new System.EventHandler(this.SettingValue_Changed);
            // 
            // rbtSimulRecON
            // 
            this.rbtSimulRecON.AutoSize = true;
            this.rbtSimulRecON.Font = new System.Drawing.Font("Arial", 9F);
            this.rbtSimulRecON.Location = new System.Drawing.Point(3, 3);
            this.rbtSimulRecON.Name = "rbtSimulRecON";
            this.rbtSimulRecON.Size = new System.Drawing.Size(43, 19);
            this.rbtSimulRecON.TabIndex = 6;
            this.rbtSimulRecON.TabStop = true;
            this.rbtSimulRecON.Text = "ON";
            this.rbtSimulRecON.UseVisualStyleBackColor = true;
            this.rbtSimulRecON.CheckedChanged += new System.EventHandler(this.SettingValue_Changed);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Arial", 9F);
            this.label27.Location = new System.Drawing.Point(6, 20);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(58, 15);
            this.label27.TabIndex = 0;
            this.label27.Text = "Recorder";
            // 
            // grpPostRec
            // 
            this.grpPostRec.Controls.Add(this.numPostRecTimeAudio);
            this.grpPostRec.Controls.Add(this.label29);
            this.grpPostRec.Controls.Add(this.numPostRecTimeVideo);
            this.grpPostRec.Controls.Add(this.label28);
            this.grpPostRec.Font = new System.Drawing.Font("Arial", 9F);
            this.grpPostRec.Location = new System.Drawing.Point(235, 12);
            this.grpPostRec.Name = "grpPostRec";
            this.grpPostRec.Size = new System.Drawing.Size(214, 120);
            this.grpPostRec.TabIndex = 0;
            this.grpPostRec.TabStop = false;
            this.grpPostRec.Text = "Post Rec";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("Arial", 9F);
            this.label28.Location = new System.Drawing.Point(6, 20);
            this.label28.Name = "label28";
            this.label28.TabIndex = 0;
            this.label28.Text = "PostRec Time(Video) [s]";
            // 
            // numPostRecTimeVideo
            // 
            this.numPostRecTimeVideo.Font = new System.Drawing.Font("Arial", 9F);
            this.numPostRecTimeVideo.Location = new System.Drawing.Point(26, 40);
            this.numPostRecTimeVideo.Maximum = new decimal(new int[] { 600, 0, 0, 0});
            this.numPostRecTimeVideo.Minimum = new decimal(new int[] { 0, 0, 0, 0});
            this.numPostRecTimeVideo.Name = "numPostRecTimeVideo";
            this.numPostRecTimeVideo.Size = new System.Drawing.Size(185, 21);
            this.numPostRecTimeVideo.TabIndex = 1;
            this.numPostRecTimeVideo.ValueChanged += new System.EventHandler(this.SettingValue_Changed);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("Arial", 9F);
            this.label29.Location = new System.Drawing.Point(6, 68);
            this.label29.Name = "label29";
            this.label29.TabIndex = 0;
            this.label29.Text = "PostRec Time(Audio) [s]";
            // 
            // numPostRecTimeAudio
            // 
            this.numPostRecTimeAudio.Font = new System.Drawing.Font("Arial", 9F);
            this.numPostRecTimeAudio.Location = new System.Drawing.Point(26, 88);
            this.numPostRecTimeAudio.Maximum = new decimal(new int[] { 600, 0, 0, 0});
            this.numPostRecTimeAudio.Minimum = new decimal(new int[] { 0, 0, 0, 0});
            this.numPostRecTimeAudio.Name = "numPostRecTimeAudio";
            this.numPostRecTimeAudio.Size = new System.Drawing.Size(185, 21);
            this.numPostRecTimeAudio.TabIndex = 2;
            this.numPostRecTimeAudio.ValueChanged += new System.EventHandler(this.SettingValue_Changed);
            // 
            // grpAudio
            // 
            this.grpAudio.Controls.Add(this.numCutOffFrequency);
            this.grpAudio.Controls.Add(this.label31);
            this.grpAudio.Controls.Add(this.chkWindFilter);
            this.grpAudio.Controls.Add(this.cmbAudioGain);
            this.grpAudio.Controls.Add(this.label30);
            this.grpAudio.Font = new System.Drawing.Font("Arial", 9F);
            this.grpAudio.Location = new System.Drawing.Point(235, 138);
            this.grpAudio.Name = "grpAudio";
            this.grpAudio.Size = new System.Drawing.Size(214, 150);
            this.grpAudio.TabIndex = 0;
            this.grpAudio.TabStop = false;
            this.grpAudio.Text = "Audio";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Arial", 9F);
            this.label30.Location = new System.Drawing.Point(6, 20);
            this.label30.Name = "label30";
            this.label30.TabIndex = 0;
            this.label30.Text = "Audio Gain";
            // 
            // cmbAudioGain
            // 
            this.cmbAudioGain.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAudioGain.Font = new System.Drawing.Font("Arial", 9F);
            this.cmbAudioGain.FormattingEnabled = true;
            this.cmbAudioGain.Items.AddRange(new object[] {
            "Low",
            "Mid (+12dB)",
            "High (+24dB)"});
            this.cmbAudioGain.Location = new System.Drawing.Point(26, 40);
            this.cmbAudioGain.Name = "cmbAudioGain";
            this.cmbAudioGain.Size = new System.Drawing.Size(185, 23);
            this.cmbAudioGain.TabIndex = 1;
            this.cmbAudioGain.SelectionChangeCommitted += new System.EventHandler(this.SettingValue_Changed);
            // 
            // chkWindFilter
            // 
            this.chkWindFilter.AutoSize = true;
            this.chkWindFilter.Font = new System.Drawing.Font("Arial", 9F);
            this.chkWindFilter.Location = new System.Drawing.Point(9, 72);
            this.chkWindFilter.Name = "chkWindFilter";
            this.chkWindFilter.TabIndex = 2;
            this.chkWindFilter.Text = "Wind Filter";
            this.chkWindFilter.UseVisualStyleBackColor = true;
            this.chkWindFilter.CheckedChanged += new System.EventHandler(this.SettingValue_Changed);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("Arial", 9F);
            this.label31.Location = new System.Drawing.Point(6, 98);
            this.label31.Name = "label31";
            this.label31.TabIndex = 0;
            this.label31.Text = "Cut-off Frequency [Hz]";
            // 
            // numCutOffFrequency
            // 
            this.numCutOffFrequency.Font = new System.Drawing.Font("Arial", 9F);
            this.numCutOffFrequency.Location = new System.Drawing.Point(26, 118);
            this.numCutOffFrequency.Maximum = new decimal(new int[] { 20000, 0, 0, 0});
            this.numCutOffFrequency.Minimum = new decimal(new int[] { 1, 0, 0, 0});
            this.numCutOffFrequency.Name = "numCutOffFrequency";
            this.numCutOffFrequency.Size = new System.Drawing.Size(185, 21);
            this.numCutOffFrequency.TabIndex = 3;
            this.numCutOffFrequency.ValueChanged += new System.EventHandler(this.SettingValue_Changed);
            // 
            // frmRecording
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(688, 484);
            this.ControlBox = false;
            this.Controls.Add(this.grpSimulRec);
            this.Controls.Add(this.grpPostRec);
            this.Controls.Add(this.grpAudio);
            this.Controls.Add(this.grpClassify);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.grpRecButton);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.grpStartRecording);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Arial", 11F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRecording";
            this.Load += new System.EventHandler(this.frmRecording_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.grpStartRecording.ResumeLayout(false);
            this.grpStartRecording.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.grpRecButton.ResumeLayout(false);
            this.grpRecButton.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.grpClassify.ResumeLayout(false);
            this.grpClassify.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.grpSimulRec.ResumeLayout(false);
            this.grpSimulRec.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbRecContinueTime;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbRecMode;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbPreRecTimeAudio;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmbPreRecTimeVideo;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cmbResolutionAndBitrate;
        private System.Windows.Forms.GroupBox grpStartRecording;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton rbtPowerDisconnectionOff;
        private System.Windows.Forms.RadioButton rbtPowerDisconnectionOn;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RadioButton rbtSnapshotDisable;
        private System.Windows.Forms.RadioButton rbtSnapshotEnable;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.GroupBox grpRecButton;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.RadioButton rbtAutoDisableOff;
        private System.Windows.Forms.RadioButton rbtAutoDisableOn;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.RadioButton rbtRecButtonDisable;
        private System.Windows.Forms.RadioButton rbtRecButtonEnable;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cmbButtonPressingTimeToStop;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.ComboBox cmbAudioBitRate;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.CheckBox cbxAudioInUse;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox cmbAudioMuteDefault;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.RadioButton rbtAudioMuteDisable;
        private System.Windows.Forms.RadioButton rbtAudioMuteEnable;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.GroupBox grpClassify;
        private System.Windows.Forms.Button btnDeleteClassifyList;
        private System.Windows.Forms.Button btnAddClassifyList;
        private System.Windows.Forms.ListBox lbxClassifyList;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ComboBox cmbDefaultClassify2;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.ComboBox cmbDefaultClassify1;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.RadioButton rbtClassifyButtonDisable;
        private System.Windows.Forms.RadioButton rbtClassifyButtonEnable;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.ComboBox cmbDefaultClassify3;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.GroupBox grpSimulRec;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.RadioButton rbtSimulRecOFF;
        private System.Windows.Forms.RadioButton rbtSimulRecON;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.GroupBox grpPostRec;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.NumericUpDown numPostRecTimeVideo;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.NumericUpDown numPostRecTimeAudio;
        private System.Windows.Forms.GroupBox grpAudio;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.ComboBox cmbAudioGain;
        private System.Windows.Forms.CheckBox chkWindFilter;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.NumericUpDown numCutOffFrequency;
    }
}
