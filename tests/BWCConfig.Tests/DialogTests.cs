/*
 * Tests three dialogs: the choice of items for saving a configuration, the progress dialog of a
 * file copy, and the access point editor. Each test builds the dialog, drives its controls by name
 * or by a button click, and checks the properties or dialog result it leaves.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Lorvolin.PRIVATRA.ICV.BWCConfig;
using Lorvolin.PRIVATRA.ICV.BWCConfig.Dialog;
using Lorvolin.PRIVATRA.ICV.SDK3;
using Xunit;
using static Lorvolin.PRIVATRA.ICV.SDK3.WAPConfig;

namespace BWCConfig.Tests
{
    [Collection("WinForms")]
    public class DialogTests
    {
        [Fact]
        public void ConfigSaveItemSelectDialog_ReportsUncheckedItemsUnlessLegacy()
        {
            using (ConfigSaveItemSelectDialog dlg = new ConfigSaveItemSelectDialog())
            {
                // Shown first so the check boxes exist; the properties are read after Close, so
                // they must still reflect the boxes then.
                dlg.Show();
                ((CheckBox)dlg.Controls.Find("chkField2", true)[0]).Checked = false;
                ((CheckBox)dlg.Controls.Find("chkCameraID", true)[0]).Checked = false;
                dlg.Close();

                Assert.True(dlg.SaveOfficerID);
                // Unchecking chkField2 clears only entry 1 of the five, so SaveField is ordered
                // field 1 to field 5.
                Assert.Equal(new[] { true, false, true, true, true }, dlg.SaveField);
                Assert.False(dlg.SaveCameraID);

                // The legacy .cgz file always holds every item.
                dlg.LegacyConfigType = true;
                // LegacyConfigType changes the answer even after the dialog has closed, so the
                // properties read the flag each time they are asked.
                Assert.Equal(new[] { true, true, true, true, true }, dlg.SaveField);
                Assert.True(dlg.SaveCameraID);
            }
        }

        [Fact]
        public void FileCopyProgress_StoppedByAFailedWriteIsNotOK()
        {
            // A fresh GUID folder keeps runs from finding each other's files.
            string root = Path.Combine(Path.GetTempPath(), "DialogTests", System.Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(root, "src", "event"));
            File.WriteAllText(Path.Combine(root, "src", "event", "f.bin"), "data");
            // A file where the event folder is to be made stops the copy.
            Directory.CreateDirectory(Path.Combine(root, "dst"));
            File.WriteAllText(Path.Combine(root, "dst", "event"), "");
            // Any dialog other than the progress dialog itself is closed with OK, so the progress
            // dialog has to end on its own.
            using (Timer answerer = TestSupport.Answerer(dialog => { if (!(dialog is FileCopyProgress)) dialog.DialogResult = DialogResult.OK; }))
            using (FileCopyProgress progress = new FileCopyProgress(Path.Combine(root, "src"), Path.Combine(root, "dst"), FileStatus.All, false))
            {
                // Abort, not OK, is the result when the copy stops on the failed folder creation.
                Assert.Equal(DialogResult.Abort, progress.ShowDialog());
            }
        }

        [Fact]
        public void AccessPointDialog_HandsBackEditedCopyKeepingVehicleIDPlaceholder()
        {
            // The SSID holds the placeholder, and SetAPConf gets "1234" to show in its place.
            APConf conf = new APConf { ID = 3, Sw = true, SSID = "CAR-[#VEHICLEID]", Security = BWCWLANEncryptionType.WPA2, Key = "old", Index = 1 };
            using (frmAccessPointDialog dlg = new frmAccessPointDialog())
            {
                dlg.SetAPConf(conf, "1234");
                dlg.Show();
                Assert.Equal("CAR-1234", dlg.Controls.Find("tbxSSIDToBeSet", true)[0].Text);
                // Only what the network pages keep is offered.
                Assert.Equal(new object[] { BWCWLANEncryptionType.WPA2, BWCWLANEncryptionType.NONE }, ((ComboBox)dlg.Controls.Find("cmbSecurity", true)[0]).Items.Cast<object>());
                dlg.Controls.Find("tbxKey", true)[0].Text = "new";
                ((Button)dlg.Controls.Find("btnOK", true)[0]).PerformClick();

                Assert.True(dlg.IsChanged);
                APConf edited = dlg.GetAPConf();
                Assert.Equal(3, edited.ID);
                Assert.Equal("CAR-[#VEHICLEID]", edited.SSID);
                Assert.Equal("new", edited.Key);
                // The original conf still holds "old", so GetAPConf hands back a separate edited
                // copy.
                Assert.Equal("old", conf.Key);
            }
        }
    }
}
