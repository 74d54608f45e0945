using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Lorvolin.PRIVATRA.ICV.BWCConfig
{
    public partial class frmRecording : SettingPanelBase
    {
        private WAPCtrl ctrl;

        private SDK3.WAPConfig.RecordingInfo info;

        /// <summary>
        /// These hold the initial default tag values for classify switches 1 to 3. They are null
        /// until first read, and they are always the first three entries of each default-tag combo.
        /// </summary>
        private string IniClassify1;
        private string IniClassify2;
        private string IniClassify3;

        /// <summary>
        /// The constructor only clears isChanged; the settings are loaded in the Load handler.
        /// </summary>
        public frmRecording(WAPCtrl ctrl)
            : base("Recording")
        {
            InitializeComponent();
            this.ctrl = ctrl;
            isChanged = false;
        }

        /// <summary>
        /// Maps each loaded setting to a combo index or a radio pair. When no data is loaded, the
        /// controls stay as they are. Each default branch also takes values the combo does not
        /// list.
        /// </summary>
        public override void DisplayInfo()
        {
            ctrl.GetRecordingInfo(out info);
            if (info == null)
            {
                return;
            }

            switch (info.rec.RecordingMode)
            {
                case SDK3.BWCRecMode.CONTINUOUS:
                    cmbRecMode.SelectedIndex = 1;
                    break;
                default:
                    cmbRecMode.SelectedIndex = 0;
                    break;
            }

            // Index 0 is "Continue"; unlisted values show as it.
            switch (info.rec.RecContinueTime)
            {
                case SDK3.RecContinueTime.MINUTES_10:
                    cmbRecContinueTime.SelectedIndex = 1;
                    break;
                case SDK3.RecContinueTime.MINUTES_15:
                    cmbRecContinueTime.SelectedIndex = 2;
                    break;
                case SDK3.RecContinueTime.MINUTES_30:
                    cmbRecContinueTime.SelectedIndex = 3;
                    break;
                case SDK3.RecContinueTime.MINUTES_60:
                    cmbRecContinueTime.SelectedIndex = 4;
                    break;
                default:
                    cmbRecContinueTime.SelectedIndex = 0;
                    break;
            }

            // An unlisted video pre-record value shows as 30 s, while an unlisted audio value
            // shows as 0 s. ApplySettingItems then writes 30 or 0 back.
            int prerecTimeInt = info.rec.PreRecTimeVideo;
            switch (prerecTimeInt)
            {
                case 0:
                    cmbPreRecTimeVideo.SelectedIndex = 0;
                    break;
                case 10:
                    cmbPreRecTimeVideo.SelectedIndex = 1;
                    break;
                case 20:
                    cmbPreRecTimeVideo.SelectedIndex = 2;
                    break;
                default:
                    cmbPreRecTimeVideo.SelectedIndex = 3;
                    break;
            }

            prerecTimeInt = info.rec.PreRecTimeAudio;
            switch (prerecTimeInt)
            {
                case 10:
                    cmbPreRecTimeAudio.SelectedIndex = 1;
                    break;
                case 20:
                    cmbPreRecTimeAudio.SelectedIndex = 2;
                    break;
                case 30:
                    cmbPreRecTimeAudio.SelectedIndex = 3;
                    break;
                default:
                    cmbPreRecTimeAudio.SelectedIndex = 0;
                    break;
            }

            // Combo indexes follow the Designer list: 0–2 are 1280x720 at 6, 4 and 2 Mbps; 3–5 are
            // 640x360 at 4, 2 and 1 Mbps; 6–8 are 432x240 at 2, 1 and 0.75 Mbps. An unlisted rate
            // shows as the first entry of its resolution, and any resolution other than 640 or 432
            // shows as 1280.
            switch (info.stream.Resolution)
            {
                case SDK3.BWCResolution.WIDTH_640:
                    switch (info.stream.TransferRate)
                    {
                        case SDK3.BitRate.BITRATE_2_0_MB:
                            cmbResolutionAndBitrate.SelectedIndex = 4;
                            break;
                        case SDK3.BitRate.BITRATE_1_0_MB:
                            cmbResolutionAndBitrate.SelectedIndex = 5;
                            break;
                        default:
                            cmbResolutionAndBitrate.SelectedIndex = 3;
                            break;
                    }
                    break;
                case SDK3.BWCResolution.WIDTH_432:
                    switch (info.stream.TransferRate)
                    {
                        case SDK3.BitRate.BITRATE_1_0_MB:
                            cmbResolutionAndBitrate.SelectedIndex = 7;
                            break;
                        case SDK3.BitRate.BITRATE_750_KB:
                            cmbResolutionAndBitrate.SelectedIndex = 8;
                            break;
                        default:
                            cmbResolutionAndBitrate.SelectedIndex = 6;
                            break;
                    }
                    break;
                default:
                    switch (info.stream.TransferRate)
                    {
                        case SDK3.BitRate.BITRATE_4_0_MB:
                            cmbResolutionAndBitrate.SelectedIndex = 1;
                            break;
                        case SDK3.BitRate.BITRATE_2_0_MB:
                            cmbResolutionAndBitrate.SelectedIndex = 2;
                            break;
                        default:
                            cmbResolutionAndBitrate.SelectedIndex = 0;
                            break;
                    }
                    break;
            }

            rbtPowerDisconnectionOn.Checked = info.startRecording.IsPowerDisconnection;
            // Setting the partner button explicitly gives both a defined state; assigning false to
            // the first button alone would leave neither checked.
            rbtPowerDisconnectionOff.Checked = !rbtPowerDisconnectionOn.Checked;

            rbtSnapshotEnable.Checked = (info.snapshot.Button == SDK3.SnapshotButton.ENABLE);
            rbtSnapshotDisable.Checked = !rbtSnapshotEnable.Checked;

            rbtSimulRecON.Checked = info.startRecording.IsSimulRec;
            rbtSimulRecOFF.Checked = !rbtSimulRecON.Checked;

            // This button is compared as a string, not an enum. Any text other than "ENABLE" shows
            // as disabled, and ApplySettingItems writes back only "ENABLE" or "DISABLE".
            rbtRecButtonEnable.Checked = (info.recPressingTime.Button == "ENABLE");
            rbtRecButtonDisable.Checked = !rbtRecButtonEnable.Checked;
            rbtAutoDisableOn.Checked = info.rec.AutoDisable;
            rbtAutoDisableOff.Checked = !rbtAutoDisableOn.Checked;

            // Unlisted stop times show as index 0, which ApplySettingItems saves as 2 seconds.
            switch (info.recPressingTime.ToStop)
            {
                case 3:
                    cmbButtonPressingTimeToStop.SelectedIndex = 1;
                    break;
                case 5:
                    cmbButtonPressingTimeToStop.SelectedIndex = 2;
                    break;
                default:
                    cmbButtonPressingTimeToStop.SelectedIndex = 0;
                    break;
            }

            cbxAudioInUse.Checked = info.stream.IsCheckedAudio;

            // The combo lists 128, 96 and 64 kbps in that order. Any other rate shows, and is
            // saved, as 128.
            switch (info.stream.AudioRate)
            {
                case 64:
                    cmbAudioBitRate.SelectedIndex = 2;
                    break;
                case 96:
                    cmbAudioBitRate.SelectedIndex = 1;
                    break;
                default:
                    cmbAudioBitRate.SelectedIndex = 0;
                    break;
            }

            rbtAudioMuteEnable.Checked = (info.mute.Button == SDK3.MuteButton.ENABLE);
            rbtAudioMuteDisable.Checked = !rbtAudioMuteEnable.Checked;

            switch (info.mute.Default)
            {
                case SDK3.MuteDefault.ON:
                    cmbAudioMuteDefault.SelectedIndex = 1;
                    break;
                case SDK3.MuteDefault.LAST:
                    cmbAudioMuteDefault.SelectedIndex = 2;
                    break;
                default:
                    cmbAudioMuteDefault.SelectedIndex = 0;
                    break;
            }

            rbtClassifyButtonEnable.Checked = (info.classify.Button == SDK3.ClassifyButton.ENABLE);
            rbtClassifyButtonDisable.Checked = !rbtClassifyButtonEnable.Checked;
        }

        /// <summary>
        /// This writes into the same info object that DisplayInfo loaded, so fields this panel does
        /// not show keep the values read through the controller. Without a loaded object nothing is
        /// sent.
        /// </summary>
        protected override SDK3.WAPErrorID ApplySettingItems()
        {
            // Without loaded data there is nothing to merge into, so the apply is rejected.
            if (info == null)
            {
                return SDK3.WAPErrorID.ERR_PARAMETER;
            }

            // Any index other than 1 saves as Event. This matches DisplayInfo, which shows every
            // non-continuous mode as Event.
            info.rec.RecordingMode = (cmbRecMode.SelectedIndex == 1) ? SDK3.BWCRecMode.CONTINUOUS : SDK3.BWCRecMode.EVENT;

            switch (cmbRecContinueTime.SelectedIndex)
            {
                case 1:
                    info.rec.RecContinueTime = SDK3.RecContinueTime.MINUTES_10;
                    break;
                case 2:
                    info.rec.RecContinueTime = SDK3.RecContinueTime.MINUTES_15;
                    break;
                case 3:
                    info.rec.RecContinueTime = SDK3.RecContinueTime.MINUTES_30;
                    break;
                case 4:
                    info.rec.RecContinueTime = SDK3.RecContinueTime.MINUTES_60;
                    break;
                default:
                    info.rec.RecContinueTime = SDK3.RecContinueTime.CONTINUE;
                    break;
            }

            switch (cmbPreRecTimeVideo.SelectedIndex)
            {
                case 0:
                    info.rec.PreRecTimeVideo = 0;
                    break;
                case 1:
                    info.rec.PreRecTimeVideo = 10;
                    break;
                case 2:
                    info.rec.PreRecTimeVideo = 20;
                    break;
                default:
                    info.rec.PreRecTimeVideo = 30;
                    break;
            }

            switch (cmbPreRecTimeAudio.SelectedIndex)
            {
                case 1:
                    info.rec.PreRecTimeAudio = 10;
                    break;
                case 2:
                    info.rec.PreRecTimeAudio = 20;
                    break;
                case 3:
                    info.rec.PreRecTimeAudio = 30;
                    break;
                default:
                    info.rec.PreRecTimeAudio = 0;
                    break;
            }
            // This must stay the inverse of the mapping in DisplayInfo and match the Designer item
            // order.
            switch (cmbResolutionAndBitrate.SelectedIndex)
            {
                case 8:
                    info.stream.Resolution = SDK3.BWCResolution.WIDTH_432;
                    info.stream.TransferRate = SDK3.BitRate.BITRATE_750_KB;
                    break;
                case 7:
                    info.stream.Resolution = SDK3.BWCResolution.WIDTH_432;
                    info.stream.TransferRate = SDK3.BitRate.BITRATE_1_0_MB;
                    break;
                case 6:
                    info.stream.Resolution = SDK3.BWCResolution.WIDTH_432;
                    info.stream.TransferRate = SDK3.BitRate.BITRATE_2_0_MB;
                    break;
                case 5:
                    info.stream.Resolution = SDK3.BWCResolution.WIDTH_640;
                    info.stream.TransferRate = SDK3.BitRate.BITRATE_1_0_MB;
                    break;
                case 4:
                    info.stream.Resolution = SDK3.BWCResolution.WIDTH_640;
                    info.stream.TransferRate = SDK3.BitRate.BITRATE_2_0_MB;
                    break;
                case 3:
                    info.stream.Resolution = SDK3.BWCResolution.WIDTH_640;
                    info.stream.TransferRate = SDK3.BitRate.BITRATE_4_0_MB;
                    break;
                case 2:
                    info.stream.Resolution = SDK3.BWCResolution.WIDTH_1280;
                    info.stream.TransferRate = SDK3.BitRate.BITRATE_2_0_MB;
                    break;
                case 1:
                    info.stream.Resolution = SDK3.BWCResolution.WIDTH_1280;
                    info.stream.TransferRate = SDK3.BitRate.BITRATE_4_0_MB;
                    break;
                default:
                    info.stream.Resolution = SDK3.BWCResolution.WIDTH_1280;
                    info.stream.TransferRate = SDK3.BitRate.BITRATE_6_0_MB;
                    break;
            }

            info.startRecording.IsPowerDisconnection = rbtPowerDisconnectionOn.Checked;
            info.startRecording.IsSimulRec = rbtSimulRecON.Checked;

            info.snapshot.Button = rbtSnapshotEnable.Checked ? SDK3.SnapshotButton.ENABLE : SDK3.SnapshotButton.DISABLE;

            info.recPressingTime.Button = rbtRecButtonEnable.Checked ? "ENABLE" : "DISABLE";
            info.rec.AutoDisable = rbtAutoDisableOn.Checked;

            switch (cmbButtonPressingTimeToStop.SelectedIndex)
            {
                case 1:
                    info.recPressingTime.ToStop = 3;
                    break;
                case 2:
                    info.recPressingTime.ToStop = 5;
                    break;
                default:
                    info.recPressingTime.ToStop = 2;
                    break;
            }

            info.stream.IsCheckedAudio = cbxAudioInUse.Checked;

            switch (cmbAudioBitRate.SelectedIndex)
            {
                case 1:
                    info.stream.AudioRate = 96;
                    break;
                case 2:
                    info.stream.AudioRate = 64;
                    break;
                default:
                    info.stream.AudioRate = 128;
                    break;
            }

            info.mute.Button = rbtAudioMuteEnable.Checked ? SDK3.MuteButton.ENABLE : SDK3.MuteButton.DISABLE;

            switch (cmbAudioMuteDefault.SelectedIndex)
            {
                case 1:
                    info.mute.Default = SDK3.MuteDefault.ON;
                    break;
                case 2:
                    info.mute.Default = SDK3.MuteDefault.LAST;
                    break;
                default:
                    info.mute.Default = SDK3.MuteDefault.OFF;
                    break;
            }

            info.classify.Button = rbtClassifyButtonEnable.Checked ? SDK3.ClassifyButton.ENABLE : SDK3.ClassifyButton.DISABLE;

            // Only switches with Id 1 to 3 are written, and classifysw must not be null here. The
            // applied values also become the initial values, so later rebuilds list them first.
            foreach (SDK3.WAPConfig.RecordingInfo.Classify.ClassifySwitch sw in info.classify.classifysw)
            {
                if (sw.Id == 1)
                {
                    sw.Value = cmbDefaultClassify1.SelectedItem.ToString();
                    IniClassify1 = sw.Value;
                }
                else if (sw.Id == 2)
                {
                    sw.Value = cmbDefaultClassify2.SelectedItem.ToString();
                    IniClassify2 = sw.Value;
                }
                else if (sw.Id == 3)
                {
                    sw.Value = cmbDefaultClassify3.SelectedItem.ToString();
                    IniClassify3 = sw.Value;
                }
            }

            return ctrl.SetRecordingInfo(info);
        }

        protected override bool ConfirmBeforeApplyChanges()
        {
            // Both pre-record combos list 0, 10, 20 and 30 seconds in the same order, so comparing
            // indexes compares seconds. For example, video 10 s (index 1) with audio 20 s (index
            // 2) is refused and nothing is applied.
            if (cmbPreRecTimeVideo.SelectedIndex < cmbPreRecTimeAudio.SelectedIndex)
            {
                MessageBox.Show("Set PreRec Time(Audio) less than or equal to that for Video.");
                return false;
            }
            return true;
        }

        private void updateControlStatus()
        {
            // Index 1 is Continuous. In that mode these controls are disabled, but
            // ApplySettingItems still writes whatever they hold.
            cmbRecContinueTime.Enabled = (cmbRecMode.SelectedIndex != 1);
            cmbPreRecTimeVideo.Enabled = cmbPreRecTimeAudio.Enabled = (cmbRecMode.SelectedIndex != 1);
            grpStartRecording.Enabled = (cmbRecMode.SelectedIndex != 1);
            grpSimulRec.Enabled = (cmbRecMode.SelectedIndex != 1);
            grpRecButton.Enabled = (cmbRecMode.SelectedIndex != 1);
            grpClassify.Enabled = (cmbRecMode.SelectedIndex != 1);
            bool enable = true;
            // The stop time is editable only in Event mode with the rec button enabled.
            if (cmbRecMode.SelectedIndex == 1 || rbtRecButtonDisable.Checked)
            {
                enable = false;
            }
            cmbButtonPressingTimeToStop.Enabled = enable;

            // LAST is kept only while the mute button is enabled; disabling the button resets the
            // default to OFF. This assignment raises no SelectionChangeCommitted, so it does not
            // re-enter this method.
            if (rbtAudioMuteDisable.Checked && cmbAudioMuteDefault.SelectedIndex == 2)
            {
                cmbAudioMuteDefault.SelectedIndex = 0;
            }

            cmbAudioMuteDefault.Enabled = !rbtAudioMuteDisable.Checked;

            // Continuous mode forces the classify button off. This raises CheckedChanged and
            // re-enters updateControlStatus; that pass sets the same value, which raises no
            // further event.
            if (cmbRecMode.SelectedIndex == 1)
            {
                rbtClassifyButtonDisable.Checked = true;
            }
        }

        private void initializeClassifyList()
        {
            if (info == null)
            {
                return;
            }

            int index;

            if (info.classify.classifysw != null)
            {
                foreach (SDK3.WAPConfig.RecordingInfo.Classify.ClassifySwitch sw in info.classify.classifysw)
                {
                    // Only the first value seen is kept. Once ApplySettingItems stores the applied
                    // tags here, later rebuilds keep them instead of rereading the switches. A
                    // null value becomes an empty entry.
                    if (sw.Id == 1 && IniClassify1 == null)
                    {
                        IniClassify1 = (sw.Value != null) ? sw.Value : "";
                    }
                    if (sw.Id == 2 && IniClassify2 == null)
                    {
                        IniClassify2 = (sw.Value != null) ? sw.Value : "";
                    }
                    if (sw.Id == 3 && IniClassify3 == null)
                    {
                        IniClassify3 = (sw.Value != null) ? sw.Value : "";
                    }
                }
            }

            // The rebuilt combos start with the three initial tag values, then the imported names.
            // So indexes 0, 1 and 2 hold the initial values of switches 1, 2 and 3.
            updateClassifyList();

            index = cmbDefaultClassify1.Items.IndexOf(IniClassify1);
            cmbDefaultClassify1.SelectedIndex = (index >= 0) ? index : 0;

            index = cmbDefaultClassify2.Items.IndexOf(IniClassify2);
            cmbDefaultClassify2.SelectedIndex = (index >= 0) ? index : 0;

            index = cmbDefaultClassify3.Items.IndexOf(IniClassify3);
            cmbDefaultClassify3.SelectedIndex = (index >= 0) ? index : 0;
        }

        private void resetClassifyList()
        {
            // Selections are read before the rebuild because clearing Items drops them. Each combo
            // must have a selected item at this point.
            string selClass1 = cmbDefaultClassify1.SelectedItem.ToString();
            string selClass2 = cmbDefaultClassify2.SelectedItem.ToString();
            string selClass3 = cmbDefaultClassify3.SelectedItem.ToString();

            updateClassifyList();

            int index;

            index = cmbDefaultClassify1.Items.IndexOf(selClass1);
            cmbDefaultClassify1.SelectedIndex = (index >= 0) ? index : 0;
            if (index < 0)
            {
                // A programmatic SelectedIndex change raises no SelectionChangeCommitted. A
                // selection that had to fall back is therefore marked as changed here so that it
                // gets applied.
                isChanged = true;
            }

            index = cmbDefaultClassify2.Items.IndexOf(selClass2);
            cmbDefaultClassify2.SelectedIndex = (index >= 0) ? index : 1;
            if (index < 0)
            {
                isChanged = true;
            }

            index = cmbDefaultClassify3.Items.IndexOf(selClass3);
            // Each slot falls back to its own initial value (index 0, 1 or 2) when its previous
            // tag is gone from the rebuilt list.
            cmbDefaultClassify3.SelectedIndex = (index >= 0) ? index : 2;
            if (index < 0)
            {
                isChanged = true;
            }
        }

        private void updateClassifyList()
        {
            if (info == null)
            {
                return;
            }

            List<string> list = new List<string>();
            List<string> classifyList = new List<string>();

            if (info.classifyInfolist != null)
            {
                foreach (SDK3.Info value in info.classifyInfolist)
                {
                    list.Add(value.clsname);
                }
            }

            lbxClassifyList.Items.Clear();
            lbxClassifyList.Items.AddRange(list.ToArray());
            // Delete is enabled only while at least one imported tag is listed.
            btnDeleteClassifyList.Enabled = (lbxClassifyList.Items.Count > 0);

            classifyList.Add(IniClassify1);
            classifyList.Add(IniClassify2);
            classifyList.Add(IniClassify3);
            classifyList.AddRange(list.ToArray());

            cmbDefaultClassify1.Items.Clear();
            cmbDefaultClassify1.Items.AddRange(classifyList.ToArray());
            cmbDefaultClassify2.Items.Clear();
            cmbDefaultClassify2.Items.AddRange(classifyList.ToArray());
            cmbDefaultClassify3.Items.Clear();
            cmbDefaultClassify3.Items.AddRange(classifyList.ToArray());
        }

        private void frmRecording_Load(object sender, EventArgs e)
        {
            DisplayInfo();

            if (info == null)
            {
                return;
            }

            initializeClassifyList();

            // Setting radio buttons in DisplayInfo raises CheckedChanged, which runs
            // SettingValue_Changed and sets isChanged. Clearing it here keeps a freshly loaded
            // panel from looking edited.
            isChanged = false;
        }

        private void SettingValue_Changed(object sender, EventArgs e)
        {
            updateControlStatus();
            isChanged = true;
        }

        private void btnAddClassifyList_Click(object sender, EventArgs e)
        {
            if (info == null)
            {
                return;
            }

            string filename = null;
            OpenFileDialog ofd = null;

            try
            {
                ofd = new OpenFileDialog();
                ofd.FileName = "";
                ofd.FilterIndex = 1;
                ofd.Filter = "Case File Number Rule List File (*.xml)|*.xml";
                DialogResult res = ofd.ShowDialog();

                // The file name is read before the dialog is disposed. Any exception ends the
                // handler; the only cleanup is disposing a dialog that is still open.
                filename = ofd.FileName;
                ofd.Dispose();
                ofd = null;

                if (res != DialogResult.OK)
                {
                    return;
                }

                if (string.IsNullOrEmpty(filename))
                {
                    return;
                }


                SDK3.WAPConfig.RecordingInfo tmp;

                // On a rejected file, info is left as it was. A successful reload with a null
                // result still rebuilds the lists from the current info.
                if (!ctrl.ReloadCFNRule(filename, out tmp))
                {
                    MessageBox.Show("One or more Case File Number Rules are abnormal in the list file.", "Error");
                    return;
                }

                if (tmp != null)
                {
                    // Only the tag list is taken from the reloaded settings; the other values on
                    // this panel stay as edited.
                    info.classifyInfolist = tmp.classifyInfolist;
                }

                // Default-tag selections are kept where they still exist in the new list.
                resetClassifyList();
            }
            catch (Exception)
            {
                if (ofd != null)
                {
                    ofd.Dispose();
                    ofd = null;
                }
            }
        }

        private void btnDeleteClassifyList_Click(object sender, EventArgs e)
        {
            if (info == null)
            {
                return;
            }

            DialogResult res = MessageBox.Show("Default Classify Tags will restored to the last settings and apply all settings. Is it OK?",
                                               "Information", MessageBoxButtons.YesNo, MessageBoxIcon.Information);

            if (res != DialogResult.Yes)
            {
                return;
            }

            // classifyInfolist must not be null here. The local list is cleared so the rebuild
            // shows it empty.
            info.classifyInfolist.Clear();

            ctrl.DeleteCFNRule();

            resetClassifyList();
        }
    }
}
