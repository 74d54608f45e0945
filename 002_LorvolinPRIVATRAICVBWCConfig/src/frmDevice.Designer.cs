namespace Lorvolin.PRIVATRA.ICV.BWCConfig
{
	partial class frmDevice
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
			this.gbxDevice = new System.Windows.Forms.GroupBox();
			this.label1 = new System.Windows.Forms.Label();
			this.tbxCameraID = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.cmbTimeAdjustment = new System.Windows.Forms.ComboBox();
			this.pnlNTPServer = new System.Windows.Forms.Panel();
			this.label3 = new System.Windows.Forms.Label();
			this.tbxNTPServer = new System.Windows.Forms.TextBox();
			this.gbxGPS = new System.Windows.Forms.GroupBox();
			this.label7 = new System.Windows.Forms.Label();
			this.pnlUseGPS = new System.Windows.Forms.Panel();
			this.rbtGPSOn = new System.Windows.Forms.RadioButton();
			this.rbtGPSOff = new System.Windows.Forms.RadioButton();
			this.pnlGPSCollectionTime = new System.Windows.Forms.Panel();
			this.label9 = new System.Windows.Forms.Label();
			this.cmbGPSCollectionTime = new System.Windows.Forms.ComboBox();
			this.pnlSpeedUnit = new System.Windows.Forms.Panel();
			this.label6 = new System.Windows.Forms.Label();
			this.rbtSpeedUnitMPH = new System.Windows.Forms.RadioButton();
			this.rbtSpeedUnitKPH = new System.Windows.Forms.RadioButton();
			this.gbxClock = new System.Windows.Forms.GroupBox();
			this.label10 = new System.Windows.Forms.Label();
			this.cmbTimeZone = new System.Windows.Forms.ComboBox();
			this.label11 = new System.Windows.Forms.Label();
			this.pnlDateStyle = new System.Windows.Forms.Panel();
			this.rbtStyleISO = new System.Windows.Forms.RadioButton();
			this.rbtStyleUSA = new System.Windows.Forms.RadioButton();
			this.gbxBluetooth = new System.Windows.Forms.GroupBox();
			this.label12 = new System.Windows.Forms.Label();
			this.pnlUseBluetooth = new System.Windows.Forms.Panel();
			this.rbtBluetoothOn = new System.Windows.Forms.RadioButton();
			this.rbtBluetoothOff = new System.Windows.Forms.RadioButton();
			this.pnlBLEDeviceName = new System.Windows.Forms.Panel();
			this.label13 = new System.Windows.Forms.Label();
			this.tbxBLEDeviceName = new System.Windows.Forms.TextBox();
			this.cbxClearPairedSmartphone = new System.Windows.Forms.CheckBox();
			this.gbxAutoUpdate = new System.Windows.Forms.GroupBox();
			this.cbxAutoFirmwareUpdate = new System.Windows.Forms.CheckBox();
			this.cbxAutoConfigUpdate = new System.Windows.Forms.CheckBox();
			this.gbxDevice.SuspendLayout();
			this.pnlNTPServer.SuspendLayout();
			this.gbxGPS.SuspendLayout();
			this.pnlUseGPS.SuspendLayout();
			this.pnlGPSCollectionTime.SuspendLayout();
			this.pnlSpeedUnit.SuspendLayout();
			this.gbxClock.SuspendLayout();
			this.pnlDateStyle.SuspendLayout();
			this.gbxBluetooth.SuspendLayout();
			this.pnlUseBluetooth.SuspendLayout();
			this.pnlBLEDeviceName.SuspendLayout();
			this.gbxAutoUpdate.SuspendLayout();
			this.SuspendLayout();
			// 
			// gbxDevice
			// 
			this.gbxDevice.Controls.Add(this.label1);
			this.gbxDevice.Controls.Add(this.tbxCameraID);
			this.gbxDevice.Controls.Add(this.label2);
			this.gbxDevice.Controls.Add(this.cmbTimeAdjustment);
			this.gbxDevice.Controls.Add(this.pnlNTPServer);
			this.gbxDevice.Font = new System.Drawing.Font("Arial", 9F);
			this.gbxDevice.Location = new System.Drawing.Point(12, 12);
			this.gbxDevice.Name = "gbxDevice";
			this.gbxDevice.Size = new System.Drawing.Size(356, 150);
			this.gbxDevice.TabIndex = 1;
			this.gbxDevice.TabStop = false;
			this.gbxDevice.Text = "Device";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Arial", 9F);
			this.label1.Location = new System.Drawing.Point(10, 20);
			this.label1.Name = "label1";
			this.label1.Text = "Camera ID";
			// 
			// tbxCameraID
			// 
			this.tbxCameraID.Font = new System.Drawing.Font("Arial", 9F);
			this.tbxCameraID.Location = new System.Drawing.Point(24, 38);
			this.tbxCameraID.MaxLength = 50;
			this.tbxCameraID.Name = "tbxCameraID";
			this.tbxCameraID.ShortcutsEnabled = false;
			this.tbxCameraID.Size = new System.Drawing.Size(320, 21);
			this.tbxCameraID.TabIndex = 2;
			this.tbxCameraID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbx_KeyPress);
			this.tbxCameraID.TextChanged += new System.EventHandler(this.SettingValue_Changed);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("Arial", 9F);
			this.label2.Location = new System.Drawing.Point(10, 68);
			this.label2.Name = "label2";
			this.label2.Text = "Time Adjustment Method:";
			// 
			// cmbTimeAdjustment
			// 
			this.cmbTimeAdjustment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbTimeAdjustment.Font = new System.Drawing.Font("Arial", 9F);
			this.cmbTimeAdjustment.FormattingEnabled = true;
			this.cmbTimeAdjustment.Items.AddRange(new object[] {
			"NTP",
			"GPS",
			"OFF"});
			this.cmbTimeAdjustment.Location = new System.Drawing.Point(191, 65);
			this.cmbTimeAdjustment.Name = "cmbTimeAdjustment";
			this.cmbTimeAdjustment.Size = new System.Drawing.Size(102, 23);
			this.cmbTimeAdjustment.TabIndex = 3;
			this.cmbTimeAdjustment.SelectionChangeCommitted += new System.EventHandler(this.SettingValue_Changed);
			// 
			// pnlNTPServer
			// 
			this.pnlNTPServer.Controls.Add(this.label3);
			this.pnlNTPServer.Controls.Add(this.tbxNTPServer);
			this.pnlNTPServer.Font = new System.Drawing.Font("Arial", 9F);
			this.pnlNTPServer.Location = new System.Drawing.Point(6, 92);
			this.pnlNTPServer.Name = "pnlNTPServer";
			this.pnlNTPServer.Size = new System.Drawing.Size(341, 54);
			this.pnlNTPServer.TabIndex = 4;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("Arial", 9F);
			this.label3.Location = new System.Drawing.Point(4, 6);
			this.label3.Name = "label3";
			this.label3.Text = "NTP Server:";
			// 
			// tbxNTPServer
			// 
			this.tbxNTPServer.Font = new System.Drawing.Font("Arial", 9F);
			this.tbxNTPServer.Location = new System.Drawing.Point(18, 26);
			this.tbxNTPServer.MaxLength = 253;
			this.tbxNTPServer.Name = "tbxNTPServer";
			this.tbxNTPServer.ShortcutsEnabled = false;
			this.tbxNTPServer.Size = new System.Drawing.Size(320, 21);
			this.tbxNTPServer.TabIndex = 5;
			this.tbxNTPServer.TextChanged += new System.EventHandler(this.SettingValue_Changed);
			// 
			// gbxGPS
			// 
			this.gbxGPS.Controls.Add(this.label7);
			this.gbxGPS.Controls.Add(this.pnlUseGPS);
			this.gbxGPS.Controls.Add(this.pnlGPSCollectionTime);
			this.gbxGPS.Controls.Add(this.pnlSpeedUnit);
			this.gbxGPS.Font = new System.Drawing.Font("Arial", 9F);
			this.gbxGPS.Location = new System.Drawing.Point(12, 168);
			this.gbxGPS.Name = "gbxGPS";
			this.gbxGPS.Size = new System.Drawing.Size(356, 118);
			this.gbxGPS.TabIndex = 6;
			this.gbxGPS.TabStop = false;
			this.gbxGPS.Text = "GPS";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Font = new System.Drawing.Font("Arial", 9F);
			this.label7.Location = new System.Drawing.Point(10, 21);
			this.label7.Name = "label7";
			this.label7.Text = "Use GPS:";
			// 
			// pnlUseGPS
			// 
			this.pnlUseGPS.Controls.Add(this.rbtGPSOn);
			this.pnlUseGPS.Controls.Add(this.rbtGPSOff);
			this.pnlUseGPS.Font = new System.Drawing.Font("Arial", 9F);
			this.pnlUseGPS.Location = new System.Drawing.Point(183, 16);
			this.pnlUseGPS.Name = "pnlUseGPS";
			this.pnlUseGPS.Size = new System.Drawing.Size(164, 27);
			this.pnlUseGPS.TabIndex = 7;
			// 
			// rbtGPSOn
			// 
			this.rbtGPSOn.AutoSize = true;
			this.rbtGPSOn.Font = new System.Drawing.Font("Arial", 9F);
			this.rbtGPSOn.Location = new System.Drawing.Point(3, 3);
			this.rbtGPSOn.Name = "rbtGPSOn";
			this.rbtGPSOn.Size = new System.Drawing.Size(38, 19);
			this.rbtGPSOn.TabIndex = 8;
			this.rbtGPSOn.TabStop = true;
			this.rbtGPSOn.Text = "ON";
			this.rbtGPSOn.UseVisualStyleBackColor = true;
			this.rbtGPSOn.CheckedChanged += new System.EventHandler(this.SettingValue_Changed);
			// 
			// rbtGPSOff
			// 
			this.rbtGPSOff.AutoSize = true;
			this.rbtGPSOff.Font = new System.Drawing.Font("Arial", 9F);
			this.rbtGPSOff.Location = new System.Drawing.Point(85, 3);
			this.rbtGPSOff.Name = "rbtGPSOff";
			this.rbtGPSOff.Size = new System.Drawing.Size(45, 19);
			this.rbtGPSOff.TabIndex = 9;
			this.rbtGPSOff.TabStop = true;
			this.rbtGPSOff.Text = "OFF";
			this.rbtGPSOff.UseVisualStyleBackColor = true;
			this.rbtGPSOff.CheckedChanged += new System.EventHandler(this.SettingValue_Changed);
			// 
			// pnlGPSCollectionTime
			// 
			this.pnlGPSCollectionTime.Controls.Add(this.label9);
			this.pnlGPSCollectionTime.Controls.Add(this.cmbGPSCollectionTime);
			this.pnlGPSCollectionTime.Font = new System.Drawing.Font("Arial", 9F);
			this.pnlGPSCollectionTime.Location = new System.Drawing.Point(6, 49);
			this.pnlGPSCollectionTime.Name = "pnlGPSCollectionTime";
			this.pnlGPSCollectionTime.Size = new System.Drawing.Size(341, 25);
			this.pnlGPSCollectionTime.TabIndex = 10;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Font = new System.Drawing.Font("Arial", 9F);
			this.label9.Location = new System.Drawing.Point(4, 3);
			this.label9.Name = "label9";
			this.label9.Text = "GPS Collection Time[s]:";
			// 
			// cmbGPSCollectionTime
			// 
			this.cmbGPSCollectionTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbGPSCollectionTime.Font = new System.Drawing.Font("Arial", 9F);
			this.cmbGPSCollectionTime.FormattingEnabled = true;
			this.cmbGPSCollectionTime.Items.AddRange(new object[] {
			"1",
			"2",
			"5",
			"10"});
			this.cmbGPSCollectionTime.Location = new System.Drawing.Point(185, 0);
			this.cmbGPSCollectionTime.Name = "cmbGPSCollectionTime";
			this.cmbGPSCollectionTime.Size = new System.Drawing.Size(102, 23);
			this.cmbGPSCollectionTime.TabIndex = 11;
			this.cmbGPSCollectionTime.SelectionChangeCommitted += new System.EventHandler(this.SettingValue_Changed);
			// 
			// pnlSpeedUnit
			// 
			this.pnlSpeedUnit.Controls.Add(this.label6);
			this.pnlSpeedUnit.Controls.Add(this.rbtSpeedUnitMPH);
			this.pnlSpeedUnit.Controls.Add(this.rbtSpeedUnitKPH);
			this.pnlSpeedUnit.Font = new System.Drawing.Font("Arial", 9F);
			this.pnlSpeedUnit.Location = new System.Drawing.Point(6, 80);
			this.pnlSpeedUnit.Name = "pnlSpeedUnit";
			this.pnlSpeedUnit.Size = new System.Drawing.Size(341, 27);
			this.pnlSpeedUnit.TabIndex = 12;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Font = new System.Drawing.Font("Arial", 9F);
			this.label6.Location = new System.Drawing.Point(4, 5);
			this.label6.Name = "label6";
			this.label6.Text = "Speed Unit:";
			// 
			// rbtSpeedUnitMPH
			// 
			this.rbtSpeedUnitMPH.AutoSize = true;
			this.rbtSpeedUnitMPH.Font = new System.Drawing.Font("Arial", 9F);
			this.rbtSpeedUnitMPH.Location = new System.Drawing.Point(180, 3);
			this.rbtSpeedUnitMPH.Name = "rbtSpeedUnitMPH";
			this.rbtSpeedUnitMPH.Size = new System.Drawing.Size(45, 19);
			this.rbtSpeedUnitMPH.TabIndex = 13;
			this.rbtSpeedUnitMPH.TabStop = true;
			this.rbtSpeedUnitMPH.Text = "MPH";
			this.rbtSpeedUnitMPH.UseVisualStyleBackColor = true;
			this.rbtSpeedUnitMPH.CheckedChanged += new System.EventHandler(this.SettingValue_Changed);
			// 
			// rbtSpeedUnitKPH
			// 
			this.rbtSpeedUnitKPH.AutoSize = true;
			this.rbtSpeedUnitKPH.Font = new System.Drawing.Font("Arial", 9F);
			this.rbtSpeedUnitKPH.Location = new System.Drawing.Point(260, 3);
			this.rbtSpeedUnitKPH.Name = "rbtSpeedUnitKPH";
			this.rbtSpeedUnitKPH.Size = new System.Drawing.Size(52, 19);
			this.rbtSpeedUnitKPH.TabIndex = 14;
			this.rbtSpeedUnitKPH.TabStop = true;
			this.rbtSpeedUnitKPH.Text = "km/h";
			this.rbtSpeedUnitKPH.UseVisualStyleBackColor = true;
			this.rbtSpeedUnitKPH.CheckedChanged += new System.EventHandler(this.SettingValue_Changed);
			// 
			// gbxClock
			// 
			this.gbxClock.Controls.Add(this.label10);
			this.gbxClock.Controls.Add(this.cmbTimeZone);
			this.gbxClock.Controls.Add(this.label11);
			this.gbxClock.Controls.Add(this.pnlDateStyle);
			this.gbxClock.Font = new System.Drawing.Font("Arial", 9F);
			this.gbxClock.Location = new System.Drawing.Point(380, 12);
			this.gbxClock.Name = "gbxClock";
			this.gbxClock.Size = new System.Drawing.Size(356, 90);
			this.gbxClock.TabIndex = 15;
			this.gbxClock.TabStop = false;
			this.gbxClock.Text = "Clock";
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Font = new System.Drawing.Font("Arial", 9F);
			this.label10.Location = new System.Drawing.Point(10, 24);
			this.label10.Name = "label10";
			this.label10.Text = "Time Zone:";
			// 
			// cmbTimeZone
			// 
			this.cmbTimeZone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbTimeZone.Font = new System.Drawing.Font("Arial", 9F);
			this.cmbTimeZone.FormattingEnabled = true;
			this.cmbTimeZone.Location = new System.Drawing.Point(150, 21);
			this.cmbTimeZone.Name = "cmbTimeZone";
			this.cmbTimeZone.Size = new System.Drawing.Size(190, 23);
			this.cmbTimeZone.TabIndex = 16;
			this.cmbTimeZone.SelectionChangeCommitted += new System.EventHandler(this.SettingValue_Changed);
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Font = new System.Drawing.Font("Arial", 9F);
			this.label11.Location = new System.Drawing.Point(10, 57);
			this.label11.Name = "label11";
			this.label11.Text = "Date Format:";
			// 
			// pnlDateStyle
			// 
			this.pnlDateStyle.Controls.Add(this.rbtStyleISO);
			this.pnlDateStyle.Controls.Add(this.rbtStyleUSA);
			this.pnlDateStyle.Font = new System.Drawing.Font("Arial", 9F);
			this.pnlDateStyle.Location = new System.Drawing.Point(145, 52);
			this.pnlDateStyle.Name = "pnlDateStyle";
			this.pnlDateStyle.Size = new System.Drawing.Size(205, 27);
			this.pnlDateStyle.TabIndex = 17;
			// 
			// rbtStyleISO
			// 
			this.rbtStyleISO.AutoSize = true;
			this.rbtStyleISO.Font = new System.Drawing.Font("Arial", 9F);
			this.rbtStyleISO.Location = new System.Drawing.Point(3, 3);
			this.rbtStyleISO.Name = "rbtStyleISO";
			this.rbtStyleISO.Size = new System.Drawing.Size(94, 19);
			this.rbtStyleISO.TabIndex = 18;
			this.rbtStyleISO.TabStop = true;
			this.rbtStyleISO.Text = "YYYY-MM-DD";
			this.rbtStyleISO.UseVisualStyleBackColor = true;
			this.rbtStyleISO.CheckedChanged += new System.EventHandler(this.SettingValue_Changed);
			// 
			// rbtStyleUSA
			// 
			this.rbtStyleUSA.AutoSize = true;
			this.rbtStyleUSA.Font = new System.Drawing.Font("Arial", 9F);
			this.rbtStyleUSA.Location = new System.Drawing.Point(105, 3);
			this.rbtStyleUSA.Name = "rbtStyleUSA";
			this.rbtStyleUSA.Size = new System.Drawing.Size(94, 19);
			this.rbtStyleUSA.TabIndex = 19;
			this.rbtStyleUSA.TabStop = true;
			this.rbtStyleUSA.Text = "MM/DD/YYYY";
			this.rbtStyleUSA.UseVisualStyleBackColor = true;
			this.rbtStyleUSA.CheckedChanged += new System.EventHandler(this.SettingValue_Changed);
			// 
			// gbxBluetooth
			// 
			this.gbxBluetooth.Controls.Add(this.label12);
			this.gbxBluetooth.Controls.Add(this.pnlUseBluetooth);
			this.gbxBluetooth.Controls.Add(this.pnlBLEDeviceName);
			this.gbxBluetooth.Controls.Add(this.cbxClearPairedSmartphone);
			this.gbxBluetooth.Font = new System.Drawing.Font("Arial", 9F);
			this.gbxBluetooth.Location = new System.Drawing.Point(380, 108);
			this.gbxBluetooth.Name = "gbxBluetooth";
			this.gbxBluetooth.Size = new System.Drawing.Size(356, 120);
			this.gbxBluetooth.TabIndex = 20;
			this.gbxBluetooth.TabStop = false;
			this.gbxBluetooth.Text = "Bluetooth";
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Font = new System.Drawing.Font("Arial", 9F);
			this.label12.Location = new System.Drawing.Point(10, 21);
			this.label12.Name = "label12";
			this.label12.Text = "Use Bluetooth:";
			// 
			// pnlUseBluetooth
			// 
			this.pnlUseBluetooth.Controls.Add(this.rbtBluetoothOn);
			this.pnlUseBluetooth.Controls.Add(this.rbtBluetoothOff);
			this.pnlUseBluetooth.Font = new System.Drawing.Font("Arial", 9F);
			this.pnlUseBluetooth.Location = new System.Drawing.Point(183, 16);
			this.pnlUseBluetooth.Name = "pnlUseBluetooth";
			this.pnlUseBluetooth.Size = new System.Drawing.Size(164, 27);
			this.pnlUseBluetooth.TabIndex = 21;
			// 
			// rbtBluetoothOn
			// 
			this.rbtBluetoothOn.AutoSize = true;
			this.rbtBluetoothOn.Font = new System.Drawing.Font("Arial", 9F);
			this.rbtBluetoothOn.Location = new System.Drawing.Point(3, 3);
			this.rbtBluetoothOn.Name = "rbtBluetoothOn";
			this.rbtBluetoothOn.Size = new System.Drawing.Size(38, 19);
			this.rbtBluetoothOn.TabIndex = 22;
			this.rbtBluetoothOn.TabStop = true;
			this.rbtBluetoothOn.Text = "ON";
			this.rbtBluetoothOn.UseVisualStyleBackColor = true;
			this.rbtBluetoothOn.CheckedChanged += new System.EventHandler(this.SettingValue_Changed);
			// 
			// rbtBluetoothOff
			// 
			this.rbtBluetoothOff.AutoSize = true;
			this.rbtBluetoothOff.Font = new System.Drawing.Font("Arial", 9F);
			this.rbtBluetoothOff.Location = new System.Drawing.Point(85, 3);
			this.rbtBluetoothOff.Name = "rbtBluetoothOff";
			this.rbtBluetoothOff.Size = new System.Drawing.Size(45, 19);
			this.rbtBluetoothOff.TabIndex = 23;
			this.rbtBluetoothOff.TabStop = true;
			this.rbtBluetoothOff.Text = "OFF";
			this.rbtBluetoothOff.UseVisualStyleBackColor = true;
			this.rbtBluetoothOff.CheckedChanged += new System.EventHandler(this.SettingValue_Changed);
			// 
			// pnlBLEDeviceName
			// 
			this.pnlBLEDeviceName.Controls.Add(this.label13);
			this.pnlBLEDeviceName.Controls.Add(this.tbxBLEDeviceName);
			this.pnlBLEDeviceName.Font = new System.Drawing.Font("Arial", 9F);
			this.pnlBLEDeviceName.Location = new System.Drawing.Point(6, 49);
			this.pnlBLEDeviceName.Name = "pnlBLEDeviceName";
			this.pnlBLEDeviceName.Size = new System.Drawing.Size(341, 30);
			this.pnlBLEDeviceName.TabIndex = 24;
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Font = new System.Drawing.Font("Arial", 9F);
			this.label13.Location = new System.Drawing.Point(4, 6);
			this.label13.Name = "label13";
			this.label13.Text = "Device Name:";
			// 
			// tbxBLEDeviceName
			// 
			this.tbxBLEDeviceName.Font = new System.Drawing.Font("Arial", 9F);
			this.tbxBLEDeviceName.Location = new System.Drawing.Point(150, 3);
			this.tbxBLEDeviceName.Name = "tbxBLEDeviceName";
			this.tbxBLEDeviceName.ShortcutsEnabled = false;
			this.tbxBLEDeviceName.Size = new System.Drawing.Size(185, 21);
			this.tbxBLEDeviceName.TabIndex = 25;
			this.tbxBLEDeviceName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbx_KeyPress);
			this.tbxBLEDeviceName.TextChanged += new System.EventHandler(this.SettingValue_Changed);
			// 
			// cbxClearPairedSmartphone
			// 
			this.cbxClearPairedSmartphone.AutoSize = true;
			this.cbxClearPairedSmartphone.Font = new System.Drawing.Font("Arial", 9F);
			this.cbxClearPairedSmartphone.Location = new System.Drawing.Point(10, 88);
			this.cbxClearPairedSmartphone.Name = "cbxClearPairedSmartphone";
			this.cbxClearPairedSmartphone.Size = new System.Drawing.Size(185, 19);
			this.cbxClearPairedSmartphone.TabIndex = 26;
			this.cbxClearPairedSmartphone.Text = "Clear paired smartphone";
			this.cbxClearPairedSmartphone.UseVisualStyleBackColor = true;
			this.cbxClearPairedSmartphone.CheckedChanged += new System.EventHandler(this.SettingValue_Changed);
			// 
			// gbxAutoUpdate
			// 
			this.gbxAutoUpdate.Controls.Add(this.cbxAutoFirmwareUpdate);
			this.gbxAutoUpdate.Controls.Add(this.cbxAutoConfigUpdate);
			this.gbxAutoUpdate.Font = new System.Drawing.Font("Arial", 9F);
			this.gbxAutoUpdate.Location = new System.Drawing.Point(380, 234);
			this.gbxAutoUpdate.Name = "gbxAutoUpdate";
			this.gbxAutoUpdate.Size = new System.Drawing.Size(356, 52);
			this.gbxAutoUpdate.TabIndex = 27;
			this.gbxAutoUpdate.TabStop = false;
			this.gbxAutoUpdate.Text = "Automatic Update (UDE System)";
			// 
			// cbxAutoFirmwareUpdate
			// 
			this.cbxAutoFirmwareUpdate.AutoSize = true;
			this.cbxAutoFirmwareUpdate.Font = new System.Drawing.Font("Arial", 9F);
			this.cbxAutoFirmwareUpdate.Location = new System.Drawing.Point(10, 22);
			this.cbxAutoFirmwareUpdate.Name = "cbxAutoFirmwareUpdate";
			this.cbxAutoFirmwareUpdate.Size = new System.Drawing.Size(80, 19);
			this.cbxAutoFirmwareUpdate.TabIndex = 28;
			this.cbxAutoFirmwareUpdate.Text = "Firmware";
			this.cbxAutoFirmwareUpdate.UseVisualStyleBackColor = true;
			this.cbxAutoFirmwareUpdate.CheckedChanged += new System.EventHandler(this.SettingValue_Changed);
			// 
			// cbxAutoConfigUpdate
			// 
			this.cbxAutoConfigUpdate.AutoSize = true;
			this.cbxAutoConfigUpdate.Font = new System.Drawing.Font("Arial", 9F);
			this.cbxAutoConfigUpdate.Location = new System.Drawing.Point(150, 22);
			this.cbxAutoConfigUpdate.Name = "cbxAutoConfigUpdate";
			this.cbxAutoConfigUpdate.Size = new System.Drawing.Size(115, 19);
			this.cbxAutoConfigUpdate.TabIndex = 29;
			this.cbxAutoConfigUpdate.Text = "Configuration";
			this.cbxAutoConfigUpdate.UseVisualStyleBackColor = true;
			this.cbxAutoConfigUpdate.CheckedChanged += new System.EventHandler(this.SettingValue_Changed);
			// 
			// frmDevice
			// 
			this.ClientSize = new System.Drawing.Size(750, 300);
			this.ControlBox = false;
			this.Controls.Add(this.gbxDevice);
			this.Controls.Add(this.gbxGPS);
			this.Controls.Add(this.gbxClock);
			this.Controls.Add(this.gbxBluetooth);
			this.Controls.Add(this.gbxAutoUpdate);
			this.Font = new System.Drawing.Font("Arial", 11F);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmDevice";
			this.Load += new System.EventHandler(this.frmDevice_Load);
			this.gbxDevice.ResumeLayout(false);
			this.gbxDevice.PerformLayout();
			this.pnlNTPServer.ResumeLayout(false);
			this.pnlNTPServer.PerformLayout();
			this.gbxGPS.ResumeLayout(false);
			this.gbxGPS.PerformLayout();
			this.pnlUseGPS.ResumeLayout(false);
			this.pnlUseGPS.PerformLayout();
			this.pnlGPSCollectionTime.ResumeLayout(false);
			this.pnlGPSCollectionTime.PerformLayout();
			this.pnlSpeedUnit.ResumeLayout(false);
			this.pnlSpeedUnit.PerformLayout();
			this.gbxClock.ResumeLayout(false);
			this.gbxClock.PerformLayout();
			this.pnlDateStyle.ResumeLayout(false);
			this.pnlDateStyle.PerformLayout();
			this.gbxBluetooth.ResumeLayout(false);
			this.gbxBluetooth.PerformLayout();
			this.pnlUseBluetooth.ResumeLayout(false);
			this.pnlUseBluetooth.PerformLayout();
			this.pnlBLEDeviceName.ResumeLayout(false);
			this.pnlBLEDeviceName.PerformLayout();
			this.gbxAutoUpdate.ResumeLayout(false);
			this.gbxAutoUpdate.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.GroupBox gbxDevice;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox tbxCameraID;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ComboBox cmbTimeAdjustment;
		private System.Windows.Forms.Panel pnlNTPServer;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox tbxNTPServer;
		private System.Windows.Forms.GroupBox gbxGPS;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Panel pnlUseGPS;
		private System.Windows.Forms.RadioButton rbtGPSOn;
		private System.Windows.Forms.RadioButton rbtGPSOff;
		private System.Windows.Forms.Panel pnlGPSCollectionTime;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.ComboBox cmbGPSCollectionTime;
		private System.Windows.Forms.Panel pnlSpeedUnit;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.RadioButton rbtSpeedUnitMPH;
		private System.Windows.Forms.RadioButton rbtSpeedUnitKPH;
		private System.Windows.Forms.GroupBox gbxClock;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.ComboBox cmbTimeZone;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Panel pnlDateStyle;
		private System.Windows.Forms.RadioButton rbtStyleISO;
		private System.Windows.Forms.RadioButton rbtStyleUSA;
		private System.Windows.Forms.GroupBox gbxBluetooth;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Panel pnlUseBluetooth;
		private System.Windows.Forms.RadioButton rbtBluetoothOn;
		private System.Windows.Forms.RadioButton rbtBluetoothOff;
		private System.Windows.Forms.Panel pnlBLEDeviceName;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.TextBox tbxBLEDeviceName;
		private System.Windows.Forms.CheckBox cbxClearPairedSmartphone;
		private System.Windows.Forms.GroupBox gbxAutoUpdate;
		private System.Windows.Forms.CheckBox cbxAutoFirmwareUpdate;
		private System.Windows.Forms.CheckBox cbxAutoConfigUpdate;
	}
}
