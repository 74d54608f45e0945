/*
 * Keeps a list of mounted BWCs in step with the folders the detector reports, polling once on load
 * and then on each timer tick, and runs login, viewing and batch operations on them. The devices
 * and rows dictionaries share the BWC root folder as key and are added to and removed from
 * together with the list view items. Activating a row authenticates the BWC through frmLogin when
 * needed and then shows it in the single frmMain, whose data container is pointed at that BWC's
 * RAM and SD folders. The batch buttons work on the selected authenticated rows through frmMain's
 * static methods, and recordFor lends frmMain each BWC's serial number so the applied and copied
 * times land under the right BWC.
 */
using Lorvolin.PRIVATRA.ICV.APFW;
using Lorvolin.PRIVATRA.ICV.BWCSDK3;
using Lorvolin.PRIVATRA.ICV.SDK3;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace Lorvolin.PRIVATRA.ICV.BWCConfig
{
    /// <summary>
    /// The first window: lists the mounted BWCs, opens the one chosen in frmMain and runs the
    /// configuration, firmware and database operations on the chosen rows.
    /// </summary>
    public partial class frmListMountPosition : Form
    {
        /// <summary>
        /// The serial number shown before frmMain reads the real one is the RAM volume name with
        /// this prefix cut off: "BWR12345" gives "12345", and a name without the prefix is used
        /// whole.
        /// </summary>
        private const string BWC_RAMDRIVE_PREFIX = "BWR";

        /// <summary>
        /// Passed in by the caller or created in the Load handler; polling starts only after it
        /// returns OK.
        /// </summary>
        private frmSplash splash;
        /// <summary>
        /// Replaced by a new frmLogin for each row that needs a login, then disposed and set to
        /// null once that login ends.
        /// </summary>
        private frmLogin login;

        /// <summary>
        /// One frmMain serves every BWC. The first one is the master; it is switched between the
        /// BWCs through PrepareChangeDevice and DoChangeDevice.
        /// </summary>
        private frmMain main;
        /// <summary>
        /// The DeviceStatus open in frmMain, compared by reference to choose between frmMain's
        /// instance methods and the static folder methods.
        /// </summary>
        private DeviceStatus currentDevice;
        /// <summary>
        /// Taken from the last successful login or from a successful credentials auto-apply, and
        /// handed to frmMain on creation and on each change of BWC.
        /// </summary>
        private string adminID;

        /// <summary>Keyed by the BWC folder that holds the RAM volume.</summary>
        private Dictionary<string, DeviceStatus> devices = new Dictionary<string, DeviceStatus>();
        /// <summary>
        /// The ListViewItem of each root folder, so a root can be removed from the list view and
        /// its row refreshed without searching.
        /// </summary>
        private Dictionary<string, ListViewItem> rows = new Dictionary<string, ListViewItem>();

        /// <summary>Credentials remembered in this session (null when none).</summary>
        private string rememberedID;
        /// <summary>
        /// Set and cleared together with rememberedID; both become null when the credentials dialog
        /// is closed with ForgetCredentials checked.
        /// </summary>
        private string rememberedPasswd;
        /// <summary>
        /// Prefills the login dialogs and, when true, makes the credentials button push the
        /// remembered credentials to the BWC open in frmMain.
        /// </summary>
        private bool autoApplyCredentials;

        /// <summary>
        /// Nothing tells where isFullH265Mode and isVIMode come from, so frmMain is created with
        /// both false.
        /// </summary>
        private bool isFullH265Mode = false;
        /// <summary>
        /// Read only where frmMain is constructed.
        /// </summary>
        private bool isVIMode = false;

        /// <summary>
        /// splash and login are created here when null; callerInfo is not used.
        /// </summary>
        public frmListMountPosition(frmSplash splash, frmLogin login, object callerInfo)
        {
            // The polling timer is set up here but only started by the Load handler.
            InitializeComponent();

            this.splash = splash;
            this.login = login;
        }

        private void frmListMountPosition_Load(object sender, EventArgs e)
        {
            if (splash == null)
            {
                splash = new frmSplash();
            }

            // A cancelled splash closes the window before the timer is started, so no BWC is ever
            // listed.
            if (splash.ShowDialog() != DialogResult.OK)
            {
                Close();
                return;
            }

            // One tick at once fills the list without waiting for the timer's first interval of
            // 1000 ms.
            timerPolling_Tick(null, null);
            timerPolling.Start();
        }

        private void frmListMountPosition_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stops further ticks while the window closes.
            timerPolling.Stop();
        }

        /// <summary>
        /// Adds the BWCs whose RAM volume is newly mounted, removes the vanished ones and refreshes
        /// the status that frmMain reports as changed.
        /// </summary>
        private void timerPolling_Tick(object sender, EventArgs e)
        {
            List<BWCMountInfo> infos;
            StealthApplication.GetDataContainer().detector.GetMountedBwcFolders(out infos);

            foreach (BWCMountInfo info in infos)
            {
                // A root already listed keeps its DeviceStatus, so its login state and folders
                // survive later ticks.
                if (!devices.ContainsKey(info.RootFolder))
                {
                    string volume = Path.GetFileName(info.RamFolder);
                    DeviceStatus device = new DeviceStatus();
                    device.SerialNumber = volume.StartsWith(BWC_RAMDRIVE_PREFIX) ? volume.Substring(BWC_RAMDRIVE_PREFIX.Length) : volume;
                    device.RamFolder = info.RamFolder;
                    // Each new BWC starts as "Not authenticated"; the status becomes
                    // "Authenticated" only after a successful login in the row activation handler.
                    device.Status = "Not authenticated";

                    devices.Add(info.RootFolder, device);
                    // Six sub-items, one per column, so updateStatus can write SubItems[0] to
                    // SubItems[5].
                    ListViewItem item = new ListViewItem(new string[] { device.SerialNumber, device.Status, "", "", "", "" });
                    item.Tag = device;
                    rows.Add(info.RootFolder, item);
                    lvwDevices.Items.Add(item);
                    AppLogger.Debug(String.Format("BWC listed: {0}", info.RamFolder));
                }
            }

            // The keys are copied because entries are removed inside the loop; removing while
            // enumerating the dictionary itself would throw InvalidOperationException.
            foreach (string root in new List<string>(devices.Keys))
            {
                DeviceStatus device = devices[root];

                // A BWC counts as gone once its RAM folder no longer exists, whatever the detector
                // reported on this tick.
                if (!Directory.Exists(device.RamFolder))
                {
                    AppLogger.Debug(String.Format("BWC removed: {0}", device.RamFolder));
                    lvwDevices.Items.Remove(rows[root]);
                    rows.Remove(root);
                    devices.Remove(root);

                    // When the vanished BWC is the one open, frmMain is shut down through
                    // Shutdown(true).
                    if (device == currentDevice && main != null && !main.IsDisposed)
                    {
                        main.Shutdown(true);
                    }
                }
                else if (!device.IsUSBAuthRunning && main != null && !main.IsDisposed && main.ExistsUpdateInfo(device.SerialNumber))
                {
                    // Rows are refreshed only when frmMain reports update information for that
                    // serial number; BWCs still in login are skipped.
                    updateStatus(rows[root], device);
                }
            }
        }

        private void updateStatus(ListViewItem item, DeviceStatus device)
        {
            // DateTime.MinValue means nothing was recorded and is shown as "----".
            DateTime applied = main.ConfigAppliedTime(device.SerialNumber);
            DateTime copied = main.FirmwareCopiedTime(device.SerialNumber);

            item.SubItems[0].Text = device.SerialNumber;
            item.SubItems[1].Text = device.Status;
            item.SubItems[2].Text = (applied == DateTime.MinValue) ? "----" : applied.ToString();
            item.SubItems[3].Text = (copied == DateTime.MinValue) ? "----" : copied.ToString();
            item.SubItems[4].Text = main.NumberOfDBRegistration(device.SerialNumber).ToString();

            // Contents are counted on the SD volume of the BWC open in frmMain.
            if (device == currentDevice)
            {
                Dictionary<string, string> anomalies;
                // A negative event count shows "----"; otherwise only non-empty anomaly texts are
                // counted, so 12 events with anomaly values "", "x" and "y" show "12 (2
                // anomalies)".
                int events = main.CheckContentAnomaly(out anomalies);
                int count = 0;
                if (anomalies != null)
                {
                    foreach (string anomaly in anomalies.Values)
                    {
                        if (!string.IsNullOrEmpty(anomaly)) count++;
                    }
                }
                item.SubItems[5].Text = (events < 0) ? "----" : String.Format("{0} ({1} anomalies)", events, count);
            }
        }

        /// <summary>
        /// A BWC not yet authenticated goes through the login; then it is shown in frmMain.
        /// </summary>
        private void lvwDevices_ItemActivate(object sender, EventArgs e)
        {
            // ItemActivate can be raised with no selected item, and only the first selected row is
            // opened.
            if (lvwDevices.SelectedItems.Count == 0) return;

            DeviceStatus device = lvwDevices.SelectedItems[0].Tag as DeviceStatus;
            WAPDataContainer container = StealthApplication.GetDataContainer();

            if (device.IsUSBAuthRunning)
            {
                // The timer is held while the modal login runs and restarted in the finally block
                // whether the login succeeds, is cancelled or throws.
                timerPolling.Stop();
                try
                {
                    // The container points at this BWC's RAM folder with no SD folder before the
                    // login; after an OK result its RamFolder and SdFolder are copied back into
                    // the device.
                    container.RamFolder = device.RamFolder;
                    container.SdFolder = null;
                    container.Executor.ChangeDirectoryPath(device.RamFolder);

                    login = new frmLogin(false, true, true, true, false);
                    // The remembered credentials fill the dialog.
                    login.UserID = rememberedID;
                    login.Passwd = rememberedPasswd;
                    login.PasswdForSetup = rememberedPasswd;
                    login.ForgetCredentials = (rememberedID == null);
                    login.AutoApplyCredentials = autoApplyCredentials;

                    if (login.ShowDialog(this) != DialogResult.OK)
                    {
                        // A cancelled login leaves the device unauthenticated and skips
                        // openDevice; the finally block still disposes the dialog and restarts the
                        // timer.
                        return;
                    }

                    adminID = login.getAdminID();
                    device.RamFolder = container.RamFolder;
                    device.DataFolder = container.SdFolder;
                    device.IsUSBAuthRunning = false;
                    device.Status = "Authenticated";
                }
                finally
                {
                    if (login != null)
                    {
                        login.Dispose();
                        login = null;
                    }
                    timerPolling.Start();
                }
            }

            // Reached directly for a BWC already authenticated, and after a successful login.
            openDevice(device);
        }

        private void openDevice(DeviceStatus device)
        {
            WAPDataContainer container = StealthApplication.GetDataContainer();

            // frmMain is created when there is none or the last one was closed; the second
            // argument is true only for the first instance, which makes that one the master.
            if (main == null || main.IsDisposed)
            {
                container.RamFolder = device.RamFolder;
                container.SdFolder = device.DataFolder;
                main = new frmMain(adminID, main == null, isFullH265Mode, isVIMode);
                // The constructor does not select the System Mode from the BWC; DoChangeDevice does.
                main.DoChangeDevice(adminID, true, true, true);
            }
            else if (device != currentDevice)
            {
                // PrepareChangeDevice runs while the container still points at the old BWC, before
                // it is moved to the new folders.
                main.PrepareChangeDevice();
                container.RamFolder = device.RamFolder;
                container.SdFolder = device.DataFolder;
                container.Executor.ChangeDirectoryPath(device.RamFolder);
                main.DoChangeDevice(adminID, true, true, true);
            }

            // Set after any switch so the next activation of the same row skips
            // PrepareChangeDevice and DoChangeDevice.
            currentDevice = device;
            // The serial number read from the BWC replaces the one taken from the volume name.
            if (!string.IsNullOrEmpty(main.SerialNumber))
            {
                device.SerialNumber = main.SerialNumber;
            }
            // The panel is enabled, the shown data invalidated and the window brought forward on
            // every activation, even of the BWC already open.
            main.MainPanelEnabled = true;
            main.InvalidateInfo();
            main.Show();
            main.Activate();
        }

        /// <summary>
        /// Session credentials for the login of the next BWCs.
        /// </summary>
        private void btnCredentials_Click(object sender, EventArgs e)
        {
            // A credentials-only dialog; nothing is authenticated when it closes.
            using (frmLogin credential = new frmLogin(true, false, true, true, false))
            {
                credential.UserID = rememberedID;
                credential.Passwd = rememberedPasswd;
                credential.ForgetCredentials = (rememberedID == null);
                credential.AutoApplyCredentials = autoApplyCredentials;

                if (credential.ShowDialog(this) != DialogResult.OK) return;

                // Forgetting clears both ID and password, which also turns ForgetCredentials on
                // when the dialog is next opened.
                rememberedID = credential.ForgetCredentials ? null : credential.UserID;
                rememberedPasswd = credential.ForgetCredentials ? null : credential.Passwd;
                autoApplyCredentials = credential.AutoApplyCredentials;
            }

            // Auto-apply sets them on the BWC open in frmMain if it has none yet.
            if (autoApplyCredentials && rememberedID != null && main != null && !main.IsDisposed && currentDevice != null)
            {
                bool noCredentialExists;
                // noCredentialExists is not read; adminID changes only when the call returns true.
                if (main.execAdminAuthentication(rememberedID, rememberedPasswd, false, false, true, out noCredentialExists))
                {
                    adminID = rememberedID;
                }
            }
        }

        /// <summary>
        /// The authenticated BWCs of the chosen rows, after the guards frmMain offers.
        /// </summary>
        private List<DeviceStatus> selectedDevices()
        {
            List<DeviceStatus> list = new List<DeviceStatus>();

            // While frmMain reports an affecting process, an empty list is returned after the
            // message, so every batch handler stops or does nothing.
            if (frmMain.IsAffectingProcessRunning())
            {
                MessageBox.Show(frmOperation.AffectingProcessRunningStatusText(false), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return list;
            }

            foreach (ListViewItem item in lvwDevices.SelectedItems)
            {
                DeviceStatus device = item.Tag as DeviceStatus;
                // Rows still waiting for login are skipped without a message; the message below
                // appears only if no row is left.
                if (device.IsUSBAuthRunning)
                {
                    continue;
                }
                if (!frmMain.CanControlBWC(device.RamFolder, device.DataFolder))
                {
                    AppLogger.Error(String.Format("BWC cannot be controlled: {0}", device.RamFolder));
                    continue;
                }
                list.Add(device);
            }

            if (list.Count == 0)
            {
                MessageBox.Show("No authenticated BWC is selected.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return list;
        }

        /// <summary>
        /// frmMain records the applied and copied times under its SerialNumber; for a BWC not open
        /// in it they are recorded under that BWC's serial number. Nothing is recorded without frmMain.
        /// </summary>
        private void recordFor(DeviceStatus device, Action record)
        {
            // Without frmMain nothing is recorded, so the applied and copied columns stay
            // unchanged for that BWC.
            if (main == null || main.IsDisposed) return;

            // The shown serial number is put back after the record call, so frmMain keeps
            // displaying its own BWC.
            string shown = main.SerialNumber;
            main.SerialNumber = device.SerialNumber;
            record();
            main.SerialNumber = shown;
        }

        private void btnApplyConfiguration_Click(object sender, EventArgs e)
        {
            // The file dialog opens only when at least one usable BWC is selected.
            List<DeviceStatus> devices = selectedDevices();
            if (devices.Count == 0) return;

            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                ofd.Filter = "BWC Setting Files (*.cgz)|*.cgz";
                ofd.FilterIndex = 1;

                if (ofd.ShowDialog() != DialogResult.OK) return;

                int failed = applyConfiguration(devices, ofd.FileName);
                // Reports one summary for all BWCs instead of one message each.
                MessageBox.Show((failed == 0) ? "The configuration file has been applied." : "Failed to apply the configuration file to " + failed + " BWC(s).", "Information");
            }
        }

        /// <summary>
        /// Returns the number of BWCs the file could not be applied to.
        /// </summary>
        private int applyConfiguration(List<DeviceStatus> devices, string cfgPath)
        {
            int failed = 0;

            foreach (DeviceStatus device in devices)
            {
                // The overwrite options are read from frmMain for each BWC; without frmMain the
                // file is applied with null options.
                WAPCtrl.OverwritingValues ovw = (main != null && !main.IsDisposed) ? main.ConfigurationOverwriteOptions : null;

                // What an earlier file left in the BWC's temporary folder and IMPORT would be
                // written again with this one, so it is cleared first.
                frmMain.WipeOutConfiguration(device.RamFolder);
                if (frmMain.DoApplyConfiguration(cfgPath, device.RamFolder, ovw))
                {
                    recordFor(device, () => main.UpdateApplyInfo());
                }
                else
                {
                    AppLogger.Error(String.Format("Applying {0} failed: {1}", cfgPath, device.RamFolder));
                    failed++;
                }
            }

            return failed;
        }

        /// <summary>
        /// The open BWC is discarded through frmMain so its own view can follow; the others are
        /// wiped in their RAM folder directly.
        /// </summary>
        private void btnDiscardConfiguration_Click(object sender, EventArgs e)
        {
            foreach (DeviceStatus device in selectedDevices())
            {
                if (device == currentDevice)
                {
                    main.DoDiscardAppliedSettings();
                }
                else
                {
                    frmMain.WipeOutConfiguration(device.RamFolder);
                }
                // The discard is recorded after either path, so the row's applied time goes back
                // to "----".
                recordFor(device, () => { main.ClearApplyInfo(); main.InvalidateInfo(); });
            }
        }

        private void btnApplyFirmware_Click(object sender, EventArgs e)
        {
            string vupPath;
            List<DeviceStatus> devices = selectedDevices();
            if (devices.Count == 0) return;

            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                ofd.Filter = "firmware files (*.bin)|*.bin";
                ofd.FilterIndex = 1;

                if (ofd.ShowDialog() != DialogResult.OK) return;
                vupPath = ofd.FileName;
            }

            // The file name without extension must match the firmware version rule before the
            // confirmation is asked.
            if (!frmMain.IsMatchFirmwareVersionNameRule(Path.GetFileNameWithoutExtension(vupPath), false))
            {
                MessageBox.Show("Failed to get the version information of the application.", "Error");
                return;
            }

            if (MessageBox.Show("Copy firmware " + frmMain.FirmwareVersionNameFromFile(Path.GetFileNameWithoutExtension(vupPath)) + " to the selected BWC(s)?", "Confirmation", MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }

            int failed = 0;
            foreach (DeviceStatus device in devices)
            {
                // A BWC that already holds this firmware is skipped and not counted as failed.
                if (frmMain.FirmwareExistsInBWC(vupPath, device.DataFolder))
                {
                    continue;
                }

                // Firmware is copied to the data folder with the RAM folder given as well, and
                // only Success counts as done.
                if (frmMain.DoApplyFirmware(vupPath, device.DataFolder, device.RamFolder) == WAPErrorID.Success)
                {
                    recordFor(device, () => main.UpdateFirmwareApplyInfo());
                }
                else
                {
                    failed++;
                }
            }

            if (failed > 0)
            {
                MessageBox.Show("Failed to copy the firmware to " + failed + " BWC(s).", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnDiscardFirmware_Click(object sender, EventArgs e)
        {
            foreach (DeviceStatus device in selectedDevices())
            {
                if (device == currentDevice)
                {
                    main.DoDiscardAppliedFirmware();
                }
                else
                {
                    // Firmware other than the open BWC's is wiped in the device's data folder, not
                    // the RAM folder where settings are wiped.
                    frmMain.WipeOutFirmware(device.DataFolder);
                }
                recordFor(device, () => { main.ClearFirmwareApplyInfo(); main.InvalidateInfo(); });
            }
        }

        /// <summary>
        /// The database and the registration of the BWC open in frmMain.
        /// </summary>
        private void btnRegisterDatabase_Click(object sender, EventArgs e)
        {
            // Nothing happens without a live frmMain or while an affecting process runs.
            if (main == null || main.IsDisposed || frmMain.IsAffectingProcessRunning()) return;

            // The checkbox chooses whether frmMain registers the camera with its serial number
            // used as Camera ID.
            main.DoRegisterDatabase(cbxCameraIDAsSerial.Checked);
            main.RefreshRegisteredNumberOfDatabases();
        }

        private void btnRegisterCamera_Click(object sender, EventArgs e)
        {
            // Camera registration also needs a BWC open in frmMain.
            if (main == null || main.IsDisposed || currentDevice == null || frmMain.IsAffectingProcessRunning()) return;

            main.DoRegisterCamera();
        }
    }
}
