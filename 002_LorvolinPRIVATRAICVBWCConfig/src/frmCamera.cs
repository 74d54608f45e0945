/*
 * Shows the camera settings read through WAPCtrl as radio buttons and drop-downs, and writes them
 * back. DisplayInfo fills the controls from the CameraInfo held in info; ApplySettingItems copies
 * the controls into that same object and sends it with SetCameraInfo, so DisplayInfo must have
 * loaded it first. Every control change sets isChanged, which the load handler clears again after
 * filling.
 */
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

			// On a failed read the controls keep their previous state and info stays null, which
			// later makes ApplySettingItems refuse to send.
			if (info == null)
			{
				return;
			}

			switch (info.AGC)
			{
				case AGCLevelValue.Low:
					rbtAGCLow.Select();
					break;
				case AGCLevelValue.Middle:
					rbtAGCMid.Select();
					break;
				case AGCLevelValue.High:
					rbtAGCHigh.Select();
					break;
				default:
					rbtAGCOff.Select();
					break;
			}

			// Wide Dynamic Range has no member in CameraInfo, so its switch stays hidden; the
			// Black Stretch switch that CameraInfo does hold is shown here instead.
			if (info.BlackStretch == SwitchValue.On)
			{
				rbtBlackStretchOn.Select();
			}
			else
			{
				rbtBlackStretchOff.Select();
			}

			int tempSelectIndex = 0;

			// Values outside 1..10 fall back to index 0; for example a Sharpness of 0 or 11 shows
			// as "1", and applying then writes 1.
			tempSelectIndex = (info.Sharpness > 0 && info.Sharpness <= 10) ? info.Sharpness - 1 : 0;
			cbxSharpness.SelectedIndex = tempSelectIndex;

			tempSelectIndex = (info.Brightness > 0 && info.Brightness <= 10) ? info.Brightness - 1 : 0;
			cbxBrightness.SelectedIndex = tempSelectIndex;

			// A null value means the camera has no stabilization setting, so its buttons are
			// disabled and left as they were.
			if (info.ImageStabilizationOnCamera == null)
			{
				pnlStabilize.Enabled = false;
			}
			else
			{
				rbtStabilizeON.Checked = info.ImageStabilizationOnCamera == SwitchValue.On;
				rbtStabilizeOFF.Checked = !rbtStabilizeON.Checked;
			}

			// ImageSensorMode and the audio wind filter have no member in CameraInfo (the wind
			// filter lives in the recording settings), so their controls stay hidden. Day/Night
			// mode takes the sensor mode's place: On is the camera's "AUTO".
			rbtDayNightAuto.Checked = info.DayNightMode == SwitchValue.On;
			rbtDayNightOff.Checked = !rbtDayNightAuto.Checked;
		}

		protected override WAPErrorID ApplySettingItems()
		{
			if (this.info == null)
			{
				// Nothing is sent to the camera when no settings were ever read.
				return WAPErrorID.Error_GetConfigFile_ReadError;
			}

			if (rbtAGCLow.Checked)
			{
				this.info.AGC = AGCLevelValue.Low;
			}
			else if (rbtAGCMid.Checked)
			{
				this.info.AGC = AGCLevelValue.Middle;
			}
			else if (rbtAGCHigh.Checked)
			{
				this.info.AGC = AGCLevelValue.High;
			}
			else
			{
				this.info.AGC = AGCLevelValue.Off;
			}

			this.info.BlackStretch = rbtBlackStretchOn.Checked ? SwitchValue.On : SwitchValue.Off;

			this.info.Sharpness = cbxSharpness.SelectedIndex + 1;
			this.info.Brightness = cbxBrightness.SelectedIndex + 1;

			this.info.ImageStabilizationOnCamera = rbtStabilizeON.Checked ? SwitchValue.On : SwitchValue.Off;
			this.info.DayNightMode = rbtDayNightAuto.Checked ? SwitchValue.On : SwitchValue.Off;


			return ctrl.SetCameraInfo(this.info);
		}


		protected override bool ConfirmBeforeApplyChanges()
		{
			return true;
		}

		/// <summary>
		/// Wired to both Load and Shown, so the controls are refilled each time the form appears;
		/// the reset must follow DisplayInfo because its Select and Checked calls raise
		/// SettingValue_Changed.
		/// </summary>
		private void frmCamera_Load(object sender, EventArgs e)
		{
			DisplayInfo();

			isChanged = false;
		}

		private void SettingValue_Changed(object sender, EventArgs e)
		{
			this.isChanged = true;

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
