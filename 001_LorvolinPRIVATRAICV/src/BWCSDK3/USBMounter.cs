/*
 * Creates a window handle when constructed so that WndProc receives WM_DEVICECHANGE broadcasts.
 * When a volume arrives whose label starts with BWR or BWS, it takes the drive letter from the
 * broadcast mask and looks up the volume name. It then removes the drive letter and mounts the
 * volume in a folder under the common application data folder, named after the rest of the label.
 * Each mountvol command runs through cmd with an elevation request and is waited for in turn.
 * Dispose destroys the handle, which ends the notifications.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml.Serialization;
using System.Diagnostics;

namespace Lorvolin.PRIVATRA.ICV.BWCSDK3
{
    public class USBMounter: NativeWindow, IDisposable
    {
        /// <summary>
        /// Root of the mount folders, set in the constructor to a fixed subfolder of the common
        /// application data folder.
        /// </summary>
        private string MOUNT_BASEDIR;
        
        private const int DRIVECHECK_INTERVAL = 5000;
        
        private const int WM_DEVICECHANGE = 0x0219;
        private const int DBT_DEVICEARRIVAL = 0x8000;
        private const int DBT_DEVICEREMOVECOMPLETE = 0x8004;
        private const int DBT_DEVTYP_VOLUME = 0x00000002;

        [DllImport("kernel32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern bool GetVolumeNameForVolumeMountPoint(string lpszVolumeMountPoint, StringBuilder lpszVolumeName, uint cchBufferLength);

        /// <summary>
        /// Layout of the volume broadcast header read from LParam; dbcv_unitmask has one bit per
        /// drive letter, with bit 0 for A.
        /// </summary>
        public struct DEV_BROADCAST_VOLUME
        {
            public int dbcv_size;
            public int dbcv_devicetype;
            public int dbcv_reserved;
            public int dbcv_unitmask;
            public short dbcv_flags;
        };
        public USBMounter()
        {
            MOUNT_BASEDIR = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), @"Lorvolin\WAP");
            base.CreateHandle(new CreateParams());
        }
        public void Dispose()
        {
            base.DestroyHandle();
            GC.SuppressFinalize(this);
        }     

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);

            if (m.Msg == WM_DEVICECHANGE)
            {
                // Some device-change events carry no structure, so LParam is checked before
                // reading, and dbcv_devicetype is checked because only volume broadcasts have this
                // layout.
                if (m.LParam != IntPtr.Zero)
                {
                   DEV_BROADCAST_VOLUME vol = (DEV_BROADCAST_VOLUME)Marshal.PtrToStructure(m.LParam, typeof(DEV_BROADCAST_VOLUME));
                   if (vol.dbcv_devicetype == DBT_DEVTYP_VOLUME)
                   {
                      String driveLetter;
                      // Only arrivals are acted on; other WParam values fall through.
                      if (m.WParam.ToInt32() == DBT_DEVICEARRIVAL)
                      {
                        driveLetter = ConvertMaskToDriveLetter(vol.dbcv_unitmask);
                        DriveInfo driveInfo = new DriveInfo(driveLetter);
                        // ボリュームラベルを持たないドライブ、USBサムドライブ以外のメディアの場合は
                        // 行われないコードなので、ここまでは条件のチェックはしていない。
                        if (!string.IsNullOrEmpty(driveInfo.VolumeLabel))
                        {
                            // 特定のデバイスのみをハンドルする。
                            if (driveInfo.VolumeLabel.StartsWith("BWR") ||
                                driveInfo.VolumeLabel.StartsWith("BWS"))
                            {
                                // Substring(3) drops the BWR/BWS prefix, so "BWR012345678" is
                                // mounted under folder "012345678"; driveInfo.Name such as "E:\"
                                // is resolved to the volume name passed to mountvol.
                                USBMount(driveLetter, driveInfo.VolumeLabel.Substring(3), driveInfo.Name);
                            }
                        }
                      }
                   }
                }
            }
        }
        private bool USBMount(string driveLetter, string serial, string driveRoot)
        {
            try
            { 
                // The serial is placed on a cmd command line, so a label containing any of these
                // cmd special characters is not mounted.
                if (serial.IndexOfAny("&|<>^\"%".ToCharArray()) >= 0)
                {
                    return false;
                }
                string mountPath = Path.Combine(MOUNT_BASEDIR, serial);
                Directory.CreateDirectory(mountPath);
                StringBuilder volumeName = new StringBuilder(260);
                // Resolved while the drive letter still exists, because the next command removes
                // it and driveRoot would no longer name the volume.
                if (!GetVolumeNameForVolumeMountPoint(driveRoot, volumeName, (uint)volumeName.Capacity))
                {
                    return false;
                }
                // True is returned once both processes have exited; their exit codes are not read.
                CMD_exe_Adm("mountvol " + driveLetter + " /d");
                CMD_exe_Adm("mountvol \"" + mountPath + "\" " + volumeName.ToString());
                return true;
            }
            catch (Exception e)
            {
                // This includes a declined elevation prompt, which makes Process.Start throw.
                return false;
            }
        }
        private void CMD_exe_Adm(string str)
        {
            Process p = new Process();
            // ComSpec names the command interpreter, and UseShellExecute must be true for the
            // runas verb to request elevation.
            p.StartInfo.FileName = Environment.GetEnvironmentVariable("ComSpec");
            p.StartInfo.UseShellExecute = true;
            p.StartInfo.CreateNoWindow = true;
            p.StartInfo.Arguments = "/c" + str;
            p.StartInfo.Verb = "runas";
            p.Start();
            p.WaitForExit();
            p.Close();
        }
        /// <summary>
        /// Returns the letter of the lowest set bit, or null for a zero mask: 0x10 has bit 4 set
        /// and gives E:. When several bits are set, only the first drive is reported.
        /// </summary>
        private string ConvertMaskToDriveLetter(int mask) 
        {
            int unmaskedResult = -1;
            for (int i = 0; i < 26; ++i)
            {
                if (mask == 0) break;
                if ((mask & 1) != 0) 
                {
                    unmaskedResult = i;
                    break;
                }
                mask >>= 1;
            }

            if (unmaskedResult != -1)
            {
                return string.Format("{0}:", Convert.ToChar(Convert.ToInt32('A') + unmaskedResult));
            }
            else
            {
                return null;
            }
        }

    }
}
