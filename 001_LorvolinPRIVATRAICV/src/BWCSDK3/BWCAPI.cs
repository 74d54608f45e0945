using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Lorvolin.PRIVATRA.ICV.APFW;
using Lorvolin.PRIVATRA.ICV.SDK3;

namespace Lorvolin.PRIVATRA.ICV.BWCSDK3
{
    /// <summary>
    /// The program's side of the camera protocol, built on BWCCommandExecutor (request and
    /// response files in &lt;RAM&gt;\CMD) and DriveDetector.WaitBWCRemount.
    /// Each exchange below is a request Req&lt;CC&gt;&lt;SSS&gt; (fields joined by '\r') answered by
    /// Res&lt;CC&gt;&lt;SSS&gt;; a status answer is "200" for success, "400" for an error. Deleting the
    /// request after reading the response is the program's acknowledgement; the camera then
    /// removes its response.
    /// - ADMINONETIME / USERONETIME / SYSTEMONETIME: empty request; the response is the one-time
    ///   code. AUTHRESULT: "&lt;one-time code&gt;\r&lt;ID&gt;\r&lt;password&gt;", never answered; when the
    ///   code and the credentials match, the camera mounts its SD volume (MISC, Data), otherwise
    ///   it stays with its RAM volume only.
    /// - SDFORMAT: empty request; answered when the card has been formatted and remounted.
    /// - FACTORYDEFAULT: empty request; answered, then the camera resets its settings and
    ///   restarts, coming back with its RAM volume only (a new login is needed).
    /// - RESTART: empty request, not waited for; the camera takes IMPORT's files into EXPORT and
    ///   comes back with its RAM volume only.
    /// - LED: "&lt;BWC_LEDBLINKTYPE as a number&gt;"; the camera blinks and answers. The response
    ///   file's time stamp is the camera clock.
    /// - SETTIME: "&lt;PC time in UTC, yyyyMMddHHmmss&gt;"; the camera sets its clock and answers.
    /// Files on the camera's volumes: logs are RAM\EXPORT\*.log next to the settings files
    /// config*.xml, core dumps are SD\MISC\*.dmp, firmware is the .bin file in the SD root, and
    /// recordings are the event folders under SD\Data.
    /// </summary>
    public class BWCAPI
    {
        /// <summary>
        /// Event folder name, the same pattern as WAPCtrl.CheckContentAnomaly with no serial number.
        /// </summary>
        const string CONTENTS_FOLDER_PATTERN = "????????_??????????????e?";
        const string FIRMWARE_PATTERN = "*.bin";
        const int REMOUNT_DETECTED_TIME = 4000;

        private static Dictionary<DriveDetector, BWCAPI> apis = new Dictionary<DriveDetector, BWCAPI>();

        private DriveDetector detector;

        /// <summary>
        /// Set by the caller before Login; created from the RAM folder when not set.
        /// </summary>
        public BWCCommandExecutor Executor { get; set; }

        public BWCAPI(DriveDetector detector)
        {
            this.detector = detector;
        }

        /// <summary>
        /// One BWCAPI per DriveDetector.
        /// </summary>
        public static BWCAPI getAPI(DriveDetector detector)
        {
            lock (apis)
            {
                if (!apis.ContainsKey(detector))
                {
                    apis[detector] = new BWCAPI(detector);
                }
                return apis[detector];
            }
        }

        #region Firmware

        /// <summary>
        /// Deletes every firmware file in the SD root; no file is not an error.
        /// </summary>
        public static WAPErrorID DeleteFirmware(string sdFolder)
        {
            try
            {
                foreach (string file in Directory.GetFiles(sdFolder, FIRMWARE_PATTERN))
                {
                    File.Delete(file);
                }
                return WAPErrorID.Success;
            }
            catch (Exception e)
            {
                AppLogger.Error("Failed to delete firmware.", e);
                return WAPErrorID.Error;
            }
        }

        /// <summary>
        /// Places the firmware file in the SD root, replacing any earlier one; the camera updates
        /// itself from it when it is unplugged.
        /// </summary>
        public static WAPErrorID UpdateFirmware(string vupFilePath, string sdFolder, string ramFolder)
        {
            if (DeleteFirmware(sdFolder) != WAPErrorID.Success)
            {
                return WAPErrorID.Error_VersionUp_WriteError;
            }
            try
            {
                File.Copy(vupFilePath, Path.Combine(sdFolder, Path.GetFileName(vupFilePath)));
                return WAPErrorID.Success;
            }
            catch (Exception e)
            {
                AppLogger.Error(String.Format("Failed to copy firmware to {0}.", sdFolder), e);
                return WAPErrorID.Error_VersionUp_WriteError;
            }
        }

        public static bool FirmwareExists(string vupFilePath, string sdFolder)
        {
            try
            {
                return File.Exists(Path.Combine(sdFolder, Path.GetFileName(vupFilePath)));
            }
            catch (Exception)
            {
                return false;
            }
        }

        #endregion

        #region Commands

        /// <summary>
        /// Sends RESTART without waiting for the camera.
        /// </summary>
        public static WAPErrorID RestartAsync(string ramFolder)
        {
            BWCCommandExecutor executor = new BWCCommandExecutor(ramFolder);
            return ToWAPErrorID(executor.InvokeRequestAsync(BWCCommandType.RESTART, null));
        }

        /// <summary>
        /// Success when no command of this application is pending in the camera's CMD folder.
        /// </summary>
        public static WAPErrorID CommandFileExists(string ramFolder)
        {
            return BWCCommandExecutor.ContainsApplicationSpecificCommandFileExists(ramFolder) ? WAPErrorID.Error : WAPErrorID.Success;
        }

        /// <summary>
        /// USB authentication: asks for the one-time code of authType, sends it back with the ID
        /// and password as AUTHRESULT, then waits for the camera to come back with its volumes.
        /// </summary>
        public BWCErrorId Login(BWCAuthType authType, string ramFolder, string id, string password, out string newRamFolder, out string newSdFolder, bool isRamOnly, int driveDetectedTime)
        {
            newRamFolder = "";
            newSdFolder = "";

            BWCCommandType command = (authType == BWCAuthType.Admin) ? BWCCommandType.ADMINONETIME
                : (authType == BWCAuthType.User) ? BWCCommandType.USERONETIME : BWCCommandType.SYSTEMONETIME;
            BWCCommandExecutor executor = GetExecutor(ramFolder);

            string[] oneTimeCode;
            BWCErrorId ret = executor.InvokeRequestAsync(command, null);
            if (ret == BWCErrorId.Success)
            {
                ret = executor.GetResponseAsync(command, out oneTimeCode);
                if (ret == BWCErrorId.Success)
                {
                    ret = executor.InvokeRequestAsync(BWCCommandType.AUTHRESULT, new string[] { oneTimeCode[0], id, password });
                }
            }
            if (ret != BWCErrorId.Success)
            {
                AppLogger.Error(String.Format("Login failed: {0}", ret));
                return ret;
            }

            // A refused login leaves the camera as it was, so the wait runs out.
            if (!detector.WaitBWCRemount(isRamOnly, ramFolder, out newRamFolder, out newSdFolder, !isRamOnly, driveDetectedTime))
            {
                AppLogger.Error("Login failed: the camera did not come back.");
                return BWCErrorId.Timeout;
            }
            return BWCErrorId.Success;
        }

        /// <summary>
        /// The camera restarts after it has answered and comes back with its RAM volume only.
        /// </summary>
        public WAPErrorID ResetToFactoryDefault(string ramFolder, out string newRamFolder, out string newSdFolder)
        {
            return ExecuteAndWaitRemount(BWCCommandType.FACTORYDEFAULT, ramFolder, out newRamFolder, out newSdFolder, 5000, true);
        }

        /// <summary>
        /// The camera answers once the card has been formatted and mounted again.
        /// </summary>
        public WAPErrorID FormatSDCard(string ramFolder, out string newRamFolder, out string newSdFolder, int timeout)
        {
            return ExecuteAndWaitRemount(BWCCommandType.SDFORMAT, ramFolder, out newRamFolder, out newSdFolder, timeout, false);
        }

        /// <summary>
        /// Sets the camera clock to the PC's time; the volumes stay mounted, so the folders come
        /// back empty.
        /// </summary>
        public WAPErrorID SetBWCClock(string ramFolder, out string newRamFolder, out string newSdFolder)
        {
            newRamFolder = "";
            newSdFolder = "";

            BWCCommandExecutor executor = GetExecutor(ramFolder);
            string[] outParam;
            BWCErrorId ret = executor.InvokeRequestAsync(BWCCommandType.SETTIME, new string[] { DateTime.UtcNow.ToString("yyyyMMddHHmmss") });
            if (ret == BWCErrorId.Success)
            {
                ret = executor.GetResponseAsync(BWCCommandType.SETTIME, out outParam);
            }
            return ToWAPErrorID(ret);
        }

        /// <summary>
        /// Blinks the recording LED; bwcTime is the camera clock when it answered and pcTime the
        /// PC clock at the same moment.
        /// </summary>
        public WAPErrorID LEDIndicationWithTime(string ramFolder, out string newRamFolder, out string newSdFolder, out DateTime bwcTime, out DateTime pcTime)
        {
            newRamFolder = "";
            newSdFolder = "";
            bwcTime = DateTime.MinValue;
            pcTime = DateTime.MinValue;

            BWCCommandExecutor executor = GetExecutor(ramFolder);
            string[] outParam;
            BWCErrorId ret = executor.InvokeRequestAsync(BWCCommandType.LED, new string[] { ((int)BWC_LEDBLINKTYPE.REC_BLINK).ToString() });
            if (ret == BWCErrorId.Success)
            {
                ret = executor.GetResponseAsync(BWCCommandType.LED, out outParam, 5000, out bwcTime, out pcTime);
            }
            return ToWAPErrorID(ret);
        }

        #endregion

        #region Files

        /// <summary>
        /// Copies the camera's logs and, unless isLogOnly, its current settings files.
        /// </summary>
        public WAPErrorID ExportLogs(string ramFolder, string targetPath, bool isLogOnly)
        {
            try
            {
                string exportFolder = Path.Combine(ramFolder, "EXPORT");
                List<string> files = new List<string>(Directory.GetFiles(exportFolder, "*.log"));
                if (!isLogOnly)
                {
                    files.AddRange(Directory.GetFiles(exportFolder, "config*.xml"));
                }
                Directory.CreateDirectory(targetPath);
                foreach (string file in files)
                {
                    File.Copy(file, Path.Combine(targetPath, Path.GetFileName(file)), true);
                }
                return WAPErrorID.Success;
            }
            catch (Exception e)
            {
                AppLogger.Error("Failed to export logs.", e);
                return WAPErrorID.Error;
            }
        }

        /// <summary>
        /// Copies the core dumps the camera left on its SD card; throws when they cannot be copied.
        /// </summary>
        public WAPErrorID ExportDumpFiles(string sdFolder, string targetPath)
        {
            foreach (string file in Directory.GetFiles(Path.Combine(sdFolder, "MISC"), "*.dmp"))
            {
                File.Copy(file, Path.Combine(targetPath, Path.GetFileName(file)), true);
            }
            return WAPErrorID.Success;
        }

        /// <summary>
        /// Number of recordings (event folders holding files) and their size in bytes.
        /// </summary>
        public static WAPErrorID NumberOfContents(string sdFolder, out int number, out long bytes)
        {
            List<string> paths;
            number = 0;
            bytes = 0;

            WAPErrorID ret = AllPathsOfContents(sdFolder, out paths);
            if (ret == WAPErrorID.Success)
            {
                number = paths.Count;
                bytes = paths.Sum(v => new DirectoryInfo(v).GetFiles().Sum(f => f.Length));
            }
            return ret;
        }

        /// <summary>
        /// Paths of the event folders under SD\Data that hold files; empty folders are no recording.
        /// </summary>
        public static WAPErrorID AllPathsOfContents(string sdFolder, out List<string> paths)
        {
            paths = new List<string>();
            try
            {
                foreach (string path in Directory.GetDirectories(Path.Combine(sdFolder, "Data"), CONTENTS_FOLDER_PATTERN, SearchOption.AllDirectories))
                {
                    if (Directory.GetFiles(path).Length > 0)
                    {
                        paths.Add(path);
                    }
                }
                return WAPErrorID.Success;
            }
            catch (Exception e)
            {
                AppLogger.Error("Failed to look up contents.", e);
                return WAPErrorID.Error;
            }
        }

        #endregion

        #region Private Methods

        private BWCCommandExecutor GetExecutor(string ramFolder)
        {
            if (Executor == null)
            {
                Executor = new BWCCommandExecutor(ramFolder);
            }
            else
            {
                Executor.ChangeDirectoryPath(ramFolder);
            }
            return Executor;
        }

        /// <summary>
        /// Sends an empty request, waits for its status and then for the camera's volumes.
        /// </summary>
        private WAPErrorID ExecuteAndWaitRemount(BWCCommandType command, string ramFolder, out string newRamFolder, out string newSdFolder, int timeout, bool isRamOnly)
        {
            newRamFolder = "";
            newSdFolder = "";

            BWCCommandExecutor executor = GetExecutor(ramFolder);
            string[] outParam;
            BWCErrorId ret = executor.InvokeRequestAsync(command, null);
            if (ret == BWCErrorId.Success)
            {
                ret = executor.GetResponseAsync(command, out outParam, timeout);
            }
            if (ret != BWCErrorId.Success)
            {
                AppLogger.Error(String.Format("{0} failed: {1}", command, ret));
                return ToWAPErrorID(ret);
            }

            if (!detector.WaitBWCRemount(isRamOnly, ramFolder, out newRamFolder, out newSdFolder, !isRamOnly, REMOUNT_DETECTED_TIME))
            {
                AppLogger.Error(String.Format("{0}: the camera did not come back.", command));
                return WAPErrorID.Error;
            }
            return WAPErrorID.Success;
        }

        private static WAPErrorID ToWAPErrorID(BWCErrorId id)
        {
            switch (id)
            {
                case BWCErrorId.Success:
                    return WAPErrorID.Success;
                case BWCErrorId.Timeout:
                case BWCErrorId.NoResponse:
                    return WAPErrorID.Error_Timeout;
                default:
                    return WAPErrorID.Error;
            }
        }

        #endregion
    }
}
