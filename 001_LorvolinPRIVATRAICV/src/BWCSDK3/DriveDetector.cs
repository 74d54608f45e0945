/*
 * Watches one mount root for camera volumes that are mounted as folders. A volume holding a CMD
 * subfolder counts as a RAM volume and one holding MISC as an SD volume, and volumes are grouped
 * into cameras by their parent folder. The constructor chooses the root (a Debug folder under the
 * working directory in development mode, otherwise a folder under common application data) and
 * records the camera volumes already present. Mount points come from BWCDriveDetector in normal
 * mode and from the root's grandchild folders in development mode. searchAllBWCDrives makes
 * one-shot scans for the public lookups, while searchBWCDrives and WaitBWCsRemount also rewrite
 * preCheckedDrives, the list of folders already reported, which carries over between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.IO;

using Lorvolin.PRIVATRA.ICV.APFW;

namespace Lorvolin.PRIVATRA.ICV.BWCSDK3
{
    /// <summary>
    /// drivesAtStart and preCheckedDrives are read and rewritten by searchBWCDrives and
    /// WaitBWCsRemount, so the order of calls on one instance changes what later calls report.
    /// </summary>
    public class DriveDetector
    {
        /// <summary>
        /// Root folder that every scan filters on. DriveDetectorMain sets it, and TargetMountRoot
        /// gives "" while it is still null.
        /// </summary>
        string monitoringBaseFolder = null;

        /// <summary>
        /// This is static, so the value set by the most recent constructor applies to every
        /// instance.
        /// </summary>
        public static bool DevelopmentMode { get; set; }
        public string TargetMountRoot { get { return (monitoringBaseFolder == null)? "" : monitoringBaseFolder; } }

        //=================================
        // Drive letter based drive detection
        //=================================

        BWCDriveDetector detector;
        /// <summary>
        /// Camera volume folders found under the root at construction; searchBWCDrives drops each
        /// one that a later pass no longer sees.
        /// </summary>
        List<string> drivesAtStart;
        /// <summary>
        /// Folders already reported as mounted. searchBWCDrives reports each RAM folder once and
        /// calls unmountedHandler when a listed folder disappears. WaitBWCsRemount replaces the
        /// entries of the cameras it waited on.
        /// </summary>
        List<string> preCheckedDrives;

        /// <summary>
        /// searchBWCDrives calls this with the path of each reported folder that has vanished; it
        /// may be left null.
        /// </summary>
        public DriveUnmountedHandler unmountedHandler;

        /// <summary>
        /// Drops the message when no log file name is set; otherwise passes it to
        /// BWCDriveDetector.writeLog with this instance's file.
        /// </summary>
        void writeLog(string s)
        {
            if (String.IsNullOrEmpty(BWCConfigurationTool_LogFile))
            {
                return;
            }
            BWCDriveDetector.writeLog(BWCConfigurationTool_LogFile, s);
        }

        /// <summary>
        /// Root used in normal mode. The debug root below is resolved against the current directory
        /// when the instance is created.
        /// </summary>
        private string TARGET_MOUNT_ROOT_t = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), @"Lorvolin\ICV\Mount");
        private string TARGET_MOUNT_ROOT_d = Path.GetFullPath(@".\Debug");

        private string BWCConfigurationTool_LogDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), @"Lorvolin\ICV\Log\BWCConfigurationTool\");
        private string BWCConfigurationTool_LogFile = "";

        private string targetMountBaseDir;
        private string targetMountRamDir;

        private DriveDetector()
        {
        }
        /// <summary>
        /// Names the log file after the current UTC time in yyyyMMddHHmmss form inside the log
        /// folder, then sets the mode and runs the first scan. The log path must be set before
        /// DriveDetectorMain copies it into BWCDriveDetector.
        /// </summary>
        public DriveDetector(bool isDevelopment)
        {
            string strBwcConfigurationToolLogFileName = "{0}.log";
            var tmpstrFile = string.Format(strBwcConfigurationToolLogFileName, DateTime.Now.ToUniversalTime().ToString("yyyyMMddHHmmss"));

            BWCConfigurationTool_LogFile = Path.Combine(BWCConfigurationTool_LogDir, tmpstrFile);

            DevelopmentMode = isDevelopment;
            DriveDetectorMain();
        }

        private string[] GetDevelopFolders()
        {
            List<String> developPath = new List<string>();

            string[] dirs = null;
            try
            {
                dirs = Directory.GetDirectories(monitoringBaseFolder);
            }
            catch (Exception)
            {
                return developPath.ToArray();
            }
            foreach( string dir in dirs)
            {
                try
                {
                    string[] subDir = System.IO.Directory.GetDirectories(dir);

                    developPath.AddRange(subDir);
                }
                catch(Exception)
                {

                }
            }
            return developPath.ToArray();
       }

        /// <summary>
        /// Chooses the root, gives the BWCDriveDetector the same log file and fills drivesAtStart
        /// with folders under the root that look like camera volumes. preCheckedDrives starts
        /// empty, so every RAM folder counts as not yet reported.
        /// </summary>
        private void DriveDetectorMain()
        {
            monitoringBaseFolder = (DevelopmentMode)? TARGET_MOUNT_ROOT_d : TARGET_MOUNT_ROOT_t;

            detector = new BWCDriveDetector();
            detector.BWCConfigurationTool_LogFile = BWCConfigurationTool_LogFile;

            writeLog(String.Format("Watch Folder: {0}", monitoringBaseFolder));

            drivesAtStart = new List<String>();

            //いったんすべてのリムーバブルドライブを取得する
            String[] driveList = null;
            if (!DevelopmentMode)
            {
                driveList = detector.GetUnDriveLetterMountPoints();
            }
            else
            {
                driveList = GetDevelopFolders();
            }
            // The root prefix test lower-cases both sides, so it ignores case.
            foreach (string drive in driveList)
            {
                //パスが早期チェックの対象かどうか
                if (drive.ToLower().StartsWith(monitoringBaseFolder.ToLower()))
                {
                    //CMDディレクトリの有無を確認
                    DirectoryInfo[] cmdDirs = null;
                    try
                    {
                        DirectoryInfo parent = new DirectoryInfo(drive);
                        cmdDirs = parent.GetDirectories("CMD");
                    }
                    catch (Exception)
                    {
                        cmdDirs = null;
                    }

                    //MISCディレクトリの有無を確認
                    DirectoryInfo[] miscDirs = null;
                    try
                    {
                        DirectoryInfo parent = new DirectoryInfo(Path.GetDirectoryName(drive));
                        // MISC is searched recursively under the camera folder, not just under
                        // this volume. A sibling SD volume holding MISC therefore makes this
                        // folder count as well.
                        miscDirs = parent.GetDirectories("MISC",SearchOption.AllDirectories);
                    }
                    catch (Exception)
                    {
                        miscDirs = null;
                    }

                    //CMDフォルダまたはMISCフォルダがあれば、BWC用マウントディレクトリと判断する
                    if ((cmdDirs != null && cmdDirs.Length > 0) || (miscDirs != null && miscDirs.Length > 0))
                    {
                        drivesAtStart.Add(drive);
                    }
                }
            }

            preCheckedDrives = new List<string>();
        }

        /// <summary>
        /// Stores the two paths; GetMountedBwcFolders clears both whenever it finds RAM folders.
        /// </summary>
        public void DEBUG_SetDriveInfo(string strBaseDir,string strRamDir)
        {
            targetMountBaseDir = strBaseDir;
            targetMountRamDir = strRamDir;
        }

        /// <summary>
        /// Blocks until at least one RAM-only camera folder exists, scanning every 3 s, and copies
        /// the first entry, so info is never null on return. The sleep runs before the loop test,
        /// so even a hit on the first scan returns after a 3 s pause.
        /// </summary>
        public void GetMountedBwcFolder(out BWCMountInfo info)
        {
            info = null;

            while (info == null)
            {
                List<BWCMountInfo> infos;
                GetMountedBwcFolders(out infos);

                if ((infos != null) && (infos.Count > 0))
                {
                    info = new BWCMountInfo();
                    info.RamFolder = infos[0].RamFolder;
                    info.RootFolder = infos[0].RootFolder;
                    info.SdFolder = infos[0].SdFolder;
                }

                Thread.Sleep(3000);
            }
        }

        /// <summary>
        /// Lists each RAM folder whose camera has no MISC volume, with RootFolder set to the camera
        /// folder and SdFolder null. Example: root\cam1\ram holding CMD gives RootFolder root\cam1;
        /// if root\cam1\sd holds MISC, cam1 is left out. Unlike searchBWCDrives, this does not
        /// touch preCheckedDrives.
        /// </summary>
        public void GetMountedBwcFolders(out List<BWCMountInfo> infos)
        {
            List<string> ramDrives;
            searchAllBWCDrives(out ramDrives, true);

            if ((ramDrives != null) && (ramDrives.Count > 0))
            {
                targetMountRamDir = "";
                targetMountBaseDir = "";
            }

            infos = new List<BWCMountInfo>();
            foreach (string ramDir in ramDrives)
            {
                BWCMountInfo info = new BWCMountInfo();
                info.RootFolder = Path.GetDirectoryName(ramDir);
                info.RamFolder = ramDir;
                info.SdFolder = null;

                infos.Add(info);
            }
        }

        /// <summary>
        /// Returns the first RAM folder newly reported by searchBWCDrives, or null when none was
        /// reported.
        /// </summary>
        private void searchBWCDrive(out string ramDrive)
        {
            List<string> tmpRamDrives;
            searchBWCDrives(out tmpRamDrives);

            if (tmpRamDrives != null && tmpRamDrives.Count > 0)
            {
                ramDrive = tmpRamDrives[0];
                return;
            }

            ramDrive = null;
        }

        /// <summary>
        /// One detection pass that compares the current mount folders with drivesAtStart and
        /// preCheckedDrives. It reports RAM folders seen for the first time, calls unmountedHandler
        /// for reported folders that are gone, and prunes both lists. Any exception ends the pass
        /// with an error log, and ramDrives keeps what was added before it.
        /// </summary>
        private void searchBWCDrives(out List<string> ramDrives)
        {
            ramDrives = new List<string>();

            try
            {
                // Make copy list.
                List<string> beforeRamDriveList = new List<string>(drivesAtStart);
                // Both copies serve as worklists: whatever is still on them after the scan was not
                // seen in this pass, and the loops after the scan act on those leftovers.
                List<string> preCheckedDriveList = new List<string>(preCheckedDrives);

                //いったんすべてのリムーバブルドライブを取得する
                String[] driveList = null;
                if (!DevelopmentMode)
                {
                    driveList = detector.GetUnDriveLetterMountPoints();
                }
                else
                {
                    // Debug mode - Search all " drives"  (Directories, actually...)
                    writeLog("Debug mode");
                    driveList = GetDevelopFolders();
                }

                List<string> mountedBwcSDFolders = new List<string>();
                List<string> mountedBwcRamFolders = new List<string>();

                foreach (string drive in driveList)
                {
                    // Check if it is pre-checked drive.
                    if (drive.ToLower().StartsWith(monitoringBaseFolder.ToLower()))
                    {
                        // Folders not yet reported: a CMD subfolder marks a RAM volume. This
                        // GetDirectories call has no local try, so a read error ends the whole
                        // pass in the outer catch.
                        if (!preCheckedDrives.Contains(drive))
                        {
                            // Non-precheck RAM drive has CMD folder. (Except first screen alert)
                            DirectoryInfo parent = new DirectoryInfo(drive);
                            DirectoryInfo[] cmdDirs = parent.GetDirectories("CMD");

                            if (cmdDirs != null && cmdDirs.Length > 0)
                            {
                                // CMD folder means it is BWC RAM drive. (WINPE backup SD drive does not have CMD folder.)
                                writeLog(String.Format("[{0}] CMD exists.", drive));
                                mountedBwcRamFolders.Add(drive);
                            }
                            else
                            {
                                DirectoryInfo[] miscDirs = null;
                                try
                                {
                                    DirectoryInfo parentRoot = new DirectoryInfo(drive);
                                    miscDirs = parentRoot.GetDirectories("MISC");
                                }
                                catch (Exception)
                                {
                                    miscDirs = null;
                                }
                                // Check MISC folder to detect the first volume (RAM Drive) mount before the second volume (SD) is mounted
                                if (miscDirs != null && miscDirs.Length > 0)
                                {
                                    // The SD volume is stored under its camera folder, so a RAM
                                    // folder of the same camera is held back from ramDrives below.
                                    string rootdir = Directory.GetParent(drive).FullName;
                                    if (!mountedBwcSDFolders.Contains(rootdir))
                                    {
                                        mountedBwcSDFolders.Add(rootdir);
                                    }
                                    writeLog(String.Format("[{0}] CMD not exists, SD drive detected.", drive));
                                }
                                else
                                {
                                    // We do not have CMD folder, -> proceed if detection time is enough.
                                    writeLog(String.Format("[{0}] CMD not exists", drive));
                                }


                                // Only folders that reach this branch or the reported branch are
                                // struck from the copy of drivesAtStart; whatever stays on it is
                                // purged after the scan.
                                if (beforeRamDriveList.Contains(drive))
                                {
                                    writeLog(String.Format("[{0}] Deleted from drive list", drive));
                                    beforeRamDriveList.Remove(drive);
                                }
                            }
                        }
                        else
                        {
                            // Folder already reported and still present: it is taken off both
                            // vanished lists.
                            writeLog(String.Format("[{0}] StartsWithFalse", drive));
                            // This RAM drive (precheck) has been disk protted.
                            if (beforeRamDriveList.Contains(drive))
                            {
                                beforeRamDriveList.Remove(drive);
                            }

                            DirectoryInfo[] miscDirs = null;
                            try
                            {
                                DirectoryInfo parent = new DirectoryInfo(drive);
                                miscDirs = parent.GetDirectories("MISC");
                            }
                            catch (Exception)
                            {
                                miscDirs = null;
                            }

                            // A reported folder still present is taken off the vanished list; one
                            // now holding MISC also marks its camera as having an SD volume.
                            preCheckedDriveList.Remove(drive);
                            if (miscDirs != null && miscDirs.Length > 0)
                            {
                                // Check root path if SD exists.
                                string rootdir = Directory.GetParent(drive).FullName;
                                if (!mountedBwcSDFolders.Contains(rootdir))
                                {
                                    mountedBwcSDFolders.Add(rootdir);
                                }
                            }
                        }

                    }
                    else
                    {
                        writeLog(String.Format("[{0}] StartsWithFalse", drive));
                        // Non-BWC volumes do not be treated.
                    }
                }

                // The RAM drive is disconnect.
                foreach (string drive in beforeRamDriveList)
                {
                    // Start-up folders not seen in this pass are forgotten in both lists.
                    if (drivesAtStart.Contains(drive))
                    {
                        drivesAtStart.Remove(drive);
                    }

                    if (preCheckedDrives.Contains(drive))
                    {
                        preCheckedDrives.Remove(drive);
                    }
                }

                // Caution: Drive disconnect detection is very slow.
                foreach (string drive in preCheckedDriveList)
                {
                    // Call alert handler!!
                    if (unmountedHandler != null)
                    {
                        // Each folder reported earlier but missing now goes to the handler once
                        // and is then removed, so it is not reported again.
                        unmountedHandler(drive);
                    }

                    if (preCheckedDrives.Contains(drive))
                    {
                        preCheckedDrives.Remove(drive);
                    }

                }

                // Notify the mounted drives (only first time).
                foreach (string ramFolder in mountedBwcRamFolders)
                {
                    AppLogger.Debug(String.Format("Detect RAM drive: {0}", ramFolder));

                    // Once added here, the folder takes the reported branch in later passes. Each
                    // RAM folder thus reaches ramDrives at most once, and not at all if it is held
                    // back for its SD volume in the pass that first sees it.
                    preCheckedDrives.Add(ramFolder);

                    // The RAM drive does not confilct SD drive tree.
                    if (!(mountedBwcSDFolders.Contains(Directory.GetParent(ramFolder).FullName)))
                    {
                        // Call notification handler.
                        ramDrives.Add(ramFolder);
                    }
                }

            }
            catch (Exception ex)
            {
                // Internal error,=> Do nothing.
                AppLogger.Error(String.Format("searchBWCDrive Failed: ex={0}", ex.Message));
            }
        }


        // Search for all mounted BWC drive / directories.
        // UI calls this function.
        private void searchAllBWCDrives(out List<string> drives, bool searchRamOnlyDrive)
        {
            // Makes two passes over the same folder list. The first collects folders under the
            // root that hold CMD. The second looks for MISC: with searchRamOnlyDrive it removes
            // every CMD folder of that camera, otherwise it appends the MISC folder once. Example:
            // cam1\ram (CMD), cam1\sd (MISC) and cam2\ram (CMD) give [cam2\ram] in RAM-only mode
            // and [cam1\ram, cam2\ram, cam1\sd] otherwise. Folders that cannot be read count as
            // having neither subfolder.
            drives = new List<string>();

            string[] driveList = null;
            if (!DevelopmentMode)
            {
                driveList = detector.GetUnDriveLetterMountPoints();
            }
            else
            {
                // Debug mode - Search all " drives"  (Directories, actually...)
                writeLog("Debug mode");
                driveList = GetDevelopFolders();
            }

            List<string> foundCmdDrives = new List<string>();

            // Includes both RAM32 (+CMD) / SD (MISC only)
            foreach (string drive in driveList)
            {
                if (drive.ToLower().StartsWith(monitoringBaseFolder.ToLower()))
                {
                    DirectoryInfo[] cmdDirs = null;
                    try
                    {
                        DirectoryInfo parent = new DirectoryInfo(drive);
                        cmdDirs = parent.GetDirectories("CMD");
                    }
                    catch (Exception)
                    {
                        cmdDirs = null;
                    }

                    if (cmdDirs != null && cmdDirs.Length > 0)
                    {
                        // CMD folder means it is BWC RAM drive. (WINPE backup SD drive does not have CMD folder.)
                        writeLog(String.Format("[{0}] contains CMD.", drive));
                        foundCmdDrives.Add(drive);
                    }
                    else
                    {
                        writeLog(String.Format("[{0}] no CMD exists.", drive));
                    }

                }
            }
            // Only SD (MISC) Drives
            foreach (string drive in driveList)
            {
                if (drive.ToLower().StartsWith(monitoringBaseFolder.ToLower()))
                {
                    DirectoryInfo[] miscDirs = null;
                    try
                    {
                        DirectoryInfo parent = new DirectoryInfo(drive);
                        miscDirs = parent.GetDirectories("MISC");
                    }
                    catch (Exception)
                    {
                        miscDirs = null;
                    }

                    if (miscDirs != null && miscDirs.Length > 0)
                    {
                        if (searchRamOnlyDrive)
                        {
                            // Remove RAM drive because it has SD drive.
                            string rootPath = Path.GetDirectoryName(drive).ToLower();
                            // Cameras are matched by parent path in lower case, so case
                            // differences are ignored; a folder holding both CMD and MISC removes
                            // itself too.
                            foundCmdDrives.RemoveAll(delegate(string v) { return Path.GetDirectoryName(v).ToLower().Equals(rootPath); });
                            writeLog(String.Format("[{0}] Removed from RAM list because SD folder exists.", drive));
                       }
                        else
                        {
                            // Search both of RAM and SD
                            if (!foundCmdDrives.Contains(drive))
                            {
                                foundCmdDrives.Add(drive);
                            }

                            writeLog(String.Format("[{0}] SD exists.", drive));
                       }
                    }

                }
                else
                {
                    writeLog(String.Format("[{0}] start with wrong name.", drive));
                }
            }

            drives = foundCmdDrives;
        }

        /// <summary>
        /// Single-folder form of the wait, using a DriveDetectedTime of 4000 ms.
        /// </summary>
        public bool WaitBWCRemount(bool isRamOnly,string orgRamFolder, out string newRamFolder, out string newSdFolder, bool checkSdFolder)
        {
            return WaitBWCRemount(isRamOnly,orgRamFolder, out newRamFolder, out newSdFolder, checkSdFolder,4000);
        }
        /// <summary>
        /// On success, returns the alphabetically first RAM folder because WaitBWCsRemount sorts
        /// its lists; the SD folder is "" whenever isRamOnly is set.
        /// </summary>
        public bool WaitBWCRemount(bool isRamOnly, string orgRamFolder, out string newRamFolder, out string newSdFolder, bool checkSdFolder, int DriveDetectedTime)
        {
            List<string> orgRamFolders = new List<string>();
            orgRamFolders.Add(orgRamFolder);

            List<string> newRamFolders;
            List<string> newSdFolders;

            bool bRemount = WaitBWCsRemount(isRamOnly, orgRamFolders, out newRamFolders, out newSdFolders, checkSdFolder, DriveDetectedTime);

            if (bRemount)
            {
                newRamFolder = newRamFolders[0];
                // Success only means one camera reached the mounted state, so newSdFolders can
                // still be empty here; an empty SD folder is then returned.
                newSdFolder = (isRamOnly || newSdFolders.Count == 0) ? "" : newSdFolders[0];

                return bRemount;
            }

            newRamFolder = "";
            newSdFolder = "";

            return bRemount;
        }

        /// <summary>
        /// List form of the wait, using the default DriveDetectedTime of 4000 ms.
        /// </summary>
        public bool WaitBWCsRemount(bool isRamOnly, List<string> orgRamFolders, out List<string> newRamFolders, out List<string> newSdFolders, bool checkSdFolder)
        {
            return WaitBWCsRemount(isRamOnly, orgRamFolders, out newRamFolders, out newSdFolders, checkSdFolder, 4000);
        }

        /// <summary>
        /// Polls every 500 ms for about 10 s, until each camera folder seen under the parents of
        /// orgRamFolders is stably mounted. A folder counts as stable after DriveDetectedTime / 500
        /// more consecutive sightings; 4000 ms gives 9 in all, about 4 s after the first one. With
        /// isRamOnly only the RAM volume must be stable, and a RAM folder that appears again resets
        /// its camera to not mounted. Otherwise the RAM and SD volumes of a camera must both be
        /// stable. Returns true if any camera reached the mounted state.
        /// </summary>
        public bool WaitBWCsRemount(bool isRamOnly, List<string> orgRamFolders, out List<string> newRamFolders, out List<string> newSdFolders, bool checkSdFolder, int DriveDetectedTime)
        {
            // Because of the post-increment, count runs from 0 to 20 while count * 500 stays
            // within 10000, which gives 21 passes.
            const int MonitoringTime = 10000;
            const int MonitoringIntervalInitial = 500;

            int count = 0;

            // Sightings per folder path. A folder that is lost and later found again restarts at
            // 0, because it is added to the candidate list again.
            Dictionary<string, int> ramVoteCounter = new Dictionary<string, int>();
            Dictionary<string, int> sdVoteCounter = new Dictionary<string, int>();

            // Keyed by camera folder: false means seen but not yet stable, true means stable. The
            // loop ends early once this map is non-empty and holds no false.
            Dictionary<string, bool> mounted = new  Dictionary<string, bool>();

            int monitoringInterval = MonitoringIntervalInitial;

            List<DirectoryInfo> orgRamDirs = new List<DirectoryInfo>();
            // Cameras are identified by the parent of each original RAM folder, so the new volumes
            // may have any folder name inside that camera folder.
            foreach (string orgRamFolder in orgRamFolders)
            {
                orgRamDirs.Add(new DirectoryInfo(orgRamFolder).Parent);
            }

            newRamFolders = new List<string>();
            newSdFolders = new List<string>();


            AppLogger.Debug(String.Format("WaitBWCRemount Start[RAM only:{0}]", isRamOnly));

            DateTime start = System.DateTime.Now;
            while (MonitoringTime >= (count++ * monitoringInterval))
            {
                try
                {
                    List<string> drives;
                    // Scans with searchRamOnlyDrive false, so both CMD and MISC folders come back.
                    searchAllBWCDrives(out drives,false);

                    foreach (string tmpDir in drives)
                    {
                        // Check if it is inside of BWC tool root directory.
                        bool isInsideRootDir = false;

                        foreach (DirectoryInfo orgRamDir in orgRamDirs) {
                            // Plain StartsWith, case-sensitive, on the parent path followed by a
                            // separator, so only folders inside that camera folder match.
                            if (tmpDir.StartsWith(orgRamDir.FullName + Path.DirectorySeparatorChar))
                            {
                                isInsideRootDir = true;
                                break;
                            }
                        }

                        if (isInsideRootDir)
                        {
                            DirectoryInfo parent = new DirectoryInfo(tmpDir);

                            // Search CMD folder first.
                            DirectoryInfo[] cmdDirs = parent.GetDirectories("CMD");
                            // These calls have no local try; a read error goes to the outer catch,
                            // which sleeps one interval and uses up the pass.
                            DirectoryInfo[] miscDirs = parent.GetDirectories("MISC");

                            if (cmdDirs != null && cmdDirs.Length > 0)
                            {
                                // In RAM-only mode every CMD sighting marks the camera pending
                                // again, and the vote check below sets it back to true in the same
                                // pass once the folder is stable.
                                if (isRamOnly)
                                {
                                    // It means SD drive has been unmounted.
                                    mounted[Path.GetDirectoryName(tmpDir)] = false;
                                }

                                // RAM is found. Remember it if it has been not found before.
                                if (!newRamFolders.Contains(tmpDir))
                                {
                                    newRamFolders.Add(tmpDir);
                                    AppLogger.Debug(String.Format("RAM candidate is found: {0}", tmpDir));
                                    // First time to find.
                                    ramVoteCounter[tmpDir] = 0;
                                }
                                else
                                {
                                    // If the detection interval is smaller than Monitoring interval,
                                    // count the vote for preventing rapidly attach/detaching the drives.
                                    if (DriveDetectedTime > (ramVoteCounter[tmpDir] * monitoringInterval))
                                    {
                                        // The counter grows only while it is below the threshold,
                                        // so with 4000 ms it stops at 8.
                                        ramVoteCounter[tmpDir]++;
                                    }
                                }
                            }

                            // Search MISC folder if it is necessary.
                            if ((isRamOnly == false) || (checkSdFolder == true))
                            {
                                // With isRamOnly and checkSdFolder both set, SD folders are
                                // tracked and logged here but never change mounted or the result.
                                if ((miscDirs != null) && (miscDirs.Length > 0))
                                {
                                    // SD drive still exists => keep true flag until RAM drive is reattached.
                                    if ((isRamOnly == false) && (!mounted.Keys.Contains(Path.GetDirectoryName(tmpDir))))
                                    {
                                        // When both volumes are required, only a MISC sighting
                                        // enters a camera as pending; a camera seen only with CMD
                                        // never gets a key.
                                        mounted[Path.GetDirectoryName(tmpDir)] = false;
                                    }

                                    if (!newSdFolders.Contains(tmpDir))
                                    {
                                        newSdFolders.Add(tmpDir);
                                        AppLogger.Debug(String.Format("SD candidate is found: {0}", tmpDir));
                                        sdVoteCounter[tmpDir] = 0;
                                    }
                                    else
                                    {
                                        // If the detection interval is smaller than Monitoring interval,
                                        // count the vote for preventing rapidly attach/detaching the drives.
                                        if (DriveDetectedTime > (sdVoteCounter[tmpDir] * monitoringInterval))
                                        {
                                            sdVoteCounter[tmpDir]++;
                                        }
                                    }
                                }
                            }

                            // When RAM Candidates have been voted enough.
                            if (ramVoteCounter.Keys.Contains(tmpDir) && (DriveDetectedTime <= (ramVoteCounter[tmpDir] * monitoringInterval)))
                            {
                                // A folder is stable once votes * 500 >= DriveDetectedTime; with a
                                // DriveDetectedTime of 0 this holds on its first sighting.
                                if (isRamOnly)
                                {
                                    mounted[Path.GetDirectoryName(tmpDir)] = true;
                                    AppLogger.Debug(String.Format("RAM candidate is determined as RAM drive: {0}", tmpDir));
                                }
                                else
                                {
                                    // Drive mount detection done in the same time.

                                    // When the matched SD counter has been increment.
                                    // No need to check All.
                                    string sdDir = null;
                                    try
                                    {
                                        // First throws when no SD key shares the camera folder,
                                        // and the empty catch leaves sdDir null. The camera then
                                        // stays pending until its SD side is stable too. Parent
                                        // paths are compared with case.
                                        sdDir = sdVoteCounter.Keys.First(v => (Path.GetDirectoryName(v).Equals(Path.GetDirectoryName(tmpDir))));
                                    }
                                    catch (Exception)
                                    {
                                    }

                                    if (sdDir != null && DriveDetectedTime <= (sdVoteCounter[sdDir] * monitoringInterval))
                                    {
                                        mounted[Path.GetDirectoryName(tmpDir)] = true;

                                        AppLogger.Debug(String.Format("RAM/SD candidates are determined as RAM/SD drives: {0}", Path.GetDirectoryName(tmpDir)));
                                    }
                                }
                            }
                            // When SD Candidates have been voted enough.
                            else if (!isRamOnly && sdVoteCounter.Keys.Contains(tmpDir) && (DriveDetectedTime <= (sdVoteCounter[tmpDir] * monitoringInterval)))
                            {
                                // Drive mount detection done in the same time.

                                // When the matched RAM counter has been increment.
                                // No need to check All.
                                string ramDir = null;
                                try
                                {
                                    // Mirror of the RAM branch: a camera turns true in the pass
                                    // where the later of its two volumes becomes stable.
                                    ramDir = ramVoteCounter.Keys.First(v => (Path.GetDirectoryName(v).Equals(Path.GetDirectoryName(tmpDir))));
                                }
                                catch (Exception)
                                {
                                }

                                if (ramDir != null && DriveDetectedTime <= (ramVoteCounter[ramDir] * monitoringInterval))
                                {
                                    mounted[Path.GetDirectoryName(tmpDir)] = true;

                                    AppLogger.Debug(String.Format("RAM/SD candidates are determined as RAM/SD drives: {0}", Path.GetDirectoryName(tmpDir)));
                                }
                            }

                        }

                    }

                    // Remove vanished candidates.
                    foreach(string lostDir in newRamFolders.FindAll(v => !(drives.Contains(v))))
                    {
                        // FindAll builds a separate list, so removing from newRamFolders inside
                        // this loop is allowed. A lost folder also drops its camera from mounted,
                        // so that camera no longer blocks the early exit or counts toward the
                        // result.
                        newRamFolders.Remove(lostDir);

                        if (mounted.ContainsKey(Path.GetDirectoryName(lostDir)))
                        {
                            mounted.Remove(Path.GetDirectoryName(lostDir));
                        }

                        AppLogger.Debug(string.Format("RAM candidate is lost: {0}", lostDir));
                    }
                    foreach (string lostDir in newSdFolders.FindAll(v => !(drives.Contains(v))))
                    {
                        newSdFolders.Remove(lostDir);

                        // In RAM-only mode a lost SD folder leaves the camera's state unchanged.
                        if (mounted.ContainsKey(Path.GetDirectoryName(lostDir)) && !isRamOnly)
                        {
                            mounted.Remove(Path.GetDirectoryName(lostDir));
                        }

                        AppLogger.Debug(string.Format("SD candidate is lost: {0}", lostDir));
                    }

                    if (mounted.Count > 0)
                    {
                        // None of folders does not have false.
                        if (!mounted.Values.Contains(false))
                        {
                            break;
                        }
                    }

                    // Keep 500 msec even if processig time is longer.
                    DateTime current = System.DateTime.Now;
                    // start is reset after every sleep, so this subtracts only the time spent in
                    // the current pass. A pass of 120 ms sleeps 380 ms; a pass over 500 ms sleeps
                    // 0.
                    int sleepTime = monitoringInterval - (int)current.Subtract(start).TotalMilliseconds;
                    if (sleepTime < 0)
                    {
                        sleepTime = 0;
                    }
                    // With a 500 ms interval the two tests together log only sleeps under 100 ms.
                    if ( (sleepTime < (monitoringInterval / 2)) && (sleepTime < 100))
                    {
                        AppLogger.Debug(String.Format("Shorter sleep time: {0} ms", sleepTime));
                    }

                    Thread.Sleep(sleepTime);
                    start = System.DateTime.Now;
                }
                catch (Exception ex)
                {
                    // The error is logged and the pass still counts toward the 21.
                    AppLogger.Debug(String.Format("WaitBWCRemount Exception: msg={0}", ex.Message));
                    // Internal error,=> Do nothing.
                    Thread.Sleep(monitoringInterval);
                }

            }

            // Sorting makes index 0 predictable for callers such as WaitBWCRemount.
            newRamFolders.Sort();
            newSdFolders.Sort();
            foreach (string newRamFolder in newRamFolders)
            {
                // Find returns null when the RAM folder has no SD folder in the same camera, and
                // this is logged as N/A.
                string newSdFolder = newSdFolders.Find(v => (Path.GetDirectoryName(v).Equals(Path.GetDirectoryName(newRamFolder))));

                AppLogger.Debug(String.Format("WaitBWCRemount End: RAM={0}, SD={1}", newRamFolder, ((newSdFolder != null)? newSdFolder:"N/A")));
            }

            // Remove includes to preCheckedDrive
            for (int index = preCheckedDrives.Count-1;index >=0;index--)
            {
                // Walks the list backwards so that removing the current entry does not shift
                // entries still to be visited. Every entry inside an original camera folder is
                // removed, then the folders found now are added, so searchBWCDrives treats them as
                // already reported.
                string preCheckedDrive = preCheckedDrives[index];

                bool isInsideOrgCamera = false;

                foreach(DirectoryInfo orgRamDir in orgRamDirs)
                {
                    if (preCheckedDrive.StartsWith(orgRamDir.FullName + Path.DirectorySeparatorChar))
                    {
                        isInsideOrgCamera = true;
                        break;
                    }
                }
                if (isInsideOrgCamera)
                {
                    preCheckedDrives.Remove(preCheckedDrive);
                }
            }

            foreach (string ramFolder in newRamFolders)
            {
                if (!preCheckedDrives.Contains(ramFolder))
                {
                    preCheckedDrives.Add(ramFolder);
                }
            }

            // SD folders join the reported list only when both volumes were waited for.
            if( !isRamOnly)
            {
                foreach (string sdFolder in newSdFolders)
                {
                    if (!preCheckedDrives.Contains(sdFolder))
                    {
                        preCheckedDrives.Add(sdFolder);
                    }
                }
            }

            return mounted.Values.Contains(true);
        }


    }

}
