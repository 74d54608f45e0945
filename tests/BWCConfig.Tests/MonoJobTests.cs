using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CameraStub;
using Lorvolin.PRIVATRA.ICV.BWCConfig;
using Lorvolin.PRIVATRA.ICV.BWCSDK3;
using Lorvolin.PRIVATRA.ICV.SDK3;
using Xunit;

namespace BWCConfig.Tests
{
    /// <summary>
    /// The jobs behind the login run under Mono on the camera stand-in's folders: frmMain is built
    /// for its BWC (RAM volume and, as after a USB login, SD volume) and the jobs run through their
    /// buttons. The modal dialogs they open are answered with their default button.
    /// </summary>
    [Collection("WinForms")]
    public class MonoJobTests : IDisposable
    {
        private readonly string root = Path.Combine(Path.GetTempPath(), "monojob_" + Guid.NewGuid().ToString("N"));
        private readonly Camera camera;
        private readonly frmMain main;
        private readonly WAPCtrl ctrl;
        private readonly System.Windows.Forms.Timer answerer;
        // The answer given to the next dialogs; None is their default button.
        private DialogResult answer = DialogResult.None;

        public MonoJobTests()
        {
            camera = new Camera(Path.Combine(root, "Debug"), "CAM01", "BC000123");
            camera.LayOut();
            camera.Mount(camera.SdVolume);

            string cwd = Environment.CurrentDirectory;
            Environment.CurrentDirectory = root;
            try
            {
                WAPDataContainer container = StealthApplication.GetDataContainer(true);
                container.isDevelopMode = true;
                container.detector = new DriveDetector(true);
                container.RamFolder = camera.RamVolume;
                container.SdFolder = camera.SdVolume;
            }
            finally
            {
                Environment.CurrentDirectory = cwd;
            }

            main = new frmMain("admin", true, false, false);
            ctrl = (WAPCtrl)typeof(frmMain).GetField("ctrl", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main);
            // One more load gives the serializer back its temporary folder, which frmMain's
            // start-up cleanup removed; then the objects are kept.
            ctrl.InitializeCounter = 1;
            ctrl.GetCameraInfo(out _);
            ctrl.InitializeCounter = 0;
            // frmMain reads the serial from the basic information, which it gives out only with
            // the (encrypted) network settings.
            main.SerialNumber = camera.Serial;
            main.Show();

            answerer = TestSupport.Answerer(dialog =>
            {
                if (answer != DialogResult.None)
                {
                    dialog.DialogResult = answer;
                }
                else if (dialog.AcceptButton != null)
                {
                    dialog.AcceptButton.PerformClick();
                }
                else
                {
                    dialog.DialogResult = DialogResult.OK;
                }
            });
            ShowPage(frmMain.MenuList.MENU_5FIELDS);
        }

        public void Dispose()
        {
            // Closing asks whether to apply what is left; the answerer is still there to say so.
            main.Close();
            main.Dispose();
            answerer.Dispose();
            try { Directory.Delete(root, true); } catch (Exception) { }
        }

        private T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        /// <summary>Selects a page in the list on the left and waits until it is shown.</summary>
        private Form ShowPage(frmMain.MenuList page)
        {
            Find<ListBox>(main, "lstSettingGroup").SelectedIndex = (int)page;
            Form shown = null;
            Form wanted = (Form)((System.Collections.IDictionary)typeof(frmMain).GetField("dictForm", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main))[page];
            DateTime limit = DateTime.Now.AddSeconds(10);
            while (shown == null && DateTime.Now < limit)
            {
                Application.DoEvents();
                Thread.Sleep(50);
                shown = Find<Panel>(main, "pnlSettingItems").Controls.Contains(wanted) ? wanted : null;
            }
            return shown;
        }

        private string[] Imported()
        {
            return Directory.GetFiles(Path.Combine(camera.RamVolume, "IMPORT"));
        }

        /// <summary>An edit on the Camera page, applied: the camera's IMPORT gets the changed settings files.</summary>
        private void ApplyCameraEdit()
        {
            Form page = ShowPage(frmMain.MenuList.MENU_CAMERA);
            Find<RadioButton>(page, "rbtBlackStretchOn").Checked = !Find<RadioButton>(page, "rbtBlackStretchOn").Checked;
            Find<RadioButton>(page, "rbtBlackStretchOff").Checked = !Find<RadioButton>(page, "rbtBlackStretchOn").Checked;
            ((SettingPanelBase)page).IsChanged = true;
            Find<Button>(main, "btnApply").PerformClick();
        }

        [Fact]
        public void ApplyChanges_WritesImport()
        {
            ApplyCameraEdit();
            Assert.Contains(Imported(), f => Path.GetFileName(f).StartsWith("config10_"));
        }

        [Fact]
        public void CancelOnApplyChanges_KeepsWindowOpen()
        {
            Form page = ShowPage(frmMain.MenuList.MENU_CAMERA);
            ((SettingPanelBase)page).IsChanged = true;
            answer = DialogResult.Cancel;
            main.Close();
            answer = DialogResult.None;
            Assert.True(main.Visible && !main.IsDisposed);
        }

        [Fact]
        public void StartOver_EmptiesImport()
        {
            ApplyCameraEdit();
            Assert.NotEmpty(Imported());
            // Answered No, an edit not yet applied stays on the page.
            Form page = ShowPage(frmMain.MenuList.MENU_CAMERA);
            Find<RadioButton>(page, "rbtDayNightAuto").Checked = true;
            ((SettingPanelBase)page).IsChanged = true;
            answer = DialogResult.No;
            Find<Button>(main, "btnStartOver").PerformClick();
            answer = DialogResult.None;
            Assert.True(Find<RadioButton>(page, "rbtDayNightAuto").Checked);
            Find<Button>(main, "btnStartOver").PerformClick();
            Assert.Empty(Imported());
        }

        [Fact]
        public void ExportSettings_WritesArchiveIntoChosenFolder()
        {
            string folder = Path.Combine(root, "exports");
            Directory.CreateDirectory(folder);
            // One recording grows (sparse) so that the card holds 1.05 GB.
            using (FileStream video = File.OpenWrite(Directory.GetFiles(camera.SdVolume, "*w.mp4", SearchOption.AllDirectories)[0])) video.SetLength(1127428915);
            Form page = ShowPage(frmMain.MenuList.MENU_OPERATION);
            Assert.Equal("Contents to be exported: 1.0GB (3)", Find<Label>(page, "lblExportContents").Text);
            // The save dialog opens in the folder of the previous export of this page.
            typeof(frmOperation).GetField("menuExportFolder", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(page, folder);
            Find<Button>(page, "btnSettingCopyFrom").PerformClick();
            Assert.True(File.Exists(Path.Combine(folder, "BC000123.zip")));
        }

        [Fact]
        public void LegacyCgz_ExportedThenAppliedLandsInImport()
        {
            // Export with System Mode UEMS writes the .cgz format; the list window's Apply File
            // expands it into the BWC's IMPORT.
            // A file the same as the BWC's own is not applied, so the exported one differs.
            string cgz = Path.Combine(root, "settings.cgz");
            ctrl.cameraSettingsConfig.CameraSettings.CH[0].AGC = "HIGH";
            ctrl.ExportMenu(cgz, false, new List<string>());
            Assert.True(frmMain.DoApplyConfiguration(cgz, camera.RamVolume, null));
            Assert.Contains(Imported(), f => Path.GetFileName(f).StartsWith("config10_"));
            // Loaded into this window, the identity step needs config0 and config2, which the
            // hidden key leaves unread here: the load is reported failed.
            Assert.False(ctrl.LoadConfiguration(cgz));
        }

        [Fact]
        public void NetworkBackEnd_KeepsSpecifiedDNSOfADHCPDevice()
        {
            // The settings the page reads behind the hidden key, from the stand-in's plain files.
            T Read<T>(string prefix)
            {
                using (FileStream file = File.OpenRead(Directory.GetFiles(Path.Combine(camera.RamVolume, "EXPORT"), prefix + "*.xml").Single()))
                {
                    return (T)new System.Xml.Serialization.XmlSerializer(typeof(T)).Deserialize(file);
                }
            }
            ctrl.loginInfoConfig = Read<LoginInfoConfig>("config0_");
            ctrl.systemSettingsConfig = Read<SystemSettingsConfig>("config2_");
            ctrl.networkSettingsConfig = Read<NetworkSettingsConfig>("config6_");
            ctrl.wirelessSettingsConfig = Read<WirelessSettingsConfig>("config7_");
            ctrl.serverSettingsConfig = Read<ServerSettingsConfig>("config8_");
            ctrl.protocolSettingsConfig = Read<ProtocolSettingsConfig>("config9_");
            ctrl.uems2SettingsConfig = Read<UEMS2Config>("config40_");
            // Its wired LAN is a DHCP client.
            ctrl.serverSettingsConfig.ServerSettings.DNS.sw = "ON";
            ctrl.serverSettingsConfig.ServerSettings.DNS.mode = "MANUAL";
            ctrl.serverSettingsConfig.ServerSettings.DNS.Primary = "10.1.2.53";
            Form page = ShowPage(frmMain.MenuList.MENU_NETWORK_BE);
            Assert.Equal(2, Find<ComboBox>(page, "cmbDNSOption").SelectedIndex);
            Assert.Equal("10.1.2.53", Find<Control>(page, "tbxPreferredDNS").Text);
        }

        [Fact]
        public void ContentCheck_FindsRecordingWithoutStill()
        {
            Dictionary<string, string> anomalies;
            Assert.Equal(3, main.CheckContentAnomaly(out anomalies));
            Assert.Single(anomalies.Values, v => !string.IsNullOrEmpty(v));
        }
    }
}
