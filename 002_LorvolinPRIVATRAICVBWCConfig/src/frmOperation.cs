/*
 * A settings panel for a connected body-worn camera unit that offers maintenance operations: SD
 * card format, factory reset, clock setting, export of configuration, logs and recorded contents,
 * export and re-import of corrupted videos, and relabelling of a swapped SD volume. Device
 * commands go through the WAPCtrl passed to the constructor. The owner window supplies the serial
 * number, the UEMS version selector and WideSyncObject, which format, reset and clock setting hold
 * while they call the device. DisplayInfo rebuilds the labels and button states from the device,
 * and the format and import handlers call it again after success. Static helpers check whether
 * certain background services are running and whether their installed executables carry a version
 * new enough to coexist with this tool.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Management;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using System.Linq;

using Lorvolin.PRIVATRA.ICV.APFW;
using Lorvolin.PRIVATRA.ICV.SDK3;
using Lorvolin.PRIVATRA.ICV.BWCConfig.Dialog;

namespace Lorvolin.PRIVATRA.ICV.BWCConfig
{
    /// <summary>
    /// Registered with the base panel under the name "Operation"; its ApplySettingItems and
    /// ConfirmBeforeApplyChanges overrides succeed and approve without doing anything, so every
    /// action here runs straight from its button instead of through the base apply step.
    /// </summary>
    public class frmOperation : SettingPanelBase
    {
        #region Attribute
        /// <summary>
        /// Controller for the connected unit; each device command in this panel goes through it,
        /// and only the constructors assign it.
        /// </summary>
        private WAPCtrl ctrl = null;
        /// <summary>
        /// Folder of the last exported settings file, so the next save dialog opens there; it
        /// starts null, and exportSettings then falls back to the Desktop.
        /// </summary>
        private string menuExportFolder = null;
        /// <summary>
        /// 管理画面
        /// </summary>
        private frmMain managementForm;

        /// <summary>
        /// Install locations read by the Is...VersionCompatibleToCoexist helpers; in each pair the
        /// constant whose name ends in 64 is tried before the one ending in 32.
        /// </summary>
        const string becPath32 = @"C:\Program Files\Lorvolin\ICV\BEC\BEC.exe";
        const string becPath64 = @"C:\Program Files (x86)\Lorvolin\ICV\BEC\BEC.exe";
        const string fePath32 = @"C:\Program Files\Lorvolin\ICV\FE\ICV_FE.exe";
        const string fePath64 = @"C:\Program Files (x86)\Lorvolin\ICV\FE\ICV_FE.exe";
        const string u2Path32 = @"C:\Program Files\Lorvolin\UEMS2\Uploader\BWCUploaderService.exe";
        const string u2Path64 = @"C:\Program Files (x86)\Lorvolin\UEMS2\Uploader\BWCUploaderService.exe";
        /// <summary>
        /// 日時を合わせた時刻を記録
        /// </summary>
        public Dictionary<string, DateTime> ListTimeClockSet { get { return listTimeClockSet; } }
        /// <summary>
        /// Keyed by unit serial number; the value is the local time of the last successful clock
        /// set from this panel, so each unit shown later gets its own time back. The stored value
        /// has Local kind, so ToLocalTime in DisplayInfo returns it unchanged.
        /// </summary>
        Dictionary<string, DateTime> listTimeClockSet = new Dictionary<string, DateTime>();
        /// <summary>
        /// Filled only by the two-argument constructor with the designer text of lblSetClock;
        /// DisplayInfo shows it for any unit that has no entry in listTimeClockSet.
        /// </summary>
        private string initialStringForClockSet = "";

        /// <summary>
        /// One dialog instance reused for every export, so the checkbox choices persist between
        /// clicks while the field names are copied in again from the device each time.
        /// </summary>
        ConfigSaveItemSelectDialog dlgSaveItem = new ConfigSaveItemSelectDialog();

        /// <summary>
        /// Holds the timer created in InitializeComponent and is disposed by Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btnVersionUp;
        private System.Windows.Forms.Button btnFormat;
        private System.Windows.Forms.Button btnServiceLog;
        private System.Windows.Forms.Button btnFactoryDefault;
        private System.Windows.Forms.Button btnSettingCopyFrom;
        private System.Windows.Forms.Button btnLoadConfiguration;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Timer timerUpdateContorl;
        private System.Windows.Forms.Button btnSetClock;
        private System.Windows.Forms.Label lblSetClock;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnExportContents;
        private System.Windows.Forms.Label lblExportContents;
        private System.Windows.Forms.RadioButton rbtUEMS1;
        private System.Windows.Forms.RadioButton rbtUEMS2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btnSyncSDCard;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button btnExportCorruptedVideos;
        private System.Windows.Forms.Button btnImportRecoveredVideos;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.Button btnDisplayOSS;
        #endregion Attribute

        #region Constructor
        /// <summary>
        /// 初期化
        /// </summary>
        /// <param name="ctrl"></param>
        public frmOperation(WAPCtrl ctrl): base("Operation")
        {
            // Builds the controls before any field is set. This overload leaves managementForm
            // null and initialStringForClockSet empty, so DisplayInfo and the handlers that read
            // the owner window need the two-argument constructor.
            InitializeComponent();

            this.ctrl = ctrl;
            this.isChanged = false;
        }

        /// <summary>
        /// Main constructor: it also keeps the owner window, whose serial number, shared lock and
        /// UEMS selector the rest of the panel reads.
        /// </summary>
        public frmOperation(WAPCtrl ctrl, frmMain form)
            : base("Operation")
        {
            InitializeComponent();

            this.ctrl = ctrl;

            // 管理画面参照をセット
            managementForm = form;

            // Read after InitializeComponent, so it holds the designer text "Not performed." that
            // DisplayInfo restores for a unit without a recorded clock set.
            initialStringForClockSet = this.lblSetClock.Text;
            this.isChanged = false;
        }
        #endregion

        #region Method(Public)
        /// <summary>
        /// タイマーを起動する時にボタンの可用性を反映させない為、
        /// OnShownで呼び出される処理を提供
        /// </summary>
        public override void DisplayInfo()
        {
            int contentCount = 0;
            long contentBytes = 0;
            int contentGb = 0;
            int contentGbTenths = 0;
            try
            {
                // A unit with a recorded clock set shows that time; any other unit gets the
                // initial text. A null serial number makes ContainsKey throw, which lands in the
                // empty catch and skips the content count as well.
                this.lblSetClock.Text = (this.listTimeClockSet.ContainsKey(managementForm.SerialNumber) ?
                    "Performed at " + this.listTimeClockSet[managementForm.SerialNumber].ToLocalTime().ToString() : this.initialStringForClockSet);

                this.ctrl.CurrentNumberOfContents(out contentCount, out contentBytes);
                // Integer division truncates to whole GB and the part after the point to tenths of
                // a GB. For example 3,500,000,000 bytes shows 3.2 here. If the count query throws,
                // every figure stays 0 and the label reads "0.0GB (0)".
                contentGb = (int)((contentBytes / 1024 / 1024 / 1024));
                // Tracing the example: 3,500,000,000 bytes is 3337 whole MiB, 3337 % 1024 = 265,
                // 265 * 10 = 2650, and 2650 / 1024 = 2. Both figures are truncated, never rounded.
                contentGbTenths = (int)(((contentBytes / 1024 / 1024) % 1024 * 10) / 1024);
            }
            catch (Exception)
            {
            }

            this.lblExportContents.Text = "Contents to be exported: "
                + contentGb.ToString() + "." + contentGbTenths.ToString() + "GB"
                + " (" + contentCount.ToString() + ")";

            // Mirrors the owner's UEMS selector; index 0 checks UEMS1, and any other index only
            // unchecks it, without checking rbtUEMS2.
            this.rbtUEMS1.Checked = this.managementForm.GetControlForUEMSVersion().SelectedIndex == 0;

            // Both states come from the same empty test on the SD folder. Export needs a folder to
            // copy from, while SD sync is offered only when none is known, so for one folder value
            // exactly one of the two buttons is enabled.
            this.btnExportContents.Enabled = (!string.IsNullOrEmpty(StealthApplication.GetDataContainer().SdFolder));
            this.lblExportContents.Enabled = this.btnExportContents.Enabled;

            this.btnSyncSDCard.Enabled = (string.IsNullOrEmpty(StealthApplication.GetDataContainer().SdFolder));

            // Checks anomality of the files.
            Dictionary<string, string> badList;
            // The && keeps the anomaly check from running without an SD folder. badList is
            // therefore read only inside the branch, the one place where the out call is sure to
            // have run.
            if ((string.IsNullOrEmpty(StealthApplication.GetDataContainer().SdFolder) == false) 
                && (ctrl.CheckContentAnomaly(this.managementForm.SerialNumber, out badList) > 0))
            {
                // Export needs at least one entry with a non-empty reason, while import only needs
                // a positive anomaly count. Example: two anomalies that both have empty values
                // enable import but not export.
                bool enableCorruptFileOperation = badList.Any(v => (string.IsNullOrEmpty(v.Value) == false));
                this.btnExportCorruptedVideos.Enabled = enableCorruptFileOperation;
                this.btnImportRecoveredVideos.Enabled = true;
            }
            else
            {
                this.btnExportCorruptedVideos.Enabled = false;
                this.btnImportRecoveredVideos.Enabled = false;
            }
        }

        /// <summary>
        /// Nothing is written to the device from this panel, so applying always reports success.
        /// </summary>
        protected override WAPErrorID ApplySettingItems()
        {
            return WAPErrorID.Success;
        }

        /// <summary>
        /// No confirmation is asked before the base apply step.
        /// </summary>
        protected override bool ConfirmBeforeApplyChanges()
        {
            return true;
        }

        /// <summary>
        /// ボタンの可用性を設定
        /// </summary>
        public void ButtonAvailability()
        {

        }

        /// <summary>
        /// 本体が接続されているかを返す
        /// </summary>
        /// <returns>True=接続されている</returns>
        public static bool canControlBWC(string ramFolder, string sdFolder)
        {
            // Starts as controllable. Only when a watched service runs does it also require a
            // successful content query that finds zero contents, and a successful command-file
            // check. Example: a service is running and 3 contents remain, so the result is false.
            // A failed count query also gives false.
            bool result = true;

            if (IsAffectingProcessRunning())
            {
                int cnt;
                long gCnt;
                result &= (WAPCtrl.CurrentNumberOfContents(sdFolder, out cnt, out gCnt).Equals(WAPErrorID.Success) ? cnt == 0 : false);
                result &= (WAPCtrl.CommandFileExists(ramFolder).Equals(WAPErrorID.Success));
            }

            return result;
        }

        /// <summary>
        /// 本体が接続されているかを返す
        /// </summary>
        /// <returns>True=接続されている</returns>
        public bool canControlBWC()
        {
            bool result = true;

            if (IsAffectingProcessRunning())
            {
                int cnt;
                long gCnt;
                result &= (ctrl.CurrentNumberOfContents(out cnt, out gCnt).Equals(WAPErrorID.Success) ? cnt == 0 : false);
                result &= (ctrl.CommandFileExists().Equals(WAPErrorID.Success));
            }

            return result;
        }

        /// <summary>
        /// FEなどその他アプリケーションが起動中かどうか返す
        /// </summary>
        /// <returns></returns>
        public static bool IsAffectingProcessRunning()
        {
            bool result = false;
            // True as soon as any of the three service processes is found; the || stops at the
            // first hit.
            if (existProcess("BWCImportService")
                || existProcess("BWCUploadService")
                || existProcess("BWCUploaderService")
                )
            {
                result = true;
            }

            return result;
        }

        /// <summary>
        /// FE,BEC,BAUのバージョンを返す
        /// </summary>
        /// <returns></returns>
        public static bool IsAppVersionCompatibleToCoexist(out string version)
        {
            // The import service takes precedence, so the upload service is checked only when it
            // is absent. When neither runs, version is null. The uploader check below then runs
            // whenever version is still null, which also happens when the BEC or FE executable
            // could not be read.
            bool result = false;

            if (existProcess("BWCImportService"))
            {
                if (IsBECVersionCompatibleToCoexist(out version))
                {
                    result = true;
                }
            }
            else if (existProcess("BWCUploadService"))
            {
                if (IsFEVersionCompatibleToCoexist(out version))
                {
                    result = true;
                }
            }
            else
            {
                // An out parameter must be assigned on every path; null here is also what lets the
                // uploader check below run.
                version = null;
            }

            // A readable but incompatible BEC or FE install leaves version non-null, so in that
            // case the uploader is not checked even if it is running.
            if ((version == null)
                && existProcess("BWCUploaderService"))
            {
                // Check UEMS2 Uploader version
                if (IsUEMS2UploaderVersionCompatibleToCoexist(out version))
                {
                    result = true;
                }
            }

            return result;
        }

        /// <summary>
        /// BECのバージョンを返す
        /// </summary>
        /// <returns></returns>
        public static bool IsBECVersionCompatibleToCoexist(out string version)
        {
            Assembly asm = null;

            // LoadFile loads the executable into this process just so its AssemblyName can be
            // read. If neither path exists, the thrown exception sends control to the catch,
            // giving a null version and false.
            try
            {
                // 存在しているファイルを実行する
                if (File.Exists(becPath64))
                {
                    // Assemblyをロードします。
                    asm = Assembly.LoadFile(becPath64);
                }
                else if (File.Exists(becPath32))
                {
                    // Assemblyをロードします。
                    asm = Assembly.LoadFile(becPath32);
                }
                else
                {
                    // なければ例外
                    throw new Exception();
                }

                // Assemblyに関する情報を取得します。
                AssemblyName aName = asm.GetName();

                // Set before the compatibility test, so an install that is readable but too old
                // returns false with a non-null version.
                version = "Import Service /BEC " + aName.Version.ToString();

                if (CheckIfCompatibleVersion(aName.Version))
                {
                    return true;
                }
            }
            catch (Exception)
            {
                version = null;
            }

            return false;
        }

        /// <summary>
        /// FEのバージョンを返す
        /// </summary>
        /// <returns></returns>
        public static bool IsFEVersionCompatibleToCoexist(out string version)
        {
            Assembly asm = null;

            try
            {
                // 存在しているファイルを実行する
                if (File.Exists(fePath64))
                {
                    // Assemblyをロードします。
                    asm = Assembly.LoadFile(fePath64);
                }
                else if (File.Exists(fePath32))
                {
                    // Assemblyをロードします。
                    asm = Assembly.LoadFile(fePath32);
                }
                else
                {
                    // なければ例外
                    throw new Exception();
                }

                // Assemblyに関する情報を取得します。
                AssemblyName aName = asm.GetName();

                // Same pattern as the BEC check: the version text is set before the test, and a
                // missing file or load failure gives a null version and false.
                version = "Upload Service /FE " + aName.Version.ToString();

                if (CheckIfCompatibleVersion(aName.Version))
                {
                    return true;
                }
            }
            catch
            {
                version = null;
            }

            return false;
        }

        /// <summary>
        /// UEMS2 Uploaderのバージョンを返す
        /// </summary>
        /// <returns></returns>
        public static bool IsUEMS2UploaderVersionCompatibleToCoexist(out string version)
        {
            Assembly asm = null;

            try
            {
                // 存在しているファイルを実行する
                if (File.Exists(u2Path64))
                {
                    // Assemblyをロードします。
                    asm = Assembly.LoadFile(u2Path64);
                }
                else if (File.Exists(u2Path32))
                {
                    // Assemblyをロードします。
                    asm = Assembly.LoadFile(u2Path32);
                }
                else
                {
                    // なければ例外
                    throw new Exception();
                }

                // Assemblyに関する情報を取得します。
                AssemblyName aName = asm.GetName();

                version = "Upload Service /UEMS2 Uploader " + aName.Version.ToString();

                // The uploader is judged by the separate UEMS2 rule, not by
                // CheckIfCompatibleVersion.
                if (CheckIfCompatibleVersionUEMS2(aName.Version))
                {
                    return true;
                }
            }
            catch
            {
                version = null;
            }

            return false;
        }

        /// <summary>
        /// 共存可能なバージヨンかどうかチェックする
        /// </summary>
        /// <param name="ver"></param>
        /// <returns></returns>
        public static bool CheckIfCompatibleVersion(Version ver)
        {
            if (ver.Major > 2)
            {
                return true;
            }
            else if ((ver.Major == 2) && (ver.Minor > 9))
            {
                return true;
            }
            else if ((ver.Major == 2) && (ver.Minor == 9) && (ver.Build > 30))
            {
                return true;
            }
            else if ((ver.Major == 2) && (ver.Minor == 9) && (ver.Build == 30) && (ver.Revision > 23))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// 共存可能なバージヨンかどうかチェックする
        /// </summary>
        /// <param name="ver"></param>
        /// <returns></returns>
        public static bool CheckIfCompatibleVersionUEMS2(Version ver)
        {
            return false;
        }

        /// <summary>
        /// 共存不可能なアプリケーションが起動中かどうかテキストで返す
        /// </summary>
        /// <returns></returns>
        public static string AffectingProcessRunningStatusText(bool isDummyWAPRunning)
        {
            // The first sentence names the running service; when both import and upload run, they
            // are named together, and the uploader is named only when neither of them runs.
            string result = "";

            bool isBECRunning = existProcess("BWCImportService");
            bool isFERunning = existProcess("BWCUploadService");
            bool isU2Running = existProcess("BWCUploaderService");

            if (isBECRunning && isFERunning)
            {
                result = "BWC Upload/Import services are running. ";
            }
            else if (isBECRunning)
            {
                result = "BWC Import service is running. ";
            }
            else if (isFERunning)
            {
                result = "BWC Upload service is running. ";
            }
            else if (isU2Running)
            {
                result = "BWC Uploader service is running. ";
            }
            else
            {
                result = "No BWC service that causes conflict is running.";
            }

            // The processes are enumerated again inside IsAppVersionCompatibleToCoexist. Example:
            // only the upload service runs at version 3.0 and isDummyWAPRunning is false, giving
            // "BWC Upload service is running. Units will be accessible after uploads are
            // completed."
            if (isBECRunning || isFERunning || isU2Running)
            {
                string version;
                
                if (IsAppVersionCompatibleToCoexist(out version))
                {
                    if (isDummyWAPRunning)
                    {
                        result += "Newly connected units or units in existing connection with upload complete are accessible. No new upload will be initiated.";
                    }
                    else
                    {
                        result += "Units will be accessible after uploads are completed.";
                    }
                }
                else
                {
                    result += "Only newly connected units are accessible. No new upload will be initiated.";
                }
            }

            return result;
        }
        #endregion Method(Public)

        #region Method(Private)
        /// <summary>
        /// 起動中プロセスをチェックする
        /// </summary>
        /// <param name="exeName"></param>
        /// <returns></returns>
        private static bool existProcess(string exeName)
        {
            // GetProcessesByName expects the name without ".exe"; the loop then requires an exact,
            // case-sensitive match of ProcessName.
            System.Diagnostics.Process[] ps =
            System.Diagnostics.Process.GetProcessesByName(exeName);
            foreach (System.Diagnostics.Process p in ps)
            {
                if (p.ProcessName == exeName)
                {
                    return true;
                }
            }

            //見つからなかった時
            return false;
        }
        
        #region Command
        /// <summary>
        /// BWCにバージョンアップ命令を出します
        /// </summary>
        private WAPErrorID updateFirmware()
        {
            // Three dialogs run in sequence: file choice, confirmation, then copy. Each is
            // disposed and set to null right after use, so the catch disposes only one that is
            // still open when an exception occurs.
            WAPErrorID result;

            string filename = null;
            OpenFileDialog ofDlg = null;
            frmVersionupDialog upDialog = null;
            frmCopyFirmwareDialog cpDialog = null;

            try
            {
                // Selecting new firmware filename.
                ofDlg = new OpenFileDialog();
                ofDlg.FileName = "";
                ofDlg.FilterIndex = 1;
                ofDlg.Filter = "firmware files (*.bin)|*.bin";
                DialogResult dlgResult = ofDlg.ShowDialog();

                // FileName is read before Dispose so the choice survives the dialog.
                filename = ofDlg.FileName;
                ofDlg.Dispose();
                ofDlg = null;

                // Validating.
                if (dlgResult != DialogResult.OK)
                {
                    AppLogger.Debug("Operation is canceled by user");
                    return WAPErrorID.Error_VersionUp_CanceledByUser;
                }
                else if ((string.IsNullOrEmpty(filename) == true) 
                    || (checkFirmwareFilename(Path.GetFileNameWithoutExtension(filename), false) == false))
                {
                    AppLogger.Debug(string.Format("Firmware filename is invalid: {0}", filename));
                    MessageBox.Show("Failed to get the version information of the application.", "Error");
                    return WAPErrorID.Error_VersionUp_CanceledByUser;
                }

                AppLogger.Debug(string.Format("Selected firmware file: {0}", filename));

                // Doing uprader.
                upDialog = new frmVersionupDialog();
                // Both versions go through getFirmwareVersion with periods, so the confirmation
                // dialog shows them in the same form.
                string currentVersion = getFirmwareVersion(StealthApplication.GetDataContainer().Version, true);
                upDialog.SetCurrentVersion(currentVersion);
                string updatedVersion = getFirmwareVersion(Path.GetFileNameWithoutExtension(filename), true);
                upDialog.SetUpdatedVersion(updatedVersion);
                AppLogger.Debug(string.Format("Update firmware: {0} -> {1}", currentVersion, updatedVersion));

                dlgResult = upDialog.ShowDialog();
                upDialog.Dispose();
                upDialog = null;

                // Only Yes proceeds; closing the dialog any other way counts as a cancel.
                if (dlgResult != DialogResult.Yes)
                {
                    AppLogger.Debug("Operation is canceled by user");
                    return WAPErrorID.Error_VersionUp_CanceledByUser;
                }

                // The copy dialog performs the transfer, and its VupResult becomes this method's
                // result, which decides in btnVersionUp_Click whether the owner window closes.
                cpDialog = new frmCopyFirmwareDialog(this.ctrl, filename);
                cpDialog.ShowDialog();

                result = cpDialog.VupResult;
                cpDialog.Dispose();
                cpDialog = null;
            }
            catch (Exception exp)
            {
                if (ofDlg != null)
                {
                    ofDlg.Dispose();
                    ofDlg = null;
                }

                if (upDialog != null)
                {
                    upDialog.Dispose();
                    upDialog = null;
                }

                if (cpDialog != null)
                {
                    cpDialog.Dispose();
                    cpDialog = null;
                }

                AppLogger.Error("Failed to update firmware", exp);
                // Any exception, including one from a dialog, is reported as Error_VersionUp_WriteError. The
                // caller shows this as a transfer failure, while Error_VersionUp_CanceledByUser is passed back
                // silently.
                result = WAPErrorID.Error_VersionUp_WriteError;
            }

            return result;
        }

        /// <summary>
        /// ファームウェアファイル名の妥当性をチェックする。
        /// </summary>
        /// <param name="purename">パスなしのファイル名（拡張子なし）</param>
        /// <param name="isMK2">KARAの場合はfalse、MK2の場合はtrue</param>
        /// <returns></returns>
        public static bool checkFirmwareFilename(string purename, bool isMK2)
        {
            // ファイル名生成
            if (isMK2)
            {
                // The patterns are anchored only at the start, so trailing text is allowed:
                // "TW370_1234E0567" and "TW370_1234E0567_x" both match, with four digits, E or M,
                // then 0, B or U, then three digits.
                return Regex.IsMatch(purename, "^SA366_[0-9]{4}[EM][0BU][0-9]{3}");
            }
            else
            {
                return Regex.IsMatch(purename, "^TW370_[0-9]{4}[EM][0BU][0-9]{3}");
            }
        }

        /// <summary>
        /// バージヨン文字列を取得する
        /// </summary>
        /// <param name="filename"></param>
        /// <param name="usePeriod"></param>
        /// <returns></returns>
        public static string getFirmwareVersion(string filename, bool usePeriod)
        {
            // Trace: "TW370_1234E0567" gives the second '_' segment "1234E0567". With periods,
            // Substring(0,1), (1,3) and (5,4) give "1.234.0567", skipping the character at index
            // 4. Without periods, the first 9 characters are kept. Only segment [1] is used, so
            // "A_B_C" uses "B".
            string updateVersion = "";

            if (string.IsNullOrEmpty(filename))
            {
                return "";
            }

            try
            {
                if (filename.Contains("_"))
                {
                    filename = filename.Split('_')[1];
                }

                if (usePeriod)
                {
                    updateVersion = filename.Substring(0, 1) + "."
                        + filename.Substring(1, 3) + "."
                        + filename.Substring(5, 4);
                }
                else
                {
                    updateVersion = filename.Substring(0, 9);
                }
            }
            catch (Exception)
            {
                // 位置切り取りでエラーが出たら何かしらファイル名に矛盾がある
                return "";
            }

            return updateVersion;
        }

        /// <summary>
        /// SDカードのフォーマット
        /// </summary>
        /// <returns></returns>
        private WAPErrorID formatSDCard()
        {
            // The caller holds the owner's WideSyncObject around this call.
            return ctrl.FormatSDCard();
        }

        /// <summary>
        /// サービスログのエクスポート
        /// </summary>
        private void exportServiceLog()
        {
            // The folder dialog is disposed in finally on every path, including the early returns.
            // The export runs only after that and only with a path that passed the length check.
            string path = null;
            FolderBrowserDialog fDlg = null;
            try
            {
                fDlg = new FolderBrowserDialog();
                fDlg.Description = "Please select a folder below.";
                fDlg.ShowNewFolderButton = true;

                if (fDlg.ShowDialog() != DialogResult.OK)
                {
                    AppLogger.Debug("Operation is canceled by user");
                    return;
                }

                // Paths longer than 225 characters are refused before anything is exported.
                if (fDlg.SelectedPath.Length > 225)
                {
                    MessageBox.Show("Cannot specify the output destination due to the too long folder path."
                    , "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                path = fDlg.SelectedPath;
            }
            catch (Exception)
            {
                MessageBox.Show("Destination folder is invalid.");
                return;
            }
            finally
            {
                if (fDlg != null)
                {
                    fDlg.Dispose();
                    fDlg = null;
                }
            }

            // path is non-null here because every branch that fails to set it returns first.
            if (ctrl.ExportAuditLog(path, false) != WAPErrorID.Success)
            {
                MessageBox.Show("Exporting logs failed.");
                return;
            }

            MessageBox.Show("Information for tech support has been successfully exported.");
        }

        /// <summary>
        /// BWC本体を設定を初期設定に戻す
        /// </summary>
        /// <returns></returns>
        private WAPErrorID resetSettings()
        {
            // The caller holds the owner's WideSyncObject around this call.
            return ctrl.ResetToFactoryDefault();            
        }

        /// <summary>
        /// BWC本体から設定をコピーする
        /// </summary>
        private void exportSettings()
        {
            WAPConfig.OfficerInfo info;
            // Field labels are copied from the device index by index up to the dialog's array
            // length, so info.FieldName must be at least that long. A null info leaves the
            // previous labels in place.
            ctrl.GetOfficerInfo(out info);
            if (info != null)
            {
                for (int i = 0; i < this.dlgSaveItem.FieldName.Length; i++)
                {
                    this.dlgSaveItem.FieldName[i] = info.FieldName[i];
                }
            }

            // UEMS selector index 0 means the legacy .cgz format; this flag later chooses the
            // ignore list and the file extension.
            this.dlgSaveItem.LegacyConfigType = (this.managementForm.GetControlForUEMSVersion().SelectedIndex == 0);
            if (this.dlgSaveItem.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            // Puts UIs to Ignore list of save data.
            List<string> ignoreList = new List<string>();
            // The ignore list is built only for the .zip format, so a legacy export passes an
            // empty list. Keys are "officer", "field" plus the 1-based index, and "cameraid".
            // Example: SaveField {true, false, true} adds only "field2".
            if (this.dlgSaveItem.LegacyConfigType == false)
            {
                if (!this.dlgSaveItem.SaveOfficerID)
                {
                    ignoreList.Add("officer");
                }

                for (int i = 0; i < this.dlgSaveItem.SaveField.Length; i++)
                {
                    if (!this.dlgSaveItem.SaveField[i])
                    {
                        ignoreList.Add("field" + (i + 1).ToString());
                    }
                }

                if (!this.dlgSaveItem.SaveCameraID)
                {
                    ignoreList.Add("cameraid");
                }
            }

            string path = this.menuExportFolder;
            SaveFileDialog sfDlg = null;
            try
            {
                // The pending configuration is written to the device before the file is chosen,
                // and a failure aborts the export.
                if (managementForm.ApplyConfiguration() == false)
                {
                    MessageBox.Show("Save configuration to BWC failed. Export cancelled.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);                    
                    return;
                }

                if (string.IsNullOrEmpty(path))
                {
                    // テンポラリパスが取れなかった時はデスクトップをデフォルトのフォルダにする
                    path = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                }

                sfDlg = new SaveFileDialog();

                sfDlg.Title = "Please enter BWC Settings Filename below.";
                sfDlg.FileName = managementForm.SerialNumber;
                if (this.dlgSaveItem.LegacyConfigType)
                {
                    sfDlg.DefaultExt = ".cgz";
                    sfDlg.Filter = "BWC Setting Files (*.cgz) | *.cgz";
                }
                else
                {
                    sfDlg.DefaultExt = ".zip";
                    sfDlg.Filter = "BWC Setting Files (*.zip) | *.zip";
                }
                sfDlg.FilterIndex = 1;
                sfDlg.InitialDirectory = path;
                sfDlg.AddExtension = true;

                // ダイアログを開いて保存
                if (sfDlg.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                // This limit applies to the full file name, unlike the folder limits used
                // elsewhere.
                if (sfDlg.FileName.Length > 232)
                {
                    MessageBox.Show("Cannot specify the output destination due to the too long folder path."
                    , "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                path = sfDlg.FileName;
                menuExportFolder = path.Substring(0, path.LastIndexOfAny(new char[] { '\\', '/' }));
                bool result = ctrl.ExportMenu(path, false, ignoreList);

                if (result)
                {
                    MessageBox.Show("Configuration file successfully exported.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    MessageBox.Show("Failed to export configuration as a file.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            catch (Exception)
            {
                // 何もしない
            }
            finally
            {
                if (sfDlg != null)
                {
                    sfDlg.Dispose();
                    sfDlg = null;
                }                
            }
        }
        #endregion Command

        #region Button click event
        private void btnVersionUp_Click(object sender, EventArgs e)
        {
            AppLogger.Debug("Version Up button is clicked");

            // Checks configuration status.
            try
            {
                // Unsaved configuration must be discarded first. Yes clears isChanged and
                // continues; No, or an exception from the check, ends the click before any file
                // dialog opens.
                if (ctrl.IsConfigurationUpdated(false))
                {
                    // 変数isConfigurationChangedが存在している場合は、
                    // まだ決定ボタンを押してない変更が存在している
                    if (MessageBox.Show("Discard all changes in configuration?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Warning).Equals(DialogResult.Yes))
                    {
                        // Yesの場合は変更を破棄(初期状態に戻して次のフォームへ)
                        AppLogger.Debug("Discard changes in configuration");
                        // Only the flag is cleared here.
                        this.isChanged = false;
                    }
                    else
                    {
                        // Noの場合は何もしないでreturn
                        AppLogger.Debug("Version Up cancelled");
                        return;
                    }
                }
            }
            catch (Exception)
            {
                AppLogger.Debug("Status check failure on configuration check before version up");
                return;
            }

            // バージョンアップファイルのコピー
            WAPErrorID result = updateFirmware();

            // バージョンアップファイルのコピーに成功した
            if (result == WAPErrorID.Success)
            {
                // Only Success closes the owner window: IsExiting is set first, then the owner
                // records the firmware information and closes. The write error gets a message, and
                // a cancel ends silently.
                MessageBox.Show("Unplug the unit to initiate firmware update."
                    + "\nIf battery level is less than 30%, update will not occur."
                    + "\nThis form is being closed...", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                ctrl.IsExiting = true;

                if (managementForm != null)
                {
                    managementForm.UpdateFirmwareApplyInfo();
                    managementForm.Close();
                }
            }
            // バージョンアップファイルのコピーに失敗した
            else if (result == WAPErrorID.Error_VersionUp_WriteError)
            {
                MessageBox.Show("Failed to transfer firmware to BWC."
                    , "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                // 何もしない
            }
        }

        private void btnFormat_Click(object sender, EventArgs e)
        {
            AppLogger.Debug("Format button is clicked");
            if (MessageBox.Show("Format the SD card. Is it OK?", "Information", MessageBoxButtons.YesNo, MessageBoxIcon.Information) != DialogResult.Yes)
            {
                AppLogger.Debug("User canceled to format a SD card.");
                return;
            }

            // Credentials are asked for only when the content count could not be read or contents
            // exist; an empty card is formatted after the first confirmation alone.
            bool showPassword = false;

            int contentNum;
            long contentByteSize;
            if (ctrl.CurrentNumberOfContents(out contentNum, out contentByteSize) != WAPErrorID.Success)
            {
                if (MessageBox.Show("Could not check number of contents. Continue formatting the SD card?", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                {
                    AppLogger.Debug("User canceled to format a SD card.");
                    return;
                }

                showPassword = true;
            }
            else if ((contentNum > 0) && (contentByteSize > 0))
            {
                if (MessageBox.Show("Contents exist on the SD card (" + contentNum.ToString() + "). Continue formatting it?", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                {
                    AppLogger.Debug("User canceled to format a SD card.");
                    return;
                }

                showPassword = true;
            }

            if (showPassword)
            {
                frmLogin dlg = new frmLogin(
                    true,   // administratorIdEnabled
                    true,   // administratorPasswordEnabled
                    false,  // noPasswordEnabled
                    false,  // notUploadSetting
                    true);  // formatOnly

                if (dlg.ShowDialog().Equals(DialogResult.Cancel))
                {
                    return;
                }

                string adminId = dlg.UserID;
                string passwd = dlg.Passwd;

                WAPConfig.AdministratorInfo adminInfo;
                ctrl.GetAdministratorInfo(out adminInfo);

                // Each field is checked for null before the comparisons below use it.
                if ((adminInfo == null) || (adminInfo.administrator.OID == null) || (adminInfo.administrator.AdminPassword == null))
                {
                    MessageBox.Show("Failed to get administrator information.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                // The ID is compared without regard to case through ToUpper, and the password
                // exactly: "admin" matches a stored "ADMIN", but the passwords "Pass" and "pass"
                // do not.
                if ((adminInfo.administrator.OID.ToUpper() != adminId.ToUpper())
                    || (adminInfo.administrator.AdminPassword != passwd))
                {
                    MessageBox.Show("Authentication failed.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
            }

            // SDカードのフォーマット
            WAPErrorID result;
            // Formatting, factory reset and clock setting all hold the owner's WideSyncObject, so
            // they never overlap with each other or with other holders of that lock.
            lock (managementForm.WideSyncObject)
            {
                result = formatSDCard();
            }

            // A timeout gets its own reconnect advice. On success DisplayInfo refreshes the
            // content label and button states for the emptied card.
            if (result == WAPErrorID.Error_Timeout)
            {
                MessageBox.Show("Response timed out. Unplug and plug the unit.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else if (result != WAPErrorID.Success)
            {
                MessageBox.Show("Failed to format SD card.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                MessageBox.Show("Formatting SD card completed.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.DisplayInfo();
            }
        }

        private void btnServiceLog_Click(object sender, EventArgs e)
        {
            AppLogger.Debug("Service Log button is clicked");

            // サービスログエクスポート処理
            exportServiceLog();
        }

        private void btnFactoryDefault_Click(object sender, EventArgs e)
        {
            AppLogger.Debug("Factory Default button is clicked");
            if (MessageBox.Show("This will reset the Body Worn Camera settings to the factory default. This window will be closed after this operation is done. Continue?", "Information", MessageBoxButtons.YesNo, MessageBoxIcon.Information) != DialogResult.Yes)
            {
                AppLogger.Debug("User canceled to reset to the default.");
                return;
            }

            // BWCの設定初期化
            WAPErrorID result;
            // Taken under the shared lock, like formatting. On success the owner window closes,
            // and on failure the panel stays open.
            lock (managementForm.WideSyncObject)
            {
                result = resetSettings();
            }

            if (result != WAPErrorID.Success)
            {
                MessageBox.Show("Failed to factory default.\nReconnect the unit."
                    , "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                ctrl.IsExiting = true;

                if (managementForm != null)
                {
                    managementForm.Close();
                }
            }
        }

        private void btnSettingCopyFrom_Click(object sender, EventArgs e)
        {
            AppLogger.Debug("Setting Copy from BWC button is clicked");

            // BWCから設定をコピー
            exportSettings();
        }

        private void btnLoadConfiguration_Click(object sender, EventArgs e)
        {
        }
        #endregion Button click event

        private void frmOperation_Load(object sender, EventArgs e)
        {
            ButtonAvailability();
        }

        private void timerUpdateContorl_Tick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 現在のカメラのPCの時間を合わせるボタン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSetClock_Click(object sender, EventArgs e)
        {
            AppLogger.Debug("Set Clock button is clicked");

            WAPErrorID result;
            // A placeholder only; the real stamp is taken inside the lock just before the device
            // call.
            DateTime utcTimeStamp = DateTime.MinValue;
            
            lock (this.managementForm.WideSyncObject)
            {
                // 現在時刻を取得する時刻がずれないように、時刻をとる前に排他制御に入る
                // ロックをかけていてもDateTime.UtcNowの呼び出しにはかなり時間がかかるので
                // GetBWCClockの中にUtcNowを移動しない
                // (ロックをかける→UtcNow→BWCClock設定→ログ取得)
                utcTimeStamp = DateTime.UtcNow;

                // BWCの時間を変更する
                result = ctrl.SetBWCClock();
            }

            // その結果を表示する
            if (result == WAPErrorID.Error_Timeout)
            {
                MessageBox.Show("Response timed out."
                    , "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else if (result != WAPErrorID.Success)
            {
                MessageBox.Show("Failed to set clock."
                    , "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                // 設定をに成功したら一覧を更新して変わったことを表示する
                TimeZoneInfo.ClearCachedData();
                // ClearCachedData above drops cached zone data, so TimeZoneInfo.Local follows the
                // current system setting. The stamp taken before SetBWCClock is converted, not the
                // time after the call returned.
                DateTime localTime = TimeZoneInfo.ConvertTimeFromUtc(utcTimeStamp, TimeZoneInfo.Local);
                this.listTimeClockSet[managementForm.SerialNumber] = localTime; // USBのシリアルでディクのシリアルの時刻情報を更新する
                this.lblSetClock.Text = "Performed at " + localTime.ToString();
            }
        }

        /// <summary>
        /// Copies the SD card's Data folder into a subfolder named after the serial number, then
        /// writes CorruptedFiles.txt there when the anomaly check reports entries with reasons.
        /// </summary>
        private void btnExportContents_Click(object sender, EventArgs e)
        {
            string exportPath = null;
            FolderBrowserDialog fDlg = null;

            try
            {
                // The designer dialog is reused instead of a new one, so it is not disposed here
                // and it keeps the last selected folder between clicks.
                fDlg = folderBrowserDialog1;
                fDlg.Description = "Please select a folder to export files.";
                fDlg.ShowNewFolderButton = true;

                if (fDlg.ShowDialog() != DialogResult.OK)
                {
                    AppLogger.Debug("Operation was canceled by user");
                    return;
                }

                // Folder paths longer than 168 characters are refused here and in both handlers
                // for corrupted videos.
                if (fDlg.SelectedPath.Length > 168)
                {
                    MessageBox.Show("Cannot specify the output destination due to the too long folder path."
                    , "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                   return;
                }

                // The same "NoSerial" fallback is used by the corrupted-video export and import,
                // so they read and write the same subfolder for a unit.
                string serialNumber = (string.IsNullOrEmpty(this.managementForm.SerialNumber) ? "NoSerial" : this.managementForm.SerialNumber);
                exportPath = Path.Combine(fDlg.SelectedPath, serialNumber);

                string source = Path.Combine(StealthApplication.GetDataContainer().SdFolder, "Data");

                // Start exporting.
                FileCopyProgress progress = new FileCopyProgress(source, exportPath, FileStatus.All, false);
                // The corrupted-file report is written only after the copy dialog returns OK.
                if (progress.ShowDialog() == DialogResult.OK)
                {
                    // Exports corrupted filelist.
                    Dictionary<string, string> badList;
                    if (ctrl.CheckContentAnomaly(this.managementForm.SerialNumber, out badList) > 0)
                    {
                        string bodyText = "";
                        foreach (var key in badList.Keys)
                        {
                            if (string.IsNullOrEmpty(badList[key]) == false)
                            {
                                // One line per entry with a non-empty reason, as "key: reason";
                                // entries with empty reasons are left out.
                                bodyText += (string.Format("{0}: {1}", key, badList[key]) + Environment.NewLine);
                            }
                        }

                        if (bodyText.Length > 0)
                        {
                            // The StreamWriter constructor overwrites an existing file of that
                            // name.
                            using (var sw = new StreamWriter(Path.Combine(exportPath, "CorruptedFiles.txt")))
                            {
                                sw.Write(bodyText);
                            }
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show("Export process failed.\n" + exp.Message);
            }
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        private void btnSyncSDCard_Click(object sender, EventArgs e)
        {
            string resultMessage;
            // On success two messages are shown and then the owner window closes; on failure only
            // the reason text is shown.
            if (this.SDSyncMain(out resultMessage))
            {
                MessageBox.Show(resultMessage, "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
                MessageBox.Show("Disconnect BWC, then open Manage window on the main screen and clear mount points. Do this before reconnecting the BWC unit.", "Caution", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                // Close older window.
                this.managementForm.Close();
            }
            else
            {
                MessageBox.Show(resultMessage, "Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Looks through local volumes without a drive letter for exactly one label starting with
        /// "BWR" and one starting with "BWS". It takes the name of each volume's parent mount
        /// folder, and when the two differ it relabels the BWS volume as "BWS" plus the BWR folder
        /// name.
        /// </summary>
        private bool SDSyncMain(out string resultMessage)
        {
            var resourceDrivers = new List<string>();
            var dataDrivers = new List<string>();

            // Both codes start empty, so the comparison below accepts any non-empty pair of folder
            // names.
            string resourceCode = "";
            string dataCode = "";
            string bufferDriver = "";

            // 接続先をローカルに定義
            ManagementScope ms = new ManagementScope((string.Format(@"\\{0}\root\cimv2", "127.0.0.1")));

            // 実際のコネクション確立
            ms.Connect();

            // ドライブレターの無いボリュームのみ対象とするWQL
            SelectQuery sQuery = new SelectQuery(@"SELECT * FROM Win32_Volume WHERE DriveLetter IS NULL");

            resourceDrivers.Clear();
            dataDrivers.Clear();

            using (ManagementObjectSearcher mgmtSearcher = new ManagementObjectSearcher(ms, sQuery))
            {
                try
                {
                    foreach (ManagementObject share in mgmtSearcher.Get())
                    {
                        try
                        {
                            // A volume without a label makes ToString throw
                            // NullReferenceException, which skips only that volume; any other
                            // exception ends the sync with a message.
                            if (share["Label"].ToString().StartsWith("BWR"))
                            {
                                resourceDrivers.Add(share["Name"].ToString());
                            }

                            if (share["Label"].ToString().StartsWith("BWS"))
                            {
                                dataDrivers.Add(share["Name"].ToString());
                            }
                        }
                        catch (Exception exc)
                        {
                            if (!(exc is NullReferenceException))
                            {
                                resultMessage = "Problem in getting mount point info.";
                                return false;
                            }
                        }
                    }
                }
                catch (Exception)
                {
                }

                // None of either kind or more than one, for example two units connected, stops the
                // sync.
                if ((resourceDrivers.Count == 1) && (dataDrivers.Count == 1))
                {
                    try
                    {
                        // Example: the mount names "C:\Mount\ABC123\Res\" and
                        // "C:\Mount\XYZ999\Data\" give "ABC123" and "XYZ999". If parsing throws,
                        // both codes stay empty and the check below reports that no change is
                        // needed.
                        string resourceTmp = Path.GetFileName(Directory.GetParent(resourceDrivers[0].TrimEnd('\\')).FullName.TrimEnd('\\'));
                        string dataTmp = Path.GetFileName(Directory.GetParent(dataDrivers[0].TrimEnd('\\')).FullName.TrimEnd('\\'));
                        if ((resourceTmp.ToUpper() != resourceCode.ToUpper()) || (dataTmp.ToUpper() != dataCode.ToUpper()))
                        {
                            resourceCode = resourceTmp.ToUpper();
                            dataCode = dataTmp.ToUpper();
                            bufferDriver = dataDrivers[0];
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
                else
                {
                    resultMessage = "Connect single BWC unit and try.";
                    return false;
                }

                // Equal codes mean the data volume already matches, which returns false, so the
                // click shows this text in the "Failed" dialog.
                if (resourceCode.ToUpper() != dataCode.ToUpper())
                {
                    string showResult = "";
                    // The same searcher is passed on, and ChangeLabel runs its query again to find
                    // the volume by name.
                    if (ChangeLabel(mgmtSearcher, bufferDriver, resourceCode, out showResult) == false)
                    {
                        resultMessage = showResult;
                        return false;
                    }
                    resultMessage = showResult;
                }
                else
                {
                    resultMessage = "No need to change SD volume label. ";
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// OSから見て取れるボリュームラベルを書き換える
        /// </summary>
        /// <returns></returns>
        private bool ChangeLabel(ManagementObjectSearcher searcher, string sdPath, string paramName, out string showResult)
        {
            // An empty name is refused before any volume is touched.
            if (string.IsNullOrEmpty(paramName))
            {
                showResult = "Param Name empty.";
                return false;
            }

            //DeviceID Label
            string currentLabel = null;
            string newLabel = null;
            ManagementObject selectObj = null;

            try
            {
                // If several volumes share the name, the last one wins. If none matches, selectObj
                // stays null, and the assignment after the loop throws into the catch, returning
                // the failure text.
                foreach (ManagementObject share in searcher.Get())
                {
                    try
                    {
                        if (share["Name"].ToString() == sdPath)
                        {
                            //ボリュームラベルを書き換える
                            currentLabel = share["Label"].ToString();
                            // The new label keeps the "BWS" prefix, so SDSyncMain finds the volume
                            // again on a later run.
                            newLabel = "BWS" + paramName;
                            selectObj = share;
                        }
                    }
                    catch (Exception exc)
                    {
                        if (!(exc is NullReferenceException))
                        {
                            Console.WriteLine("Problem in getting mount point info. (2)");
                            Console.WriteLine(exc.Message);
                        }
                    }
                }

                // ボリュームラベルの更新
                selectObj["Label"] = newLabel;
                // Put writes the changed Label property back through WMI; until then the change
                // exists only on the local object.
                selectObj.Put();

                showResult = "Changed label from " + currentLabel + " to " + newLabel + " ";
                return true;
            }
            catch (Exception exc)
            {
                showResult = "Problem in changing mount point label.";
                Console.WriteLine(exc.Message);
                return false;
            }
        }

        /// <summary>
        /// Copies only corrupted files from the SD Data folder into the serial-named subfolder. The
        /// copy dialog's result is not used and no report file is written.
        /// </summary>
        private void btnExportCorruptedVideos_Click(object sender, EventArgs e)
        {
            string exportPath = null;
            FolderBrowserDialog fDlg = null;

            try
            {
                fDlg = folderBrowserDialog1;
                fDlg.Description = "Please select a folder to export corrupted files.";
                fDlg.ShowNewFolderButton = true;

                if (fDlg.ShowDialog() != DialogResult.OK)
                {
                    AppLogger.Debug("Operation was canceled by user");
                    return;
                }

                if (fDlg.SelectedPath.Length > 168)
                {
                    MessageBox.Show("Cannot specify the output destination due to the too long folder path."
                    , "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                string serialNumber = (string.IsNullOrEmpty(this.managementForm.SerialNumber) ? "NoSerial" : this.managementForm.SerialNumber);
                exportPath = Path.Combine(fDlg.SelectedPath, serialNumber);
                string source = Path.Combine(StealthApplication.GetDataContainer().SdFolder, "Data");

                FileCopyProgress progress = new FileCopyProgress(source, exportPath, FileStatus.CorruptedOnly, false);
                progress.ShowDialog();
            }
            catch (Exception exp)
            {
                MessageBox.Show("Export process failed.\n" + exp.Message);
            }
        }

        /// <summary>
        /// Runs the export in reverse: the source is the serial-named subfolder under the chosen
        /// folder, and the target is the SD Data folder.
        /// </summary>
        private void btnImportRecoveredVideos_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fDlg = null;

            try
            {
                fDlg = folderBrowserDialog1;
                fDlg.Description = "Please select a folder to re-import corrupted files from.";
                fDlg.ShowNewFolderButton = true;

                if (fDlg.ShowDialog() != DialogResult.OK)
                {
                    AppLogger.Debug("Operation was canceled by user");
                    return;
                }

                if (fDlg.SelectedPath.Length > 168)
                {
                    MessageBox.Show("Cannot specify the output destination due to the too long folder path."
                    , "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                string serialNumber = (string.IsNullOrEmpty(this.managementForm.SerialNumber) ? "NoSerial" : this.managementForm.SerialNumber);
                string source = Path.Combine(fDlg.SelectedPath, serialNumber);
                string target = Path.Combine(StealthApplication.GetDataContainer().SdFolder, "Data");

                var progress = new FileCopyProgress(source, target, FileStatus.CorruptedOnly, true);
                if (progress.ShowDialog() == DialogResult.OK)
                {
                    // After a successful import the owner window's cached information is
                    // invalidated before DisplayInfo, so the button states reflect the anomalies
                    // that remain.
                    this.managementForm.InvalidateInfo();
                    this.DisplayInfo();
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show("Import process failed.\n" + exp.Message);
            }
        }

        private void btnDisplayOSS_Click(object sender, EventArgs e)
        {
            // Shows a fixed attribution notice in a message box.
            MessageBox.Show("This product includes software developed by the Apache Software Foundation(http://www.apache.org/).", "Open Source License", MessageBoxButtons.OK);
        }
        #endregion Method(Private)

        #region Designer
        /// <summary>
        /// components holds the timer, so disposing the panel also disposes it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and positions the controls and wires their handlers. btnLoadConfiguration,
        /// btnVersionUp, label6 and groupBox1 start with Visible set to false, and
        /// lblExportContents' text is replaced by DisplayInfo.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnLoadConfiguration = new System.Windows.Forms.Button();
            this.btnSettingCopyFrom = new System.Windows.Forms.Button();
            this.btnFactoryDefault = new System.Windows.Forms.Button();
            this.btnServiceLog = new System.Windows.Forms.Button();
            this.btnFormat = new System.Windows.Forms.Button();
            this.btnVersionUp = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.timerUpdateContorl = new System.Windows.Forms.Timer(this.components);
            this.btnSetClock = new System.Windows.Forms.Button();
            this.lblSetClock = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.btnExportContents = new System.Windows.Forms.Button();
            this.lblExportContents = new System.Windows.Forms.Label();
            this.rbtUEMS1 = new System.Windows.Forms.RadioButton();
            this.rbtUEMS2 = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.btnSyncSDCard = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.btnExportCorruptedVideos = new System.Windows.Forms.Button();
            this.btnImportRecoveredVideos = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.btnDisplayOSS = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnLoadConfiguration
            // 
            this.btnLoadConfiguration.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLoadConfiguration.Location = new System.Drawing.Point(310, 344);
            this.btnLoadConfiguration.Name = "btnLoadConfiguration";
            this.btnLoadConfiguration.Size = new System.Drawing.Size(260, 30);
            this.btnLoadConfiguration.TabIndex = 6;
            this.btnLoadConfiguration.Text = "Load Configuration";
            this.btnLoadConfiguration.UseVisualStyleBackColor = true;
            this.btnLoadConfiguration.Visible = false;
            this.btnLoadConfiguration.Click += new System.EventHandler(this.btnLoadConfiguration_Click);
            // 
            // btnSettingCopyFrom
            // 
            this.btnSettingCopyFrom.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSettingCopyFrom.Location = new System.Drawing.Point(23, 208);
            this.btnSettingCopyFrom.Name = "btnSettingCopyFrom";
            this.btnSettingCopyFrom.Size = new System.Drawing.Size(260, 30);
            this.btnSettingCopyFrom.TabIndex = 5;
            this.btnSettingCopyFrom.Text = "Apply and Save Configuration";
            this.btnSettingCopyFrom.UseVisualStyleBackColor = true;
            this.btnSettingCopyFrom.Click += new System.EventHandler(this.btnSettingCopyFrom_Click);
            // 
            // btnFactoryDefault
            // 
            this.btnFactoryDefault.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFactoryDefault.Location = new System.Drawing.Point(23, 81);
            this.btnFactoryDefault.Name = "btnFactoryDefault";
            this.btnFactoryDefault.Size = new System.Drawing.Size(260, 30);
            this.btnFactoryDefault.TabIndex = 4;
            this.btnFactoryDefault.Text = "Factory Default";
            this.btnFactoryDefault.UseVisualStyleBackColor = true;
            this.btnFactoryDefault.Click += new System.EventHandler(this.btnFactoryDefault_Click);
            // 
            // btnServiceLog
            // 
            this.btnServiceLog.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnServiceLog.Location = new System.Drawing.Point(23, 274);
            this.btnServiceLog.Name = "btnServiceLog";
            this.btnServiceLog.Size = new System.Drawing.Size(260, 30);
            this.btnServiceLog.TabIndex = 3;
            this.btnServiceLog.Text = "Save Logs and Configuration";
            this.btnServiceLog.UseVisualStyleBackColor = true;
            this.btnServiceLog.Click += new System.EventHandler(this.btnServiceLog_Click);
            // 
            // btnFormat
            // 
            this.btnFormat.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFormat.Location = new System.Drawing.Point(23, 12);
            this.btnFormat.Name = "btnFormat";
            this.btnFormat.Size = new System.Drawing.Size(260, 30);
            this.btnFormat.TabIndex = 2;
            this.btnFormat.Text = "Format SD Card";
            this.btnFormat.UseVisualStyleBackColor = true;
            this.btnFormat.Click += new System.EventHandler(this.btnFormat_Click);
            // 
            // btnVersionUp
            // 
            this.btnVersionUp.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVersionUp.Location = new System.Drawing.Point(310, 274);
            this.btnVersionUp.Name = "btnVersionUp";
            this.btnVersionUp.Size = new System.Drawing.Size(260, 30);
            this.btnVersionUp.TabIndex = 1;
            this.btnVersionUp.Text = "Firmware Update";
            this.btnVersionUp.UseVisualStyleBackColor = true;
            this.btnVersionUp.Visible = false;
            this.btnVersionUp.Click += new System.EventHandler(this.btnVersionUp_Click);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(24, 43);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(261, 33);
            this.label1.TabIndex = 7;
            this.label1.Text = "Videos and snapshots that have not been uploaded will be lost.";
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(23, 112);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(262, 37);
            this.label2.TabIndex = 8;
            this.label2.Text = "Configuration will be reset to default values. Videos and snapshots are kept secured.";
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(24, 305);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(271, 36);
            this.label3.TabIndex = 9;
            this.label3.Text = "Logs, current configuration and available core dump will be exported.";
            // 
            // timerUpdateContorl
            // 
            this.timerUpdateContorl.Interval = 1000;
            this.timerUpdateContorl.Tick += new System.EventHandler(this.timerUpdateContorl_Tick);
            // 
            // btnSetClock
            // 
            this.btnSetClock.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSetClock.Location = new System.Drawing.Point(23, 152);
            this.btnSetClock.Name = "btnSetClock";
            this.btnSetClock.Size = new System.Drawing.Size(260, 30);
            this.btnSetClock.TabIndex = 10;
            this.btnSetClock.Text = "Set Clock to PC's Time";
            this.btnSetClock.UseVisualStyleBackColor = true;
            this.btnSetClock.Click += new System.EventHandler(this.btnSetClock_Click);
            // 
            // lblSetClock
            // 
            this.lblSetClock.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSetClock.Location = new System.Drawing.Point(24, 183);
            this.lblSetClock.Name = "lblSetClock";
            this.lblSetClock.Size = new System.Drawing.Size(259, 21);
            this.lblSetClock.TabIndex = 11;
            this.lblSetClock.Text = "Not performed.";
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(307, 305);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(261, 33);
            this.label6.TabIndex = 24;
            this.label6.Text = "BWC will update its firmware when unplugged, if bettery level is 30% or more.";
            this.label6.Visible = false;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(24, 240);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(259, 31);
            this.label4.TabIndex = 25;
            this.label4.Text = "Current configuration will be applied to BWC then saved.";
            // 
            // btnExportContents
            // 
            this.btnExportContents.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExportContents.Location = new System.Drawing.Point(23, 344);
            this.btnExportContents.Name = "btnExportContents";
            this.btnExportContents.Size = new System.Drawing.Size(260, 30);
            this.btnExportContents.TabIndex = 26;
            this.btnExportContents.Text = "Export Contents";
            this.btnExportContents.UseVisualStyleBackColor = true;
            this.btnExportContents.Click += new System.EventHandler(this.btnExportContents_Click);
            // 
            // lblExportContents
            // 
            this.lblExportContents.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblExportContents.Location = new System.Drawing.Point(24, 373);
            this.lblExportContents.Name = "lblExportContents";
            this.lblExportContents.Size = new System.Drawing.Size(261, 37);
            this.lblExportContents.TabIndex = 27;
            this.lblExportContents.Text = "All video files including corrupted files will be exported.";
            // 
            // rbtUEMS1
            // 
            this.rbtUEMS1.AutoSize = true;
            this.rbtUEMS1.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbtUEMS1.Location = new System.Drawing.Point(67, 20);
            this.rbtUEMS1.Name = "rbtUEMS1";
            this.rbtUEMS1.Size = new System.Drawing.Size(100, 22);
            this.rbtUEMS1.TabIndex = 28;
            this.rbtUEMS1.TabStop = true;
            this.rbtUEMS1.Text = "UEMS1 (cgz)";
            this.rbtUEMS1.UseVisualStyleBackColor = true;
            // 
            // rbtUEMS2
            // 
            this.rbtUEMS2.AutoSize = true;
            this.rbtUEMS2.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbtUEMS2.Location = new System.Drawing.Point(173, 20);
            this.rbtUEMS2.Name = "rbtUEMS2";
            this.rbtUEMS2.Size = new System.Drawing.Size(99, 22);
            this.rbtUEMS2.TabIndex = 29;
            this.rbtUEMS2.TabStop = true;
            this.rbtUEMS2.Text = "UEMS2 (zip)";
            this.rbtUEMS2.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rbtUEMS2);
            this.groupBox1.Controls.Add(this.rbtUEMS1);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(373, 396);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(282, 109);
            this.groupBox1.TabIndex = 30;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Apply and Save Current Configuration";
            this.groupBox1.Visible = false;
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(10, 22);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(59, 25);
            this.label5.TabIndex = 31;
            this.label5.Text = "Format";
            // 
            // btnSyncSDCard
            // 
            this.btnSyncSDCard.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSyncSDCard.Location = new System.Drawing.Point(23, 413);
            this.btnSyncSDCard.Name = "btnSyncSDCard";
            this.btnSyncSDCard.Size = new System.Drawing.Size(260, 30);
            this.btnSyncSDCard.TabIndex = 31;
            this.btnSyncSDCard.Text = "Sync Swapped SD Card";
            this.btnSyncSDCard.UseVisualStyleBackColor = true;
            this.btnSyncSDCard.Click += new System.EventHandler(this.btnSyncSDCard_Click);
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(24, 446);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(259, 20);
            this.label7.TabIndex = 32;
            this.label7.Text = "Sync SD card when swapped them on a unit.";
            // 
            // btnExportCorruptedVideos
            // 
            this.btnExportCorruptedVideos.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExportCorruptedVideos.Location = new System.Drawing.Point(310, 12);
            this.btnExportCorruptedVideos.Name = "btnExportCorruptedVideos";
            this.btnExportCorruptedVideos.Size = new System.Drawing.Size(260, 30);
            this.btnExportCorruptedVideos.TabIndex = 33;
            this.btnExportCorruptedVideos.Text = "Export Corrupted Videos";
            this.btnExportCorruptedVideos.UseVisualStyleBackColor = true;
            this.btnExportCorruptedVideos.Click += new System.EventHandler(this.btnExportCorruptedVideos_Click);
            // 
            // btnImportRecoveredVideos
            // 
            this.btnImportRecoveredVideos.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnImportRecoveredVideos.Location = new System.Drawing.Point(310, 81);
            this.btnImportRecoveredVideos.Name = "btnImportRecoveredVideos";
            this.btnImportRecoveredVideos.Size = new System.Drawing.Size(260, 30);
            this.btnImportRecoveredVideos.TabIndex = 34;
            this.btnImportRecoveredVideos.Text = "Import Recovered Videos";
            this.btnImportRecoveredVideos.UseVisualStyleBackColor = true;
            this.btnImportRecoveredVideos.Click += new System.EventHandler(this.btnImportRecoveredVideos_Click);
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(309, 43);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(261, 33);
            this.label8.TabIndex = 35;
            this.label8.Text = "Export corrupted videos for recovery.";
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(309, 112);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(261, 33);
            this.label9.TabIndex = 36;
            this.label9.Text = "Import recovered videos and replace the original corrupted videos.";
            // 
            // btnDisplayOSS
            // 
            this.btnDisplayOSS.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDisplayOSS.Location = new System.Drawing.Point(310, 152);
            this.btnDisplayOSS.Name = "btnDisplayOSS";
            this.btnDisplayOSS.Size = new System.Drawing.Size(260, 30);
            this.btnDisplayOSS.TabIndex = 37;
            this.btnDisplayOSS.Text = "Open Source License on Device";
            this.btnDisplayOSS.UseVisualStyleBackColor = true;
            this.btnDisplayOSS.Click += new System.EventHandler(this.btnDisplayOSS_Click);
            // 
            // frmOperation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(592, 478);
            this.ControlBox = false;
            this.Controls.Add(this.btnDisplayOSS);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.btnImportRecoveredVideos);
            this.Controls.Add(this.btnExportCorruptedVideos);
            this.Controls.Add(this.btnSyncSDCard);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lblExportContents);
            this.Controls.Add(this.btnSettingCopyFrom);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.btnExportContents);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.lblSetClock);
            this.Controls.Add(this.btnSetClock);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnLoadConfiguration);
            this.Controls.Add(this.btnFactoryDefault);
            this.Controls.Add(this.btnServiceLog);
            this.Controls.Add(this.btnFormat);
            this.Controls.Add(this.btnVersionUp);
            this.Font = new System.Drawing.Font("Arial", 11F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmOperation";
            this.Load += new System.EventHandler(this.frmOperation_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion Designer
    }
}
