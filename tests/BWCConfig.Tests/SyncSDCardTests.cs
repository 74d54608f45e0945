using System;
using System.IO;
using System.Reflection;
using Lorvolin.PRIVATRA.ICV.BWCConfig;
using Xunit;

namespace BWCConfig.Tests
{
    [Collection("WinForms")]
    public class SyncSDCardTests
    {
        /// <summary>
        /// Camera 1111 is plugged in with camera 2222's SD card: its RAM volume sits in its own
        /// folder, its SD volume (labelled BWS2222) in camera 2222's folder. The sync relabels the
        /// SD volume after the RAM volume's camera, which brings it into camera 1111's folder.
        /// </summary>
        [Fact]
        public void SyncSwappedSDCard_PutsSDVolumeWithItsRAMVolume()
        {
            string work = Path.Combine(Path.GetTempPath(), "SyncSDCardTests_" + Guid.NewGuid().ToString("N"));
            foreach (string dir in new[] { @"1111/BWR1111/CMD", @"1111/BWR1111/EXPORT", @"1111/BWR1111/IMPORT", @"2222/BWS2222/MISC", @"2222/BWS2222/Data" })
            {
                Directory.CreateDirectory(Path.Combine(work, "Debug", dir));
            }
            string cwd = Environment.CurrentDirectory;
            frmOperation op = null;
            try
            {
                Environment.CurrentDirectory = work;
                op = new frmOperation(null);
                object[] args = { null };
                bool ok = (bool)typeof(frmOperation).GetMethod("SDSyncMain", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(op, args);

                Assert.True(ok, (string)args[0]);
                Assert.True(Directory.Exists(Path.Combine(work, "Debug", "1111", "BWS1111", "MISC")));
                Assert.False(Directory.Exists(Path.Combine(work, "Debug", "2222", "BWS2222")));
            }
            finally
            {
                Environment.CurrentDirectory = cwd;
                if (op != null)
                {
                    op.Dispose();
                }
                Directory.Delete(work, true);
            }
        }
    }
}
