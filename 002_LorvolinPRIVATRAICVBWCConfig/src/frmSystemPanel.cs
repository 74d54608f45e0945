using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Lorvolin.PRIVATRA.ICV.COMMON;
using Lorvolin.PRIVATRA.ICV.SDK3;
using static Lorvolin.PRIVATRA.ICV.SDK3.WAPConfig;

namespace Lorvolin.PRIVATRA.ICV.BWCConfig
{
	public class frmSystemPanel : SettingPanelBase
	{
        #region Prvate field

        private WAPCtrl ctrl;
        private SystemInfo info = null;

        #endregion

        #region Constructor

        public frmSystemPanel(WAPCtrl ctrl) : base("System")
		{
			InitializeComponent();
            this.ctrl = ctrl;
            isChanged = false;
            // Loads info at construction, so an apply before the first display has data to work
            // with.
            ctrl.GetSystemInfo(out info);
		}
		#endregion

		#region Public method

        public override void DisplayInfo()
        {
            ctrl.GetSystemInfo(out info);

            // With no info, the controls keep whatever they showed before.
            if (null == info)
            {
                return;
            }

            // Camera ID
            this.tbxCameraID.Text = ctrl.GetCurrentCameraID();
            // Time Adjustment Method.
            switch (info.TimeAdjustMethod)
            {
                // These indexes follow the item order NTP, GPS, OFF. Any method other than GPS or
                // None is shown as NTP.
                case TimeAdjustMethod.GPS:
                    this.cmbTimeAdjustment.SelectedIndex = 1;
                    break;
                case TimeAdjustMethod.None:
                    this.cmbTimeAdjustment.SelectedIndex = 2;
                    break;
                default:    //NTP
                    this.cmbTimeAdjustment.SelectedIndex = 0;
                    break;
            }

            // NTP
            this.tbxNTPServer.Text = string.IsNullOrEmpty(info.ntp.NTPServer) ? "" : info.ntp.NTPServer;
 
             // LED Indicator
            this.rbtLEDOn.Checked = (SwitchValue.ON == info.indicator.LedSw) ? true : false;
            // Set as the complement, so exactly one button of the pair is checked whatever the
            // stored value is.
            this.rbtLEDOff.Checked = (this.rbtLEDOn.Checked) ? false : true;
            // Vibrator
            this.rbtVibOn.Checked = (SwitchValue.ON == info.indicator.VibratorSw) ? true : false;
            this.rbtVibOff.Checked = (this.rbtVibOn.Checked) ? false : true;

            // GPS
            this.rbtGPSOn.Checked = (SwitchValue.ON == info.gps.SW) ? true : false;
            this.rbtGPSOff.Checked = (this.rbtGPSOn.Checked) ? false : true;

            // GPS Collection Time.
            int gpsPeriod = info.gps.GPeriod;
            // Periods other than 1, 2, 5 or 10 s are shown as 5 s. Applying then saves 5.
            switch (gpsPeriod)
            {
                case 1:
                    this.cmbGPSCollectionTime.SelectedIndex = 0;
                    break;
                case 2:
                    this.cmbGPSCollectionTime.SelectedIndex = 1;
                    break;
                case 5:
                    this.cmbGPSCollectionTime.SelectedIndex = 2;
                    break;
                case 10:
                    this.cmbGPSCollectionTime.SelectedIndex = 3;
                    break;
                default:
                    this.cmbGPSCollectionTime.SelectedIndex = 2;
                    break;
            }

            // SpeedUnit.
            this.rbtSpeedUnitKPH.Checked = (SpeedUnit.KPH == info.gps.SpeedUnit) ? true : false;
            this.rbtSpeedUnitMPH.Checked = (this.rbtSpeedUnitKPH.Checked) ? false : true;

            // Battery LED
            this.cmbBatteryThOrange.SelectedIndex = info.indicator.BatteryLEDOrange / 5 - 1;
            this.cmbBatteryThRed.SelectedIndex = info.indicator.BatteryLEDRed / 5 - 1;

            // Vibration whlie Recording
            this.cmbVibWhileRec.SelectedIndex = 1; // 10s
            for (int i = 0; i < this.cmbVibWhileRec.Items.Count; i++)
            {
                if ((string)this.cmbVibWhileRec.Items[i] == info.indicator.VibratorIntervalWhileRec.ToString())
                {
                    this.cmbVibWhileRec.SelectedIndex = i;
                    break;
                }
            }
        }
        
        #endregion

        #region Protected method

        protected override WAPErrorID ApplySettingItems()
        {
            // Stores the camera ID before the null check, so the ID is saved even when no system
            // info could be read.
            ctrl.SetLastCameraID(this.tbxCameraID.Text);

            if (null == info)
            {
                return WAPErrorID.WAP_ERROR_INTERNAL;
            }

            // Time Adjustment Method.
            switch (this.cmbTimeAdjustment.SelectedIndex)
            {
                case 1:
                    info.TimeAdjustMethod = TimeAdjustMethod.GPS;
                    break;
                case 2:
                    info.TimeAdjustMethod = TimeAdjustMethod.None;
                    break;
                default:    //NTP
                    info.TimeAdjustMethod = TimeAdjustMethod.NTP;
                    break;
            }

            // NTP
            info.ntp.NTPServer = this.tbxNTPServer.Text;
            if (info.ntp.NTPServer.Length == 0)
            {
                info.ntp.UseResolver = false;
            }
            else
            {
                info.ntp.UseResolver = isIPAddressString(info.ntp.NTPServer) ? false : true;
            }
            
            // LED Indicator
            info.indicator.LedSw = (this.rbtLEDOn.Checked) ? SwitchValue.ON : SwitchValue.OFF;
            // Vibrator
            info.indicator.VibratorSw = (this.rbtVibOn.Checked) ? SwitchValue.ON : SwitchValue.OFF;

            // GPS
            info.gps.SW = (this.rbtGPSOn.Checked) ? SwitchValue.ON : SwitchValue.OFF;
            // GPS Collection Time.
            switch (this.cmbGPSCollectionTime.SelectedIndex)
            {
                case 0:
                    info.gps.GPeriod = 1;
                    break;
                case 1:
                    info.gps.GPeriod = 2;
                    break;
                case 2:
                    info.gps.GPeriod = 5;
                    break;
                case 3:
                    info.gps.GPeriod = 10;
                    break;
                default:
                    info.gps.GPeriod = 5;
                    break;
            }
            // SpeedUnit.
            info.gps.SpeedUnit = (this.rbtSpeedUnitKPH.Checked) ? SpeedUnit.KPH : SpeedUnit.MPH;

            // Battery LED.
            info.indicator.BatteryLEDOrange = (this.cmbBatteryThOrange.SelectedIndex + 1) * 5;
            info.indicator.BatteryLEDRed = (this.cmbBatteryThRed.SelectedIndex + 1) * 5;

            // Vibration whlie Recording
            info.indicator.VibratorIntervalWhileRec = Int32.Parse((string)this.cmbVibWhileRec.SelectedItem);
 
            return ctrl.SetSystemInfo(info);
        }
        
        protected override bool ConfirmBeforeApplyChanges()
        {
            return true;
        }

        #endregion

        #region Private method

        private void ignoreProhibetedCharacter(KeyPressEventArgs e)
        {
            // Backspace is let through so text can still be deleted. A rejected key does not mark
            // the page changed.
            if (false == UtilFunc.IsValidCharacter(e.KeyChar) && '\b' != e.KeyChar)
            {
                e.Handled = true;
            }
            else
            {
                isChanged = true;
            }
        }

        private void updateControlStatus()
        {
            // The server field applies only to NTP, at index 0.
            pnlNTPServer.Enabled = (cmbTimeAdjustment.SelectedIndex == 0) ? true : false;

            // Collection time and speed unit matter only while GPS is on.
            pnlGPSCollectionTime.Enabled = (this.rbtGPSOn.Checked) ? true : false;
            pnlSpeedUnit.Enabled = (this.rbtGPSOn.Checked) ? true : false;

            pnlBatteryLED.Enabled = this.rbtLEDOn.Checked;
            pnlRecVibration.Enabled = this.rbtVibOn.Checked;
        }


        /// <summary>
        /// True only for exactly four dot-separated parts, each parsing as an integer from 0 to
        /// 255.
        /// </summary>
        private bool isIPAddressString(string input)
        {
            if (string.IsNullOrEmpty(input)) 
            {
                return false;
            }

            string[] hosts = input.Split('.');
            if (hosts.Length != 4)
            {
                return false;
            }
            foreach (string hos in hosts)
            {
                int ivalue;
                if (int.TryParse(hos, out ivalue))
                {
                    if (0 > ivalue || 255 < ivalue)
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            return true;
        }

        #endregion

        #region Action Method
		public void UpdateCameraIDFromSerialNumber( string serialNumber )
		{
			// Refreshes info and the controls from the device first, so the apply that follows
			// writes back the current settings with only the camera ID replaced.
			this.DisplayInfo();
			ctrl.SetLastCameraID( serialNumber );
			this.tbxCameraID.Text = serialNumber;
			this.ApplySettingItems();
		}

		public void UpdateCameraID()
		{
			// Reads the system info and writes it back unchanged.
			ctrl.GetSystemInfo( out info );
			ctrl.SetSystemInfo( info );
		}
		
		#endregion

		#region Event handler

        private void frmSystemPanel_Load(object sender, EventArgs e)
        {
            // Filling the controls raises their change handlers, which set isChanged, so the flag
            // is cleared afterwards.
            this.DisplayInfo();
			isChanged = false;
        }

        private void SettingValue_Changed(object sender, EventArgs e)
        {
            updateControlStatus();
            isChanged = true;
        }

        private void tbxCameraID_KeyPress(object sender, KeyPressEventArgs e)
        {
            this.ignoreProhibetedCharacter(e);
        }

        private void cmbBatteryTh_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Keeps the orange threshold at or above the red one. Both lists begin 5, 10, 15, 20,
            // so comparing indexes compares percentages. The box the user just changed is the one
            // pulled back. Setting SelectedIndex raises this handler again, but the condition is
            // then false, so it runs only once more.
            if (cmbBatteryThOrange.SelectedIndex < cmbBatteryThRed.SelectedIndex)
            {
                if (cmbBatteryThRed.Equals(sender))
                {
                    cmbBatteryThRed.SelectedIndex = cmbBatteryThOrange.SelectedIndex;                    
                }
                else
                {
                    cmbBatteryThOrange.SelectedIndex = cmbBatteryThRed.SelectedIndex;
                }
            }
            SettingValue_Changed(sender, e);
        }
		#endregion

		#region Securityの為の記載

		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
		protected override void Dispose( bool disposing )
		{
			if( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows フォーム デザイナで生成されたコード

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
            this.label1 = new System.Windows.Forms.Label();
            this.gbxSystem = new System.Windows.Forms.GroupBox();
            this.pnlRecVibration = new System.Windows.Forms.Panel();
            this.cmbVibWhileRec = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.pnlBatteryLED = new System.Windows.Forms.Panel();
            this.cmbBatteryThRed = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.cmbBatteryThOrange = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.pnlNTPServer = new System.Windows.Forms.Panel();
            this.tbxNTPServer = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rbtVibOff = new System.Windows.Forms.RadioButton();
            this.rbtVibOn = new System.Windows.Forms.RadioButton();
            this.label4 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rbtLEDOff = new System.Windows.Forms.RadioButton();
            this.rbtLEDOn = new System.Windows.Forms.RadioButton();
            this.cmbTimeAdjustment = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbxCameraID = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.pnlGPSCollectionTime = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.cmbGPSCollectionTime = new System.Windows.Forms.ComboBox();
            this.pnlSpeedUnit = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.rbtSpeedUnitKPH = new System.Windows.Forms.RadioButton();
            this.rbtSpeedUnitMPH = new System.Windows.Forms.RadioButton();
            this.label7 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.rbtGPSOff = new System.Windows.Forms.RadioButton();
            this.rbtGPSOn = new System.Windows.Forms.RadioButton();
            this.gbxSystem.SuspendLayout();
            this.pnlRecVibration.SuspendLayout();
            this.pnlBatteryLED.SuspendLayout();
            this.pnlNTPServer.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.pnlGPSCollectionTime.SuspendLayout();
            this.pnlSpeedUnit.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 9F);
            this.label1.Location = new System.Drawing.Point(10, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "Camera ID";
            // 
            // gbxSystem
            // 
            this.gbxSystem.Controls.Add(this.pnlRecVibration);
            this.gbxSystem.Controls.Add(this.pnlBatteryLED);
            this.gbxSystem.Controls.Add(this.pnlNTPServer);
            this.gbxSystem.Controls.Add(this.label5);
            this.gbxSystem.Controls.Add(this.panel2);
            this.gbxSystem.Controls.Add(this.label4);
            this.gbxSystem.Controls.Add(this.panel1);
            this.gbxSystem.Controls.Add(this.cmbTimeAdjustment);
            this.gbxSystem.Controls.Add(this.label2);
            this.gbxSystem.Controls.Add(this.tbxCameraID);
            this.gbxSystem.Controls.Add(this.label1);
            this.gbxSystem.Font = new System.Drawing.Font("Arial", 9F);
            this.gbxSystem.Location = new System.Drawing.Point(12, 12);
            this.gbxSystem.Name = "gbxSystem";
            this.gbxSystem.Size = new System.Drawing.Size(356, 319);
            this.gbxSystem.TabIndex = 0;
            this.gbxSystem.TabStop = false;
            this.gbxSystem.Text = "System";
            // 
            // pnlRecVibration
            // 
            this.pnlRecVibration.Controls.Add(this.cmbVibWhileRec);
            this.pnlRecVibration.Controls.Add(this.label13);
            this.pnlRecVibration.Controls.Add(this.label15);
            this.pnlRecVibration.Controls.Add(this.label14);
            this.pnlRecVibration.Location = new System.Drawing.Point(14, 275);
            this.pnlRecVibration.Name = "pnlRecVibration";
            this.pnlRecVibration.Size = new System.Drawing.Size(324, 38);
            this.pnlRecVibration.TabIndex = 14;
            // 
            // cmbVibWhileRec
            // 
            this.cmbVibWhileRec.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVibWhileRec.Font = new System.Drawing.Font("Arial", 9F);
            this.cmbVibWhileRec.FormattingEnabled = true;
            this.cmbVibWhileRec.Items.AddRange(new object[] {
            "0",
            "10",
            "20",
            "30",
            "60",
            "120",
            "300",
            "600",
            "1200",
            "1800",
            "3600"});
            this.cmbVibWhileRec.Location = new System.Drawing.Point(195, 8);
            this.cmbVibWhileRec.Name = "cmbVibWhileRec";
            this.cmbVibWhileRec.Size = new System.Drawing.Size(84, 23);
            this.cmbVibWhileRec.TabIndex = 10;
            this.cmbVibWhileRec.SelectedIndexChanged += new System.EventHandler(this.SettingValue_Changed);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Arial", 9F);
            this.label13.Location = new System.Drawing.Point(7, 5);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(163, 15);
            this.label13.TabIndex = 9;
            this.label13.Text = "Recording Vibration Interval :";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Arial", 7F);
            this.label15.Location = new System.Drawing.Point(7, 20);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(182, 13);
            this.label15.TabIndex = 12;
            this.label15.Text = "0: vibrates on recording start and stop";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Arial", 9F);
            this.label14.Location = new System.Drawing.Point(285, 13);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(27, 15);
            this.label14.TabIndex = 11;
            this.label14.Text = "sec";
            // 
            // pnlBatteryLED
            // 
            this.pnlBatteryLED.Controls.Add(this.cmbBatteryThRed);
            this.pnlBatteryLED.Controls.Add(this.label8);
            this.pnlBatteryLED.Controls.Add(this.label11);
            this.pnlBatteryLED.Controls.Add(this.cmbBatteryThOrange);
            this.pnlBatteryLED.Controls.Add(this.label12);
            this.pnlBatteryLED.Controls.Add(this.label10);
            this.pnlBatteryLED.Location = new System.Drawing.Point(14, 180);
            this.pnlBatteryLED.Name = "pnlBatteryLED";
            this.pnlBatteryLED.Size = new System.Drawing.Size(324, 59);
            this.pnlBatteryLED.TabIndex = 13;
            // 
            // cmbBatteryThRed
            // 
            this.cmbBatteryThRed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBatteryThRed.Font = new System.Drawing.Font("Arial", 9F);
            this.cmbBatteryThRed.FormattingEnabled = true;
            this.cmbBatteryThRed.Items.AddRange(new object[] {
            "5",
            "10",
            "15",
            "20"});
            this.cmbBatteryThRed.Location = new System.Drawing.Point(221, 6);
            this.cmbBatteryThRed.Name = "cmbBatteryThRed";
            this.cmbBatteryThRed.Size = new System.Drawing.Size(58, 23);
            this.cmbBatteryThRed.TabIndex = 5;
            this.cmbBatteryThRed.SelectedIndexChanged += new System.EventHandler(this.cmbBatteryTh_SelectedIndexChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Arial", 9F);
            this.label8.Location = new System.Drawing.Point(9, 9);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(174, 15);
            this.label8.TabIndex = 3;
            this.label8.Text = "Battery LED Thereshold (Red):";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Arial", 9F);
            this.label11.Location = new System.Drawing.Point(281, 9);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(18, 15);
            this.label11.TabIndex = 7;
            this.label11.Text = "%";
            // 
            // cmbBatteryThOrange
            // 
            this.cmbBatteryThOrange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBatteryThOrange.Font = new System.Drawing.Font("Arial", 9F);
            this.cmbBatteryThOrange.FormattingEnabled = true;
            this.cmbBatteryThOrange.Items.AddRange(new object[] {
            "5",
            "10",
            "15",
            "20",
            "25",
            "30",
            "35",
            "40",
            "45",
            "50"});
            this.cmbBatteryThOrange.Location = new System.Drawing.Point(221, 31);
            this.cmbBatteryThOrange.Name = "cmbBatteryThOrange";
            this.cmbBatteryThOrange.Size = new System.Drawing.Size(58, 23);
            this.cmbBatteryThOrange.TabIndex = 6;
            this.cmbBatteryThOrange.SelectedIndexChanged += new System.EventHandler(this.cmbBatteryTh_SelectedIndexChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Arial", 9F);
            this.label12.Location = new System.Drawing.Point(281, 34);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(18, 15);
            this.label12.TabIndex = 8;
            this.label12.Text = "%";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Arial", 9F);
            this.label10.Location = new System.Drawing.Point(9, 34);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(192, 15);
            this.label10.TabIndex = 4;
            this.label10.Text = "Battery LED Thereshold (Orange):";
            // 
            // pnlNTPServer
            // 
            this.pnlNTPServer.Controls.Add(this.tbxNTPServer);
            this.pnlNTPServer.Controls.Add(this.label3);
            this.pnlNTPServer.Font = new System.Drawing.Font("Arial", 9F);
            this.pnlNTPServer.Location = new System.Drawing.Point(6, 91);
            this.pnlNTPServer.Name = "pnlNTPServer";
            this.pnlNTPServer.Size = new System.Drawing.Size(341, 54);
            this.pnlNTPServer.TabIndex = 1;
            // 
            // tbxNTPServer
            // 
            this.tbxNTPServer.Font = new System.Drawing.Font("Arial", 9F);
            this.tbxNTPServer.Location = new System.Drawing.Point(18, 26);
            this.tbxNTPServer.MaxLength = 253;
            this.tbxNTPServer.Name = "tbxNTPServer";
            this.tbxNTPServer.ShortcutsEnabled = false;
            this.tbxNTPServer.Size = new System.Drawing.Size(320, 21);
            this.tbxNTPServer.TabIndex = 3;
            this.tbxNTPServer.TextChanged += new System.EventHandler(this.SettingValue_Changed);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Arial", 9F);
            this.label3.Location = new System.Drawing.Point(4, 6);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(72, 15);
            this.label3.TabIndex = 0;
            this.label3.Text = "NTP Server:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Arial", 9F);
            this.label5.Location = new System.Drawing.Point(10, 254);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(58, 15);
            this.label5.TabIndex = 0;
            this.label5.Text = "Vibration:";
            // 
            // panel2
            // 
            this.panel2.AutoSize = true;
            this.panel2.Controls.Add(this.rbtVibOff);
            this.panel2.Controls.Add(this.rbtVibOn);
            this.panel2.Font = new System.Drawing.Font("Arial", 9F);
            this.panel2.Location = new System.Drawing.Point(183, 249);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(164, 27);
            this.panel2.TabIndex = 0;
            // 
            // rbtVibOff
            // 
            this.rbtVibOff.AutoSize = true;
            this.rbtVibOff.Font = new System.Drawing.Font("Arial", 9F);
            this.rbtVibOff.Location = new System.Drawing.Point(85, 3);
            this.rbtVibOff.Name = "rbtVibOff";
            this.rbtVibOff.Size = new System.Drawing.Size(48, 19);
            this.rbtVibOff.TabIndex = 7;
            this.rbtVibOff.TabStop = true;
            this.rbtVibOff.Text = "OFF";
            this.rbtVibOff.UseVisualStyleBackColor = true;
            this.rbtVibOff.CheckedChanged += new System.EventHandler(this.SettingValue_Changed);
            // 
            // rbtVibOn
            // 
            this.rbtVibOn.AutoSize = true;
            this.rbtVibOn.Font = new System.Drawing.Font("Arial", 9F);
            this.rbtVibOn.Location = new System.Drawing.Point(3, 3);
            this.rbtVibOn.Name = "rbtVibOn";
            this.rbtVibOn.Size = new System.Drawing.Size(43, 19);
            this.rbtVibOn.TabIndex = 6;
            this.rbtVibOn.TabStop = true;
            this.rbtVibOn.Text = "ON";
            this.rbtVibOn.UseVisualStyleBackColor = true;
            this.rbtVibOn.CheckedChanged += new System.EventHandler(this.SettingValue_Changed);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Arial", 9F);
            this.label4.Location = new System.Drawing.Point(10, 157);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(84, 15);
            this.label4.TabIndex = 0;
            this.label4.Text = "LED Indicator:";
            // 
            // panel1
            // 
            this.panel1.AutoSize = true;
            this.panel1.Controls.Add(this.rbtLEDOff);
            this.panel1.Controls.Add(this.rbtLEDOn);
            this.panel1.Font = new System.Drawing.Font("Arial", 9F);
            this.panel1.Location = new System.Drawing.Point(183, 152);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(164, 27);
            this.panel1.TabIndex = 0;
            // 
            // rbtLEDOff
            // 
            this.rbtLEDOff.AutoSize = true;
            this.rbtLEDOff.Font = new System.Drawing.Font("Arial", 9F);
            this.rbtLEDOff.Location = new System.Drawing.Point(85, 3);
            this.rbtLEDOff.Name = "rbtLEDOff";
            this.rbtLEDOff.Size = new System.Drawing.Size(48, 19);
            this.rbtLEDOff.TabIndex = 5;
            this.rbtLEDOff.TabStop = true;
            this.rbtLEDOff.Text = "OFF";
            this.rbtLEDOff.UseVisualStyleBackColor = true;
            this.rbtLEDOff.CheckedChanged += new System.EventHandler(this.SettingValue_Changed);
            // 
            // rbtLEDOn
            // 
            this.rbtLEDOn.AutoSize = true;
            this.rbtLEDOn.Font = new System.Drawing.Font("Arial", 9F);
            this.rbtLEDOn.Location = new System.Drawing.Point(3, 3);
            this.rbtLEDOn.Name = "rbtLEDOn";
            this.rbtLEDOn.Size = new System.Drawing.Size(43, 19);
            this.rbtLEDOn.TabIndex = 4;
            this.rbtLEDOn.TabStop = true;
            this.rbtLEDOn.Text = "ON";
            this.rbtLEDOn.UseVisualStyleBackColor = true;
            this.rbtLEDOn.CheckedChanged += new System.EventHandler(this.SettingValue_Changed);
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
            this.cmbTimeAdjustment.Location = new System.Drawing.Point(191, 64);
            this.cmbTimeAdjustment.Name = "cmbTimeAdjustment";
            this.cmbTimeAdjustment.Size = new System.Drawing.Size(102, 23);
            this.cmbTimeAdjustment.TabIndex = 2;
            this.cmbTimeAdjustment.SelectionChangeCommitted += new System.EventHandler(this.SettingValue_Changed);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial", 9F);
            this.label2.Location = new System.Drawing.Point(10, 65);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(145, 15);
            this.label2.TabIndex = 0;
            this.label2.Text = "Time Adjustment Method:";
            // 
            // tbxCameraID
            // 
            this.tbxCameraID.Font = new System.Drawing.Font("Arial", 9F);
            this.tbxCameraID.Location = new System.Drawing.Point(24, 37);
            this.tbxCameraID.MaxLength = 50;
            this.tbxCameraID.Name = "tbxCameraID";
            this.tbxCameraID.ShortcutsEnabled = false;
            this.tbxCameraID.Size = new System.Drawing.Size(320, 21);
            this.tbxCameraID.TabIndex = 1;
            this.tbxCameraID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxCameraID_KeyPress);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.pnlGPSCollectionTime);
            this.groupBox1.Controls.Add(this.pnlSpeedUnit);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.panel4);
            this.groupBox1.Font = new System.Drawing.Font("Arial", 9F);
            this.groupBox1.Location = new System.Drawing.Point(12, 337);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(356, 118);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "GPS";
            // 
            // pnlGPSCollectionTime
            // 
            this.pnlGPSCollectionTime.Controls.Add(this.label9);
            this.pnlGPSCollectionTime.Controls.Add(this.cmbGPSCollectionTime);
            this.pnlGPSCollectionTime.Font = new System.Drawing.Font("Arial", 9F);
            this.pnlGPSCollectionTime.Location = new System.Drawing.Point(6, 49);
            this.pnlGPSCollectionTime.Name = "pnlGPSCollectionTime";
            this.pnlGPSCollectionTime.Size = new System.Drawing.Size(341, 25);
            this.pnlGPSCollectionTime.TabIndex = 1;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Arial", 9F);
            this.label9.Location = new System.Drawing.Point(4, 3);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(137, 15);
            this.label9.TabIndex = 0;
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
            this.cmbGPSCollectionTime.TabIndex = 10;
            this.cmbGPSCollectionTime.SelectionChangeCommitted += new System.EventHandler(this.SettingValue_Changed);
            // 
            // pnlSpeedUnit
            // 
            this.pnlSpeedUnit.AutoSize = true;
            this.pnlSpeedUnit.Controls.Add(this.label6);
            this.pnlSpeedUnit.Controls.Add(this.rbtSpeedUnitKPH);
            this.pnlSpeedUnit.Controls.Add(this.rbtSpeedUnitMPH);
            this.pnlSpeedUnit.Font = new System.Drawing.Font("Arial", 9F);
            this.pnlSpeedUnit.Location = new System.Drawing.Point(6, 80);
            this.pnlSpeedUnit.Name = "pnlSpeedUnit";
            this.pnlSpeedUnit.Size = new System.Drawing.Size(341, 27);
            this.pnlSpeedUnit.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Arial", 9F);
            this.label6.Location = new System.Drawing.Point(4, 5);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(71, 15);
            this.label6.TabIndex = 0;
            this.label6.Text = "Speed Unit:";
            // 
            // rbtSpeedUnitKPH
            // 
            this.rbtSpeedUnitKPH.AutoSize = true;
            this.rbtSpeedUnitKPH.Font = new System.Drawing.Font("Arial", 9F);
            this.rbtSpeedUnitKPH.Location = new System.Drawing.Point(260, 3);
            this.rbtSpeedUnitKPH.Name = "rbtSpeedUnitKPH";
            this.rbtSpeedUnitKPH.Size = new System.Drawing.Size(52, 19);
            this.rbtSpeedUnitKPH.TabIndex = 12;
            this.rbtSpeedUnitKPH.TabStop = true;
            this.rbtSpeedUnitKPH.Text = "km/h";
            this.rbtSpeedUnitKPH.UseVisualStyleBackColor = true;
            this.rbtSpeedUnitKPH.CheckedChanged += new System.EventHandler(this.SettingValue_Changed);
            // 
            // rbtSpeedUnitMPH
            // 
            this.rbtSpeedUnitMPH.AutoSize = true;
            this.rbtSpeedUnitMPH.Font = new System.Drawing.Font("Arial", 9F);
            this.rbtSpeedUnitMPH.Location = new System.Drawing.Point(180, 3);
            this.rbtSpeedUnitMPH.Name = "rbtSpeedUnitMPH";
            this.rbtSpeedUnitMPH.Size = new System.Drawing.Size(51, 19);
            this.rbtSpeedUnitMPH.TabIndex = 11;
            this.rbtSpeedUnitMPH.TabStop = true;
            this.rbtSpeedUnitMPH.Text = "MPH";
            this.rbtSpeedUnitMPH.UseVisualStyleBackColor = true;
            this.rbtSpeedUnitMPH.CheckedChanged += new System.EventHandler(this.SettingValue_Changed);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Arial", 9F);
            this.label7.Location = new System.Drawing.Point(10, 21);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(61, 15);
            this.label7.TabIndex = 0;
            this.label7.Text = "Use GPS:";
            // 
            // panel4
            // 
            this.panel4.AutoSize = true;
            this.panel4.Controls.Add(this.rbtGPSOff);
            this.panel4.Controls.Add(this.rbtGPSOn);
            this.panel4.Font = new System.Drawing.Font("Arial", 9F);
            this.panel4.Location = new System.Drawing.Point(183, 16);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(164, 27);
            this.panel4.TabIndex = 0;
            // 
            // rbtGPSOff
            // 
            this.rbtGPSOff.AutoSize = true;
            this.rbtGPSOff.Font = new System.Drawing.Font("Arial", 9F);
            this.rbtGPSOff.Location = new System.Drawing.Point(85, 3);
            this.rbtGPSOff.Name = "rbtGPSOff";
            this.rbtGPSOff.Size = new System.Drawing.Size(48, 19);
            this.rbtGPSOff.TabIndex = 9;
            this.rbtGPSOff.TabStop = true;
            this.rbtGPSOff.Text = "OFF";
            this.rbtGPSOff.UseVisualStyleBackColor = true;
            this.rbtGPSOff.CheckedChanged += new System.EventHandler(this.SettingValue_Changed);
            // 
            // rbtGPSOn
            // 
            this.rbtGPSOn.AutoSize = true;
            this.rbtGPSOn.Font = new System.Drawing.Font("Arial", 9F);
            this.rbtGPSOn.Location = new System.Drawing.Point(3, 3);
            this.rbtGPSOn.Name = "rbtGPSOn";
            this.rbtGPSOn.Size = new System.Drawing.Size(43, 19);
            this.rbtGPSOn.TabIndex = 8;
            this.rbtGPSOn.TabStop = true;
            this.rbtGPSOn.Text = "ON";
            this.rbtGPSOn.UseVisualStyleBackColor = true;
            this.rbtGPSOn.CheckedChanged += new System.EventHandler(this.SettingValue_Changed);
            // 
            // frmSystemPanel
            // 
            this.ClientSize = new System.Drawing.Size(390, 463);
            this.ControlBox = false;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.gbxSystem);
            this.Font = new System.Drawing.Font("Arial", 11F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSystemPanel";
            this.Load += new System.EventHandler(this.frmSystemPanel_Load);
            this.gbxSystem.ResumeLayout(false);
            this.gbxSystem.PerformLayout();
            this.pnlRecVibration.ResumeLayout(false);
            this.pnlRecVibration.PerformLayout();
            this.pnlBatteryLED.ResumeLayout(false);
            this.pnlBatteryLED.PerformLayout();
            this.pnlNTPServer.ResumeLayout(false);
            this.pnlNTPServer.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.pnlGPSCollectionTime.ResumeLayout(false);
            this.pnlGPSCollectionTime.PerformLayout();
            this.pnlSpeedUnit.ResumeLayout(false);
            this.pnlSpeedUnit.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.ResumeLayout(false);

		}

		#endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox gbxSystem;
        private System.Windows.Forms.TextBox tbxCameraID;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton rbtLEDOn;
        private System.Windows.Forms.TextBox tbxNTPServer;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbTimeAdjustment;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.RadioButton rbtLEDOff;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RadioButton rbtVibOff;
        private System.Windows.Forms.RadioButton rbtVibOn;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel pnlSpeedUnit;
        private System.Windows.Forms.RadioButton rbtSpeedUnitKPH;
        private System.Windows.Forms.RadioButton rbtSpeedUnitMPH;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.RadioButton rbtGPSOff;
        private System.Windows.Forms.RadioButton rbtGPSOn;
        private System.Windows.Forms.ComboBox cmbGPSCollectionTime;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel pnlGPSCollectionTime;
        private System.Windows.Forms.Panel pnlNTPServer;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox cmbBatteryThOrange;
        private System.Windows.Forms.ComboBox cmbBatteryThRed;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Panel pnlRecVibration;
        private System.Windows.Forms.ComboBox cmbVibWhileRec;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Panel pnlBatteryLED;
		#endregion
	}
}
