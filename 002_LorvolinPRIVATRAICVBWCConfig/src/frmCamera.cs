using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Lorvolin.PRIVATRA.ICV.SDK3;

namespace Lorvolin.PRIVATRA.ICV.BWCConfig
{
	public partial class frmCamera : SettingPanelBase
	{
		private WAPCtrl ctrl;
		private WAPConfig.CameraInfo info;

		public frmCamera(WAPCtrl ctrl)
			: base("Camera")
		{
			InitializeComponent();

			this.ctrl = ctrl;
			isChanged = false;
		}

		public override void DisplayInfo()
		{
			ctrl.GetCameraInfo(out info);

			if (info == null)
			{
				return;
			}

			switch (info.AGC)
			{
				case AGCLevelValue.Low:
					rbtAGCLow.Select();
					break;
				case AGCLevelValue.Mid:
					rbtAGCMid.Select();
					break;
				case AGCLevelValue.High:
					rbtAGCHigh.Select();
					break;
				default:
					rbtAGCOff.Select();
					break;
			}

			if (info.WideDynamicRange == SwitchValue.On)
			{
				rbtWDROn.Select();
			}
			else
			{
				rbtWDROff.Select();
			}

			int tempSelectIndex = 0;

			// Device range 1..10 maps to index 0..9, e.g. Sharpness 4 selects index 3; any other
			// value falls back to index 0, which is written back as 1.
			tempSelectIndex = (info.Sharpness > 0 && info.Sharpness <= 10) ? info.Sharpness - 1 : 0;
			cbxSharpness.SelectedIndex = tempSelectIndex;

			tempSelectIndex = (info.Brightness > 0 && info.Brightness <= 10) ? info.Brightness - 1 : 0;
			cbxBrightness.SelectedIndex = tempSelectIndex;

			if (info.ImageStabilization == null)
			{
				pnlStabilize.Enabled = false;
			}
			else
			{
				rbtStabilizeON.Checked = info.ImageStabilization == SwitchValue.On;
				rbtStabilizeOFF.Checked = !rbtStabilizeON.Checked;
			}

			if (info.ImageSensorMode == null)
			{
				pnlSensorMode.Enabled = false;
			}
			else
			{
				rbtSensorModeON.Checked = info.ImageSensorMode == SwitchValue.On;
				rbtSensorModeOFF.Checked = !rbtSensorModeON.Checked;
			}

			// A missing value shows OFF with the switch still usable, so applying writes Off.
			if (info.AudioWindFilter == null)
			{
				pnlAudioWindFilter.Enabled = true;
				rbtAudioWindFilterON.Checked = false;
				rbtAudioWindFilterOFF.Checked = true;
				pnlAudioWindFilterCoeff.Enabled = false;
			}
			else
			{
				rbtAudioWindFilterON.Checked = info.AudioWindFilter == SwitchValue.On;
				rbtAudioWindFilterOFF.Checked = !rbtAudioWindFilterON.Checked;

				if (rbtAudioWindFilterON.Checked)
				{
					pnlAudioWindFilterCoeff.Enabled = true;
				}

			}

			// For out of range setting
			if (info.AudioWindFilterCoeff < 7)
			{
				info.AudioWindFilterCoeff = 7;
			}

			if (info.AudioWindFilterCoeff > 63)
			{
				info.AudioWindFilterCoeff = 63;
			}

			// TrackBar.Value throws outside Minimum..Maximum (7..63), hence the clamp above; the
			// clamped value stays in info and is written back on apply.
			trkbrAudioWindFilterCoeff.Value = info.AudioWindFilterCoeff;
		}

		protected override WAPErrorID ApplySettingItems()
		{
			if (this.info == null)
			{
				// No camera info has been read, so nothing is sent.
				return WAPErrorID.NOT_INITIALIZE;
			}

			if (rbtAGCLow.Checked)
			{
				this.info.AGC = AGCLevelValue.Low;
			}
			else if (rbtAGCMid.Checked)
			{
				this.info.AGC = AGCLevelValue.Mid;
			}
			else if (rbtAGCHigh.Checked)
			{
				this.info.AGC = AGCLevelValue.High;
			}
			else
			{
				this.info.AGC = AGCLevelValue.OFF;
			}

			this.info.WideDynamicRange = rbtWDROn.Checked ? SwitchValue.On : SwitchValue.Off;

			this.info.Sharpness = cbxSharpness.SelectedIndex + 1;
			this.info.Brightness = cbxBrightness.SelectedIndex + 1;

			this.info.ImageStabilization = rbtStabilizeON.Checked ? SwitchValue.On : SwitchValue.Off;
			this.info.ImageSensorMode = rbtSensorModeON.Checked ? SwitchValue.On : SwitchValue.Off;

			this.info.AudioWindFilter = rbtAudioWindFilterON.Checked ? SwitchValue.On : SwitchValue.Off;
			this.info.AudioWindFilterCoeff = trkbrAudioWindFilterCoeff.Value;
			this.info.AudioWindFilterOrder = 2;


			return ctrl.SetCameraInfo(this.info);
		}


		protected override bool ConfirmBeforeApplyChanges()
		{
			return true;
		}

		/// <summary>
		/// Wired to both Load and Shown, so the device is read twice while the form opens.
		/// </summary>
		private void frmCamera_Load(object sender, EventArgs e)
		{
			DisplayInfo();

			// Filling the controls in DisplayInfo fires SettingValue_Changed, so the flag is
			// cleared afterwards to show no user edit yet.
			isChanged = false;
		}

		private void SettingValue_Changed(object sender, EventArgs e)
		{
			this.isChanged = true;

			// The coefficient slider is usable only while the wind filter is ON; every setting
			// change rechecks this.
			if (rbtAudioWindFilterON.Checked)
			{
				pnlAudioWindFilterCoeff.Enabled = true;
				pnlAudioWindFilterCoeff.Update();
				trkbrAudioWindFilterCoeff.Enabled = true;
				trkbrAudioWindFilterCoeff.Update();
			}
			else
			{
				pnlAudioWindFilterCoeff.Enabled = false;
				pnlAudioWindFilterCoeff.Update();
				trkbrAudioWindFilterCoeff.Enabled = false;
				trkbrAudioWindFilterCoeff.Update();
			}
		}
	}
}
