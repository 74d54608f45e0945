using System;
using System.Windows.Forms;
using Lorvolin.PRIVATRA.ICV.COMMON;
using Lorvolin.PRIVATRA.ICV.SDK3;
using static Lorvolin.PRIVATRA.ICV.SDK3.WAPConfig;

namespace Lorvolin.PRIVATRA.ICV.BWCConfig
{
	/// <summary>
	/// "Device" page: camera ID, time adjustment (NTP / GPS), GPS, clock, Bluetooth and the
	/// automatic update switches of the UDE system. Backend: ConfigCtrlDevice.
	/// </summary>
	public partial class frmDevice : SettingPanelBase
	{
		private WAPCtrl ctrl;
		private DeviceSettingInfo info;
		private frmMain mainForm;

		/// <summary>
		/// Time zone entries in the order of cmbTimeZone's items.
		/// </summary>
		private ConfigCtrlDevice.TimeZone[] timeZoneList;

		/// <summary>
		/// True while the controls are being filled from info, so that their change handlers do
		/// not mark the page changed.
		/// </summary>
		private bool displaying = false;

		public frmDevice(WAPCtrl ctrl, frmMain frm)
			: base("Device")
		{
			InitializeComponent();

			this.ctrl = ctrl;
			this.mainForm = frm;
			isChanged = false;
		}

		/// <summary>
		/// Reads the device settings without touching the controls, so that getCameraID and
		/// getClockAdjustmentMethod answer before the page is first shown.
		/// </summary>
		public void updateInfo()
		{
			ctrl.GetDeviceSettingInfo(out info);
		}

		/// <summary>
		/// The camera ID as last read or applied; "" when nothing is loaded.
		/// </summary>
		public string getCameraID()
		{
			return (info == null || info.CameraID == null) ? "" : info.CameraID;
		}

		/// <summary>
		/// The time adjustment method as the device stores it ("NTP", "GPS" or "OFF"); "" when
		/// nothing is loaded.
		/// </summary>
		public string getClockAdjustmentMethod()
		{
			if (info == null)
			{
				return "";
			}

			switch (info.TimeAdjust)
			{
				case TimeAdjustMethod.GPS:
					return "GPS";
				case TimeAdjustMethod.OFF:
					return "OFF";
				default:
					return "NTP";
			}
		}

		public override void DisplayInfo()
		{
			ctrl.GetDeviceSettingInfo(out info);

			// With no info, the controls keep whatever they showed before.
			if (info == null)
			{
				return;
			}

			displaying = true;

			// Camera ID
			tbxCameraID.Text = info.CameraID == null ? "" : info.CameraID;

			// Time Adjustment Method. The indexes follow the item order NTP, GPS, OFF.
			switch (info.TimeAdjust)
			{
				case TimeAdjustMethod.GPS:
					cmbTimeAdjustment.SelectedIndex = 1;
					break;
				case TimeAdjustMethod.OFF:
					cmbTimeAdjustment.SelectedIndex = 2;
					break;
				default:    //NTP
					cmbTimeAdjustment.SelectedIndex = 0;
					break;
			}

			// NTP
			tbxNTPServer.Text = string.IsNullOrEmpty(info.NTPServer) ? "" : info.NTPServer;

			// GPS
			rbtGPSOn.Checked = info.UseGPS == SwitchValue.On;
			rbtGPSOff.Checked = !rbtGPSOn.Checked;

			// GPS Collection Time. Periods other than 1, 2, 5 or 10 s are shown as 5 s, and
			// applying then saves 5.
			int index = cmbGPSCollectionTime.Items.IndexOf(info.GPSInterval.ToString());
			cmbGPSCollectionTime.SelectedIndex = index < 0 ? 2 : index;

			// SpeedUnit
			rbtSpeedUnitKPH.Checked = info.GPSSpeedUnit == SpeedUnit.KPH;
			rbtSpeedUnitMPH.Checked = !rbtSpeedUnitKPH.Checked;

			// Time zone. GetDeviceSettingInfo has just refreshed the "current setting" entry
			// from the PC, so the names are read again every time.
			timeZoneList = ctrl.GetTimeZoneList();
			cmbTimeZone.Items.Clear();
			foreach (ConfigCtrlDevice.TimeZone tz in timeZoneList)
			{
				cmbTimeZone.Items.Add(tz.ShortAreaName);
				if (tz.TimeZoneValue == info.Clock.TZValue)
				{
					cmbTimeZone.SelectedIndex = cmbTimeZone.Items.Count - 1;
				}
			}

			// Date format
			rbtStyleUSA.Checked = info.Clock.Style == DateTimeStyle.USA;
			rbtStyleISO.Checked = !rbtStyleUSA.Checked;

			// Bluetooth
			rbtBluetoothOn.Checked = info.UseBluetooth;
			rbtBluetoothOff.Checked = !rbtBluetoothOn.Checked;
			tbxBLEDeviceName.Text = info.BLEDeviceName == null ? "" : info.BLEDeviceName;

			// -1 means the device did not send the field; the box is then left disabled and
			// nothing is written back for it.
			cbxClearPairedSmartphone.Checked = info.ClearPairedSmartphone == 1;
			cbxClearPairedSmartphone.Enabled = info.ClearPairedSmartphone != -1;

			// Automatic update (UDE system)
			cbxAutoFirmwareUpdate.Checked = info.AutomaticFirmwareUpdate;
			cbxAutoConfigUpdate.Checked = info.AutomaticConfigUpdate;

			displaying = false;
			updateControlStatus();
		}

		protected override WAPErrorID ApplySettingItems()
		{
			if (info == null)
			{
				// No device settings have been read, so nothing is sent.
				return WAPErrorID.Error;
			}

			// Camera ID
			info.CameraID = tbxCameraID.Text;

			// Time Adjustment Method.
			switch (cmbTimeAdjustment.SelectedIndex)
			{
				case 1:
					info.TimeAdjust = TimeAdjustMethod.GPS;
					break;
				case 2:
					info.TimeAdjust = TimeAdjustMethod.OFF;
					break;
				default:    //NTP
					info.TimeAdjust = TimeAdjustMethod.NTP;
					break;
			}

			// NTP. ConfigCtrlDevice decides the resolver flag from the text.
			info.NTPServer = tbxNTPServer.Text;

			// GPS
			info.UseGPS = rbtGPSOn.Checked ? SwitchValue.On : SwitchValue.Off;
			info.GPSInterval = Int32.Parse((string)cmbGPSCollectionTime.SelectedItem);
			info.GPSSpeedUnit = rbtSpeedUnitKPH.Checked ? SpeedUnit.KPH : SpeedUnit.MPH;

			// Time zone: the names and rule are taken from the list entry by ConfigCtrlDevice.
			if (cmbTimeZone.SelectedIndex >= 0)
			{
				ConfigCtrlDevice.TimeZone tz = timeZoneList[cmbTimeZone.SelectedIndex];
				info.Clock.TZValue = tz.TimeZoneValue;
				info.Clock.ShortAreaName = tz.ShortAreaName;
				info.Clock.LongAreaName = tz.LongAreaName;
				info.Clock.TimeDifference = tz.TimeDifference;
			}

			// Date format
			info.Clock.Style = rbtStyleUSA.Checked ? DateTimeStyle.USA : DateTimeStyle.ISO;

			// Bluetooth
			info.UseBluetooth = rbtBluetoothOn.Checked;
			info.BLEDeviceName = tbxBLEDeviceName.Text;
			if (info.ClearPairedSmartphone != -1)
			{
				info.ClearPairedSmartphone = cbxClearPairedSmartphone.Checked ? 1 : 0;
			}

			// Automatic update (UDE system)
			info.AutomaticFirmwareUpdate = cbxAutoFirmwareUpdate.Checked;
			info.AutomaticConfigUpdate = cbxAutoConfigUpdate.Checked;

			return ctrl.SetDeviceSettingInfo(info);
		}

		protected override bool ConfirmBeforeApplyChanges()
		{
			return true;
		}

		private void updateControlStatus()
		{
			// The server field applies only to NTP, at index 0.
			pnlNTPServer.Enabled = cmbTimeAdjustment.SelectedIndex == 0;

			// Collection time and speed unit matter only while GPS is on.
			pnlGPSCollectionTime.Enabled = rbtGPSOn.Checked;
			pnlSpeedUnit.Enabled = rbtGPSOn.Checked;

			pnlBLEDeviceName.Enabled = rbtBluetoothOn.Checked;

			// The automatic update settings belong to the UDE system (System Mode index 1).
			gbxAutoUpdate.Enabled = mainForm.GetControlForUEMSVersion().SelectedIndex == 1;
		}

		private void frmDevice_Load(object sender, EventArgs e)
		{
			// A freshly shown page holds the camera's values, not edits.
			DisplayInfo();
			isChanged = false;
		}

		private void SettingValue_Changed(object sender, EventArgs e)
		{
			if (displaying)
			{
				return;
			}

			updateControlStatus();
			isChanged = true;
		}

		private void tbx_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Backspace is let through so text can still be deleted. An accepted key marks the
			// page changed through TextChanged.
			if (!UtilFunc.IsValidCharacter(e.KeyChar, false) && '\b' != e.KeyChar)
			{
				e.Handled = true;
			}
		}
	}
}
