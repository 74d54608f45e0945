using System;
using System.Windows.Forms;
using Lorvolin.PRIVATRA.ICV.SDK3;
using static Lorvolin.PRIVATRA.ICV.SDK3.WAPConfig;

namespace Lorvolin.PRIVATRA.ICV.BWCConfig
{
	/// <summary>
	/// "Allocation(Video/Audio)" page: the two streams' aspect / angle, audio, OSD and the
	/// recording, proxy and live settings, kept per aspect (16:9 and 4:3). Backend:
	/// ConfigCtrlStream.
	/// </summary>
	public partial class frmStream : SettingPanelBase
	{
		private WAPCtrl ctrl;
		private StreamInfo info;
		private frmMain mainForm;

		private bool isFullH265Mode = false;
		private bool isVISystemMode = false;

		/// <summary>
		/// Which of the two settings sets (16:9 or 4:3) each stream's controls show.
		/// </summary>
		private bool[] shownIs169 = new bool[ConfigCtrl.numberOfStreamType] { true, true };

		/// <summary>
		/// True while the controls are being filled from info, so that their change handlers
		/// neither write back nor mark the page changed.
		/// </summary>
		private bool displaying = false;

		public frmStream(WAPCtrl ctrl, bool isFullH265Mode, bool isVISystemMode, frmMain frm)
			: base("Allocation(Video/Audio)")
		{
			InitializeComponent();

			// Stream 1 offers the seven aspect / angle patterns, stream 2 only its two aspects.
			cmbAspectAngle1.Items.AddRange(AspectAngleConverter.patterns);
			cmbAspectAngle2.Items.AddRange(AspectAngleConverter.patterns2);
			cmbOptionOSD1.Items.AddRange(OSDOptionConverter.patterns);
			cmbOptionOSD2.Items.AddRange(OSDOptionConverter.patterns);

			this.ctrl = ctrl;
			this.isFullH265Mode = isFullH265Mode;
			this.isVISystemMode = isVISystemMode;
			this.mainForm = frm;
			isChanged = false;
		}

		public override void DisplayInfo()
		{
			ctrl.GetStreamInfo(out info);

			// With no info, the controls keep whatever they showed before.
			if (info == null)
			{
				return;
			}

			// The full H.265 mode adds the 1920x1080 / 1600x1200 entries to the H.265 recording
			// lists.
			info.isAllResolutionAvailableOnH265 = isFullH265Mode;
			ResolutionBitrateConverter.isBitRateFullyAvailable = info.isAllResolutionAvailableOnH265;

			updateUEMSVersionToControl(false);
		}

		/// <summary>
		/// Brings the page in line with the System Mode: MP4 files exist only in the UDE system
		/// (index 1, station mode 3), so MP4 turns into AV3 otherwise. With
		/// isChangedUEMSVersion, the page is marked changed so that the next apply writes it.
		/// </summary>
		public void updateUEMSVersionToControl(bool isChangedUEMSVersion)
		{
			if (isChangedUEMSVersion)
			{
				IsChanged = true;
			}

			if (info == null)
			{
				return;
			}

			info.isMP4Available = mainForm.GetControlForUEMSVersion().SelectedIndex == 1;
			adjustToActualValue(info);

			for (int no = 0; no < info.stream.Length; no++)
			{
				showStream(no);
			}
			updateControlStatus();
		}

		/// <summary>
		/// Called just before the configuration is written to the BWC. The stream settings are
		/// read again, as the other pages have left them (station mode 3 is set on the Network
		/// pages), and written back when they hold a file format the camera cannot use. The
		/// pre-recording time is cut by the Recording page's SetActualValue.
		/// </summary>
		public void SetActualValue()
		{
			StreamInfo actual;
			ctrl.GetStreamInfo(out actual);

			if (actual != null && adjustToActualValue(actual))
			{
				ctrl.SetStreamInfo(actual);
			}
		}

		protected override WAPErrorID ApplySettingItems()
		{
			if (info == null)
			{
				// No stream settings have been read, so nothing is sent.
				return WAPErrorID.Error;
			}

			for (int no = 0; no < info.stream.Length; no++)
			{
				storeStream(no);
			}
			adjustToActualValue(info);

			return ctrl.SetStreamInfo(info);
		}

		protected override bool ConfirmBeforeApplyChanges()
		{
			return true;
		}

		/// <summary>
		/// MP4 exists only with station mode 3 (isMP4Available); otherwise every MP4 file format
		/// becomes AV3. Returns true when anything was changed.
		/// </summary>
		private bool adjustToActualValue(StreamInfo si)
		{
			bool changed = false;

			if (!si.isMP4Available)
			{
				foreach (StreamInfo.Stream s in si.stream)
				{
					foreach (StreamInfo.Stream.StreamByAspect set in new StreamInfo.Stream.StreamByAspect[] { s.stream169, s.stream43 })
					{
						if (set.fileFormat_rec == FileFormatType.MP4 || set.fileFormat_proxy == FileFormatType.MP4)
						{
							set.fileFormat_rec = FileFormatType.AV3;
							set.fileFormat_proxy = FileFormatType.AV3;
							changed = true;
						}
					}
				}
			}

			return changed;
		}

		/// <summary>
		/// The longest pre-recording the main stream (stream 1, in its selected aspect) allows;
		/// shown so that a bitrate choice that shortens the Recording page's time is visible.
		/// </summary>
		private static int getMaxPreRecTime(StreamInfo si)
		{
			StreamInfo.Stream.StreamByAspect main = getShownSet(si.stream[0], 0);
			return BitrateMaxPreRecTimeConverter.GetMax(main.bitrate_rec, main.use_proxy);
		}

		private static StreamInfo.Stream.StreamByAspect getShownSet(StreamInfo.Stream s, int no)
		{
			return AspectAngleConverter.GetAspect(no, s.aspectAngleIndex) == AspectRatio.Aspect16to9 ? s.stream169 : s.stream43;
		}

		/// <summary>
		/// Fills stream no's controls from info, using the settings set of its selected aspect.
		/// </summary>
		private void showStream(int no)
		{
			displaying = true;

			StreamInfo.Stream s = info.stream[no];
			shownIs169[no] = AspectAngleConverter.GetAspect(no, s.aspectAngleIndex) == AspectRatio.Aspect16to9;
			StreamInfo.Stream.StreamByAspect set = shownIs169[no] ? s.stream169 : s.stream43;

			ComboBox cmb = (ComboBox)streamControl("cmbAspectAngle", no);
			cmb.SelectedIndex = (s.aspectAngleIndex >= 0 && s.aspectAngleIndex < cmb.Items.Count) ? s.aspectAngleIndex : 0;
			((CheckBox)streamControl("cbxAudio", no)).Checked = s.isCheckedAudio;

			// OSD
			((CheckBox)streamControl("cbxDateTimeOSD", no)).Checked = s.osdInfo.dateTimeOSD == SwitchValue.On;
			cmb = (ComboBox)streamControl("cmbOptionOSD", no);
			cmb.SelectedIndex = (s.osdInfo.OptionOSDIndex >= 0 && s.osdInfo.OptionOSDIndex < cmb.Items.Count) ? s.osdInfo.OptionOSDIndex : 0;
			setValue((NumericUpDown)streamControl("nudOptionOSDLength", no), s.osdInfo.OptionOSDLength);

			streamControl("lblAspectSet", no).Text = shownIs169[no] ? "16:9 settings" : "4:3 settings";

			// Recording
			((ComboBox)streamControl("cmbEncodingRec", no)).SelectedIndex = set.videoEncoding_rec == EncodingType.H265 ? 1 : 0;
			showResolutionBitrate((ComboBox)streamControl("cmbResBitRec", no), true, shownIs169[no], set.videoEncoding_rec, set.resolution_rec, set.bitrate_rec);
			setValue((NumericUpDown)streamControl("nudFrameRateRec", no), set.frameRate_rec);
			((ComboBox)streamControl("cmbAudioRate", no)).SelectedIndex = ResolutionBitrateConverter.GetIndexAud(set.audioRate);
			((ComboBox)streamControl("cmbFileFormatRec", no)).SelectedIndex = set.fileFormat_rec == FileFormatType.MP4 ? 1 : 0;

			// Proxy
			((CheckBox)streamControl("cbxUseProxy", no)).Checked = set.use_proxy;
			((ComboBox)streamControl("cmbEncodingProxy", no)).SelectedIndex = set.videoEncoding_proxy == EncodingType.H265 ? 1 : 0;
			showResolutionBitrate((ComboBox)streamControl("cmbResBitProxy", no), false, shownIs169[no], set.videoEncoding_proxy, set.resolution_proxy, set.bitrate_proxy);
			setValue((NumericUpDown)streamControl("nudFrameRateProxy", no), set.frameRate_proxy);
			((CheckBox)streamControl("cbxAudioProxy", no)).Checked = set.audioDistribution_proxy;
			((ComboBox)streamControl("cmbFileFormatProxy", no)).SelectedIndex = set.fileFormat_proxy == FileFormatType.MP4 ? 1 : 0;

			// Live
			((CheckBox)streamControl("cbxUseLive", no)).Checked = set.use_live;
			((ComboBox)streamControl("cmbEncodingLive", no)).SelectedIndex = set.videoEncoding_live == EncodingType.H265 ? 1 : 0;
			showResolutionBitrate((ComboBox)streamControl("cmbResBitLive", no), false, shownIs169[no], set.videoEncoding_live, set.resolution_live, set.bitrate_live);
			setValue((NumericUpDown)streamControl("nudFrameRateLive", no), set.frameRate_live);
			((CheckBox)streamControl("cbxAudioLive", no)).Checked = set.audioDistribution_live;

			displaying = false;
		}

		/// <summary>
		/// Writes stream no's controls into info, into the settings set the controls show.
		/// Each resolution / bitrate pair is read with the encoding its list was built for, then
		/// the new encoding is stored; showStream then rebuilds the list for it.
		/// </summary>
		private void storeStream(int no)
		{
			StreamInfo.Stream s = info.stream[no];
			StreamInfo.Stream.StreamByAspect set = shownIs169[no] ? s.stream169 : s.stream43;
			ResolutionBitrateConverter.ResBit rb;

			s.aspectAngleIndex = ((ComboBox)streamControl("cmbAspectAngle", no)).SelectedIndex;
			s.isCheckedAudio = ((CheckBox)streamControl("cbxAudio", no)).Checked;

			// OSD
			s.osdInfo.dateTimeOSD = ((CheckBox)streamControl("cbxDateTimeOSD", no)).Checked ? SwitchValue.On : SwitchValue.Off;
			s.osdInfo.OptionOSDIndex = ((ComboBox)streamControl("cmbOptionOSD", no)).SelectedIndex;
			s.osdInfo.OptionOSDLength = (int)((NumericUpDown)streamControl("nudOptionOSDLength", no)).Value;

			// Recording
			rb = ResolutionBitrateConverter.GetSettingsRec(shownIs169[no], ((ComboBox)streamControl("cmbResBitRec", no)).SelectedIndex, set.videoEncoding_rec);
			set.resolution_rec = rb.Resolution;
			set.bitrate_rec = rb.BitRate;
			set.videoEncoding_rec = ((ComboBox)streamControl("cmbEncodingRec", no)).SelectedIndex == 1 ? EncodingType.H265 : EncodingType.H264;
			set.frameRate_rec = (int)((NumericUpDown)streamControl("nudFrameRateRec", no)).Value;
			set.audioRate = ResolutionBitrateConverter.GetSettingAud(((ComboBox)streamControl("cmbAudioRate", no)).SelectedIndex);
			set.fileFormat_rec = ((ComboBox)streamControl("cmbFileFormatRec", no)).SelectedIndex == 1 ? FileFormatType.MP4 : FileFormatType.AV3;

			// Proxy
			set.use_proxy = ((CheckBox)streamControl("cbxUseProxy", no)).Checked;
			rb = ResolutionBitrateConverter.GetSettingsSub(shownIs169[no], ((ComboBox)streamControl("cmbResBitProxy", no)).SelectedIndex, set.videoEncoding_proxy);
			set.resolution_proxy = rb.Resolution;
			set.bitrate_proxy = rb.BitRate;
			set.videoEncoding_proxy = ((ComboBox)streamControl("cmbEncodingProxy", no)).SelectedIndex == 1 ? EncodingType.H265 : EncodingType.H264;
			set.frameRate_proxy = (int)((NumericUpDown)streamControl("nudFrameRateProxy", no)).Value;
			set.audioDistribution_proxy = ((CheckBox)streamControl("cbxAudioProxy", no)).Checked;
			set.fileFormat_proxy = ((ComboBox)streamControl("cmbFileFormatProxy", no)).SelectedIndex == 1 ? FileFormatType.MP4 : FileFormatType.AV3;

			// Live
			set.use_live = ((CheckBox)streamControl("cbxUseLive", no)).Checked;
			rb = ResolutionBitrateConverter.GetSettingsSub(shownIs169[no], ((ComboBox)streamControl("cmbResBitLive", no)).SelectedIndex, set.videoEncoding_live);
			set.resolution_live = rb.Resolution;
			set.bitrate_live = rb.BitRate;
			set.videoEncoding_live = ((ComboBox)streamControl("cmbEncodingLive", no)).SelectedIndex == 1 ? EncodingType.H265 : EncodingType.H264;
			set.frameRate_live = (int)((NumericUpDown)streamControl("nudFrameRateLive", no)).Value;
			set.audioDistribution_live = ((CheckBox)streamControl("cbxAudioLive", no)).Checked;
		}

		/// <summary>
		/// Lists the resolution / bitrate pairs the encoding allows and selects the stored pair.
		/// Recording has nine pairs (six for H.265 unless the full H.265 mode is on); proxy and
		/// live have six. A pair the list lacks selects the converter's default entry.
		/// </summary>
		private void showResolutionBitrate(ComboBox cmb, bool isRec, bool is169, EncodingType encType, string resolution, int bitrate)
		{
			int count = (isRec && (encType == EncodingType.H264 || ResolutionBitrateConverter.isBitRateFullyAvailable)) ? 9 : 6;

			cmb.Items.Clear();
			for (int i = 0; i < count; i++)
			{
				ResolutionBitrateConverter.ResBit rb = isRec ? ResolutionBitrateConverter.GetSettingsRec(is169, i, encType) : ResolutionBitrateConverter.GetSettingsSub(is169, i, encType);
				cmb.Items.Add(rb.Resolution + " / " + rb.BitRate + " kbps");
			}

			resolution = resolution == null ? "" : resolution;
			cmb.SelectedIndex = isRec ? ResolutionBitrateConverter.GetIndexRec(resolution, bitrate, encType) : ResolutionBitrateConverter.GetIndexSub(resolution, bitrate, encType);
		}

		/// <summary>
		/// A value outside the control's range is shown at the nearest limit.
		/// </summary>
		private static void setValue(NumericUpDown nud, int value)
		{
			nud.Value = Math.Max(nud.Minimum, Math.Min(nud.Maximum, value));
		}

		/// <summary>
		/// The control named name + stream number (1 or 2), e.g. "cmbEncodingRec2" for no = 1.
		/// </summary>
		private Control streamControl(string name, int no)
		{
			return Controls.Find(name + (no + 1), true)[0];
		}

		private void updateControlStatus()
		{
			for (int no = 0; no < ConfigCtrl.numberOfStreamType; no++)
			{
				streamControl("pnlProxy", no).Enabled = ((CheckBox)streamControl("cbxUseProxy", no)).Checked;
				streamControl("pnlLive", no).Enabled = ((CheckBox)streamControl("cbxUseLive", no)).Checked;

				// MP4 only where station mode 3 is in use.
				streamControl("cmbFileFormatRec", no).Enabled = info.isMP4Available;
				streamControl("cmbFileFormatProxy", no).Enabled = info.isMP4Available;
			}

			lblPreRecTime.Text = "Pre-recording time (video): " + info.PreRecTime + " s (up to " + getMaxPreRecTime(info) + " s with the Stream 1 recording bitrate)";
		}

		private void frmStream_Load(object sender, EventArgs e)
		{
			DisplayInfo();
			isChanged = false;
		}

		private void StreamValue_Changed(int no)
		{
			if (displaying || info == null)
			{
				return;
			}

			// Stored and shown again, so that a new aspect or encoding brings its own list.
			storeStream(no);
			showStream(no);
			updateControlStatus();
			isChanged = true;
		}

		private void Stream1Value_Changed(object sender, EventArgs e)
		{
			StreamValue_Changed(0);
		}

		private void Stream2Value_Changed(object sender, EventArgs e)
		{
			StreamValue_Changed(1);
		}
	}
}
