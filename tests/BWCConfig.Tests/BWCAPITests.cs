/*
 * Tests WAPCtrl's SD card format, its factory reset and the frmLogin form against a camera folder
 * laid out fresh for each test. The constructor builds the camera under the working folder's Debug
 * folder. A developer-mode DriveDetector then finds it, and the shared data container's RamFolder
 * is pointed at it. The container comes from StealthApplication and outlives the test, so its RAM
 * and SD folders are saved first and restored in Dispose. Dispose also stops the camera and
 * deletes its folders. The xUnit "WinForms" collection runs these tests one at a time, never
 * alongside other tests that use the same container or forms.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CameraStub;
using Lorvolin.PRIVATRA.ICV.BWCConfig;
using Lorvolin.PRIVATRA.ICV.BWCSDK3;
using Lorvolin.PRIVATRA.ICV.SDK3;
using Xunit;

namespace BWCConfig.Tests
{
    /// <summary>
    /// BWCAPI through WAPCtrl and frmLogin, against the camera stand-in laid out in
    /// Debug/&lt;camera&gt; under the working folder, where the developer-mode DriveDetector looks.
    /// </summary>
    [Collection("WinForms")]
    public class BWCAPITests : IDisposable
    {
        Camera camera;
        WAPDataContainer container = StealthApplication.GetDataContainer();
        string previousRamFolder;
        string previousSdFolder;

        public BWCAPITests()
        {
            string name = "T" + Guid.NewGuid().ToString("N").Substring(0, 8);
            camera = new Camera(Path.GetFullPath("Debug"), name, "BC000123");
            camera.LayOut();

            previousRamFolder = container.RamFolder;
            previousSdFolder = container.SdFolder;
            // The detector is replaced before GetMountedBwcFolders runs, so the mount list comes
            // from the developer-mode search.
            container.detector = new DriveDetector(true);
            List<BWCMountInfo> infos;
            container.detector.GetMountedBwcFolders(out infos);
            // Single throws when no entry or more than one entry has this folder name, so a layout
            // that was not found fails the test here.
            container.RamFolder = infos.Single(v => Path.GetFileName(v.RootFolder) == name).RamFolder;
            // Each test starts with no SD folder; only the format test sets one, after it mounts
            // the card.
            container.SdFolder = null;
        }

        public void Dispose()
        {
            // The camera is stopped before its folders are deleted below.
            camera.Stop();
            container.RamFolder = previousRamFolder;
            container.SdFolder = previousSdFolder;
            // Deletes, recursively and only if they exist, the folder that holds RamVolume and a
            // folder of the same name under the relative "CameraStub" folder.
            foreach (string dir in new[] { Path.GetDirectoryName(camera.RamVolume), Path.Combine("CameraStub", Path.GetFileName(Path.GetDirectoryName(camera.RamVolume))) })
            {
                if (Directory.Exists(dir))
                {
                    Directory.Delete(dir, true);
                }
            }
        }

        [Fact]
        public void FormatSDCardLeavesTheCardEmptyAndMounted()
        {
            camera.Start();
            camera.Mount(camera.SdVolume);
            container.SdFolder = camera.SdVolume;
            WAPCtrl ctrl = new WAPCtrl();
            int number;
            Assert.Equal(WAPErrorID.Success, ctrl.CurrentNumberOfContents(out number, out _));
            // The laid-out card starts with three contents; the same count after formatting must
            // be zero.
            Assert.Equal(3, number);

            Assert.Equal(WAPErrorID.Success, ctrl.FormatSDCard());

            // Formatting must leave the MISC folder on the card, which is the "mounted" half of
            // the test name.
            Assert.True(Directory.Exists(Path.Combine(container.SdFolder, "MISC")));
            Assert.Equal(WAPErrorID.Success, ctrl.CurrentNumberOfContents(out number, out _));
            Assert.Equal(0, number);
        }

        [Fact]
        public void FactoryDefaultTimesOutWhenTheCameraDoesNotAnswer()
        {
            // Start is never called here, so the camera cannot answer and the reset must end in
            // Error_Timeout.
            Assert.Equal(WAPErrorID.Error_Timeout, new WAPCtrl().ResetToFactoryDefault());
        }

        [Fact]
        public void LoginIsRefusedForAWrongPassword()
        {
            camera.Start();
            using (frmLogin form = new frmLogin(false, true, false, false, false))
            {
                // The form is shown first so its controls exist before the fields are filled
                // through reflection.
                form.Show();
                ((TextBox)Private(form, "tbxAdminID").GetValue(form)).Text = camera.AdminID;
                ((TextBox)Private(form, "tbxAdminPassword").GetValue(form)).Text = camera.AdminPassword + "x";
                ((TextBox)Private(form, "tbxAdminPasswdRetype").GetValue(form)).Text = camera.AdminPassword + "x";

                // A wrong password goes into both the password box and the retype box, so the two
                // entries still match each other.
                Button ok = (Button)Private(form, "btnOK").GetValue(form);
                // OK logs in on a background worker that reports back on the window's thread, as
                // under Application.Run; its error message is answered as it opens.
                System.Threading.SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                using (TestSupport.Answerer(box => box.DialogResult = DialogResult.OK))
                {
                    ok.PerformClick();
                    // Pumps messages every 50 ms until OK is enabled again, which marks the end of
                    // the login, or until 30 seconds pass.
                    for (DateTime limit = DateTime.Now.AddSeconds(30); !ok.Enabled && DateTime.Now < limit; System.Threading.Thread.Sleep(50)) Application.DoEvents();
                }

                // The private login result records Timeout for the refused password.
                Assert.Equal(BWCErrorId.Timeout, (BWCErrorId)Private(form, "resultLogin").GetValue(form));
                // A failed login must not mount the SD card or set the container's SD folder.
                Assert.Null(container.SdFolder);
                Assert.False(Directory.Exists(camera.SdVolume));
                // The retype box of the setup comes back with the others, for the next try.
                Assert.True(((Panel)Private(form, "pnlSetupForNewDevice").GetValue(form)).Enabled);
                form.Close();
            }
        }

        /// <summary>
        /// Returns null when no private instance field has this name, and GetValue then throws, so
        /// a renamed field fails the test.
        /// </summary>
        static FieldInfo Private(object form, string name)
        {
            return form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance);
        }
    }
}
