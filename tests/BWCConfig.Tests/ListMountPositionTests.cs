/*
 * Drives the device list window over BWC-like folders under a per-test temporary root. The
 * constructor puts a development-mode DriveDetector, watching root\Debug, into the shared data
 * container. plugCamera then creates a BWR folder's CMD, EXPORT and IMPORT subfolders, which the
 * window is expected to list; deleting the folder must remove the entry. waitFor pumps the message
 * loop while polling, authenticate records what a login would, and private handlers are reached by
 * reflection.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Lorvolin.PRIVATRA.ICV.BWCConfig;
using Lorvolin.PRIVATRA.ICV.BWCSDK3;
using Xunit;

namespace BWCConfig.Tests
{
    /// <summary>
    /// The first window (frmListMountPosition) over a stand-in BWC: a folder
    /// Debug/&lt;camera&gt;/BWR&lt;serial&gt;/{CMD,EXPORT,IMPORT} under the working folder of the
    /// development-mode DriveDetector.
    /// </summary>
    [Collection("WinForms")]
    public class ListMountPositionTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own root and none sees
        /// another's cameras.
        /// </summary>
        private readonly string root = Path.Combine(Path.GetTempPath(), "listwin_" + Guid.NewGuid().ToString("N"));
        private readonly string cameraFolder;
        private readonly string ramFolder;

        public ListMountPositionTests()
        {
            cameraFolder = Path.Combine(root, "Debug", "CAM01");
            ramFolder = Path.Combine(cameraFolder, "BWR12345678");
            // Only Debug exists at first; a camera appears when plugCamera lays out its
            // subfolders.
            Directory.CreateDirectory(Path.Combine(root, "Debug"));

            // DriveDetector fixes its watch folder (".\Debug" of the working folder) when it is built.
            string cwd = Environment.CurrentDirectory;
            // Restored in the finally block, so a failing constructor still leaves the process's
            // working folder as it was for the other tests.
            Environment.CurrentDirectory = root;
            try
            {
                // Development mode and the detector are set on the container before any window is
                // built in a test.
                WAPDataContainer container = StealthApplication.GetDataContainer(true);
                container.isDevelopMode = true;
                container.detector = new DriveDetector(true);
            }
            finally
            {
                Environment.CurrentDirectory = cwd;
            }
        }

        public void Dispose()
        {
            // Errors are swallowed so that a file still held open does not turn cleanup into a
            // test failure.
            try { Directory.Delete(root, true); } catch (Exception) { }
        }

        /// <summary>
        /// With no argument the default camera is plugged in. CreateDirectory also makes any
        /// missing parent folders, so a second camera needs only its RAM path.
        /// </summary>
        private void plugCamera(string ram = null)
        {
            foreach (string sub in new[] { "CMD", "EXPORT", "IMPORT" })
            {
                Directory.CreateDirectory(Path.Combine(ram ?? ramFolder, sub));
            }
        }

        private static bool waitFor(Func<bool> condition)
        {
            // Polls for up to 10 seconds, 50 ms apart, with DoEvents letting the window's handlers
            // run on this thread meanwhile. The condition is checked once more at the end, so a
            // late success still counts.
            DateTime limit = DateTime.Now.AddSeconds(10);
            while (!condition() && DateTime.Now < limit)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
            return condition();
        }

        /// <summary>
        /// Behind the login: what a successful USB authentication records for the BWC.
        /// </summary>
        private void authenticate(DeviceStatus device)
        {
            // The data folder is the RAM folder's sibling named BWS plus the serial: with serial
            // 12345678, Debug/CAM01/BWR12345678 gives Debug/CAM01/BWS12345678.
            device.DataFolder = Path.Combine(Path.GetDirectoryName(device.RamFolder), "BWS" + device.SerialNumber);
            Directory.CreateDirectory(Path.Combine(device.DataFolder, "MISC"));
            device.IsUSBAuthRunning = false;
        }

        [Fact]
        public void FirstWindowIsBuiltAsProgramDoes()
        {
            // The splash and login windows are passed as typed nulls; only the presence of
            // lvwDevices is checked.
            frmSplash v_frmSplash = null;
            frmLogin v_frmLogin = null;

            using (Form form = new frmListMountPosition(v_frmSplash, v_frmLogin, null))
            {
                Assert.NotNull(form.Controls["lvwDevices"]);
            }
        }

        [Fact]
        public void PluggedCameraIsListedAndRemovedWhenItVanishes()
        {
            using (frmListMountPosition form = new frmListMountPosition(null, null, null))
            {
                // The window is shown before plugging, so the list can update while waitFor pumps
                // messages.
                form.Show();
                ListView list = (ListView)form.Controls["lvwDevices"];

                plugCamera();
                Assert.True(waitFor(() => list.Items.Count == 1));
                Assert.Equal("12345678", list.Items[0].Text);
                Assert.Equal(ramFolder, ((DeviceStatus)list.Items[0].Tag).RamFolder);

                // The whole camera folder goes, and the entry must leave the list within the wait.
                Directory.Delete(cameraFolder, true);
                Assert.True(waitFor(() => list.Items.Count == 0));

                form.Close();
            }
        }

        private string settingsFile(string name, string timeZoneName)
        {
            // Each file is a zip holding only config5.xml with a time zone short name, so two
            // files differ only in that name.
            string cfgPath = Path.Combine(root, name);
            using (ZipArchive zip = new ZipArchive(File.Create(cfgPath), ZipArchiveMode.Create))
            using (StreamWriter writer = new StreamWriter(zip.CreateEntry("config5.xml").Open()))
            {
                writer.Write("<?xml version=\"1.0\" encoding=\"utf-8\"?><WCAM><TimeSettings><TimeZone><ShortName>" + timeZoneName + "</ShortName></TimeZone></TimeSettings></WCAM>");
            }
            return cfgPath;
        }

        [Fact]
        public void ConfigurationFileAppliedToListedCameraLandsInItsImport()
        {
            string a = settingsFile("a.zip", "T11"), b = settingsFile("b.zip", "T22");
            string otherRam = Path.Combine(root, "Debug", "CAM02", "BWR87654321");

            using (frmListMountPosition form = new frmListMountPosition(null, null, null))
            {
                form.Show();
                ListView list = (ListView)form.Controls["lvwDevices"];
                plugCamera();
                plugCamera(otherRam);
                Assert.True(waitFor(() => list.Items.Count == 2));
                // Entries are matched by RAM folder, since the order of the two in the list is not
                // relied on.
                DeviceStatus open = list.Items.Cast<ListViewItem>().Select(v => (DeviceStatus)v.Tag).Single(v => v.RamFolder == ramFolder);
                DeviceStatus other = list.Items.Cast<ListViewItem>().Select(v => (DeviceStatus)v.Tag).Single(v => v.RamFolder == otherRam);

                // Nothing authenticated is chosen: the window says so before any file dialog.
                List<string> opened = new List<string>();
                // Every modal window is recorded by title and cancelled. Exactly one, titled
                // Error, must appear, so no file dialog came first.
                using (TestSupport.Answerer(box => { opened.Add(box.Text); box.DialogResult = DialogResult.Cancel; }))
                {
                    typeof(frmListMountPosition).GetMethod("btnApplyConfiguration_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
                }
                Assert.Equal(new[] { "Error" }, opened);

                authenticate(open);
                authenticate(other);
                typeof(frmListMountPosition).GetMethod("openDevice", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { open });
                // openDevice must have opened exactly one frmMain.
                frmMain main = Application.OpenForms.OfType<frmMain>().Single();

                // btnApplyConfiguration_Click passes the chosen BWCs and the file chosen in its
                // OpenFileDialog here; the last file applied is what IMPORT holds.
                MethodInfo apply = typeof(frmListMountPosition).GetMethod("applyConfiguration", BindingFlags.Instance | BindingFlags.NonPublic);
                // Applying a, b, then a again must each return 0 and leave one config5 file in
                // IMPORT holding T11, so each apply replaces the previous one.
                foreach (string file in new[] { a, b, a })
                {
                    Assert.Equal(0, (int)apply.Invoke(form, new object[] { new List<DeviceStatus> { other }, file }));
                }

                string[] imported = Directory.GetFiles(Path.Combine(otherRam, "IMPORT"), "config5_*.xml");
                Assert.Contains("<ShortName>T11</ShortName>", File.ReadAllText(Assert.Single(imported)));
                // The BWC not open in frmMain shows its own time.
                Assert.NotEqual(DateTime.MinValue, main.ConfigAppliedTime(other.SerialNumber));

                // frmMain is not covered by the using block, so it is closed and disposed here.
                main.Close();
                main.Dispose();
                form.Close();
            }
        }

        [Fact]
        public void CameraOpenInFrmMainThatVanishesDisconnectsIt()
        {
            using (frmListMountPosition form = new frmListMountPosition(null, null, null))
            {
                form.Show();
                ListView list = (ListView)form.Controls["lvwDevices"];
                plugCamera();
                Assert.True(waitFor(() => list.Items.Count == 1));
                DeviceStatus device = (DeviceStatus)list.Items[0].Tag;
                authenticate(device);

                // lvwDevices_ItemActivate opens the BWC here once the login is through.
                typeof(frmListMountPosition).GetMethod("openDevice", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { device });
                frmMain main = Application.OpenForms.OfType<frmMain>().Single();
                Assert.True(main.MainPanelEnabled);

                // Deleting the open camera's folder must disable frmMain's panel, retitle it
                // Disconnected and empty the list.
                Directory.Delete(cameraFolder, true);
                Assert.True(waitFor(() => !main.MainPanelEnabled));
                Assert.Equal("Disconnected", main.Text);
                Assert.Empty(list.Items);

                main.Close();
                main.Dispose();
                form.Close();
            }
        }
    }
}
