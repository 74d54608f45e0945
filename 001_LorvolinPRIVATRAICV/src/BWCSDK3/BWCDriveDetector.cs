/*
 * Lists the machine's volumes through the Win32 volume search functions and sorts the removable
 * ones by how they are mounted. GetUnDriveLetterMountPoints keeps volumes whose first path is a
 * folder. GetDriveInfoForBWCDrives keeps volumes mounted at a bare drive letter whose label starts
 * with one of two prefixes, and packs them into BWCDriveInfo records. Both methods follow the same
 * steps: FindFirstVolume opens a search handle, GetFirstMountPointsForVolume picks each volume's
 * first path, and a finally block closes the handle. Log text goes to the static writeLog,
 * together with the file name held in BWCConfigurationTool_LogFile.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace Lorvolin.PRIVATRA.ICV.BWCSDK3
{
    /// <summary>
    /// Result record that GetDriveInfoForBWCDrives fills for one labelled volume mounted at a drive
    /// letter.
    /// </summary>
    public class BWCDriveInfo
    {
        /// <summary>
        /// Text between the braces of the volume GUID path, as cut out by GetGUIDFromVolume.
        /// </summary>
        public string GUID { get; set; }
        /// <summary>
        /// Full volume GUID path as returned by the volume search, in the form \\?\Volume{...}\.
        /// </summary>
        public string VolumeName { get; set; }
        /// <summary>
        /// First mount path of the volume, which for these records is always a bare root such as
        /// E:\.
        /// </summary>
        public string DriveLetter { get; set; }
        /// <summary>
        /// Volume label without its three-character prefix.
        /// </summary>
        public string Serial { get; set; }
    }

    public class BWCDriveDetector
    {

        /// <summary>
        /// Capacity in characters of every StringBuilder handed to FindFirstVolume and
        /// FindNextVolume.
        /// </summary>
        const int MAX_PATH = 260;
        /// <summary>
        /// Both label prefixes are three characters long, which is why Serial is taken from index 3
        /// of the label.
        /// </summary>
        const string BWC_RAMDRIVE_PREFIX = "BWR";
        const string BWC_SDDRIVE_PREFIX = "BWS";

        /// <summary>
        /// Same numbering as the Win32 drive type codes; only Removable selects a volume here, and
        /// the other names appear only in log text.
        /// </summary>
        enum DriveType : int
        {
            Unknown = 0,
            NoRootDir = 1,
            Removable = 2,
            Fixed = 3,
            Remote = 4,
            CdRom = 5,
            RamDisk = 6
        }

        [DllImport("kernel32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        static extern DriveType GetDriveType(String lpRootPathName);
        [DllImport("kernel32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        static extern IntPtr FindFirstVolume(
                [Out] System.Text.StringBuilder longPath,
                [In] int bufSize);

        [DllImport("kernel32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        static extern Boolean FindNextVolume(
                [In] IntPtr hFind,
                [Out] System.Text.StringBuilder longPath,
                [In] int bufSize);

        [DllImport("kernel32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        static extern Boolean FindVolumeClose(
                [In] IntPtr hFind);

        /// <summary>
        /// Fills the buffer with null-terminated paths followed by one extra null;
        /// GetFirstMountPointsForVolume first calls it with a null buffer to learn the length.
        /// </summary>
        [DllImport("kernel32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        static extern Boolean GetVolumePathNamesForVolumeName(
                [In] string lpszVolumeName,
                [In] [Out] char[] lpszVolumePathNames,
                [In] int cchBuferLength,
                [Out] out int lpcchReturnLength);

        /// <summary>
        /// Value that FindFirstVolume returns when it cannot open a search.
        /// </summary>
        readonly IntPtr INVALID_HANDLE_VALUE = new IntPtr(-1);

        /// <summary>
        /// Log file path passed on every writeLog call; DriveDetector copies its own path here
        /// right after creating the instance.
        /// </summary>
        public string BWCConfigurationTool_LogFile = "";

        public static void writeLog(string filename,string s)
        {
        }

        public BWCDriveDetector()
        {
        }

        /// <summary>
        /// Returns the mount folders of removable volumes whose first path is longer than a drive
        /// root, or an empty array when no search handle can be opened. Example: a volume whose
        /// first path is C:\Mount\cam1\ram\ is kept, a volume first mounted at E:\ is skipped, and
        /// a volume with no paths is only logged.
        /// </summary>
        public String[] GetUnDriveLetterMountPoints()
        {
            System.Collections.Generic.List<String> mountPointsFound = new System.Collections.Generic.List<string>();

            System.Text.StringBuilder sbVolumeName = new System.Text.StringBuilder(MAX_PATH);
            IntPtr findVolumeHandle = FindFirstVolume(sbVolumeName, MAX_PATH);

            if (findVolumeHandle == INVALID_HANDLE_VALUE)
            {
                writeLog(BWCConfigurationTool_LogFile, "No volume was found.");
                return mountPointsFound.ToArray();
            }

            try
            {
                // A do/while loop is used because FindFirstVolume has already written the first
                // name into the buffer. The loop ends when FindNextVolume returns false, and a
                // fresh buffer is made for each call.
                do
                {
                    string volumeName = sbVolumeName.ToString();

                    // Only removable drives are treated.
                    if (GetDriveType(volumeName) == DriveType.Removable)
                    {

                        writeLog(BWCConfigurationTool_LogFile, String.Format("{0}: Removable", volumeName));

                        // Get the path names for this volume.
                        string path = GetFirstMountPointsForVolume(volumeName);

                        if (!String.IsNullOrEmpty(path))
                        {
                            if (!IsDriveLetterOnly(path))
                            {
                                // Directory.GetParent on a path that ends in a separator returns
                                // that same folder without the separator, so C:\Mount\cam1\ram\ is
                                // stored as C:\Mount\cam1\ram.
                                writeLog(BWCConfigurationTool_LogFile, String.Format("Added: {0}", path));

                                // Add a root directory to the list.
                                mountPointsFound.Add(Directory.GetParent(path).FullName);
                            }
                            else
                            {
                                // When it is attached with the drive letter, skip the drive.
                                writeLog(BWCConfigurationTool_LogFile, String.Format("Ignored: {0}", path));
                            }
                        }
                        else
                        {
                            writeLog(BWCConfigurationTool_LogFile, String.Format("Path is empty."));
                        }
                    }
                    else
                    {
                        // Skip non removable drives.
                        writeLog(BWCConfigurationTool_LogFile, String.Format("{0}: Not Removable - {1}",
                            volumeName,
                            GetDriveType(volumeName).ToString()
                            ));
                    }
                    

                    // Move on to the next volume.
                    sbVolumeName = new System.Text.StringBuilder(MAX_PATH);
                } while (FindNextVolume(findVolumeHandle, sbVolumeName, MAX_PATH));

                writeLog(BWCConfigurationTool_LogFile, string.Format("Number of mount points found: {0}",mountPointsFound.Count));

                return mountPointsFound.ToArray();
            }
            finally
            {
                // Close the volume scan handle.
                FindVolumeClose(findVolumeHandle);
            }
        }

        /// <summary>
        /// Returns one BWCDriveInfo for each removable volume mounted at a bare drive letter whose
        /// label starts with either prefix. Volumes without a label, or with another label, are
        /// left out.
        /// </summary>
        public BWCDriveInfo[] GetDriveInfoForBWCDrives()
        {
            System.Collections.Generic.List<BWCDriveInfo> drivesDetected = new System.Collections.Generic.List<BWCDriveInfo>();

            System.Text.StringBuilder sbVolumeName = new System.Text.StringBuilder(MAX_PATH);
            IntPtr findVolumeHandle = FindFirstVolume(sbVolumeName, MAX_PATH);

            if (findVolumeHandle == INVALID_HANDLE_VALUE)
            {
                return drivesDetected.ToArray();
            }

            try
            {
                do
                {
                    string volumeName = sbVolumeName.ToString();

                    // Only removable drives are treated.
                    if (GetDriveType(volumeName) == DriveType.Removable)
                    {

                        // Get the path names for this volume.
                        string path = GetFirstMountPointsForVolume(volumeName);

                        if (!String.IsNullOrEmpty(path))
                        {
                            if (IsDriveLetterOnly(path))
                            {
                                // Any exception while the label is read, such as a drive that is
                                // not ready, skips only this volume and the scan goes on.
                                try
                                {
                                    // Get volume information.
                                    DriveInfo dInfo = new DriveInfo(path);

                                    // Check if it is a BWC drive.
                                    if (!String.IsNullOrEmpty(dInfo.VolumeLabel))
                                    {
                                        if( dInfo.VolumeLabel.StartsWith(BWC_RAMDRIVE_PREFIX)
                                            || dInfo.VolumeLabel.StartsWith(BWC_SDDRIVE_PREFIX) )
                                        {

                                            BWCDriveInfo detected = new BWCDriveInfo();

                                            // GUID comes from the volume path, DriveLetter from
                                            // the mount root and Serial from the label.
                                            detected.GUID = GetGUIDFromVolume(volumeName); 
                                            detected.DriveLetter = path;
                                            // Example: a label of the prefix followed by 0123
                                            // gives Serial 0123.
                                            detected.Serial = dInfo.VolumeLabel.Substring(3);
                                            detected.VolumeName = volumeName;

                                            drivesDetected.Add(detected);
                                        }
                                    }
                                }
                                catch
                                {
                                }

                            }
                        }
                    }


                    // Move on to the next volume.
                    sbVolumeName = new System.Text.StringBuilder(MAX_PATH);
                } while (FindNextVolume(findVolumeHandle, sbVolumeName, MAX_PATH));

                return drivesDetected.ToArray();
            }
            finally
            {
                // Close the volume scan handle.
                FindVolumeClose(findVolumeHandle);
            }
        }

        /// <summary>
        /// Case-insensitive test for a path made of exactly one letter, a colon and a backslash:
        /// E:\ matches, while E:\data\ and E: do not. Either outcome is logged.
        /// </summary>
        private bool IsDriveLetterOnly(string path)
        {
            string PATTERN_FOR_LETTER_ONLY = @"^[a-z]:\\$";

            if (System.Text.RegularExpressions.Regex.IsMatch(path.ToLower(), PATTERN_FOR_LETTER_ONLY))
            {
                writeLog(BWCConfigurationTool_LogFile, String.Format("Drive letter only: {0}", path));
                return true;
            }
            else
            {
                writeLog(BWCConfigurationTool_LogFile, String.Format("Longer mount path: {0}", path));
                return false;
            }

        }

        /// <summary>
        /// Returns the text between the first '{' and the first '}' of the volume path; for
        /// example, \\?\Volume{1234}\ gives 1234.
        /// </summary>
        public string GetGUIDFromVolume(string volume)
        {
            int s_pos = volume.IndexOf('{')+1;
            int e_pos = volume.IndexOf('}');
            return volume.Substring(s_pos, e_pos - s_pos);
        }

        /// <summary>
        /// Returns the first non-empty path listed for the volume, or "" when it has none. It calls
        /// the API twice: the first call, with a null buffer, gives the needed length in
        /// characters, and the second call fills a buffer of exactly that size.
        /// </summary>
        private string GetFirstMountPointsForVolume(string volume)
        {
            // Get the path names for this volume.
            int returnLength = 0;

            // Pick the first one if the volume is mounted multiple.
            // When the RAM drive is mounted,
            //  "system disk drive letter that is not on boot.wim" and
            // "c:\mount\*" are created (Maybe this is Windows feature).
            // We need to remove "c:\mount\*" mount point.
            //

            // Get return length to receive buffer.
            GetVolumePathNamesForVolumeName(volume, null, 0, out returnLength);

            char[] paths = new char[returnLength];
            GetVolumePathNamesForVolumeName(volume, paths, returnLength, out returnLength);

            // Splitting on nulls yields empty pieces from the terminators; these are logged and
            // skipped. For example, a list holding E:\ and then C:\Mount\x\ returns E:\.
            string[] pathsSplitted = new string(paths).Split('\0');
            string pathFound = "";
            foreach (string path in pathsSplitted)
            {
                if (!String.IsNullOrEmpty(path))
                {
                    writeLog(BWCConfigurationTool_LogFile, String.Format("Volume: {0}", path));
                    // Use first path only.
                    if (String.IsNullOrEmpty(pathFound))
                    {
                        pathFound = path;
                    }
                }
                else
                {
                    writeLog(BWCConfigurationTool_LogFile, "Volume: Empty");

                }
            }

            return pathFound;
        }
    }
}
