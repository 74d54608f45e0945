/*
 * Shows and edits a camera's recording settings. On load it reads a RecordingInfo from WAPCtrl
 * into the controls and marks the page unchanged. Each later edit re-runs the enable/disable rules
 * and sets the page's changed flag. The base-class overrides check the pre-record times and write
 * the edited values back into that same RecordingInfo. The classify tag list is kept apart from
 * RecordingInfo: it is read from WAPCtrl, replaced from an XML file, or cleared. SetActualValue is
 * a separate, public pass that cuts the stored pre-record times to what the current bit rate
 * allows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Lorvolin.PRIVATRA.ICV.BWCConfig
{
    public partial class frmRecording : SettingPanelBase
    {
        /// <summary>
        /// Source and sink for every read and write on this page; it is supplied by the constructor
        /// and never replaced.
        /// </summary>
        private WAPCtrl ctrl;

        /// <summary>
        /// Holds the settings read by DisplayInfo and is reused by ApplySettingItems, so any field
        /// this page does not show goes back to the camera as it was read. It stays null if the
        /// read failed, and most handlers then do nothing.
        /// </summary>
        private SDK3.WAPConfig.RecordingInfo info;

        /// <summary>
        /// The Case File Number rule list (classify tags). SDK3's RecordingInfo holds no list, so
        /// it comes from WAPCtrl.GetCFNRuleList and ReloadCFNRule.
        /// </summary>
        private List<SDK3.Info> classifyInfolist;

        /// <summary>
        /// Initial values for the three default-tag combos. They become empty strings the first
        /// time initializeClassifyList runs, and updateClassifyList always puts them at combo
        /// positions 0, 1 and 2.
        /// </summary>
        private string IniClassify1;
        private string IniClassify2;
        private string IniClassify3;

        public frmRecording(WAPCtrl ctrl)
            : base("Recording")
        {
            InitializeComponent();
            this.ctrl = ctrl;
            // Starts the page as unmodified before any data has been loaded.
            isChanged = false;
        }

        /// <summary>
        /// Copies info into the controls. Setting SelectedIndex from code does not raise
        /// SelectionChangeCommitted, but setting radio buttons, check boxes and numeric boxes does
        /// raise their handlers, so this call marks the page changed.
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
                case SDK3.BWCRecMode.Continuous:
                    cmbRecMode.SelectedIndex = 1;
                    break;
                default:
                    cmbRecMode.SelectedIndex = 0;
                    break;
            }

            switch (info.rec.RecContinueTime)
            {
                case SDK3.RecContinueTime._10:
                    cmbRecContinueTime.SelectedIndex = 1;
                    break;
                case SDK3.RecContinueTime._15:
                    cmbRecContinueTime.SelectedIndex = 2;
                    break;
                case SDK3.RecContinueTime._30:
                    cmbRecContinueTime.SelectedIndex = 3;
                    break;
                case SDK3.RecContinueTime._60:
                    cmbRecContinueTime.SelectedIndex = 4;
                    break;
                default:
                    cmbRecContinueTime.SelectedIndex = 0;
                    break;
            }

            // Any value other than 0, 10 or 20 shows as 30 s (index 3), so 15 displays as 30. This
            // is unlike the audio switch below, where unknown values fall back to 0.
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

            // Resolution and bit rate are StreamInfo settings, edited on Allocation(Video/Audio);
            // cmbResolutionAndBitrate is hidden.

            rbtPowerDisconnectionOn.Checked = info.startRecording.IsPowerDisconnection;
            // Sets the opposite radio explicitly, so exactly one button of the pair is checked
            // even when both started unchecked.
            rbtPowerDisconnectionOff.Checked = !rbtPowerDisconnectionOn.Checked;

            rbtSimulRecON.Checked = info.startRecording.IsSimulRec;
            rbtSimulRecOFF.Checked = !rbtSimulRecON.Checked;

            // The snapshot, rec, mute and classify buttons and the default classify tags are
            // SystemInfo.CustomButton settings, edited on Allocation(Main Unit); the audio in-use
            // switch and bit rate are StreamInfo settings. Their controls here are hidden.

            numPostRecTimeVideo.Value = Math.Max(numPostRecTimeVideo.Minimum, Math.Min(numPostRecTimeVideo.Maximum, info.rec.PostRecTimeVideo));
            // Post-record times are clamped into the 0–600 range of the boxes, so a stored value
            // of 700 shows and is later saved as 600.
            numPostRecTimeAudio.Value = Math.Max(numPostRecTimeAudio.Minimum, Math.Min(numPostRecTimeAudio.Maximum, info.rec.PostRecTimeAudio));

            // The combo lists Low (standard), Mid (+12dB) and High (+24dB) in enum order.
            cmbAudioGain.SelectedIndex = (int)info.rec.AudioGain;

            // A cutoff of 0 means the wind filter is off; the box then shows the 300 Hz that
            // ConfigCtrlRecording stores for an unused filter.
            chkWindFilter.Checked = (info.rec.NoiseCutFrequency != 0);
            // A nonzero cutoff is clamped into 1–20000, so 25000 shows as 20000. The rule list is
            // fetched last and only after a successful read.
            numCutOffFrequency.Value = chkWindFilter.Checked ? Math.Max(numCutOffFrequency.Minimum, Math.Min(numCutOffFrequency.Maximum, info.rec.NoiseCutFrequency)) : 300;
            classifyInfolist = ctrl.GetCFNRuleList();
        }

        /// <summary>
        /// Maps each control back to its info field, using the same index tables as DisplayInfo,
        /// and returns the WAPCtrl write result. It returns Error when nothing was ever read.
        /// </summary>
        protected override SDK3.WAPErrorID ApplySettingItems()
        {
            if (info == null)
            {
                return SDK3.WAPErrorID.Error;
            }

            info.rec.RecordingMode = (cmbRecMode.SelectedIndex == 1) ? SDK3.BWCRecMode.Continuous : SDK3.BWCRecMode.Event;

            switch (cmbRecContinueTime.SelectedIndex)
            {
                case 1:
                    info.rec.RecContinueTime = SDK3.RecContinueTime._10;
                    break;
                case 2:
                    info.rec.RecContinueTime = SDK3.RecContinueTime._15;
                    break;
                case 3:
                    info.rec.RecContinueTime = SDK3.RecContinueTime._30;
                    break;
                case 4:
                    info.rec.RecContinueTime = SDK3.RecContinueTime._60;
                    break;
                default:
                    info.rec.RecContinueTime = SDK3.RecContinueTime.Continue;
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
            info.startRecording.IsPowerDisconnection = rbtPowerDisconnectionOn.Checked;
            info.startRecording.IsSimulRec = rbtSimulRecON.Checked;

            info.rec.PostRecTimeVideo = (int)numPostRecTimeVideo.Value;
            info.rec.PostRecTimeAudio = (int)numPostRecTimeAudio.Value;
            info.rec.AudioGain = (SDK3.AudioGainType)cmbAudioGain.SelectedIndex;
            // An unchecked wind filter is stored as a cutoff of 0, whatever the box shows.
            info.rec.NoiseCutFrequency = chkWindFilter.Checked ? (int)numCutOffFrequency.Value : 0;

            return ctrl.SetRecordingInfo(info);
        }

        /// <summary>
        /// Both pre-record combos map index 0..3 to 0, 10, 20 and 30 s, so comparing indexes
        /// compares seconds. For example, video index 1 (10 s) with audio index 2 (20 s) shows the
        /// message and returns false.
        /// </summary>
        protected override bool ConfirmBeforeApplyChanges()
        {
            if (cmbPreRecTimeVideo.SelectedIndex < cmbPreRecTimeAudio.SelectedIndex)
            {
                MessageBox.Show("Set PreRec Time(Audio) less than or equal to that for Video.");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Called by frmMain just before the configuration is written to the camera. The stream
        /// settings (Allocation(Video/Audio)) may have changed the main recording bit rate or the
        /// proxy stream since this page was applied, so the pre-record times are cut to what the
        /// camera can actually hold at that bit rate, audio never longer than video.
        /// </summary>
        public void SetActualValue()
        {
            SDK3.WAPConfig.RecordingInfo actual;
            ctrl.GetRecordingInfo(out actual);
            if (actual == null)
            {
                return;
            }
            // Worked example: with PreRecTimeVideo 30, PreRecTimeAudio 30 and a max of 20, video
            // becomes 20 and audio becomes min(30, 20) = 20, so both are written back.
            int max = SDK3.BitrateMaxPreRecTimeConverter.GetMax(actual.rec.CurrentMainRecordingBitrate, actual.rec.CurrentProxyRecordingSwitch);
            int video = Math.Min(actual.rec.PreRecTimeVideo, max);
            int audio = Math.Min(actual.rec.PreRecTimeAudio, video);
            // Written only when a time had to be cut, so an unchanged page rewrites nothing.
            if (video != actual.rec.PreRecTimeVideo || audio != actual.rec.PreRecTimeAudio)
            {
                actual.rec.PreRecTimeVideo = video;
                actual.rec.PreRecTimeAudio = audio;
                ctrl.SetRecordingInfo(actual);
            }
        }

        /// <summary>
        /// Continuous mode (index 1) disables the continue time, the pre-record times and the
        /// start, simultaneous, rec-button and classify groups. It runs on every change.
        /// </summary>
        private void updateControlStatus()
        {
            cmbRecContinueTime.Enabled = (cmbRecMode.SelectedIndex != 1);
            cmbPreRecTimeVideo.Enabled = cmbPreRecTimeAudio.Enabled = (cmbRecMode.SelectedIndex != 1);
            grpStartRecording.Enabled = (cmbRecMode.SelectedIndex != 1);
            grpSimulRec.Enabled = (cmbRecMode.SelectedIndex != 1);
            grpRecButton.Enabled = (cmbRecMode.SelectedIndex != 1);
            grpClassify.Enabled = (cmbRecMode.SelectedIndex != 1);
            bool enable = true;
            if (cmbRecMode.SelectedIndex == 1 || rbtRecButtonDisable.Checked)
            {
                enable = false;
            }
            // The stop-press time is usable only in Event mode with the rec button enabled.
            cmbButtonPressingTimeToStop.Enabled = enable;

            // When the mute button is disabled, the LAST default (index 2) falls back to OFF.
            // Because this is a code-side change, SelectionChangeCommitted does not fire.
            if (rbtAudioMuteDisable.Checked && cmbAudioMuteDefault.SelectedIndex == 2)
            {
                cmbAudioMuteDefault.SelectedIndex = 0;
            }

            cmbAudioMuteDefault.Enabled = !rbtAudioMuteDisable.Checked;

            if (cmbRecMode.SelectedIndex == 1)
            {
                // Checking this radio raises CheckedChanged, which calls this method once more. On
                // that second pass the radio is already checked, so it is not set again.
                rbtClassifyButtonDisable.Checked = true;
            }
        }

        /// <summary>
        /// Builds the tag lists once on load and selects each default combo's initial value. If a
        /// value is not found, the first entry is selected.
        /// </summary>
        private void initializeClassifyList()
        {
            if (info == null)
            {
                return;
            }

            int index;

            // The default classify tags are SystemInfo settings (Allocation(Main Unit)); the hidden
            // default-tag combos keep empty initial entries.
            IniClassify1 = IniClassify1 ?? "";
            IniClassify2 = IniClassify2 ?? "";
            IniClassify3 = IniClassify3 ?? "";

            updateClassifyList();

            index = cmbDefaultClassify1.Items.IndexOf(IniClassify1);
            cmbDefaultClassify1.SelectedIndex = (index >= 0) ? index : 0;

            index = cmbDefaultClassify2.Items.IndexOf(IniClassify2);
            cmbDefaultClassify2.SelectedIndex = (index >= 0) ? index : 0;

            index = cmbDefaultClassify3.Items.IndexOf(IniClassify3);
            cmbDefaultClassify3.SelectedIndex = (index >= 0) ? index : 0;
        }

        /// <summary>
        /// Rebuilds the lists after the tag list changes and keeps each combo's previous text where
        /// it still exists. Otherwise combo 1, 2 or 3 falls back to position 0, 1 or 2, which holds
        /// its initial value, and the page is marked changed.
        /// </summary>
        private void resetClassifyList()
        {
            string selClass1 = cmbDefaultClassify1.SelectedItem.ToString();
            string selClass2 = cmbDefaultClassify2.SelectedItem.ToString();
            string selClass3 = cmbDefaultClassify3.SelectedItem.ToString();

            updateClassifyList();

            int index;

            index = cmbDefaultClassify1.Items.IndexOf(selClass1);
            cmbDefaultClassify1.SelectedIndex = (index >= 0) ? index : 0;
            if (index < 0)
            {
                isChanged = true;
            }

            index = cmbDefaultClassify2.Items.IndexOf(selClass2);
            cmbDefaultClassify2.SelectedIndex = (index >= 0) ? index : 1;
            if (index < 0)
            {
                isChanged = true;
            }

            index = cmbDefaultClassify3.Items.IndexOf(selClass3);
            cmbDefaultClassify3.SelectedIndex = (index >= 0) ? index : 2;
            if (index < 0)
            {
                isChanged = true;
            }
        }

        /// <summary>
        /// The list box gets only the tag names. Each default combo gets the three initial values
        /// followed by those names. For example, tags A and B with empty initial values give "",
        /// "", "", A, B.
        /// </summary>
        private void updateClassifyList()
        {
            if (info == null)
            {
                return;
            }

            List<string> list = new List<string>();
            List<string> classifyList = new List<string>();

            if (classifyInfolist != null)
            {
                foreach (SDK3.Info value in classifyInfolist)
                {
                    list.Add(value.clsname);
                }
            }

            lbxClassifyList.Items.Clear();
            lbxClassifyList.Items.AddRange(list.ToArray());
            // Delete is offered only while at least one tag is listed.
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

            // Clears the flag that DisplayInfo's control updates set, so a freshly loaded page
            // counts as unedited.
            isChanged = false;
        }

        private void SettingValue_Changed(object sender, EventArgs e)
        {
            updateControlStatus();
            isChanged = true;
        }

        /// <summary>
        /// Lets the user choose an XML rule file, has WAPCtrl validate and load it, and rebuilds
        /// the tag lists. Any exception ends the handler silently after disposing the dialog if it
        /// is still held.
        /// </summary>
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

                filename = ofd.FileName;
                // The file name is read before the dialog is disposed and cleared, so the catch
                // block does not dispose it a second time.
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


                List<SDK3.Info> tmp;

                // On a rejected file, the list is left as it was.
                if (!ctrl.ReloadCFNRule(filename, out tmp))
                {
                    MessageBox.Show("One or more Case File Number Rules are abnormal in the list file.", "Error");
                    return;
                }

                if (tmp != null)
                {
                    // Only the tag list is reloaded; the other values on this panel stay as edited.
                    classifyInfolist = tmp;
                }

                // Runs after both a reload and a rejected null result, so the combos keep valid
                // selections either way.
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

        /// <summary>
        /// After a Yes answer, empties the local tag list, asks WAPCtrl to delete the rules, and
        /// rebuilds the combos. Defaults that are no longer found fall back to their initial values
        /// and mark the page changed.
        /// </summary>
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

            // The local list is cleared so the rebuild shows it empty.
            classifyInfolist = new List<SDK3.Info>();

            ctrl.DeleteCFNRule();

            resetClassifyList();
        }
    }
}
