/*
 * Hosts the main settings window for one connected unit. A menu list picks which of thirteen
 * embedded setting panels is shown in the right-hand panel, and all of those panels share one
 * WAPCtrl. Apply, Clear Changes and Start Over work through the shown panel and that shared
 * WAPCtrl, while a system-mode combo box marks several panels for update through isChanged.
 * Per-serial-number dictionaries, guarded by a lock on existsUpdateInfo, record apply times,
 * firmware copy times, registration counts and an update flag that callers read. A settings file
 * keeps firmware and settings file names and SQL connection entries: it is read once at start and
 * rewritten by WriteBWCConfigurationToolSettings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Lorvolin.PRIVATRA.ICV.BWCConfig.Dialog;
using Microsoft.Win32;
using System.Diagnostics;
using System.Reflection;
using System.IO;
using System.Threading;
using System.Management;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using Lorvolin.PRIVATRA.ICV.SDK3;
using static Lorvolin.PRIVATRA.ICV.SDK3.WAPConfig;
using System.Xml.Linq;

namespace Lorvolin.PRIVATRA.ICV.BWCConfig
{
    /// <summary>
    /// When isMaster is false, a close through the window is cancelled and the window is hidden
    /// instead, so the same instance and its panels are reused. The exception is when the user
    /// picks Cancel in the apply prompt, which leaves the window shown.
    /// </summary>
    public class frmMain : Form
    {
        /// <summary>
        /// isFullH265Mode is stored as isEvaluationMode and passed to the stream and back-end
        /// network panels. isVIMode only reaches the stream panel.
        /// </summary>
        public frmMain(string adminid, bool master, bool isFullH265Mode, bool isVIMode)
        {
            InitializeComponent();

            isMaster = master;
            isEvaluationMode = isFullH265Mode;
            isVISystemMode = isVIMode;
            ctrl = new WAPCtrl();

            // Both label arrays list the same menu order. That order must match MenuList, because
            // the selected list position is cast to MenuList to find the panel.
            if (StealthApplication.GetDataContainer().isDevelopMode)
            {
                lstSettingGroup.Items.AddRange(MenuLabelDevelop);
            }
            else
            {
                lstSettingGroup.Items.AddRange(MenuLabel);
            }

            // ctrl.InitializeCounter is 1 while the panels are built, the first selection is made
            // and the unit info is read, and it is set back to -1 afterwards. DoChangeDevice
            // brackets its refresh in the same way.
            ctrl.InitializeCounter = 1;

            // fiveFields is kept in its own field as well as in dictForm, because
            // btnRegisterBES_Click passes it to RegisterCamera.
            fiveFields = new frmFiveFields(ctrl);
            // Each panel is created once and kept in dictForm for the life of the window.
            // Switching the menu only re-parents these instances; it does not create new ones.
            dictForm.Add(MenuList.MENU_5FIELDS, fiveFields);
            dictForm.Add(MenuList.MENU_UNITFUNCTION, new frmSystemPanel(ctrl));
            streamInfo = new frmStream(ctrl, isEvaluationMode, isVISystemMode, this);
            dictForm.Add(MenuList.MENU_STREAM, streamInfo);
            adminInfo = new frmAdministrator(ctrl, this);
            dictForm.Add(MenuList.MENU_ADMIN, adminInfo);
            dictForm.Add(MenuList.MENU_CAMERA, new frmCamera(ctrl));
            deviceInfo = new frmDevice(ctrl, this);
            dictForm.Add(MenuList.MENU_DEVICE, deviceInfo);
            dictForm.Add(MenuList.MENU_NETWORK_BE, new frmNetworkBE(ctrl, isEvaluationMode, this));
            networkRecInfo = new frmNetworkRecorder(ctrl);
            dictForm.Add(MenuList.MENU_NETWORK_RECORDER, networkRecInfo);
            dictForm.Add(MenuList.MENU_NETWORK_SMARTPHONE, new frmNetworkSP(ctrl, this));
            officerInfo = new frmOfficer(ctrl);
            dictForm.Add(MenuList.MENU_OFFICER, officerInfo);
            opeInfo = new frmOperation(ctrl, this);
            dictForm.Add(MenuList.MENU_OPERATION, opeInfo);
            recordingInfo = new frmRecording(ctrl);
            dictForm.Add(MenuList.MENU_RECORDING, recordingInfo);
            basicInfo = new frmBasicDisplay(ctrl, this);
            dictForm.Add(MenuList.MENU_BASIC_INFO, basicInfo);

            // Setting SelectedIndex raises SelectedIndexChanged with the list box as sender. That
            // takes the 200 ms timer path, so the first panel appears once the timer ticks and not
            // during construction.
            lstSettingGroup.SelectedIndex = 0;

            // initializing is true only here. That call creates BESSQLDialog, which
            // GetNumberOfRegistration and CameraRegistered need, so this call must come after the
            // panels exist and before any other updateMiscInfo call.
            updateMiscInfo(adminid, true, true, false);

            ctrl.InitializeCounter = -1;

            // Called with null here, whereas DoChangeDevice passes the name of the RAM folder's
            // parent directory.
            WAPCtrl.CleanupTemporaryFolder(null);
        }

        /// <summary>
        /// Refreshes the basic, officer and device panels first, so that the serial number, MAC,
        /// firmware and camera ID copied into the labels come from fresh data. The registration
        /// count and the registered text are then taken for that MAC.
        /// </summary>
        private void updateMiscInfo(string adminid, bool initializing, bool updateTitle, bool updateRegCamNum)
        {
            basicInfo.updateInfo();
            officerInfo.updateInfo();
            deviceInfo.updateInfo();

            // SerialNumber is read back from lblSerialNumber wherever it is used. Whatever this
            // assignment puts in the label becomes the key of the per-unit dictionaries.
            SerialNumber = basicInfo.getSerialNumber();
            MAC = basicInfo.getMAC();
            Firmware = basicInfo.getFirmware();
            CameraID = deviceInfo.getCameraID();

            // The settings file is read only on the first call. Later device changes reuse the
            // dialog and its loaded connections.
            if (initializing)
            {
                BESSQLDialog = new BESSQLConnectionDialog(this);
                ReadBWCConfigurationToolSettings();
            }

            // updateRegCamNum decides whether the dialog recounts registrations before the count
            // is cached for this serial.
            GetNumberOfRegistration(updateRegCamNum);

            Registered = BESSQLDialog.CameraRegistered(MAC);

            if (updateTitle)
            {
                string title = "BWC Unit Settings - "
                             + System.Diagnostics.FileVersionInfo.GetVersionInfo(System.Reflection.Assembly.GetExecutingAssembly().Location).FileVersion
                             + " - " + SerialNumber + (String.IsNullOrEmpty(CameraID) ? "" : " - " + CameraID)
                             + (String.IsNullOrEmpty(adminid) ? "" : " (" + adminid + ")");

                this.Text = title;
            }
        }

        /// <summary>
        /// Checks the given pair against the administrator stored on the device. It uses its own
        /// WAPCtrl, not the shared ctrl. It returns true only on a match, or when autoSetCR stores
        /// the pair on a device that has none. noCredentialExists lets a caller tell "no credential
        /// on the device" apart from "wrong credential".
        /// </summary>
        public bool execAdminAuthentication(string UserID, string Passwd, bool suppressMessage, bool skipTimeout, bool autoSetCR, out bool noCredentialExists)
        {
            // Null inputs become empty strings, so the ToUpper and equality checks below cannot
            // throw on them.
            if (UserID == null) UserID = "";
            if (Passwd == null) Passwd = "";

            WAPCtrl wapCtrl = new WAPCtrl();
            noCredentialExists = false;

            AdministratorInfo adminInfo;
            wapCtrl.GetAdministratorInfo(out adminInfo);

            // A missing info object, ID or password counts as a read failure. In that case
            // noCredentialExists stays false.
            if (adminInfo == null || adminInfo.administrator.OID == null || adminInfo.administrator.AdminPassword == null)
            {
                if (!suppressMessage)
                {
                    MessageBox.Show("Failed to get administrator information.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                return false;
            }

            // An empty stored ID means the device has no credential. Without autoSetCR the method
            // returns false with noCredentialExists set to true.
            if (adminInfo.administrator.OID.Length == 0)
            {
                noCredentialExists = true;

                if (autoSetCR)
                {
                    // The supplied pair, which may be empty strings, becomes the device
                    // credential.
                    adminInfo.administrator.OID = UserID;
                    adminInfo.administrator.AdminPassword = Passwd;


                    // A non-zero result is treated as failure. The method waits 3000 ms unless
                    // skipTimeout is set, shows a message unless suppressMessage is set, and
                    // returns false.
                    if (wapCtrl.SetAdministratorInfo(adminInfo) != 0)
                    {
                        if (!skipTimeout)
                        {
                            System.Threading.Thread.Sleep(3000);
                        }

                        if (!suppressMessage)
                        {
                            MessageBox.Show("Failed to set administrator information.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }

                        return false;
                    }
                    else if (lstSettingGroup.SelectedIndex >= 0 && this.adminInfo != null && dictForm[(MenuList)lstSettingGroup.SelectedIndex].Equals(this.adminInfo))
                    {
                        // Inside this method the local adminInfo hides the field, so
                        // this.adminInfo is the Authentication panel. It is refreshed only when it
                        // is the panel currently selected in the menu.
                        this.adminInfo.DisplayInfo();
                    }

                    // ApplyConfiguration calls btnApply_Click with a null sender, so no result
                    // message box appears during authentication.
                    this.ApplyConfiguration();
                    // The credential now exists, so the flag set above is cleared before
                    // returning.
                    noCredentialExists = false;

                    return true;
                }
                else
                {
                    return false;
                }
            }
            else if (adminInfo.administrator.OID.ToUpper() != UserID.ToUpper()
                  || adminInfo.administrator.AdminPassword != Passwd)
            {
                // The ID is compared case-insensitively and the password exactly. For example,
                // stored "Admin"/"pw" accepts "ADMIN"/"pw" but rejects "Admin"/"PW". A mismatch
                // waits 3000 ms unless skipTimeout is set.
                if (!skipTimeout)
                {
                    System.Threading.Thread.Sleep(3000);
                }

                if (!suppressMessage)
                {
                    MessageBox.Show("Authentication failed.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                return false;
            }
            else
            {
                return true;
            }
        }


        /// <summary>
        /// These properties read and write label text directly, so their values are exactly what is
        /// on screen. The labels start as "----".
        /// </summary>
        public string SerialNumber { get { return lblSerialNumber.Text; } set { lblSerialNumber.Text = value; } }
        public string MAC { get { return lblMAC.Text; } set { lblMAC.Text = value; } }
        public string Firmware { get { return lblFirmware.Text; } set { lblFirmware.Text = value; } }
        public string CameraID { get { return lblCameraID.Text; } set { lblCameraID.Text = value; } }
        public string Registered { get { return lblRegistered.Text; } set { lblRegistered.Text = value; } }
        public string RegisterFirmware { get { return lblRegisterFirmware.Text; } set { lblRegisterFirmware.Text = value; } }
        public string RegisterSettings { get { return lblRegisterSettings.Text; } set { lblRegisterSettings.Text = value; } }
        public string RegisterDatabase { get { return lblRegisterDatabase.Text; } set { lblRegisterDatabase.Text = value; } }
        /// <summary>
        /// These setters only switch button visibility and have no getter.
        /// </summary>
        public bool SetFirmware { set { btnSetFirmware.Visible = value; } }
        public bool SetFirmwareAuto { set { btnFirmwareAuto.Visible = value; } }
        public bool SetSettings { set { btnSetSettings.Visible = value; } }
        public bool SetSettingsAuto { set { btnSettingsAuto.Visible = value; } }
        public bool RegisterBES { set { btnRegisterBES.Visible = value; } }
        public bool RegisterBESAuto { set { btnRegisterBESAuto.Visible = value; } }

        /// <summary>
        /// DTD declarations are ignored and no XmlResolver is set, so the reader does not load
        /// external resources. The reader is disposed once the root element is loaded.
        /// </summary>
        private static XElement LoadSettingsElement(string path)
        {
            XmlReaderSettings readerSettings = new XmlReaderSettings();
            readerSettings.DtdProcessing = DtdProcessing.Ignore;
            readerSettings.XmlResolver = null;
            using (XmlReader reader = XmlReader.Create(path, readerSettings))
            {
                return XElement.Load(reader);
            }
        }

        /// <summary>
        /// Returns at once if the file is missing, which leaves both file names empty and the
        /// Set/Auto buttons hidden. Each of the three blocks reloads the file inside its own try,
        /// so a failure in one block does not stop the others. The SQL connection status and the
        /// registered text are refreshed at the end in every case.
        /// </summary>
        private void ReadBWCConfigurationToolSettings()
        {
            string fullPath = BWCConfigurationTool_Config;

            // SettingsForDatabase.configが存在しない場合の挙動について///////////////////
            if (!File.Exists(fullPath)) return;
            ///////////////////////////////////////////////////////////////////////////////////////////////////

            try
            {
                //BWCFirmwareブロック解析
                var firmwareElements = from nodes in LoadSettingsElement(fullPath).Elements("BWCFirmware") select nodes;
                // With no BWCFirmware element under the root, the loop body does not run.
                if (firmwareElements != null)
                {
                    foreach (var node2 in firmwareElements)
                    {
                        // A missing Filename element throws inside this try, so the name keeps its
                        // previous value. When there are several BWCFirmware blocks, the last one
                        // wins.
                        try { BWCFirmwareFilename = node2.Element("Filename").Value.Trim(); }
                        catch { }
                        lblRegisterFirmware.Text = BWCFirmwareFilename;
                        // The Set Firmware and Auto buttons appear only when the named file exists
                        // on this machine.
                        if (File.Exists(BWCFirmwareFilename))
                        {
                            btnSetFirmware.Visible = true;
                            btnFirmwareAuto.Visible = true;
                        }
                    }
                }
            }
            catch { }

            try
            {
                //BWCRecorderSettingブロック解析
                var recorderSettingElements = from nodes in LoadSettingsElement(fullPath).Elements("BWCRecorderSetting") select nodes;
                if (recorderSettingElements != null)
                {
                    foreach (var node2 in recorderSettingElements)
                    {
                        // This follows the same rules as the firmware block: a missing Filename is
                        // skipped, and the last block wins.
                        try { BWCRecorderSettingFilename = node2.Element("Filename").Value.Trim(); }
                        catch { }
                        lblRegisterSettings.Text = BWCRecorderSettingFilename;
                        // The Set Settings and Auto buttons appear only when the recorder settings
                        // file exists.
                        if (File.Exists(BWCRecorderSettingFilename))
                        {
                            btnSetSettings.Visible = true;
                            btnSettingsAuto.Visible = true;
                        }
                    }
                }
            }
            catch { }

            try
            {
                //SQLConnectionsブロック解析
                var sqlConnectionElements = from nodes in LoadSettingsElement(fullPath).Elements("SQLConnections")
                               select nodes;
                if (sqlConnectionElements != null)
                {
                    foreach (var node2 in sqlConnectionElements)
                    {
                        // Every SQLConnection under every SQLConnections element becomes one
                        // connection entry in the dialog.
                        var XmlBodies = from nodes2 in node2.Elements("SQLConnection")
                                        select nodes2;
                        if (XmlBodies != null)
                        {
                            foreach (var node3 in XmlBodies)
                            {
                                // Each field has its own try, so a missing element leaves that
                                // dialog property unassigned and the remaining fields are still
                                // read.
                                try { BESSQLDialog.BESNameIPAddress = node3.Element("BESNameIPAddress").Value.Trim(); }
                                catch { }
                                try { BESSQLDialog.SQLNameInstance = node3.Element("SQLServerNameInstance").Value.Trim(); }
                                catch { }
                                // The user ID and password are passed through
                                // StringConvert.DecodingString. WriteBWCConfigurationToolSettings
                                // stores them with StringConvert.EncodingString.
                                try { BESSQLDialog.SQLUserID = StringConvert.DecodingString(node3.Element("SQLUserId").Value.Trim()); }
                                catch { }
                                try { BESSQLDialog.SQLPassword = StringConvert.DecodingString(node3.Element("SQLPassword").Value.Trim()); }
                                catch { }
                                try { BESSQLDialog.SQLDBName = node3.Element("SQLDatabaseName").Value.Trim(); }
                                catch { }
                                // A connection attempt is made for every entry read, and its
                                // result is recorded with the entry.
                                bool Conn = BESSQLDialog.BESConfig.ConnectToDatabase();
                                BESSQLDialog.AddBESSQLConnection(Conn);
                            }
                        }
                    }
                }

            }
            catch { }

            // This runs even if all of the parsing above failed, so the dialog and the registered
            // label always reflect whatever connections were added.
            BESSQLDialog.SQLConnectedUpdates();
            Registered = BESSQLDialog.CameraRegistered(MAC);
        }
        /// <summary>
        /// Rewrites the whole settings file in the layout that ReadBWCConfigurationToolSettings
        /// expects: a root element with BWCFirmware, BWCRecorderSetting and SQLConnections
        /// children. Any exception is caught and ignored, so a failed write shows no message.
        /// </summary>
        public void WriteBWCConfigurationToolSettings()
        {
            try
            {
                try
                {
                    // CreateDirectory does nothing if the folder already exists, and the old file
                    // is deleted before a new one is created.
                    Directory.CreateDirectory(Path.GetDirectoryName(BWCConfigurationTool_Config));
                }
                catch { }
                try
                {
                    File.Delete(BWCConfigurationTool_Config);
                }
                catch { }
                XmlWriterSettings settings = new XmlWriterSettings();
                settings.NewLineOnAttributes = true;
                settings.Indent = true;
                XmlWriter writer = XmlWriter.Create(BWCConfigurationTool_Config, settings);
                writer.WriteStartElement("BWCConfigurationToolSettings");
                writer.WriteStartElement("BWCFirmware");
                writer.WriteStartElement("Filename");
                writer.WriteValue(BWCFirmwareFilename);
                writer.WriteEndElement();
                writer.WriteEndElement();
                writer.WriteStartElement("BWCRecorderSetting");
                writer.WriteStartElement("Filename");
                writer.WriteValue(BWCRecorderSettingFilename);
                writer.WriteEndElement();
                writer.WriteEndElement();
                writer.WriteStartElement("SQLConnections");
                // SetBESSQLConnection(i) loads entry i into the dialog's properties, which are
                // read right after. The loop therefore writes one SQLConnection element per stored
                // entry, in index order.
                for (int i = 0; i < BESSQLDialog.BESSQLConnectionsCount; i++)
                {
                    BESSQLDialog.SetBESSQLConnection(i);
                    writer.WriteStartElement("SQLConnection");
                    writer.WriteStartElement("BESNameIPAddress");
                    writer.WriteValue(BESSQLDialog.BESNameIPAddress);
                    writer.WriteEndElement();
                    writer.WriteStartElement("SQLServerNameInstance");
                    writer.WriteValue(BESSQLDialog.SQLNameInstance);
                    writer.WriteEndElement();
                    writer.WriteStartElement("SQLUserId");
                    // The user ID and password are written in encoded form to match the decoding
                    // on read.
                    writer.WriteValue(StringConvert.EncodingString(BESSQLDialog.SQLUserID));
                    writer.WriteEndElement();
                    writer.WriteStartElement("SQLPassword");
                    writer.WriteValue(StringConvert.EncodingString(BESSQLDialog.SQLPassword));
                    writer.WriteEndElement();
                    writer.WriteStartElement("SQLDatabaseName");
                    writer.WriteValue(BESSQLDialog.SQLDBName);
                    writer.WriteEndElement();
                    writer.WriteEndElement();
                }
                // These two calls close SQLConnections and then the root element. Flush and Close
                // complete the file.
                writer.WriteEndElement();
                writer.WriteEndElement();
                writer.Flush();
                writer.Close();
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Runs the closing logic with a null sender and null event args. Nothing is cancelled or
        /// hidden, and the IsExiting early return is skipped. Pending changes still raise the
        /// "Apply changes?" prompt, and a Yes applies without any result message box.
        /// </summary>
        public void PrepareChangeDevice()
        {
            frmMain_FormClosing(null, null);
        }

        /// <summary>
        /// DateTime.MinValue is treated as "no time" and is not stored. Any other value is recorded
        /// under the current serial number in the operation panel's list.
        /// </summary>
        public void SetClockUpdateTime(DateTime dt)
        {
            if (dt != DateTime.MinValue)
            {
                opeInfo.ListTimeClockSet[SerialNumber] = dt;
            }
        }

        /// <summary>
        /// Re-reads unit info for a newly connected device with the existing panels. The settings
        /// file is not read again.
        /// </summary>
        public void DoChangeDevice(string adminId, bool doCleanUp, bool updateUI, bool updateRegCamNum)
        {
            string ramFolder = StealthApplication.GetDataContainer().RamFolder;

            if (doCleanUp)
            {
                // This passes the last directory name of the RAM folder's parent. For example,
                // "C:\a\dev1\ram" and "C:\a\dev1\" both give "dev1".
                WAPCtrl.CleanupTemporaryFolder(System.IO.Path.GetFileName(System.IO.Path.GetDirectoryName(ramFolder)));
            }

            ctrl.InitializeCounter = 1;

            updateMiscInfo(adminId, false, updateUI, updateRegCamNum);

            if (updateUI)
            {
                // -1 means no version is available, and then the combo box is left as it is.
                if (basicInfo.getUEMSVersion() != -1)
                {
                    // If the index changes, cmbUEMSVersion_SelectedIndexChanged runs and sets
                    // isChanged. Loading the device's own value is not a user change, so the flag
                    // is cleared again.
                    cmbUEMSVersion.SelectedIndex = basicInfo.getUEMSVersion();
                    isChanged = false;

                    int year;
                    // The first four characters of the firmware string are read as a year, and
                    // text that does not parse gives 0. For example, "2105..." gives 2105, which
                    // enables the combo box, while "ABCD..." gives 0.
                    if (!int.TryParse(basicInfo.getFirmware().Substring(0, 4), out year))
                    {
                        year = 0;
                    }
                    // Without evaluation mode, a year below 2000 locks the combo box. In
                    // evaluation mode such a year falls through to the final else, which leaves
                    // the box enabled.
                    if (year < 2000 && !isEvaluationMode) // 2000年以前のバージョン(仕様変更前)の場合は切り替えできないようにする。
                    {
                        cmbUEMSVersion.Enabled = false; //값을 선택할 수 없도록 함
                        if (cmbUEMSVersion.SelectedIndex != 0)
                        {
                            // Forcing index 0 here runs the change handler after isChanged was
                            // cleared above. The forced switch therefore counts as a pending
                            // change.
                            cmbUEMSVersion.SelectedIndex = 0; //UEMS연결을 강제로 선택되도록 함.
                        }
                    }
                    else if (year >= 2000)
                    {
                        cmbUEMSVersion.Enabled = true; //값을 선택할 수 있도록 함
                    }
                    else//正しく設定できない場合は、切り替え可能として動作する(備考：両方の実行ファイルでの動作が実施される)
                    {
                        cmbUEMSVersion.Enabled = true; //값을 선택할 수 있도록 함
                    }
                }

                // A null sender makes the handler redraw the current panel at once, without the
                // 200 ms delay.
                lstSettingGroup_SelectedIndexChanged(null, null);
            }

            ctrl.InitializeCounter = -1;
        }

        /// <summary>
        /// The custom event args carry the result out of btnApply_Click. The null sender suppresses
        /// its message boxes. The result is true when the write succeeds or when there is nothing
        /// to apply.
        /// </summary>
        public bool ApplyConfiguration()
        {
            myEventArgs arg = new myEventArgs();
            btnApply_Click(null, arg);

            return arg.retVal;
        }

        /// <summary>
        /// These static members forward to WAPCtrl or frmOperation static methods. Callers can act
        /// on a unit through folder paths or file names without an instance of this window.
        /// </summary>
        public static bool DoApplyConfiguration(string cfgPath, string ramFolder, WAPCtrl.OverwritingValues ovw)
        {
            return WAPCtrl.LoadAndApplyConfiguration(cfgPath, ramFolder, ovw);
        }

        public static WAPErrorID WipeOutConfiguration(string ramFolder)
        {
            return WAPCtrl.WipeOutConfiguration(ramFolder);
        }

        public static WAPErrorID DoApplyFirmware(string vupPath, string sdFolder, string ramFolder)
        {
            return WAPCtrl.UpdateFirmware(vupPath, sdFolder, ramFolder);
        }

        public static WAPErrorID WipeOutFirmware(string sdFolder)
        {
            return WAPCtrl.DeleteFirmware(sdFolder);
        }

        public static string FirmwareVersionNameFromFile(string vupName)
        {
            return frmOperation.getFirmwareVersion(vupName, false);
        }

        public static bool IsMatchFirmwareVersionNameRule(string vupName, bool isMK2)
        {
            return frmOperation.checkFirmwareFilename(vupName, isMK2);
        }

        public static bool FirmwareExistsInBWC(string vupName, string sdFolder)
        {
            return WAPCtrl.FirmwareExists(vupName, sdFolder);
        }

        public static bool IsAffectingProcessRunning()
        {
            return frmOperation.IsAffectingProcessRunning();
        }

        public static bool CanControlBWC(string ramFolder, string sdFolder)
        {
            return frmOperation.canControlBWC(ramFolder, sdFolder);
        }

        /// <summary>
        /// Calls ctrl.DeleteFromBWC directly. Unlike Start Over, it does not touch appliedTime or
        /// the update flag.
        /// </summary>
        public void DoDiscardAppliedSettings()
        {
            ctrl.DeleteFromBWC();
        }

        /// <summary>
        /// Deletes firmware from the SD folder of the data container, not from a folder passed by
        /// the caller.
        /// </summary>
        public void DoDiscardAppliedFirmware()
        {
            WAPCtrl.DeleteFirmware(StealthApplication.GetDataContainer().SdFolder);
        }

        /// <summary>
        /// The flag is stored before the database dialog opens modally.
        /// </summary>
        public void DoRegisterDatabase(bool isCameraIDAsSerial)
        {
            IsCameraIDAsSerial = isCameraIDAsSerial;
            btnRegisterDatabase_Click(null, null);
        }

        /// <summary>
        /// Runs the same registration as the Register in BES button, including its error message on
        /// failure.
        /// </summary>
        public void DoRegisterCamera()
        {
            btnRegisterBES_Click(null, null);
        }

        /// <summary>
        /// Optionally recounts first, then caches the dialog's count under the current serial so
        /// that NumberOfDBRegistration can return it later.
        /// </summary>
        public int GetNumberOfRegistration(bool withUpdate)
        {
            if (withUpdate)
            {
                BESSQLDialog.CameraRegisteredNumberWithUpdate();
            }

            int cnt = BESSQLDialog.iCameraRegistered();

            if (this.SerialNumber != null)
            {
                numberOfDBRegistration[this.SerialNumber] = cnt;
            }

            return cnt;

        }

        /// <summary>
        /// The check runs for the serial number currently shown.
        /// </summary>
        public int CheckContentAnomaly(out Dictionary<string, string> dcContentsVsAnomaly)
        {
            return ctrl.CheckContentAnomaly(this.SerialNumber, out dcContentsVsAnomaly);
        }

        /// <summary>
        /// Reads the flag and clears it in one step under the lock. Each true is reported only
        /// once. For example, after UpdateApplyInfo the first call returns true and the next
        /// returns false until the flag is set again. An unknown serial gives false.
        /// </summary>
        public bool ExistsUpdateInfo(string serialNo)
        {
            bool retVal = false;

            lock (existsUpdateInfo)
            {
                if (existsUpdateInfo.ContainsKey(serialNo))
                {
                    retVal = existsUpdateInfo[serialNo];
                    existsUpdateInfo[serialNo] = false;
                }
            }

            return retVal;
        }

        /// <summary>
        /// Like ExistsUpdateInfo, but it leaves the flag set.
        /// </summary>
        public bool PeekUpdateInfoExistence(string serialNo)
        {
            bool retVal = false;

            lock (existsUpdateInfo)
            {
                if (existsUpdateInfo.ContainsKey(serialNo))
                {
                    retVal = existsUpdateInfo[serialNo];
                }
            }

            return retVal;
        }

        /// <summary>
        /// Records the same time and flag as a successful Apply.
        /// </summary>
        public void UpdateApplyInfo()
        {
            lock (existsUpdateInfo)
            {
                if (this.SerialNumber != null)
                {
                    appliedTime[this.SerialNumber] = DateTime.Now;
                    existsUpdateInfo[this.SerialNumber] = true;
                }
            }
        }


        /// <summary>
        /// Sets the update flag without recording any time.
        /// </summary>
        public void InvalidateInfo()
        {
            lock (existsUpdateInfo)
            {
                if (this.SerialNumber != null)
                {
                    existsUpdateInfo[this.SerialNumber] = true;
                }
            }
        }

        /// <summary>
        /// After removal, ConfigAppliedTime returns DateTime.MinValue for this serial.
        /// </summary>
        public void ClearApplyInfo()
        {
            lock (existsUpdateInfo)
            {
                if (this.SerialNumber != null)
                {
                    if (appliedTime.ContainsKey(this.SerialNumber))
                    {
                        appliedTime.Remove(this.SerialNumber);
                    }
                }
            }
        }

        /// <summary>
        /// Records when firmware was copied and raises the update flag for the current serial.
        /// </summary>
        public void UpdateFirmwareApplyInfo()
        {
            lock (existsUpdateInfo)
            {
                if (this.SerialNumber != null)
                {
                    firmwareUpdateCopied[this.SerialNumber] = DateTime.Now;
                    existsUpdateInfo[this.SerialNumber] = true;
                }
            }
        }

        public void ClearFirmwareApplyInfo()
        {
            lock (existsUpdateInfo)
            {
                if (this.SerialNumber != null)
                {
                    if (firmwareUpdateCopied.ContainsKey(this.SerialNumber))
                    {
                        firmwareUpdateCopied.Remove(this.SerialNumber);
                    }
                }
            }
        }

        /// <summary>
        /// A serial that was never counted gives 0.
        /// </summary>
        public int NumberOfDBRegistration(string serialNo)
        {
            if (!numberOfDBRegistration.ContainsKey(serialNo))
            {
                return 0;
            }

            return numberOfDBRegistration[serialNo];
        }

        /// <summary>
        /// DateTime.MinValue is returned both for a serial with no record and for one reset by
        /// Start Over, which stores MinValue itself.
        /// </summary>
        public DateTime ConfigAppliedTime(string serialNo)
        {
            if (!appliedTime.ContainsKey(serialNo))
            {
                return DateTime.MinValue;
            }

            return appliedTime[serialNo];
        }

        public DateTime FirmwareCopiedTime(string serialNo)
        {
            if (!firmwareUpdateCopied.ContainsKey(serialNo))
            {
                return DateTime.MinValue;
            }

            return firmwareUpdateCopied[serialNo];
        }

        public string GetModelName()
        {
            return basicInfo.getModelName();
        }

        public string GetOfficerID()
        {
            return officerInfo.getOfficerID();
        }

        public WAPCtrl.OverwritingValues ConfigurationOverwriteOptions { get { return ctrl.OverwriteValue; } }

        /// <summary>
        /// Debounces menu changes. A manual call (null sender) draws at once. A list-box event
        /// restarts the 200 ms timer, so only the last change in a burst is drawn. For example,
        /// three changes 50 ms apart give one draw 200 ms after the last change.
        /// </summary>
        private void lstSettingGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            lock (timerChangeSelection)
            {
                if (sender == null) // if called manually, run now.
                {
                    timerChangeSelection_Tick(null, null);
                }
                else
                {
                    // if there're frequent calls, wait further until the last call completes (200 ms) and then run.
                    if (timerChangeSelection.Enabled)
                    {
                        timerChangeSelection.Stop();
                    }

                    timerChangeSelection.Start();
                }
            }
        }

        /// <summary>
        /// If ctrl is exiting, the form is closed at once. Otherwise, when forceShutdown is set or
        /// the SD folder has no MISC folder, a 100 ms timer starts that later disables the main
        /// panel. Setting MainPanelEnabled to true before it ticks stops that timer.
        /// </summary>
        public void Shutdown(bool forceShutdown)
        {
            if (ctrl.IsExiting)
            {
                Close();
            }
            else if (forceShutdown || !Directory.Exists(Path.Combine(StealthApplication.GetDataContainer().SdFolder, "MISC")))
            {
                timerCheckClose.Interval = 100;
                timerCheckClose.Start();
            }
        }

        /// <summary>
        /// The panel form must have TopLevel false before it can be added as a child control. It is
        /// placed at the panel's origin.
        /// </summary>
        private void showSettingPanel(MenuList item)
        {
            Form form = dictForm[item];

            form.TopLevel = false;
            form.StartPosition = FormStartPosition.Manual;
            form.Location = new Point(0, 0);
            pnlSettingItems.AutoScrollOffset = new Point(0, 0);
            pnlSettingItems.Controls.Add(form);
            form.Show();
        }

        /// <summary>
        /// While ctrl is exiting, all three buttons are disabled. Otherwise Apply and Start Over
        /// also need ctrl.PathForSaveExists.
        /// </summary>
        private void changeApplyCancelButtonStatus(MenuList item)
        {
            btnApply.Enabled = (ctrl.IsExiting) ? false : ctrl.PathForSaveExists;
            btnStartOver.Enabled = (ctrl.IsExiting) ? false : ctrl.PathForSaveExists;
            btnCancel.Enabled = (ctrl.IsExiting) ? false : true;
        }

        /// <summary>
        /// This shares its lock with timerCheckClose_Tick, so enabling the panel and the disconnect
        /// tick cannot interleave. A pending tick that finds the timer stopped does nothing.
        /// </summary>
        public bool MainPanelEnabled
        {
            get { return mainPanel.Enabled; }
            set
            {
                lock (timerCheckClose)
                {
                    if (value && timerCheckClose.Enabled)
                    {
                        timerCheckClose.Stop();
                    }

                    mainPanel.Enabled = value;
                }
            }
        }

        /// <summary>
        /// Under WideSyncObject, this applies the shown panel, and also three other panels when the
        /// system mode changed, then writes to the device if ctrl reports an update. nextLabelIndex
        /// stays 0 for a null sender; otherwise it is 1 for success, 2 for a failed write or 3 for
        /// nothing to apply. Message boxes are shown only after the lock is released.
        /// </summary>
        private void btnApply_Click(object sender, EventArgs e)
        {
            int nextLabelIndex = 0;

            myEventArgs me = e as myEventArgs;

            lock (WideSyncObject)
            {
                SettingPanelBase spb = null;
                // A system-mode change affects the back-end network, smartphone and stream panels.
                // Hidden ones are loaded with DisplayInfo before Apply so that they apply current
                // values.
                if (isChanged)
                {
                    spb = dictForm[MenuList.MENU_NETWORK_BE] as SettingPanelBase;
                    spb.IsChanged = true;
                    // The page on screen is skipped here because the single Apply below covers it.
                    if (lstSettingGroup.SelectedIndex != (int)MenuList.MENU_NETWORK_BE)
                    {
                        spb.DisplayInfo();
                        spb.Apply(false);
                    }

                    spb = dictForm[MenuList.MENU_NETWORK_SMARTPHONE] as SettingPanelBase;
                    spb.IsChanged = true;
                    // It is skipped when shown, for the same reason as above.
                    if (lstSettingGroup.SelectedIndex != (int)MenuList.MENU_NETWORK_SMARTPHONE)
                    {
                        spb.DisplayInfo();
                        spb.Apply(false);
                    }

                    spb = dictForm[MenuList.MENU_STREAM] as SettingPanelBase;
                    spb.IsChanged = true;
                    // It is skipped when shown, for the same reason as above.
                    if (lstSettingGroup.SelectedIndex != (int)MenuList.MENU_STREAM)
                    {
                        spb.DisplayInfo();
                        spb.Apply(false);
                    }

                    isChanged = false;
                }

                // Cast to SettingPanelBase. The basic info and operation pages are excluded from
                // Apply below.
                spb = dictForm[(MenuList)lstSettingGroup.SelectedIndex] as SettingPanelBase;


                // The basic info and operation pages are never applied from this button.
                if (lstSettingGroup.SelectedIndex != (int)MenuList.MENU_BASIC_INFO && lstSettingGroup.SelectedIndex != (int)MenuList.MENU_OPERATION)
                {
                    spb.Apply(false);
                }

                // Cancel also asks with false, while Start Over first asks with true.
                if (ctrl.IsConfigurationUpdated(false))
                {
                    // These four panels set their actual values before the single WriteToBWC call.
                    networkRecInfo.SetActualValue();
                    recordingInfo.SetActualValue();
                    officerInfo.SetActualValue();
                    streamInfo.SetActualValue();

                    // A result of 0 means success. The apply time and the update flag are then
                    // recorded for this serial, and the temporary configuration is deleted.
                    if (ctrl.WriteToBWC() == 0)
                    {
                        if (sender != null)
                        {
                            nextLabelIndex = 1;
                        }

                        if (me != null)
                        {
                            me.retVal = true;
                        }

                        lock (existsUpdateInfo)
                        {
                            if (this.SerialNumber != null)
                            {
                                appliedTime[this.SerialNumber] = DateTime.Now;
                                existsUpdateInfo[this.SerialNumber] = true;
                            }
                        }

                        ctrl.DeleteTempraryConfiguration();
                    }
                    else
                    {
                        if (sender != null)
                        {
                            nextLabelIndex = 2;
                        }

                        if (me != null)
                        {
                            me.retVal = false;
                        }
                    }
                }
                else
                {
                    if (sender != null)
                    {
                        nextLabelIndex = 3;
                    }

                    if (me != null)
                    {
                        me.retVal = true;
                    }
                }
            }

            // Runs outside the lock, so a modal message box does not hold WideSyncObject.
            switch (nextLabelIndex)
            {
                case 1:
                    MessageBox.Show("Changes successfully applied to BWC.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // After a successful apply, the shown panel reloads and its changed flag is
                    // cleared.
                    SettingPanelBase spb = dictForm[(MenuList)lstSettingGroup.SelectedIndex] as SettingPanelBase;
                    spb.DisplayInfo();
                    spb.IsChanged = false;
                    break;
                case 2:
                    MessageBox.Show("Applying changes to BWC failed.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
                case 3:
                    MessageBox.Show("There is no change to be applied to BWC.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    break;
            }
        }

        /// <summary>
        /// Changes count as pending when ctrl reports an update, the shown panel is changed, or the
        /// system mode was changed. After confirmation, the temporary configuration is deleted, the
        /// panel is cancelled and the combo box goes back to the device value. Only a failed delete
        /// shows an error.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            WAPErrorID ret = 0;

            SettingPanelBase spb = dictForm[(MenuList)lstSettingGroup.SelectedIndex] as SettingPanelBase;

            if (ctrl.IsConfigurationUpdated(false) || spb.IsChanged || isChanged)
            {
                if (MessageBox.Show("You are going to clear changes after last apply. Proceed?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Warning).Equals(DialogResult.No))
                {
                    return;
                }

                lock (WideSyncObject)
                {
                    if (ctrl.IsConfigurationUpdated(false))
                    {
                        ret = ctrl.DeleteTempraryConfiguration();
                    }

                    spb.Cancel(false);

                    if (isChanged)
                    {
                        // Restoring the index runs the combo handler, which sets isChanged again.
                        // The flag is therefore cleared only after this line.
                        cmbUEMSVersion.SelectedIndex = basicInfo.getUEMSVersion();
                        isChanged = false;
                    }
                }
            }
            else
            {
                MessageBox.Show("There is no change to discard.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (!ret.Equals((WAPErrorID)0))
            {
                MessageBox.Show("Clearing changes failed.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// With nothing pending, the shown panel is just cancelled with true and no prompt appears.
        /// After a Yes, pending edits are dropped, the configuration is deleted from the device and
        /// the unit is re-read. The error reported is the one from the last delete call.
        /// </summary>
        private void btnStartOver_Click(object sender, EventArgs e)
        {
            SettingPanelBase spb = dictForm[(MenuList)lstSettingGroup.SelectedIndex] as SettingPanelBase;

            if (ctrl.IsConfigurationUpdated(true) || spb.IsChanged || isChanged)
            {
                if (MessageBox.Show("Discard all changes including applied ones and reset configuration to when the BWC is connected?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Warning).Equals(DialogResult.Yes))
                {
                    WAPErrorID ret = 0;

                    lock (WideSyncObject)
                    {
                        if (ctrl.IsConfigurationUpdated(false) || spb.IsChanged || isChanged)
                        {
                            if (ctrl.IsConfigurationUpdated(false))
                            {
                                ret = ctrl.DeleteTempraryConfiguration();
                            }

                            spb.Cancel(false);
                        }

                        // This runs whether or not anything was pending locally, and its result
                        // replaces the earlier one.
                        ret = ctrl.DeleteFromBWC();

                        if (ret == 0)
                        {
                            lock (existsUpdateInfo)
                            {
                                if (this.SerialNumber != null)
                                {
                                    // The entry is set to DateTime.MinValue rather than removed,
                                    // and the flag is raised so that the reset is reported.
                                    appliedTime[this.SerialNumber] = DateTime.MinValue;

                                    //Start Overボタン押下で30分間保持が消されない
                                    existsUpdateInfo[this.SerialNumber] = true;
                                }
                            }

                            //# Start Overの処理を変更
                            ret = ctrl.DeleteTempraryConfiguration();

                        }

                        // The basic panel is re-read so the combo box can be restored from the
                        // device. isChanged is cleared after the index change raised by that
                        // restore.
                        basicInfo.updateInfo();
                        cmbUEMSVersion.SelectedIndex = basicInfo.getUEMSVersion();
                        isChanged = false;
                    }

                    if (ret != 0)
                    {
                        MessageBox.Show("Failed to discard changes that have not yet applied.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                    // The panel is cancelled again outside the lock, after the device-side reset.
                    spb.Cancel(false);
                }
            }
            else
            {
                spb.Cancel(true);
            }
        }

        /// <summary>
        /// This is true only while frmMain_FormClosing runs; its finally block clears it.
        /// </summary>
        public bool isFormClosing;
        /// <summary>
        /// Set by DoRegisterDatabase before the database dialog opens.
        /// </summary>
        public bool IsCameraIDAsSerial;

        /// <summary>
        /// The flow is: save the shown panel, ask to apply if anything is pending, then apply,
        /// discard or cancel. The finally block clears isFormClosing and ctrl.IsExiting and hides
        /// the window when the close was cancelled, except after the user picks Cancel.
        /// </summary>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            bool hideOnCancel = true;

            isFormClosing = true;

            try
            {
                // When not master, a real close event is always cancelled, so the window is hidden
                // rather than closed.
                if (!isMaster && e != null)
                {
                    e.Cancel = true;
                }

                // A close while ctrl is exiting only deletes the temporary folder and skips the
                // prompts.
                if (ctrl.IsExiting && sender != null)
                {
                    ctrl.DeleteTemporaryFolder();
                    return;
                }

                // The shown panel gets SaveSettingBeforeClose before the pending-change check
                // below.
                if (pnlSettingItems.Controls.Count != 0)
                {
                    (pnlSettingItems.Controls[0] as SettingPanelBase).SaveSettingBeforeClose();
                }

                DialogResult applyAnswer = DialogResult.None;
                if (ctrl.IsConfigurationUpdated(false) || isChanged)
                {
                    applyAnswer = MessageBox.Show("Apply changes?", "Confirmation", MessageBoxButtons.YesNoCancel);

                    // With Yes, btnApply_Click receives the same sender. A user close therefore
                    // shows the result message, while PrepareChangeDevice, with its null sender,
                    // shows none.
                    if (applyAnswer.Equals(DialogResult.Yes))
                    {
                        btnApply_Click(sender, null);
                        return;
                    }
                }

                // With No, the temporary configuration is discarded and a changed system mode is
                // put back to the device value.
                if (applyAnswer.Equals(DialogResult.No))
                {
                    ctrl.DeleteTempraryConfiguration();

                    if (isChanged)
                    {
                        cmbUEMSVersion.SelectedIndex = basicInfo.getUEMSVersion();
                        isChanged = false;
                        return;
                    }
                }
                else if (applyAnswer.Equals(DialogResult.Cancel))
                {
                    // Choosing Cancel keeps the window open: the close is cancelled and the
                    // window is not hidden in the finally block.
                    hideOnCancel = false;
                    if (e != null)
                    {
                        e.Cancel = true;
                    }
                }
            }
            finally
            {
                // These run on every path, including the early returns, so IsExiting never stays
                // set after a close attempt.
                isFormClosing = false;
                ctrl.IsExiting = false;

                if (e != null && e.Cancel && hideOnCancel)
                {
                    this.WindowState = FormWindowState.Normal;
                    this.Hide();
                }
            }
        }

        /// <summary>
        /// The dialog result is not checked. A cancelled dialog leaves FileName empty, and that
        /// empty name is shown and saved to the settings file.
        /// </summary>
        private void btnRegisterFirmware_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();

            ofd.Filter = "BWC Firmware Files (*.bin)|*.bin";
            ofd.FilterIndex = 1;

            ofd.ShowDialog();
            BWCFirmwareFilename = ofd.FileName;
            lblRegisterFirmware.Text = BWCFirmwareFilename;
            WriteBWCConfigurationToolSettings();
        }

        /// <summary>
        /// This works like firmware registration but for .cgz files, and it also rewrites the
        /// settings file.
        /// </summary>
        private void btnRegisterSettings_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();

            ofd.Filter = "BWC Setting Files (*.cgz)|*.cgz";
            ofd.FilterIndex = 1;

            ofd.ShowDialog();
            BWCRecorderSettingFilename = ofd.FileName;
            lblRegisterSettings.Text = BWCRecorderSettingFilename;
            WriteBWCConfigurationToolSettings();
        }

        public bool DBConnectionStatusChanged
        {
            get
            {
                return BESSQLDialog.ConnectionStatusChanged;
            }
        }

        /// <summary>
        /// The dialog's fields are cleared and its count refreshed before it opens modally.
        /// </summary>
        private void btnRegisterDatabase_Click(object sender, EventArgs e)
        {
            BESSQLDialog.ClearFields();

            BESSQLDialog.CameraRegisteredNumberWithUpdate();
            BESSQLDialog.ShowDialog();
        }

        private void btnSetFirmware_Click(object sender, EventArgs e) { }

        private void btnFirmwareAuto_Click(object sender, EventArgs e) { }

        private void btnSetSettings_Click(object sender, EventArgs e) { }

        private void btnSettingsAuto_Click(object sender, EventArgs e) { }


        /// <summary>
        /// Does nothing until BESSQLDialog exists. Otherwise it recounts registrations and raises
        /// the update flag for the current serial under the dictionary lock, and any exception is
        /// swallowed.
        /// </summary>
        public void RefreshRegisteredNumberOfDatabases()
        {
            if (BESSQLDialog != null)
            {
                if (basicInfo != null)
                {
                    string getModelString = basicInfo.getModelName();
                }
                try
                {
                    lock (existsUpdateInfo)
                    {
                        if (this.SerialNumber != null)
                        {
                            GetNumberOfRegistration(true);
                            existsUpdateInfo[this.SerialNumber] = true;
                        }
                    }
                }
                catch (Exception) { }
            }
        }

        /// <summary>
        /// Registers the unit with its current camera ID, MAC, firmware, serial, clock method and
        /// panels. The model name stays empty when basicInfo is null. On success the registered
        /// text, count and update flag are refreshed, failure shows a message, and exceptions are
        /// swallowed.
        /// </summary>
        private void btnRegisterBES_Click(object sender, EventArgs e)
        {
            if (BESSQLDialog != null)
            {
                string modelname = "";
                if (basicInfo != null)
                {
                    modelname = basicInfo.getModelName();
                }
                try
                {
                    bool isFailed = false;
                    BESSQLDialog.RegisterCamera(CameraID, MAC, Firmware, SerialNumber, deviceInfo.getClockAdjustmentMethod(), fiveFields, officerInfo, modelname, basicInfo, out isFailed);
                    if (!isFailed)
                    {
                        Registered = BESSQLDialog.CameraRegistered(MAC);
                        lock (existsUpdateInfo)
                        {
                            if (this.SerialNumber != null)
                            {
                                // BESに（未）反映通知の対象とする
                                GetNumberOfRegistration(true);
                                existsUpdateInfo[this.SerialNumber] = true;
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("Failed to register the BWC.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                catch (Exception) { }
            }
        }

        /// <summary>
        /// The XML dialog opens only when DisplayInfoXml succeeds for the selected index; otherwise
        /// it is disposed without being shown.
        /// </summary>
        private void lblViewXml_Click(object sender, EventArgs e)
        {
            Form form = dictForm[(MenuList)lstSettingGroup.SelectedIndex];
            frmXmlDisplay display = new frmXmlDisplay(ctrl);

            if (display.DisplayInfoXml(lstSettingGroup.SelectedIndex))
            {
                display.ShowDialog();
            }
            else
            {
                display.Dispose();
            }
        }


        /// <summary>
        /// A timer tick (non-null sender) stops the timer, which makes it one-shot, and locks
        /// WideSyncObject so that a panel switch cannot overlap Apply, Cancel or Start Over. A
        /// manual call locks dummySyncObject, which only this method uses, and always redraws.
        /// </summary>
        private void timerChangeSelection_Tick(object sender, EventArgs e)
        {
            lock (timerChangeSelection)
            {
                if (sender != null)
                {
                    timerChangeSelection.Stop();
                }
            }

            lock (sender == null ? dummySyncObject : WideSyncObject)
            {
                if (pnlSettingItems.Controls.Count != 0)
                {
                    SettingPanelBase curPanel = pnlSettingItems.Controls[0] as SettingPanelBase;
                    SettingPanelBase newPanel = dictForm[(MenuList)lstSettingGroup.SelectedIndex] as SettingPanelBase;
                    // A tick for the panel already shown returns without reloading. Manual calls
                    // always reload it.
                    if (curPanel != null && curPanel.PanelName == newPanel.PanelName && sender != null)
                    {
                        return;
                    }

                    if (curPanel != null && sender != null)
                    {
                        // The outgoing panel saves its settings only on timer ticks.
                        curPanel.SaveSettingBeforeClose();
                    }
                }

                // Clear removes the old panel without disposing it, so the instance in dictForm is
                // reused the next time it is shown.
                pnlSettingItems.Controls.Clear();

                showSettingPanel((MenuList)lstSettingGroup.SelectedIndex);

                changeApplyCancelButtonStatus((MenuList)lstSettingGroup.SelectedIndex);
                if (pnlSettingItems.Controls.Count != 0)
                {
                    // The panel is hidden while it reloads, with its changed flag cleared first,
                    // so that loaded values are not counted as user edits.
                    SettingPanelBase spb = pnlSettingItems.Controls[0] as SettingPanelBase;
                    spb.Hide();
                    spb.IsChanged = false;
                    spb.DisplayInfo();
                    spb.Show();
                }

                //各画面にフォーカスを持たせるとそのコンポーネントに対する色指定が変わって表示が複雑になるので
                //強引だがリストボックスだけにフォーカスを持たせている。
                lstSettingGroup.Focus();
            }
        }

        /// <summary>
        /// The Enabled check inside the lock skips a tick that arrives after MainPanelEnabled
        /// stopped the timer. Otherwise it fires once, disables the main panel and sets the title
        /// to "Disconnected".
        /// </summary>
        private void timerCheckClose_Tick(object sender, EventArgs e)
        {
            lock (timerCheckClose)
            {
                if (!timerCheckClose.Enabled)
                {
                    return;
                }

                timerCheckClose.Stop();

                mainPanel.Enabled = false;
                this.Text = "Disconnected";
            }
        }

        private void frmMain_Shown(object sender, EventArgs e)
        {
        }

        public void SetWindowSize()
        {
        }

        private void frmMain_Resize(object sender, EventArgs e)
        {
        }

        private void frmMain_VisibleChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Exposes the system-mode combo box itself, so callers can read or change its selection.
        /// </summary>
        public ComboBox GetControlForUEMSVersion()
        {
            return cmbUEMSVersion;
        }

        /// <summary>
        /// Marks a system-mode change. Only the affected panel that is currently shown is adjusted
        /// now; the others are left as they are. isChanged is cleared again if the back-end network
        /// panel cannot be found.
        /// </summary>
        private void cmbUEMSVersion_SelectedIndexChanged(object sender, EventArgs e)
        {
            isChanged = true;

            lock (WideSyncObject)
            {
                frmNetworkBE networkBEPanel = dictForm[MenuList.MENU_NETWORK_BE] as frmNetworkBE;
                frmStream streamPanel = dictForm[MenuList.MENU_STREAM] as frmStream;
                frmOperation opePanel = dictForm[MenuList.MENU_OPERATION] as frmOperation;
                frmNetworkSP networkSPPanel = dictForm[MenuList.MENU_NETWORK_SMARTPHONE] as frmNetworkSP;
                frmSystemPanel funcPanel = dictForm[MenuList.MENU_UNITFUNCTION] as frmSystemPanel;

                if (networkBEPanel != null)
                {
                    if (lstSettingGroup.SelectedIndex == (int)MenuList.MENU_NETWORK_BE) //IF the NW page is showing, do UI adjustment
                    {
                        networkBEPanel.updateUEMSVersionToControl();
                    }
                    //else the UI adjustment will be executed when the page is selected (where isChangedUEMSVersion is true)
                }
                else
                {
                    isChanged = false;
                }

                if (streamPanel != null)
                {
                    if (lstSettingGroup.SelectedIndex == (int)MenuList.MENU_STREAM)//IF the stream page is showing, do UI adjustment
                    {
                        streamPanel.updateUEMSVersionToControl(true);
                    }
                    //else the UI adjustment will be executed when the page is selected (where isChangedUEMSVersion is true)
                }
                if (opePanel != null)
                {
                    if (lstSettingGroup.SelectedIndex == (int)MenuList.MENU_OPERATION)//IF the operation page is showing, do UI adjustment
                    {
                        opePanel.DisplayInfo();
                    }
                    //else the UI adjustment will be executed when the page is selected (where isChangedUEMSVersion is true)
                }
                if (networkSPPanel != null)
                {
                    if (lstSettingGroup.SelectedIndex == (int)MenuList.MENU_NETWORK_SMARTPHONE) //IF the NW page is showing, do UI adjustment
                    {
                        networkSPPanel.updateUEMSVersionToControl(false);
                    }
                    //else the UI adjustment will be executed when the page is selected (where isChangedUEMSVersion is true)
                }

                if (funcPanel != null)
                {
                    if (lstSettingGroup.SelectedIndex == (int)MenuList.MENU_UNITFUNCTION)//IF the function page is showing, do UI adjustment
                    {
                        /*登録周りの用途と処理方式表(BorderPass)*/
                        funcPanel.updateUEMSVersionToControl(cmbUEMSVersion.SelectedIndex + 1);
                    }
                }
            }
        }

        /// <summary>
        /// Lets other code enable or disable Apply directly, outside changeApplyCancelButtonStatus.
        /// </summary>
        public bool btnApplyEnabled
        {
            get { return btnApply.Enabled; }
            set { btnApply.Enabled = value; }
        }

        /// <summary>
        /// components owns the two timers, so disposing the form also disposes them.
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
        /// Designer layout. timerChangeSelection gets its 200 ms debounce interval here. The
        /// registration group and the camera info group start hidden, and the menu list is placed
        /// inside mainPanel so that disabling mainPanel locks it too.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.pnlSettingItems = new System.Windows.Forms.Panel();
            this.lblDash = new System.Windows.Forms.Label();
            this.lstSettingGroup = new System.Windows.Forms.ListBox();
            this.btnApply = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblItems = new System.Windows.Forms.Label();
            this.btnRegisterFirmware = new System.Windows.Forms.Button();
            this.btnRegisterSettings = new System.Windows.Forms.Button();
            this.btnRegisterDatabase = new System.Windows.Forms.Button();
            this.grpBoxRegister = new System.Windows.Forms.GroupBox();
            this.btnSetFirmware = new System.Windows.Forms.Button();
            this.btnSetSettings = new System.Windows.Forms.Button();
            this.btnRegisterBES = new System.Windows.Forms.Button();
            this.btnFirmwareAuto = new System.Windows.Forms.Button();
            this.btnSettingsAuto = new System.Windows.Forms.Button();
            this.btnRegisterBESAuto = new System.Windows.Forms.Button();
            this.lblRegisterDatabase = new System.Windows.Forms.Label();
            this.lblRegisterSettings = new System.Windows.Forms.Label();
            this.lblRegisterFirmware = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblRegistered = new System.Windows.Forms.Label();
            this.lblCameraID = new System.Windows.Forms.Label();
            this.lblFirmware = new System.Windows.Forms.Label();
            this.lblMAC = new System.Windows.Forms.Label();
            this.lblSerialNumber = new System.Windows.Forms.Label();
            this.lblViewXml = new System.Windows.Forms.Label();
            this.btnStartOver = new System.Windows.Forms.Button();
            this.timerChangeSelection = new System.Windows.Forms.Timer(this.components);
            this.timerCheckClose = new System.Windows.Forms.Timer(this.components);
            this.cmbUEMSVersion = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.mainPanel = new System.Windows.Forms.Panel();
            this.pnlSettingItems.SuspendLayout();
            this.grpBoxRegister.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.mainPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlSettingItems
            // 
            this.pnlSettingItems.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlSettingItems.AutoScroll = true;
            this.pnlSettingItems.CausesValidation = false;
            this.pnlSettingItems.Controls.Add(this.lblDash);
            this.pnlSettingItems.Location = new System.Drawing.Point(193, 10);
            this.pnlSettingItems.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.pnlSettingItems.Name = "pnlSettingItems";
            this.pnlSettingItems.Size = new System.Drawing.Size(1019, 563);
            this.pnlSettingItems.TabIndex = 2;
            // 
            // lblDash
            // 
            this.lblDash.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblDash.Location = new System.Drawing.Point(-2, 341);
            this.lblDash.Name = "lblDash";
            this.lblDash.Size = new System.Drawing.Size(996, 24);
            this.lblDash.TabIndex = 9;
            this.lblDash.Text = "__________________________________________________________________________________________________________________________________________";
            this.lblDash.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblDash.Visible = false;
            // 
            // lstSettingGroup
            // 
            this.lstSettingGroup.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstSettingGroup.FormattingEnabled = true;
            this.lstSettingGroup.ItemHeight = 18;
            this.lstSettingGroup.Location = new System.Drawing.Point(7, 115);
            this.lstSettingGroup.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.lstSettingGroup.Name = "lstSettingGroup";
            this.lstSettingGroup.Size = new System.Drawing.Size(179, 256);
            this.lstSettingGroup.TabIndex = 1;
            this.lstSettingGroup.SelectedIndexChanged += new System.EventHandler(this.lstSettingGroup_SelectedIndexChanged);
            // 
            // btnApply
            // 
            this.btnApply.Font = new System.Drawing.Font("Arial", 9F);
            this.btnApply.Location = new System.Drawing.Point(8, 384);
            this.btnApply.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(176, 30);
            this.btnApply.TabIndex = 3;
            this.btnApply.Text = "Apply Changes";
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Font = new System.Drawing.Font("Arial", 9F);
            this.btnCancel.Location = new System.Drawing.Point(8, 420);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(176, 30);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Clear Changes";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblItems
            // 
            this.lblItems.AutoSize = true;
            this.lblItems.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblItems.Location = new System.Drawing.Point(5, 94);
            this.lblItems.Name = "lblItems";
            this.lblItems.Size = new System.Drawing.Size(45, 18);
            this.lblItems.TabIndex = 2;
            this.lblItems.Text = "Menu";
            // 
            // btnRegisterFirmware
            // 
            this.btnRegisterFirmware.Font = new System.Drawing.Font("Arial", 9F);
            this.btnRegisterFirmware.Location = new System.Drawing.Point(8, 24);
            this.btnRegisterFirmware.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnRegisterFirmware.Name = "btnRegisterFirmware";
            this.btnRegisterFirmware.Size = new System.Drawing.Size(173, 30);
            this.btnRegisterFirmware.TabIndex = 5;
            this.btnRegisterFirmware.Text = "Register Firmware";
            this.btnRegisterFirmware.UseVisualStyleBackColor = true;
            this.btnRegisterFirmware.Click += new System.EventHandler(this.btnRegisterFirmware_Click);
            // 
            // btnRegisterSettings
            // 
            this.btnRegisterSettings.Font = new System.Drawing.Font("Arial", 9F);
            this.btnRegisterSettings.Location = new System.Drawing.Point(8, 62);
            this.btnRegisterSettings.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnRegisterSettings.Name = "btnRegisterSettings";
            this.btnRegisterSettings.Size = new System.Drawing.Size(173, 30);
            this.btnRegisterSettings.TabIndex = 6;
            this.btnRegisterSettings.Text = "Register Settings";
            this.btnRegisterSettings.UseVisualStyleBackColor = true;
            this.btnRegisterSettings.Click += new System.EventHandler(this.btnRegisterSettings_Click);
            //
            // btnRegisterDatabase
            //
            this.btnRegisterDatabase.Font = new System.Drawing.Font("Arial", 9F);
            this.btnRegisterDatabase.Location = new System.Drawing.Point(8, 101);
            this.btnRegisterDatabase.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnRegisterDatabase.Name = "btnRegisterDatabase";
            this.btnRegisterDatabase.Size = new System.Drawing.Size(173, 30);
            this.btnRegisterDatabase.TabIndex = 7;
            this.btnRegisterDatabase.Text = "Register Database";
            this.btnRegisterDatabase.UseVisualStyleBackColor = true;
            this.btnRegisterDatabase.Click += new System.EventHandler(this.btnRegisterDatabase_Click);
            // 
            // grpBoxRegister
            // 
            this.grpBoxRegister.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.grpBoxRegister.Controls.Add(this.btnSetFirmware);
            this.grpBoxRegister.Controls.Add(this.btnSetSettings);
            this.grpBoxRegister.Controls.Add(this.btnRegisterBES);
            this.grpBoxRegister.Controls.Add(this.btnFirmwareAuto);
            this.grpBoxRegister.Controls.Add(this.btnSettingsAuto);
            this.grpBoxRegister.Controls.Add(this.btnRegisterBESAuto);
            this.grpBoxRegister.Controls.Add(this.lblRegisterDatabase);
            this.grpBoxRegister.Controls.Add(this.lblRegisterSettings);
            this.grpBoxRegister.Controls.Add(this.lblRegisterFirmware);
            this.grpBoxRegister.Controls.Add(this.btnRegisterFirmware);
            this.grpBoxRegister.Controls.Add(this.btnRegisterDatabase);
            this.grpBoxRegister.Controls.Add(this.btnRegisterSettings);
            this.grpBoxRegister.Location = new System.Drawing.Point(190, 368);
            this.grpBoxRegister.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpBoxRegister.Name = "grpBoxRegister";
            this.grpBoxRegister.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpBoxRegister.Size = new System.Drawing.Size(997, 142);
            this.grpBoxRegister.TabIndex = 8;
            this.grpBoxRegister.TabStop = false;
            this.grpBoxRegister.Text = "Registration";
            this.grpBoxRegister.Visible = false;
            // 
            // btnSetFirmware
            //
            this.btnSetFirmware.Font = new System.Drawing.Font("Arial", 9F);
            this.btnSetFirmware.Location = new System.Drawing.Point(795, 24);
            this.btnSetFirmware.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSetFirmware.Name = "btnSetFirmware";
            this.btnSetFirmware.Size = new System.Drawing.Size(123, 30);
            this.btnSetFirmware.TabIndex = 16;
            this.btnSetFirmware.Text = "Set Firmware";
            this.btnSetFirmware.UseVisualStyleBackColor = true;
            this.btnSetFirmware.Visible = false;
            this.btnSetFirmware.Click += new System.EventHandler(this.btnSetFirmware_Click);
            // 
            // btnSetSettings
            //
            this.btnSetSettings.Font = new System.Drawing.Font("Arial", 9F);
            this.btnSetSettings.Location = new System.Drawing.Point(795, 62);
            this.btnSetSettings.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSetSettings.Name = "btnSetSettings";
            this.btnSetSettings.Size = new System.Drawing.Size(123, 30);
            this.btnSetSettings.TabIndex = 15;
            this.btnSetSettings.Text = "Set Settings";
            this.btnSetSettings.UseVisualStyleBackColor = true;
            this.btnSetSettings.Visible = false;
            this.btnSetSettings.Click += new System.EventHandler(this.btnSetSettings_Click);
            //
            // btnRegisterBES
            //
            this.btnRegisterBES.Font = new System.Drawing.Font("Arial", 9F);
            this.btnRegisterBES.Location = new System.Drawing.Point(795, 101);
            this.btnRegisterBES.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnRegisterBES.Name = "btnRegisterBES";
            this.btnRegisterBES.Size = new System.Drawing.Size(123, 30);
            this.btnRegisterBES.TabIndex = 14;
            this.btnRegisterBES.Text = "Register in BES";
            this.btnRegisterBES.UseVisualStyleBackColor = true;
            this.btnRegisterBES.Visible = false;
            this.btnRegisterBES.Click += new System.EventHandler(this.btnRegisterBES_Click);
            //
            // btnFirmwareAuto
            //
            this.btnFirmwareAuto.Font = new System.Drawing.Font("Arial", 9F);
            this.btnFirmwareAuto.Location = new System.Drawing.Point(926, 24);
            this.btnFirmwareAuto.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnFirmwareAuto.Name = "btnFirmwareAuto";
            this.btnFirmwareAuto.Size = new System.Drawing.Size(64, 30);
            this.btnFirmwareAuto.TabIndex = 13;
            this.btnFirmwareAuto.Text = "Auto";
            this.btnFirmwareAuto.UseVisualStyleBackColor = true;
            this.btnFirmwareAuto.Visible = false;
            this.btnFirmwareAuto.Click += new System.EventHandler(this.btnFirmwareAuto_Click);
            //
            // btnSettingsAuto
            //
            this.btnSettingsAuto.Font = new System.Drawing.Font("Arial", 9F);
            this.btnSettingsAuto.Location = new System.Drawing.Point(926, 62);
            this.btnSettingsAuto.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSettingsAuto.Name = "btnSettingsAuto";
            this.btnSettingsAuto.Size = new System.Drawing.Size(64, 30);
            this.btnSettingsAuto.TabIndex = 12;
            this.btnSettingsAuto.Text = "Auto";
            this.btnSettingsAuto.UseVisualStyleBackColor = true;
            this.btnSettingsAuto.Visible = false;
            this.btnSettingsAuto.Click += new System.EventHandler(this.btnSettingsAuto_Click);
            //
            // btnRegisterBESAuto
            //
            this.btnRegisterBESAuto.Font = new System.Drawing.Font("Arial", 9F);
            this.btnRegisterBESAuto.Location = new System.Drawing.Point(926, 101);
            this.btnRegisterBESAuto.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnRegisterBESAuto.Name = "btnRegisterBESAuto";
            this.btnRegisterBESAuto.Size = new System.Drawing.Size(64, 30);
            this.btnRegisterBESAuto.TabIndex = 11;
            this.btnRegisterBESAuto.Text = "Auto";
            this.btnRegisterBESAuto.UseVisualStyleBackColor = true;
            this.btnRegisterBESAuto.Visible = false;
            // 
            // lblRegisterDatabase
            // 
            this.lblRegisterDatabase.Location = new System.Drawing.Point(206, 103);
            this.lblRegisterDatabase.Name = "lblRegisterDatabase";
            this.lblRegisterDatabase.Size = new System.Drawing.Size(583, 24);
            this.lblRegisterDatabase.TabIndex = 10;
            this.lblRegisterDatabase.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblRegisterSettings
            // 
            this.lblRegisterSettings.Location = new System.Drawing.Point(206, 65);
            this.lblRegisterSettings.Name = "lblRegisterSettings";
            this.lblRegisterSettings.Size = new System.Drawing.Size(583, 24);
            this.lblRegisterSettings.TabIndex = 9;
            this.lblRegisterSettings.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblRegisterFirmware
            // 
            this.lblRegisterFirmware.Location = new System.Drawing.Point(206, 26);
            this.lblRegisterFirmware.Name = "lblRegisterFirmware";
            this.lblRegisterFirmware.Size = new System.Drawing.Size(583, 24);
            this.lblRegisterFirmware.TabIndex = 8;
            this.lblRegisterFirmware.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblRegistered);
            this.groupBox1.Controls.Add(this.lblCameraID);
            this.groupBox1.Controls.Add(this.lblFirmware);
            this.groupBox1.Controls.Add(this.lblMAC);
            this.groupBox1.Controls.Add(this.lblSerialNumber);
            this.groupBox1.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(2, 366);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox1.Size = new System.Drawing.Size(179, 126);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Camera Info";
            this.groupBox1.Visible = false;
            // 
            // lblRegistered
            // 
            this.lblRegistered.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRegistered.ForeColor = System.Drawing.Color.Red;
            this.lblRegistered.Location = new System.Drawing.Point(5, 97);
            this.lblRegistered.Name = "lblRegistered";
            this.lblRegistered.Size = new System.Drawing.Size(168, 21);
            this.lblRegistered.TabIndex = 6;
            this.lblRegistered.Text = "----";
            this.lblRegistered.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCameraID
            // 
            this.lblCameraID.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCameraID.Location = new System.Drawing.Point(6, 77);
            this.lblCameraID.Name = "lblCameraID";
            this.lblCameraID.Size = new System.Drawing.Size(168, 24);
            this.lblCameraID.TabIndex = 5;
            this.lblCameraID.Text = "----";
            this.lblCameraID.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblFirmware
            // 
            this.lblFirmware.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFirmware.Location = new System.Drawing.Point(5, 59);
            this.lblFirmware.Name = "lblFirmware";
            this.lblFirmware.Size = new System.Drawing.Size(168, 21);
            this.lblFirmware.TabIndex = 4;
            this.lblFirmware.Text = "----";
            this.lblFirmware.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMAC
            // 
            this.lblMAC.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMAC.Location = new System.Drawing.Point(5, 39);
            this.lblMAC.Name = "lblMAC";
            this.lblMAC.Size = new System.Drawing.Size(168, 25);
            this.lblMAC.TabIndex = 3;
            this.lblMAC.Text = "----";
            this.lblMAC.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSerialNumber
            // 
            this.lblSerialNumber.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSerialNumber.Location = new System.Drawing.Point(5, 20);
            this.lblSerialNumber.Name = "lblSerialNumber";
            this.lblSerialNumber.Size = new System.Drawing.Size(168, 23);
            this.lblSerialNumber.TabIndex = 1;
            this.lblSerialNumber.Text = "----";
            this.lblSerialNumber.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblViewXml
            // 
            this.lblViewXml.Location = new System.Drawing.Point(170, 11);
            this.lblViewXml.Name = "lblViewXml";
            this.lblViewXml.Size = new System.Drawing.Size(14, 17);
            this.lblViewXml.TabIndex = 10;
            this.lblViewXml.Click += new System.EventHandler(this.lblViewXml_Click);
            // 
            // btnStartOver
            // 
            this.btnStartOver.Font = new System.Drawing.Font("Arial", 9F);
            this.btnStartOver.Location = new System.Drawing.Point(8, 458);
            this.btnStartOver.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnStartOver.Name = "btnStartOver";
            this.btnStartOver.Size = new System.Drawing.Size(176, 30);
            this.btnStartOver.TabIndex = 11;
            this.btnStartOver.Text = "Start Over";
            this.btnStartOver.UseVisualStyleBackColor = true;
            this.btnStartOver.Click += new System.EventHandler(this.btnStartOver_Click);
            // 
            // timerChangeSelection
            // 
            this.timerChangeSelection.Interval = 200;
            this.timerChangeSelection.Tick += new System.EventHandler(this.timerChangeSelection_Tick);
            // 
            // timerCheckClose
            // 
            this.timerCheckClose.Tick += new System.EventHandler(this.timerCheckClose_Tick);
            // 
            // cmbUEMSVersion
            // 
            this.cmbUEMSVersion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUEMSVersion.FormattingEnabled = true;
            this.cmbUEMSVersion.Items.AddRange(new object[] {
            "Legacy System (UEMS)",
            "UDE System"});
            this.cmbUEMSVersion.Location = new System.Drawing.Point(7, 25);
            this.cmbUEMSVersion.Name = "cmbUEMSVersion";
            this.cmbUEMSVersion.Size = new System.Drawing.Size(180, 26);
            this.cmbUEMSVersion.TabIndex = 12;
            this.cmbUEMSVersion.SelectedIndexChanged += new System.EventHandler(this.cmbUEMSVersion_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(5, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(93, 18);
            this.label1.TabIndex = 12;
            this.label1.Text = "System Mode";
            // 
            // mainPanel
            // 
            this.mainPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.mainPanel.Controls.Add(this.cmbUEMSVersion);
            this.mainPanel.Controls.Add(this.label1);
            this.mainPanel.Controls.Add(this.btnStartOver);
            this.mainPanel.Controls.Add(this.lblViewXml);
            this.mainPanel.Controls.Add(this.grpBoxRegister);
            this.mainPanel.Controls.Add(this.lblItems);
            this.mainPanel.Controls.Add(this.btnCancel);
            this.mainPanel.Controls.Add(this.lstSettingGroup);
            this.mainPanel.Controls.Add(this.btnApply);
            this.mainPanel.Controls.Add(this.pnlSettingItems);
            this.mainPanel.Location = new System.Drawing.Point(2, 2);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.Size = new System.Drawing.Size(1222, 579);
            this.mainPanel.TabIndex = 13;
            // 
            // frmMain
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1226, 581);
            this.Controls.Add(this.mainPanel);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1230, 620);
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.Shown += new System.EventHandler(this.frmMain_Shown);
            this.VisibleChanged += new System.EventHandler(this.frmMain_VisibleChanged);
            this.Resize += new System.EventHandler(this.frmMain_Resize);
            this.pnlSettingItems.ResumeLayout(false);
            this.grpBoxRegister.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.mainPanel.ResumeLayout(false);
            this.mainPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Carries the apply result out of btnApply_Click to ApplyConfiguration. Plain click event
        /// args are not this type, so no result is set for them.
        /// </summary>
        private class myEventArgs : EventArgs
        {
            public bool retVal;
            public myEventArgs() { }
        }

        /// <summary>
        /// Position i in this list shows dictForm[(MenuList)i]. For example,
        /// "Allocation(Video/Audio)" at 2 is MENU_STREAM, and "Service" at 12 is MENU_BASIC_INFO.
        /// </summary>
        private String[] MenuLabel =
        {
            "5 Fields"
            ,"Allocation(Main Unit)"
            ,"Allocation(Video/Audio)"
            , "Authentication"
            , "Camera" 
            , "Device"
            , "Network(Back-End)"
            , "Network(Recorder/CTB)"
            , "Network(Smartphone)"
            , "Officer" 
            , "Operation" 
            , "Recording"
            ,"Service"
        };

        /// <summary>
        /// Used instead of MenuLabel when the data container reports develop mode. Its positions
        /// must follow MenuList in the same way.
        /// </summary>
        private String[] MenuLabelDevelop =
            {
                "5 Fields"
                , "Allocation(Main Unit)"
                , "Allocation(Video/Audio)"
                , "Authentication"
                , "Camera"
                , "Device"
                , "Network(Back-End)"
                , "Network(Recorder/CTB)"
                , "Network(Smartphone)"
                , "Officer"
                , "Operation"
                , "Recording"
                ,"Service"
            };

        /// <summary>
        /// Values 0 to 12 double as list indices. btnApply_Click and
        /// cmbUEMSVersion_SelectedIndexChanged compare the list index against them.
        /// </summary>
        public enum MenuList
        {
            /// <summary>
            /// MENU_5FIELDS is 0, so the constructor's SelectedIndex = 0 opens this panel first.
            /// </summary>
            MENU_5FIELDS
            , MENU_UNITFUNCTION
            , MENU_STREAM
            , MENU_ADMIN
            , MENU_CAMERA
            , MENU_DEVICE
            , MENU_NETWORK_BE
            , MENU_NETWORK_RECORDER
            , MENU_NETWORK_SMARTPHONE
            , MENU_OFFICER
            , MENU_OPERATION
            , MENU_RECORDING
            , MENU_BASIC_INFO
        };

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel pnlSettingItems;
        private System.Windows.Forms.ListBox lstSettingGroup;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnApply;
        private System.Windows.Forms.Label lblItems;
        private System.Windows.Forms.Button btnRegisterFirmware;
        private System.Windows.Forms.Button btnRegisterSettings;
        private System.Windows.Forms.Button btnRegisterDatabase;
        private System.Windows.Forms.GroupBox grpBoxRegister;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblMAC;
        private System.Windows.Forms.Label lblSerialNumber;
        private System.Windows.Forms.Label lblFirmware;
        private System.Windows.Forms.Label lblCameraID;
        private System.Windows.Forms.Label lblRegisterDatabase;
        private System.Windows.Forms.Label lblRegisterSettings;
        private System.Windows.Forms.Label lblRegisterFirmware;
        private System.Windows.Forms.Button btnSetFirmware;
        private System.Windows.Forms.Button btnSetSettings;
        private System.Windows.Forms.Button btnRegisterBES;
        private System.Windows.Forms.Button btnFirmwareAuto;
        private System.Windows.Forms.Button btnSettingsAuto;
        private System.Windows.Forms.Button btnRegisterBESAuto;
        private System.Windows.Forms.Label lblDash;
        private System.Windows.Forms.Label lblRegistered;
        private System.Windows.Forms.Label lblViewXml;
        private System.Windows.Forms.Button btnStartOver;
        private System.Windows.Forms.Timer timerChangeSelection;
        private System.Windows.Forms.Timer timerCheckClose;
        private System.Windows.Forms.ComboBox cmbUEMSVersion;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel mainPanel;

        /// <summary>
        /// Filled once in the constructor with one panel per MenuList value. A selected index with
        /// no entry would throw on lookup.
        /// </summary>
        private Dictionary<MenuList, Form> dictForm = new Dictionary<MenuList, Form>();

        /// <summary>
        /// Null until the first updateMiscInfo call with initializing set;
        /// RefreshRegisteredNumberOfDatabases and btnRegisterBES_Click check it for that case.
        /// </summary>
        private BESSQLConnectionDialog BESSQLDialog;

        /// <summary>
        /// Both names start empty and are written back to the settings file under the common
        /// application data folder on every save.
        /// </summary>
        private string BWCFirmwareFilename = "";
        private string BWCRecorderSettingFilename = "";

        //ProgramData配下
        private string BWCConfigurationTool_Config = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Lorvolin\\ICV\\BWCConfigurationTool\\SettingsForDatabase.config");

        /// <summary>
        /// The single control object handed to every panel, so edits from any panel meet in one
        /// pending configuration.
        /// </summary>
        private WAPCtrl ctrl;

        private frmFiveFields fiveFields;
        private frmAdministrator adminInfo;
        private frmBasicDisplay basicInfo;
        private frmOfficer officerInfo;
        private frmDevice deviceInfo;
        private frmRecording recordingInfo;
        private frmOperation opeInfo;
        private frmNetworkRecorder networkRecInfo;
        private frmStream streamInfo;

        private bool isEvaluationMode;
        private bool isVISystemMode;
        /// <summary>
        /// True while a system-mode combo change is not yet applied or discarded. Apply, Clear
        /// Changes, Start Over and closing all clear it.
        /// </summary>
        private bool isChanged;

        /// <summary>
        /// Overwritten by the constructor argument and decides whether closing is cancelled and the
        /// window hidden.
        /// </summary>
        private bool isMaster = true;

        //ロック用オブジェクト
        private object syncObjForLock = new object();
        /// <summary>
        /// Public lock that serialises apply, cancel, start over, system-mode changes and
        /// timer-driven panel switches.
        /// </summary>
        public object WideSyncObject = new object();

        /// <summary>
        /// Besides the update flags, this dictionary is the lock object for the writes to all four
        /// per-serial dictionaries.
        /// </summary>
        private Dictionary<String, bool> existsUpdateInfo = new Dictionary<String, bool>();
        private Dictionary<String, int> numberOfDBRegistration = new Dictionary<String, int>();
        private Dictionary<String, DateTime> appliedTime = new Dictionary<String, DateTime>();
        private Dictionary<String, DateTime> firmwareUpdateCopied = new Dictionary<String, DateTime>();
        /// <summary>
        /// Locked only by manual calls to timerChangeSelection_Tick, so those redraws do not wait
        /// on WideSyncObject.
        /// </summary>
        private object dummySyncObject = new object();
    }
}
