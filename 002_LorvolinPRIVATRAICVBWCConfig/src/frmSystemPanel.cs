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
        /// <summary>
        /// The system mode from frmMain (1 = UEMS, 2 = UDE; 0 = not told yet), which decides
        /// whether Station Mode2 or Station Mode3 is offered as the Wi-Fi initial state.
        /// </summary>
        private int uemsVersion = 0;
        /// <summary>
        /// The Wi-Fi modes listed in cmbWiFiInitialState, in item order.
        /// </summary>
        private List<WLANMode> wifiModes = new List<WLANMode>();

        #endregion

        #region Constructor

        public frmSystemPanel(WAPCtrl ctrl) : base("Allocation(Main Unit)")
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
            // Time adjustment and NTP (and GPS below) are DeviceSettingInfo settings, edited on
            // the Device page; their controls here are hidden.
 
             // LED Indicator
            this.rbtLEDOn.Checked = info.Indicator.UseLED;
            // Set as the complement, so exactly one button of the pair is checked whatever the
            // stored value is.
            this.rbtLEDOff.Checked = (this.rbtLEDOn.Checked) ? false : true;
            // Vibrator
            this.rbtVibOn.Checked = info.Indicator.UseVibrator;
            this.rbtVibOff.Checked = (this.rbtVibOn.Checked) ? false : true;


            // Battery LED
            // Red is cleared first, so the orange value is not held up to the red one of an
            // earlier display.
            this.cmbBatteryThRed.SelectedIndex = -1;
            this.cmbBatteryThOrange.SelectedIndex = info.Indicator.BatteryLEDOrange / 5 - 1;
            this.cmbBatteryThRed.SelectedIndex = info.Indicator.BatteryLEDRed / 5 - 1;
            this.numBatteryLED1.Value = Math.Max(0, Math.Min(100, info.Indicator.BatteryLED1));
            this.numBatteryLED2.Value = Math.Max(0, Math.Min(100, info.Indicator.BatteryLED2));

            // Vibration whlie Recording
            // An interval not in the list shows as 10s.
            this.cmbVibWhileRec.SelectedIndex = VibrationIntervalConverter.GetIndex(info.Indicator.VibratorIntervalWhileRec);

            this.cmbIndicatorInitialState.SelectedIndex = (int)info.Indicator.InitialState;
            // Unspecified (an unknown stored level) shows as Last.
            this.cmbLEDBrightness.SelectedIndex = Math.Max(0, LEDBrightnessConverter.GetIndex(info.Indicator.InitialLEDBrightnessLevel));
            this.cmbLEDOffTime.SelectedIndex = LEDOffTimeConverter.GetIndex(info.Indicator.LEDOffTime);
            this.updateWiFiInitialStateList(info.WiFiInitialState);

            // Custom buttons: each combo lists the functions CustomButtonConverter offers on that
            // button; a function the button does not offer leaves no selection.
            ComboBox[] buttons = { this.cmbButton1, this.cmbButton2, this.cmbButton3, this.cmbButton4, this.cmbButton5 };
            for (int i = 0; i < buttons.Length; i++)
            {
                buttons[i].SelectedIndex = CustomButtonConverter.GetIndex(i, info.CustomButton.Btn[i]);
            }
            // Default classify tags: the stored tag first, then the imported Case File Number rules.
            ComboBox[] classify = { this.cmbClassify1, this.cmbClassify2, this.cmbClassify3 };
            List<Info> rules = ctrl.GetCFNRuleList();
            for (int i = 0; i < classify.Length; i++)
            {
                classify[i].Items.Clear();
                classify[i].Items.Add(info.CustomButton.Classify[i] ?? "");
                if (rules != null)
                {
                    foreach (Info rule in rules)
                    {
                        if (!classify[i].Items.Contains(rule.clsname)) classify[i].Items.Add(rule.clsname);
                    }
                }
                classify[i].SelectedIndex = 0;
            }
            this.chkUseRecButton.Checked = info.CustomButton.UseRecButton;
            this.numRecPressingTimeToStart.Value = Math.Max(0, Math.Min(10, info.CustomButton.RecPressingTime.ToStart));
            // The stop time combo lists 2, 3 and 5 s; any other time shows as 2 s.
            this.cmbRecPressingTimeToStop.SelectedIndex = Math.Max(0, this.cmbRecPressingTimeToStop.Items.IndexOf(info.CustomButton.RecPressingTime.ToStop.ToString()));
            this.chkDisableMainRecOnSecondCamera.Checked = info.CustomButton.DisableMainRecOnSecondCamera;
            this.chkMuteButton.Checked = info.CustomButton.Mute.ButtonEnable;
            this.cmbMuteDefault.SelectedIndex = (int)info.CustomButton.Mute.Default;
            updateControlStatus();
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
                return WAPErrorID.Error;
            }

            // LED Indicator
            info.Indicator.UseLED = this.rbtLEDOn.Checked;
            // Vibrator
            info.Indicator.UseVibrator = this.rbtVibOn.Checked;

            // Battery LED.
            info.Indicator.BatteryLEDOrange = (this.cmbBatteryThOrange.SelectedIndex + 1) * 5;
            info.Indicator.BatteryLEDRed = (this.cmbBatteryThRed.SelectedIndex + 1) * 5;
            info.Indicator.BatteryLED1 = (int)this.numBatteryLED1.Value;
            info.Indicator.BatteryLED2 = (int)this.numBatteryLED2.Value;

            // Vibration whlie Recording
            info.Indicator.VibratorIntervalWhileRec = VibrationIntervalConverter.GetSetting(this.cmbVibWhileRec.SelectedIndex);
            info.Indicator.InitialState = (IndicatorType)this.cmbIndicatorInitialState.SelectedIndex;
            info.Indicator.InitialLEDBrightnessLevel = LEDBrightnessConverter.GetTypeEnumFromIndex(this.cmbLEDBrightness.SelectedIndex);
            info.Indicator.LEDOffTime = LEDOffTimeConverter.GetValue(this.cmbLEDOffTime.SelectedIndex);
            if (this.cmbWiFiInitialState.SelectedIndex >= 0)
            {
                info.WiFiInitialState = wifiModes[this.cmbWiFiInitialState.SelectedIndex];
            }

            ComboBox[] buttons = { this.cmbButton1, this.cmbButton2, this.cmbButton3, this.cmbButton4, this.cmbButton5 };
            for (int i = 0; i < buttons.Length; i++)
            {
                // A button left without a selection keeps its stored function.
                if (buttons[i].SelectedIndex >= 0)
                {
                    info.CustomButton.Btn[i] = CustomButtonConverter.GetTypeEnumFromIndex(i, buttons[i].SelectedIndex);
                }
            }
            info.CustomButton.Classify[0] = (string)this.cmbClassify1.SelectedItem;
            info.CustomButton.Classify[1] = (string)this.cmbClassify2.SelectedItem;
            info.CustomButton.Classify[2] = (string)this.cmbClassify3.SelectedItem;
            info.CustomButton.UseRecButton = this.chkUseRecButton.Checked;
            info.CustomButton.RecPressingTime.ToStart = (int)this.numRecPressingTimeToStart.Value;
            info.CustomButton.RecPressingTime.ToStop = Int32.Parse((string)this.cmbRecPressingTimeToStop.SelectedItem);
            info.CustomButton.DisableMainRecOnSecondCamera = this.chkDisableMainRecOnSecondCamera.Checked;
            info.CustomButton.Mute.ButtonEnable = this.chkMuteButton.Checked;
            info.CustomButton.Mute.Default = (MuteDefault)this.cmbMuteDefault.SelectedIndex;
 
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
            if (false == UtilFunc.IsValidCharacter(e.KeyChar, false) && '\b' != e.KeyChar)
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

            // The stop time applies only while the rec button is used, and a mute default only
            // while the mute button is.
            cmbRecPressingTimeToStop.Enabled = chkUseRecButton.Checked;
            cmbMuteDefault.Enabled = chkMuteButton.Checked;
        }

        /// <summary>
        /// Lists Last, OFF and the modes the camera allows as the Wi-Fi initial state. Station
        /// Mode2 belongs to the UEMS system and Station Mode3 to UDE, so under a known system mode
        /// only its own station is offered; a selected station of the other mode moves over.
        /// </summary>
        private void updateWiFiInitialStateList(WLANMode selected)
        {
            if (uemsVersion == 1 && selected == WLANMode.ST3) selected = WLANMode.ST2;
            if (uemsVersion == 2 && selected == WLANMode.ST2) selected = WLANMode.ST3;
            wifiModes.Clear();
            wifiModes.Add(WLANMode.LAST);
            wifiModes.Add(WLANMode.OFF);
            foreach (WLANMode mode in info.availableWiFiModeAsInitial)
            {
                if ((uemsVersion == 1 && mode == WLANMode.ST3) || (uemsVersion == 2 && mode == WLANMode.ST2)) continue;
                if (!wifiModes.Contains(mode)) wifiModes.Add(mode);
            }
            if (!wifiModes.Contains(selected)) wifiModes.Add(selected);
            cmbWiFiInitialState.Items.Clear();
            foreach (WLANMode mode in wifiModes)
            {
                cmbWiFiInitialState.Items.Add(mode == WLANMode.LAST ? "Last" : mode == WLANMode.OFF ? "OFF" : mode == WLANMode.AP ? "AP" : "Station Mode" + mode.ToString().Substring(2));
            }
            cmbWiFiInitialState.SelectedIndex = wifiModes.IndexOf(selected);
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

		/// <summary>
		/// Called by frmMain when its system mode combo changes while this page is shown, with
		/// the combo's index + 1 (1 = UEMS, 2 = UDE). Re-lists the Wi-Fi initial state for that
		/// mode and marks the page changed, like frmNetworkBE.updateUEMSVersionToControl.
		/// </summary>
		public void updateUEMSVersionToControl(int version)
		{
			IsChanged = true;
			uemsVersion = version;
			if (info != null)
			{
				updateWiFiInitialStateList((cmbWiFiInitialState.SelectedIndex >= 0) ? wifiModes[cmbWiFiInitialState.SelectedIndex] : info.WiFiInitialState);
			}
			updateControlStatus();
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
            this.gbxBatteryGreen = new System.Windows.Forms.GroupBox();
            this.gbxCustomButton = new System.Windows.Forms.GroupBox();
            this.label16 = new System.Windows.Forms.Label();
            this.cmbIndicatorInitialState = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.cmbLEDBrightness = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.cmbLEDOffTime = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.cmbWiFiInitialState = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.numBatteryLED1 = new System.Windows.Forms.NumericUpDown();
            this.label21 = new System.Windows.Forms.Label();
            this.numBatteryLED2 = new System.Windows.Forms.NumericUpDown();
            this.label22 = new System.Windows.Forms.Label();
            this.cmbButton1 = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.cmbButton2 = new System.Windows.Forms.ComboBox();
            this.label24 = new System.Windows.Forms.Label();
            this.cmbButton3 = new System.Windows.Forms.ComboBox();
            this.label25 = new System.Windows.Forms.Label();
            this.cmbButton4 = new System.Windows.Forms.ComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.cmbButton5 = new System.Windows.Forms.ComboBox();
            this.label27 = new System.Windows.Forms.Label();
            this.cmbClassify1 = new System.Windows.Forms.ComboBox();
            this.label28 = new System.Windows.Forms.Label();
            this.cmbClassify2 = new System.Windows.Forms.ComboBox();
            this.label29 = new System.Windows.Forms.Label();
            this.cmbClassify3 = new System.Windows.Forms.ComboBox();
            this.chkUseRecButton = new System.Windows.Forms.CheckBox();
            this.label30 = new System.Windows.Forms.Label();
            this.numRecPressingTimeToStart = new System.Windows.Forms.NumericUpDown();
            this.label31 = new System.Windows.Forms.Label();
            this.cmbRecPressingTimeToStop = new System.Windows.Forms.ComboBox();
            this.chkDisableMainRecOnSecondCamera = new System.Windows.Forms.CheckBox();
            this.chkMuteButton = new System.Windows.Forms.CheckBox();
            this.label32 = new System.Windows.Forms.Label();
            this.cmbMuteDefault = new System.Windows.Forms.ComboBox();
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
            this.label1.Visible = false;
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
            this.gbxSystem.Controls.Add(this.label16);
            this.gbxSystem.Controls.Add(this.cmbIndicatorInitialState);
            this.gbxSystem.Controls.Add(this.label17);
            this.gbxSystem.Controls.Add(this.cmbLEDBrightness);
            this.gbxSystem.Controls.Add(this.label18);
            this.gbxSystem.Controls.Add(this.cmbLEDOffTime);
            this.gbxSystem.Controls.Add(this.label19);
            this.gbxSystem.Controls.Add(this.cmbWiFiInitialState);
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
            this.pnlNTPServer.Visible = false;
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
            this.cmbTimeAdjustment.Visible = false;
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
            this.label2.Visible = false;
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
            this.tbxCameraID.Visible = false;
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
            this.groupBox1.Visible = false;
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
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Arial", 9F);
            this.label16.Location = new System.Drawing.Point(10, 24);
            this.label16.Name = "label16";
            this.label16.TabIndex = 0;
            this.label16.Text = "Indicator Initial State:";
            // 
            // cmbIndicatorInitialState
            // 
            this.cmbIndicatorInitialState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIndicatorInitialState.Font = new System.Drawing.Font("Arial", 9F);
            this.cmbIndicatorInitialState.FormattingEnabled = true;
            this.cmbIndicatorInitialState.Items.AddRange(new object[] {
            "Last",
            "None",
            "Vibration",
            "LED",
            "LED + Vibration"});
            this.cmbIndicatorInitialState.Location = new System.Drawing.Point(191, 20);
            this.cmbIndicatorInitialState.Name = "cmbIndicatorInitialState";
            this.cmbIndicatorInitialState.Size = new System.Drawing.Size(150, 23);
            this.cmbIndicatorInitialState.TabIndex = 1;
            this.cmbIndicatorInitialState.SelectionChangeCommitted += new System.EventHandler(this.SettingValue_Changed);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Arial", 9F);
            this.label17.Location = new System.Drawing.Point(10, 53);
            this.label17.Name = "label17";
            this.label17.TabIndex = 0;
            this.label17.Text = "LED Brightness:";
            // 
            // cmbLEDBrightness
            // 
            this.cmbLEDBrightness.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLEDBrightness.Font = new System.Drawing.Font("Arial", 9F);
            this.cmbLEDBrightness.FormattingEnabled = true;
            this.cmbLEDBrightness.Items.AddRange(new object[] {
            "Last",
            "Level0 (OFF)",
            "Level1",
            "Level2",
            "Level3"});
            this.cmbLEDBrightness.Location = new System.Drawing.Point(191, 49);
            this.cmbLEDBrightness.Name = "cmbLEDBrightness";
            this.cmbLEDBrightness.Size = new System.Drawing.Size(150, 23);
            this.cmbLEDBrightness.TabIndex = 2;
            this.cmbLEDBrightness.SelectionChangeCommitted += new System.EventHandler(this.SettingValue_Changed);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Arial", 9F);
            this.label18.Location = new System.Drawing.Point(10, 82);
            this.label18.Name = "label18";
            this.label18.TabIndex = 0;
            this.label18.Text = "LED Off Time [s]:";
            // 
            // cmbLEDOffTime
            // 
            this.cmbLEDOffTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLEDOffTime.Font = new System.Drawing.Font("Arial", 9F);
            this.cmbLEDOffTime.FormattingEnabled = true;
            this.cmbLEDOffTime.Items.AddRange(new object[] {
            "OFF",
            "10",
            "20",
            "30",
            "60",
            "90",
            "120"});
            this.cmbLEDOffTime.Location = new System.Drawing.Point(191, 78);
            this.cmbLEDOffTime.Name = "cmbLEDOffTime";
            this.cmbLEDOffTime.Size = new System.Drawing.Size(150, 23);
            this.cmbLEDOffTime.TabIndex = 3;
            this.cmbLEDOffTime.SelectionChangeCommitted += new System.EventHandler(this.SettingValue_Changed);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Arial", 9F);
            this.label19.Location = new System.Drawing.Point(10, 111);
            this.label19.Name = "label19";
            this.label19.TabIndex = 0;
            this.label19.Text = "Wi-Fi Initial State:";
            // 
            // cmbWiFiInitialState
            // 
            this.cmbWiFiInitialState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWiFiInitialState.Font = new System.Drawing.Font("Arial", 9F);
            this.cmbWiFiInitialState.FormattingEnabled = true;
            this.cmbWiFiInitialState.Location = new System.Drawing.Point(191, 107);
            this.cmbWiFiInitialState.Name = "cmbWiFiInitialState";
            this.cmbWiFiInitialState.Size = new System.Drawing.Size(150, 23);
            this.cmbWiFiInitialState.TabIndex = 4;
            this.cmbWiFiInitialState.SelectionChangeCommitted += new System.EventHandler(this.SettingValue_Changed);
            // 
            // gbxBatteryGreen
            // 
            this.gbxBatteryGreen.Controls.Add(this.label20);
            this.gbxBatteryGreen.Controls.Add(this.numBatteryLED1);
            this.gbxBatteryGreen.Controls.Add(this.label21);
            this.gbxBatteryGreen.Controls.Add(this.numBatteryLED2);
            this.gbxBatteryGreen.Font = new System.Drawing.Font("Arial", 9F);
            this.gbxBatteryGreen.Location = new System.Drawing.Point(12, 337);
            this.gbxBatteryGreen.Name = "gbxBatteryGreen";
            this.gbxBatteryGreen.Size = new System.Drawing.Size(356, 84);
            this.gbxBatteryGreen.TabIndex = 2;
            this.gbxBatteryGreen.TabStop = false;
            this.gbxBatteryGreen.Text = "Battery LED";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Arial", 9F);
            this.label20.Location = new System.Drawing.Point(10, 24);
            this.label20.Name = "label20";
            this.label20.TabIndex = 0;
            this.label20.Text = "Battery LED Threshold (Green 1) [%]:";
            // 
            // numBatteryLED1
            // 
            this.numBatteryLED1.Font = new System.Drawing.Font("Arial", 9F);
            this.numBatteryLED1.Location = new System.Drawing.Point(250, 20);
            this.numBatteryLED1.Maximum = new decimal(new int[] { 100, 0, 0, 0});
            this.numBatteryLED1.Minimum = new decimal(new int[] { 0, 0, 0, 0});
            this.numBatteryLED1.Name = "numBatteryLED1";
            this.numBatteryLED1.Size = new System.Drawing.Size(60, 21);
            this.numBatteryLED1.TabIndex = 1;
            this.numBatteryLED1.ValueChanged += new System.EventHandler(this.SettingValue_Changed);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Arial", 9F);
            this.label21.Location = new System.Drawing.Point(10, 52);
            this.label21.Name = "label21";
            this.label21.TabIndex = 0;
            this.label21.Text = "Battery LED Threshold (Green 2) [%]:";
            // 
            // numBatteryLED2
            // 
            this.numBatteryLED2.Font = new System.Drawing.Font("Arial", 9F);
            this.numBatteryLED2.Location = new System.Drawing.Point(250, 48);
            this.numBatteryLED2.Maximum = new decimal(new int[] { 100, 0, 0, 0});
            this.numBatteryLED2.Minimum = new decimal(new int[] { 0, 0, 0, 0});
            this.numBatteryLED2.Name = "numBatteryLED2";
            this.numBatteryLED2.Size = new System.Drawing.Size(60, 21);
            this.numBatteryLED2.TabIndex = 2;
            this.numBatteryLED2.ValueChanged += new System.EventHandler(this.SettingValue_Changed);
            // 
            // gbxCustomButton
            // 
            this.gbxCustomButton.Controls.Add(this.label22);
            this.gbxCustomButton.Controls.Add(this.cmbButton1);
            this.gbxCustomButton.Controls.Add(this.label23);
            this.gbxCustomButton.Controls.Add(this.cmbButton2);
            this.gbxCustomButton.Controls.Add(this.label24);
            this.gbxCustomButton.Controls.Add(this.cmbButton3);
            this.gbxCustomButton.Controls.Add(this.label25);
            this.gbxCustomButton.Controls.Add(this.cmbButton4);
            this.gbxCustomButton.Controls.Add(this.label26);
            this.gbxCustomButton.Controls.Add(this.cmbButton5);
            this.gbxCustomButton.Controls.Add(this.label27);
            this.gbxCustomButton.Controls.Add(this.cmbClassify1);
            this.gbxCustomButton.Controls.Add(this.label28);
            this.gbxCustomButton.Controls.Add(this.cmbClassify2);
            this.gbxCustomButton.Controls.Add(this.label29);
            this.gbxCustomButton.Controls.Add(this.cmbClassify3);
            this.gbxCustomButton.Controls.Add(this.chkUseRecButton);
            this.gbxCustomButton.Controls.Add(this.label30);
            this.gbxCustomButton.Controls.Add(this.numRecPressingTimeToStart);
            this.gbxCustomButton.Controls.Add(this.label31);
            this.gbxCustomButton.Controls.Add(this.cmbRecPressingTimeToStop);
            this.gbxCustomButton.Controls.Add(this.chkDisableMainRecOnSecondCamera);
            this.gbxCustomButton.Controls.Add(this.chkMuteButton);
            this.gbxCustomButton.Controls.Add(this.label32);
            this.gbxCustomButton.Controls.Add(this.cmbMuteDefault);
            this.gbxCustomButton.Font = new System.Drawing.Font("Arial", 9F);
            this.gbxCustomButton.Location = new System.Drawing.Point(380, 12);
            this.gbxCustomButton.Name = "gbxCustomButton";
            this.gbxCustomButton.Size = new System.Drawing.Size(380, 443);
            this.gbxCustomButton.TabIndex = 3;
            this.gbxCustomButton.TabStop = false;
            this.gbxCustomButton.Text = "Custom Button";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Arial", 9F);
            this.label22.Location = new System.Drawing.Point(10, 24);
            this.label22.Name = "label22";
            this.label22.TabIndex = 0;
            this.label22.Text = "Button 1 (Upper):";
            // 
            // cmbButton1
            // 
            this.cmbButton1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbButton1.Font = new System.Drawing.Font("Arial", 9F);
            this.cmbButton1.FormattingEnabled = true;
            this.cmbButton1.Items.AddRange(new object[] {
            "OFF",
            "Rec Stop",
            "Classify1",
            "Snapshot",
            "LED Brightness"});
            this.cmbButton1.Location = new System.Drawing.Point(200, 20);
            this.cmbButton1.Name = "cmbButton1";
            this.cmbButton1.Size = new System.Drawing.Size(165, 23);
            this.cmbButton1.TabIndex = 1;
            this.cmbButton1.SelectionChangeCommitted += new System.EventHandler(this.SettingValue_Changed);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Arial", 9F);
            this.label23.Location = new System.Drawing.Point(10, 53);
            this.label23.Name = "label23";
            this.label23.TabIndex = 0;
            this.label23.Text = "Button 2 (Middle):";
            // 
            // cmbButton2
            // 
            this.cmbButton2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbButton2.Font = new System.Drawing.Font("Arial", 9F);
            this.cmbButton2.FormattingEnabled = true;
            this.cmbButton2.Items.AddRange(new object[] {
            "OFF",
            "Rec Stop",
            "Classify2",
            "Snapshot",
            "LED Brightness"});
            this.cmbButton2.Location = new System.Drawing.Point(200, 49);
            this.cmbButton2.Name = "cmbButton2";
            this.cmbButton2.Size = new System.Drawing.Size(165, 23);
            this.cmbButton2.TabIndex = 3;
            this.cmbButton2.SelectionChangeCommitted += new System.EventHandler(this.SettingValue_Changed);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Arial", 9F);
            this.label24.Location = new System.Drawing.Point(10, 82);
            this.label24.Name = "label24";
            this.label24.TabIndex = 0;
            this.label24.Text = "Button 3 (Lower):";
            // 
            // cmbButton3
            // 
            this.cmbButton3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbButton3.Font = new System.Drawing.Font("Arial", 9F);
            this.cmbButton3.FormattingEnabled = true;
            this.cmbButton3.Items.AddRange(new object[] {
            "OFF",
            "Rec Stop",
            "Classify3",
            "Snapshot",
            "LED Brightness"});
            this.cmbButton3.Location = new System.Drawing.Point(200, 78);
            this.cmbButton3.Name = "cmbButton3";
            this.cmbButton3.Size = new System.Drawing.Size(165, 23);
            this.cmbButton3.TabIndex = 5;
            this.cmbButton3.SelectionChangeCommitted += new System.EventHandler(this.SettingValue_Changed);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Arial", 9F);
            this.label25.Location = new System.Drawing.Point(10, 111);
            this.label25.Name = "label25";
            this.label25.TabIndex = 0;
            this.label25.Text = "Button 4 (FUNC1):";
            // 
            // cmbButton4
            // 
            this.cmbButton4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbButton4.Font = new System.Drawing.Font("Arial", 9F);
            this.cmbButton4.FormattingEnabled = true;
            this.cmbButton4.Items.AddRange(new object[] {
            "OFF",
            "Rec Stop",
            "Snapshot",
            "LED Brightness"});
            this.cmbButton4.Location = new System.Drawing.Point(200, 107);
            this.cmbButton4.Name = "cmbButton4";
            this.cmbButton4.Size = new System.Drawing.Size(165, 23);
            this.cmbButton4.TabIndex = 7;
            this.cmbButton4.SelectionChangeCommitted += new System.EventHandler(this.SettingValue_Changed);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Arial", 9F);
            this.label26.Location = new System.Drawing.Point(10, 140);
            this.label26.Name = "label26";
            this.label26.TabIndex = 0;
            this.label26.Text = "Button 5 (FUNC2):";
            // 
            // cmbButton5
            // 
            this.cmbButton5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbButton5.Font = new System.Drawing.Font("Arial", 9F);
            this.cmbButton5.FormattingEnabled = true;
            this.cmbButton5.Items.AddRange(new object[] {
            "OFF",
            "Snapshot",
            "LED Brightness"});
            this.cmbButton5.Location = new System.Drawing.Point(200, 136);
            this.cmbButton5.Name = "cmbButton5";
            this.cmbButton5.Size = new System.Drawing.Size(165, 23);
            this.cmbButton5.TabIndex = 9;
            this.cmbButton5.SelectionChangeCommitted += new System.EventHandler(this.SettingValue_Changed);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Arial", 9F);
            this.label27.Location = new System.Drawing.Point(10, 174);
            this.label27.Name = "label27";
            this.label27.TabIndex = 0;
            this.label27.Text = "Default Classify1 Tag:";
            // 
            // cmbClassify1
            // 
            this.cmbClassify1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbClassify1.Font = new System.Drawing.Font("Arial", 9F);
            this.cmbClassify1.FormattingEnabled = true;
            this.cmbClassify1.Location = new System.Drawing.Point(200, 170);
            this.cmbClassify1.Name = "cmbClassify1";
            this.cmbClassify1.Size = new System.Drawing.Size(165, 23);
            this.cmbClassify1.TabIndex = 11;
            this.cmbClassify1.SelectionChangeCommitted += new System.EventHandler(this.SettingValue_Changed);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("Arial", 9F);
            this.label28.Location = new System.Drawing.Point(10, 203);
            this.label28.Name = "label28";
            this.label28.TabIndex = 0;
            this.label28.Text = "Default Classify2 Tag:";
            // 
            // cmbClassify2
            // 
            this.cmbClassify2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbClassify2.Font = new System.Drawing.Font("Arial", 9F);
            this.cmbClassify2.FormattingEnabled = true;
            this.cmbClassify2.Location = new System.Drawing.Point(200, 199);
            this.cmbClassify2.Name = "cmbClassify2";
            this.cmbClassify2.Size = new System.Drawing.Size(165, 23);
            this.cmbClassify2.TabIndex = 12;
            this.cmbClassify2.SelectionChangeCommitted += new System.EventHandler(this.SettingValue_Changed);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("Arial", 9F);
            this.label29.Location = new System.Drawing.Point(10, 232);
            this.label29.Name = "label29";
            this.label29.TabIndex = 0;
            this.label29.Text = "Default Classify3 Tag:";
            // 
            // cmbClassify3
            // 
            this.cmbClassify3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbClassify3.Font = new System.Drawing.Font("Arial", 9F);
            this.cmbClassify3.FormattingEnabled = true;
            this.cmbClassify3.Location = new System.Drawing.Point(200, 228);
            this.cmbClassify3.Name = "cmbClassify3";
            this.cmbClassify3.Size = new System.Drawing.Size(165, 23);
            this.cmbClassify3.TabIndex = 13;
            this.cmbClassify3.SelectionChangeCommitted += new System.EventHandler(this.SettingValue_Changed);
            // 
            // chkUseRecButton
            // 
            this.chkUseRecButton.AutoSize = true;
            this.chkUseRecButton.Font = new System.Drawing.Font("Arial", 9F);
            this.chkUseRecButton.Location = new System.Drawing.Point(13, 266);
            this.chkUseRecButton.Name = "chkUseRecButton";
            this.chkUseRecButton.TabIndex = 14;
            this.chkUseRecButton.Text = "Use Rec Button";
            this.chkUseRecButton.UseVisualStyleBackColor = true;
            this.chkUseRecButton.CheckedChanged += new System.EventHandler(this.SettingValue_Changed);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Arial", 9F);
            this.label30.Location = new System.Drawing.Point(10, 295);
            this.label30.Name = "label30";
            this.label30.TabIndex = 0;
            this.label30.Text = "Rec Pressing Time to Start [s]:";
            // 
            // numRecPressingTimeToStart
            // 
            this.numRecPressingTimeToStart.Font = new System.Drawing.Font("Arial", 9F);
            this.numRecPressingTimeToStart.Location = new System.Drawing.Point(200, 291);
            this.numRecPressingTimeToStart.Maximum = new decimal(new int[] { 10, 0, 0, 0});
            this.numRecPressingTimeToStart.Minimum = new decimal(new int[] { 0, 0, 0, 0});
            this.numRecPressingTimeToStart.Name = "numRecPressingTimeToStart";
            this.numRecPressingTimeToStart.Size = new System.Drawing.Size(80, 21);
            this.numRecPressingTimeToStart.TabIndex = 15;
            this.numRecPressingTimeToStart.ValueChanged += new System.EventHandler(this.SettingValue_Changed);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("Arial", 9F);
            this.label31.Location = new System.Drawing.Point(10, 324);
            this.label31.Name = "label31";
            this.label31.TabIndex = 0;
            this.label31.Text = "Rec Pressing Time to Stop [s]:";
            // 
            // cmbRecPressingTimeToStop
            // 
            this.cmbRecPressingTimeToStop.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRecPressingTimeToStop.Font = new System.Drawing.Font("Arial", 9F);
            this.cmbRecPressingTimeToStop.FormattingEnabled = true;
            this.cmbRecPressingTimeToStop.Items.AddRange(new object[] {
            "2",
            "3",
            "5"});
            this.cmbRecPressingTimeToStop.Location = new System.Drawing.Point(200, 320);
            this.cmbRecPressingTimeToStop.Name = "cmbRecPressingTimeToStop";
            this.cmbRecPressingTimeToStop.Size = new System.Drawing.Size(80, 23);
            this.cmbRecPressingTimeToStop.TabIndex = 16;
            this.cmbRecPressingTimeToStop.SelectionChangeCommitted += new System.EventHandler(this.SettingValue_Changed);
            // 
            // chkDisableMainRecOnSecondCamera
            // 
            this.chkDisableMainRecOnSecondCamera.AutoSize = true;
            this.chkDisableMainRecOnSecondCamera.Font = new System.Drawing.Font("Arial", 9F);
            this.chkDisableMainRecOnSecondCamera.Location = new System.Drawing.Point(13, 353);
            this.chkDisableMainRecOnSecondCamera.Name = "chkDisableMainRecOnSecondCamera";
            this.chkDisableMainRecOnSecondCamera.TabIndex = 17;
            this.chkDisableMainRecOnSecondCamera.Text = "Disable Rec Button on Second Camera";
            this.chkDisableMainRecOnSecondCamera.UseVisualStyleBackColor = true;
            this.chkDisableMainRecOnSecondCamera.CheckedChanged += new System.EventHandler(this.SettingValue_Changed);
            // 
            // chkMuteButton
            // 
            this.chkMuteButton.AutoSize = true;
            this.chkMuteButton.Font = new System.Drawing.Font("Arial", 9F);
            this.chkMuteButton.Location = new System.Drawing.Point(13, 382);
            this.chkMuteButton.Name = "chkMuteButton";
            this.chkMuteButton.TabIndex = 18;
            this.chkMuteButton.Text = "Use Mute Button";
            this.chkMuteButton.UseVisualStyleBackColor = true;
            this.chkMuteButton.CheckedChanged += new System.EventHandler(this.SettingValue_Changed);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("Arial", 9F);
            this.label32.Location = new System.Drawing.Point(10, 411);
            this.label32.Name = "label32";
            this.label32.TabIndex = 0;
            this.label32.Text = "Mute Default:";
            // 
            // cmbMuteDefault
            // 
            this.cmbMuteDefault.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMuteDefault.Font = new System.Drawing.Font("Arial", 9F);
            this.cmbMuteDefault.FormattingEnabled = true;
            this.cmbMuteDefault.Items.AddRange(new object[] {
            "OFF",
            "ON",
            "LAST"});
            this.cmbMuteDefault.Location = new System.Drawing.Point(200, 407);
            this.cmbMuteDefault.Name = "cmbMuteDefault";
            this.cmbMuteDefault.Size = new System.Drawing.Size(80, 23);
            this.cmbMuteDefault.TabIndex = 19;
            this.cmbMuteDefault.SelectionChangeCommitted += new System.EventHandler(this.SettingValue_Changed);
            // 
            // frmSystemPanel
            // 
            this.ClientSize = new System.Drawing.Size(770, 463);
            this.ControlBox = false;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.gbxBatteryGreen);
            this.Controls.Add(this.gbxCustomButton);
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
        private System.Windows.Forms.GroupBox gbxBatteryGreen;
        private System.Windows.Forms.GroupBox gbxCustomButton;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ComboBox cmbIndicatorInitialState;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.ComboBox cmbLEDBrightness;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox cmbLEDOffTime;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ComboBox cmbWiFiInitialState;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.NumericUpDown numBatteryLED1;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.NumericUpDown numBatteryLED2;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.ComboBox cmbButton1;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.ComboBox cmbButton2;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.ComboBox cmbButton3;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.ComboBox cmbButton4;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.ComboBox cmbButton5;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.ComboBox cmbClassify1;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.ComboBox cmbClassify2;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.ComboBox cmbClassify3;
        private System.Windows.Forms.CheckBox chkUseRecButton;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.NumericUpDown numRecPressingTimeToStart;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.ComboBox cmbRecPressingTimeToStop;
        private System.Windows.Forms.CheckBox chkDisableMainRecOnSecondCamera;
        private System.Windows.Forms.CheckBox chkMuteButton;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.ComboBox cmbMuteDefault;
		#endregion
	}
}
