/*
 * Hosts a settings window in which the list box on the left picks one of twelve setting panels,
 * each a non-top-level Form placed inside pnlSettingItems, and all panels share one WAPCtrl that
 * stages and writes the configuration. Apply, Cancel, Start Over and closing the window all go
 * through the panel currently shown and through ctrl, which reports whether anything changed and
 * does the write to or delete from the BWC. The form also reads an XML settings file that holds a
 * firmware file name, a recorder setting file name and a list of SQL connection entries. It pushes
 * those entries into BESSQLConnectionDialog and rewrites the whole file whenever one of the
 * register buttons changes a value. The constructor must build the panels before it selects the
 * first list item, and it must build the dialog before it reads the file, because both later steps
 * use them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using Lorvolin.PRIVATRA.ICV.FILEWRITER;
using Lorvolin.PRIVATRA.ICV.WAP.Dialog;
using Lorvolin.PRIVATRA.ICV.BWCCORE;
using Lorvolin.PRIVATRA.ICV.BWCCORE.BWC_DATAMANAGEMENT;

namespace Lorvolin.PRIVATRA.ICV.WAP
{
    public partial class frmMain : Form
    {    
        /// <summary>
        /// Each value is also the list box index of its entry, because handlers cast SelectedIndex
        /// straight to MenuList to find the panel in dictForm.
        /// </summary>
        public enum MenuList : int
        {
            MENU_5FIELDS = 0,
            MENU_ADMIN = 1,
            MENU_BASIC_INFO = 2,
            MENU_CAMERA = 3,
            MENU_DATE_TIME = 4,
            MENU_NETWORK_BE = 5,
            MENU_NETWORK_RECORDER = 6,
            MENU_NETWORK_SMARTPHONE = 7,
            MENU_OFFICER = 8,
            MENU_OPERATION = 9,
            MENU_RECORDING = 10,
            MENU_SYSTEM = 11
        };

        /// <summary>
        /// Position in this array must match the MenuList value; for example, index 9 "Operation"
        /// maps to MENU_OPERATION = 9, so reordering one without the other shows the wrong panel.
        /// </summary>
        private string[] MenuLabel = { "5 Fields",
                                       "Administrator",
                                       "Basic Information",
                                       "Camera",
                                       "Date/Time",
                                       "Network(Back-End)",
                                       "Network(Recorder)",
                                       "Network(Smartphone)",
                                       "Officer",
                                       "Operation",
                                       "Recording",
                                       "System"};
        /// <summary>
        /// Used instead of MenuLabel in develop mode; it currently has the same twelve entries in
        /// the same order, which the index-to-enum cast requires.
        /// </summary>
        private string[] MenuLabelDevelop = { "5 Fields",
                                       "Administrator",
                                       "Basic Information",
                                       "Camera",
                                       "Date/Time",
                                       "Network(Back-End)",
                                       "Network(Recorder)",
                                       "Network(Smartphone)",
                                       "Officer",
                                       "Operation",
                                       "Recording",
                                       "System"};
        /// <summary>
        /// One panel instance per menu entry, created once in the constructor and reused, so a
        /// panel keeps its state when the user switches away and back.
        /// </summary>
        private Dictionary<MenuList, Form> dictForm = new Dictionary<MenuList, Form>();
        private WAPCtrl ctrl;
        /// <summary>
        /// Created before ReadBWCConfigurationToolSettings, which stores the SQL connection entries
        /// from the file into it.
        /// </summary>
        private Dialog.BESSQLConnectionDialog BESSQLDialog;
        /// <summary>
        /// These four panels are kept in fields as well as in dictForm because the form calls them
        /// directly for camera data, camera ID updates and BES registration.
        /// </summary>
        private frmFiveFields fiveFields;
        private frmBasicDisplay basicInfo;
        private frmOfficer officer;
        private frmSystemPanel systemPanel;
        /// <summary>
        /// Set when a write to the BWC is made, cleared by Start Over, and read by callers through
        /// IsUBWCConfigUpdated.
        /// </summary>
        private bool isBWCConfigUpdated = false;

        /// <summary>
        /// Both file names are loaded from the settings file at startup and written back by
        /// WriteBWCConfigurationToolSettings.
        /// </summary>
        private string BWCFirmwareFilename = "";
        private string BWCRecorderSettingFilename = "";
        /// <summary>
        /// Fixed location of the XML settings file that this form both reads and rewrites.
        /// </summary>
        private string BWCConfigurationTool_Config = "C:\\ProgramData\\Lorvolin\\ICV\\BWC\\BWCConfigurationTool_settings.config";
        /// <summary>
        /// adminid is used only in the window title.
        /// </summary>
        public frmMain(String adminid)
        {
            // Must run first, since the properties set below store their values in the labels it
            // creates.
            InitializeComponent();
            ctrl = new WAPCtrl();

            if(StealthApplication.GetDataContainer().isDevelopMode)
            {
                this.lstSettingGroup.Items.AddRange(MenuLabelDevelop);
            }
            else
            {
                this.lstSettingGroup.Items.AddRange(MenuLabel);
            }
            // Every MenuList key must be added before SelectedIndex is set below, because that
            // assignment runs the selection handler, which looks up dictForm.
            fiveFields = new frmFiveFields(ctrl);
            this.dictForm.Add(MenuList.MENU_5FIELDS, fiveFields);
            this.dictForm.Add(MenuList.MENU_ADMIN, new frmAdministrator(ctrl));
            basicInfo = new frmBasicDisplay(ctrl);
            this.dictForm.Add(MenuList.MENU_BASIC_INFO, basicInfo);
            this.dictForm.Add(MenuList.MENU_CAMERA, new frmCamera(ctrl));
            this.dictForm.Add(MenuList.MENU_DATE_TIME, new frmDateTime(ctrl));
            this.dictForm.Add(MenuList.MENU_NETWORK_BE, new frmNetworkBE(ctrl));
            this.dictForm.Add(MenuList.MENU_NETWORK_RECORDER, new frmNetworkRecorder(ctrl));
            this.dictForm.Add(MenuList.MENU_NETWORK_SMARTPHONE, new frmNetworkSP(ctrl));
            officer = new frmOfficer(ctrl);
            this.dictForm.Add(MenuList.MENU_OFFICER, officer);
            this.dictForm.Add(MenuList.MENU_OPERATION, new frmOperation(ctrl));
            this.dictForm.Add(MenuList.MENU_RECORDING, new frmRecording(ctrl));
            systemPanel = new frmSystemPanel(ctrl);
            this.dictForm.Add(MenuList.MENU_SYSTEM, systemPanel);
            // Raises SelectedIndexChanged, which shows the "5 Fields" panel and calls its
            // DisplayInfo.
            this.lstSettingGroup.SelectedIndex = 0;

            // These properties have no backing field; the values go straight into the Camera Info
            // labels and are read back from there later.
            SerialNumber = basicInfo.getSerialNumber();
            MAC = basicInfo.getMAC();
            Firmware = basicInfo.getFirmware();

            CameraID = ctrl.GetCurrentCameraID();

            BESSQLDialog = new Dialog.BESSQLConnectionDialog(this);
            ReadBWCConfigurationToolSettings();
            // Uses the MAC label value set above to show the registration status.
            Registered = BESSQLDialog.CameraRegistered(MAC);

            // When the camera has no ID yet, the System panel derives one from the serial number
            // and the label is refreshed from ctrl.
            if (CameraID.Equals(Lorvolin.PRIVATRA.ICV.SDK.CameraIDName.None))
            {
                systemPanel.UpdateCameraIDFromSerialNumber(SerialNumber);
                CameraID = ctrl.GetCurrentCameraID();
            }
            // With serial "X1", camera ID "C7" and admin "adm", the title ends in " - X1 :C7
            // (adm)"; an empty camera ID drops the " :C7" part.
            string title = "Configuration for SA366 - " + System.Diagnostics.FileVersionInfo.GetVersionInfo(System.Reflection.Assembly.GetExecutingAssembly().Location).FileVersion +
                                                         " - " + SerialNumber + (string.IsNullOrEmpty(CameraID) ? "" : " :" + CameraID) + " (" + adminid + ")";

            this.Text = title;
            WAPCtrl.CleanupTemporaryFolder();
        }
        /// <summary>
        /// SerialNumber, MAC, Firmware, CameraID, Registered and the three Register* properties all
        /// read and write label text directly.
        /// </summary>
        public string SerialNumber
        {
            get { return lblSerialNumber.Text; }
            set { lblSerialNumber.Text = value; }
        }
        public string MAC
        {
            get { return lblMAC.Text; }
            set { lblMAC.Text = value; }
        }
        public string Firmware
        {
            get { return lblFirmware.Text; }
            set { lblFirmware.Text = value; }
        }
        public string CameraID
        {
            get { return lblCameraID.Text; }
            set { lblCameraID.Text = value; }
        }
        public string Registered
        {
            get { return lblRegistered.Text; }
            set { lblRegistered.Text = value; }
        }
        public string RegisterFirmware
        {
            get { return lblRegisterFirmware.Text; }
            set { lblRegisterFirmware.Text = value; }
        }
        public string RegisterSettings
        {
            get { return lblRegisterSettings.Text; }
            set { lblRegisterSettings.Text = value; }
        }
        public string RegisterDatabase
        {
            get { return lblRegisterDatabase.Text; }
            set { lblRegisterDatabase.Text = value; }
        }
        /// <summary>
        /// These write-only flags only show or hide the matching buttons in the Registration group.
        /// </summary>
        public bool SetFirmware
        {
            set { btnSetFirmware.Visible = value; }
        }
        public bool SetFirmwareAuto
        {
            set { btnFirmwareAuto.Visible = value; }
        }
        public bool SetSettings
        {
            set { btnSetSettings.Visible = value; }
        }
        public bool SetSettingsAuto
        {
            set { btnSettingsAuto.Visible = value; }
        }
        public bool RegisterBES
        {
            set { btnRegisterBES.Visible = value; }
        }
        public bool RegisterBESAuto
        {
            set { btnRegisterBESAuto.Visible = value; }
        }

        /// <summary>
        /// Reads the file in three separate passes, each reloading it inside its own try, so a bad
        /// firmware or setting section does not stop the SQL entries from loading; a missing file
        /// returns at once and skips the final connection refresh.
        /// </summary>
        private void ReadBWCConfigurationToolSettings()
        {
            String filename = BWCConfigurationTool_Config;
            if (!System.IO.File.Exists(filename))
                return;

            try
            {
                // If the file has several BWCFirmware elements, each is processed in turn, so the
                // last one decides the file name and label.
                var configulationtoolsettings = from nodes in XElement.Load(filename).Elements("BWCFirmware") select nodes;

                if (configulationtoolsettings != null)
                {
                    foreach (var configulationtool in configulationtoolsettings)
                    {
                        try
                        {
                            // A missing Filename element makes Element return null, the exception
                            // is swallowed, and the earlier value of BWCFirmwareFilename is used
                            // for the label.
                            BWCFirmwareFilename = configulationtool.Element("Filename").Value.Trim();
                        }
                        catch
                        {
                        }
                        lblRegisterFirmware.Text = BWCFirmwareFilename;
                        // The Set and Auto buttons are only shown here, never hidden, and only
                        // when the named file exists on disk.
                        if (System.IO.File.Exists(BWCFirmwareFilename))
                        {
                            btnSetFirmware.Visible = true;
                            btnFirmwareAuto.Visible = true;
                        }
                    }
                }
            }
            catch
            {
            }

            try
            {
                var configulationtoolsettings = from nodes in XElement.Load(filename).Elements("BWCRecorderSetting") select nodes;

                if (configulationtoolsettings != null)
                {
                    foreach (var configulationtool in configulationtoolsettings)
                    {
                        try
                        {
                            // Same handling as the firmware pass: a missing Filename keeps the
                            // earlier value of BWCRecorderSettingFilename.
                            BWCRecorderSettingFilename = configulationtool.Element("Filename").Value.Trim();
                        }
                        catch
                        {
                        }
                        lblRegisterSettings.Text = BWCRecorderSettingFilename;
                        if (System.IO.File.Exists(BWCRecorderSettingFilename))
                        {
                            btnSetSettings.Visible = true;
                            btnSettingsAuto.Visible = true;
                        }
                    }
                }
            }
            catch
            {
            }

            try
            {
                // Expects SQLConnections elements that contain SQLConnection children; each child
                // becomes one connection entry in the dialog.
                var configulationtoolsettingss = from nodes in XElement.Load(filename).Elements("SQLConnections") select nodes;

                if (configulationtoolsettingss != null)
                {
                    foreach (var configulationtoolsettings in configulationtoolsettingss)
                    {
                        var configulationtoolsetting = from nodes2 in configulationtoolsettings.Elements("SQLConnection") select nodes2;
                        if (configulationtoolsetting != null)
                        {
                            foreach (var configulationtool in configulationtoolsetting)
                            {
                                try
                                {
                                    // Each field is assigned in its own try, so a missing element
                                    // only skips that one property for this entry.
                                    BESSQLDialog.BESNameIPAddress = configulationtool.Element("BESNameIPAddress").Value.Trim();
                                }
                                catch
                                {
                                }
                                try
                                {
                                    BESSQLDialog.SQLNameInstance = configulationtool.Element("SQLServerNameInstance").Value.Trim();
                                }
                                catch
                                {
                                }
                                try
                                {
                                    // User ID and password go through StringConvert.DecodingString
                                    // here and StringConvert.EncodingString on write, so the two
                                    // calls must stay paired.
                                    BESSQLDialog.SQLUserID = StringConvert.DecodingString(configulationtool.Element("SQLUserId").Value.Trim());
                                }
                                catch
                                {
                                }
                                try
                                {
                                    BESSQLDialog.SQLPassword = StringConvert.DecodingString(configulationtool.Element("SQLPassword").Value.Trim());
                                }
                                catch
                                {
                                }
                                try
                                {
                                    BESSQLDialog.SQLDBName = configulationtool.Element("SQLDatabaseName").Value.Trim();
                                }
                                catch
                                {
                                }
                                // Tries one database connection per stored entry during startup
                                // and passes the result to AddBESSQLConnection together with the
                                // values just assigned.
                                bool sqlConnecetion = BESSQLDialog.BESConfig.ConnectToDatabase();
                                BESSQLDialog.AddBESSQLConnection(sqlConnecetion);

                            }
                        }
                    }
                }
            }
            catch
            {
            }

            // Runs once after all entries are loaded, then the registration label is refreshed
            // against the MAC shown.
            BESSQLDialog.SQLConnectedUpdates();
            Registered = BESSQLDialog.CameraRegistered(MAC);
        }

        /// <summary>
        /// Rebuilds the whole file from the current fields: it deletes the old file, then writes
        /// BWCFirmware/Filename, BWCRecorderSetting/Filename and SQLConnections/SQLConnection
        /// entries, the same names the reader looks for; any failure returns silently.
        /// </summary>
        public void WriteBWCConfigurationToolSettings()
        {
            try
            {
                try
                {
                    // Makes sure the folder exists so XmlWriter.Create can make the file.
                    System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(BWCConfigurationTool_Config));
                }
                catch
                {
                }
                String filename = BWCConfigurationTool_Config;
                try
                {
                    // Removes the old file first, so the new content fully replaces it.
                    System.IO.File.Delete(filename);
                }
                catch
                {
                }

                XmlWriterSettings settings = new XmlWriterSettings();
                settings.NewLineOnAttributes = true;
                settings.Indent = true;
                XmlWriter xw = XmlWriter.Create(BWCConfigurationTool_Config, settings);

                xw.WriteStartElement("BWCConfigurationToolSettings");

                xw.WriteStartElement("BWCFirmware");
                xw.WriteStartElement("Filename");
                xw.WriteValue(BWCFirmwareFilename);
                xw.WriteEndElement();
                xw.WriteEndElement();

                xw.WriteStartElement("BWCRecorderSetting");
                xw.WriteStartElement("Filename");
                xw.WriteValue(BWCRecorderSettingFilename);
                xw.WriteEndElement();
                xw.WriteEndElement();


                xw.WriteStartElement("SQLConnections");
                // Calls SetBESSQLConnection(i) before reading the dialog's properties, so each
                // SQLConnection element holds whatever the dialog exposes after selecting entry i.
                for (int i = 0; i < BESSQLDialog.BESSQLConnectionsCount; i++)
                {
                    BESSQLDialog.SetBESSQLConnection(i);
                    xw.WriteStartElement("SQLConnection");
                    xw.WriteStartElement("BESNameIPAddress");
                    xw.WriteValue(BESSQLDialog.BESNameIPAddress);
                    xw.WriteEndElement();
                    xw.WriteStartElement("SQLServerNameInstance");
                    xw.WriteValue(BESSQLDialog.SQLNameInstance);
                    xw.WriteEndElement();
                    xw.WriteStartElement("SQLUserId");
                    xw.WriteValue(StringConvert.EncodingString(BESSQLDialog.SQLUserID));
                    xw.WriteEndElement();
                    xw.WriteStartElement("SQLPassword");
                    xw.WriteValue(StringConvert.EncodingString(BESSQLDialog.SQLPassword));
                    xw.WriteEndElement();
                    xw.WriteStartElement("SQLDatabaseName");
                    xw.WriteValue(BESSQLDialog.SQLDBName);
                    xw.WriteEndElement();
                    xw.WriteEndElement();
                }
                xw.WriteEndElement();

                xw.WriteEndElement();
                xw.Flush();
                xw.Close();

            }
            catch (System.Exception)
            {
                return;
            }
        }

        /// <summary>
        /// Swaps the hosted panel: it saves the outgoing panel, clears the host, shows the new
        /// panel, updates the buttons, then refreshes the new panel's display.
        /// </summary>
        private void lstSettingGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.pnlSettingItems.Controls.Count != 0)
            {
                // Controls[0] is the only hosted panel, because the host is always cleared before
                // a panel is added.
                SettingPanelBase lSettingPanelBaseOld = this.pnlSettingItems.Controls[0] as SettingPanelBase;
                SettingPanelBase lSettingPanelBaseNew = this.dictForm[(MenuList) this.lstSettingGroup.SelectedIndex] as SettingPanelBase;
                // Check if tabbing to same panel. If yes then there is no need
                // to update the panel contents again.
                if (lSettingPanelBaseOld.PanelName == lSettingPanelBaseNew.PanelName) 
                {
                    return;
                }
                // Lets the outgoing panel keep its edits before it is removed from the host.
                lSettingPanelBaseOld.SaveSettingBeforeClose();
				
            }
            this.pnlSettingItems.Controls.Clear();
            this.showSettingPanel((MenuList)this.lstSettingGroup.SelectedIndex);
            // Button states depend on the panel chosen, so this runs after every switch.
            this.changeApplyCancelButtonStatus((MenuList)this.lstSettingGroup.SelectedIndex);
            if (this.pnlSettingItems.Controls.Count != 0)
            {
                SettingPanelBase lPanelBase = this.pnlSettingItems.Controls[0] as SettingPanelBase;
                lPanelBase.DisplayInfo();
                // Cleared after DisplayInfo so that filling the controls with current values is
                // not counted as a user edit.
                lPanelBase.IsChanged = false;
            }
            // Returns focus to the list so arrow keys keep moving between panels.
            this.lstSettingGroup.Focus();
        }

        /// <summary>
        /// Embeds a dictForm Form in the host panel; TopLevel must be false before a Form can be
        /// added as a child control.
        /// </summary>
        private void showSettingPanel(MenuList item)
        {
            Form lForm = this.dictForm[item];
            lForm.TopLevel = false;
            this.pnlSettingItems.Controls.Add(lForm);
            lForm.Top = this.Top;
            // Puts the panel in the host's top-left corner, replacing the Top value just set.
            lForm.Location = new System.Drawing.Point(0, 0);
            lForm.Show();
        }
        /// <summary>
        /// Apply and Start Over need ctrl not exiting and a save path that exists; Cancel only
        /// needs ctrl not exiting and is always off for Operation and Basic Information.
        /// </summary>
        private void changeApplyCancelButtonStatus(MenuList item)
        {
            this.btnApply.Enabled = (!ctrl.IsExiting)&&(ctrl.PathForSaveExists);
            this.btnStartOver.Enabled = (!ctrl.IsExiting) && (ctrl.PathForSaveExists);

            if (item == MenuList.MENU_OPERATION || item == MenuList.MENU_BASIC_INFO)
            {
                this.btnCancel.Enabled = false;
            }
            else
            {
                this.btnCancel.Enabled = (!ctrl.IsExiting);
            }
        }

        /// <summary>
        /// Pushes the current panel's edits into ctrl, except for Basic Information and Operation,
        /// then writes to the BWC only when ctrl reports a change.
        /// </summary>
        private void btnApply_Click(object sender, EventArgs e)
        {
            SettingPanelBase lSettingPanelBase = this.dictForm[(MenuList)lstSettingGroup.SelectedIndex] as SettingPanelBase;
            if ((lstSettingGroup.SelectedIndex != (int)MenuList.MENU_BASIC_INFO) && (lstSettingGroup.SelectedIndex != (int)MenuList.MENU_OPERATION))
            {
                lSettingPanelBase.Apply(false);
            }

            if (ctrl.IsConfigurationUpdated(false))
            {
                #region Special treatment for camera id.
                // Updates the camera ID before WriteToBWC so the write includes it.
                if (ctrl.NeedCameraIDUpdate)
                {
                    systemPanel.UpdateCameraID();
                }
                #endregion
                if (ctrl.WriteToBWC() == SDK.WAPErrorID.NoError)
                {
                    MessageBox.Show("Changes successfully applied to BWC.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Set only when WriteToBWC returns NoError.
                    isBWCConfigUpdated = true;
                }
                else
                {
                    MessageBox.Show("Applying changes to BWC failed. \nSee logs in detail.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else
            {
                MessageBox.Show("There is no change to be applied to BWC.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Discards the edits of the panel currently shown by calling Cancel(true) on it.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            SettingPanelBase lSettingPanelBase = this.dictForm[(MenuList)lstSettingGroup.SelectedIndex] as SettingPanelBase;
            lSettingPanelBase.Cancel(true);
        }

        /// <summary>
        /// Passes true to IsConfigurationUpdated, unlike the false used by Apply and closing; on
        /// Yes it removes the written and staged configuration and the last camera ID, and resets
        /// the flag.
        /// </summary>
        private void btnStartOver_Click(object sender, EventArgs e)
        {
            if (ctrl.IsConfigurationUpdated(true))
            {
                if (MessageBox.Show("Discard all changes including settings applied already in this session and start over?", this.Text, MessageBoxButtons.YesNo).Equals(DialogResult.Yes))
                {
                    ctrl.DeleteFromBWC();
                    ctrl.DeleteTempraryConfiguration();
                    ctrl.SetLastCameraID(null);
                    isBWCConfigUpdated = false;
                }
                // Cancel(false) runs whether the user answered Yes or No.
                SettingPanelBase lSettingPanelBase = this.dictForm[(MenuList)lstSettingGroup.SelectedIndex] as SettingPanelBase;
                lSettingPanelBase.Cancel(false);
            }
            else
            {
                // With nothing updated there is nothing to delete, so only the current panel is
                // reset with Cancel(true).
                SettingPanelBase lSettingPanelBase = this.dictForm[(MenuList)lstSettingGroup.SelectedIndex] as SettingPanelBase;
                lSettingPanelBase.Cancel(true);
            }
        }

        /// <summary>
        /// Tells the caller whether this window made a write to the BWC.
        /// </summary>
        public bool IsUBWCConfigUpdated
        {
            get { return isBWCConfigUpdated; }
        }

        /// <summary>
        /// When ctrl is exiting, it only deletes the temporary folder and skips saving and the
        /// prompt.
        /// </summary>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (ctrl.IsExiting)
            {
                ctrl.DeleteTemporaryFolder();
                return;
            }
            //save the setting which is in the editing status
            if (this.pnlSettingItems.Controls.Count != 0)
            {
                SettingPanelBase lSettingPanelBase = this.pnlSettingItems.Controls[0] as SettingPanelBase;
                // Saves the shown panel's edits first so IsConfigurationUpdated below includes
                // them.
                lSettingPanelBase.SaveSettingBeforeClose();
            }
            //write to bwc
            if (ctrl.IsConfigurationUpdated(false))
            {
                // On Yes it writes and sets the flag; on No the changes are dropped.
                if (MessageBox.Show("Apply changes?", this.Text, MessageBoxButtons.YesNo).Equals(DialogResult.Yes))
                {
                    ctrl.WriteToBWC();
                    isBWCConfigUpdated = true;
                }
            }
            //close
            ctrl.DeleteTempraryConfiguration();
        }

        /// <summary>
        /// Picks a .bin file, stores its path and rewrites the settings file; cancelling the dialog
        /// leaves everything unchanged.
        /// </summary>
        private void btnRegisterFirmware_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();

            openFileDialog1.Filter = "BWC Firmware Files (*.bin)|*.bin";
            openFileDialog1.FilterIndex = 1;
            if (openFileDialog1.ShowDialog() != DialogResult.OK)
                return;
            BWCFirmwareFilename = openFileDialog1.FileName;
            lblRegisterFirmware.Text = BWCFirmwareFilename;
            WriteBWCConfigurationToolSettings();
        }

        /// <summary>
        /// Same flow as the firmware button, for .cgz setting files.
        /// </summary>
        private void btnRegisterSettings_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();

            openFileDialog1.Filter = "BWC Setting Files (*.cgz)|*.cgz";
            openFileDialog1.FilterIndex = 1;
            if (openFileDialog1.ShowDialog() != DialogResult.OK)
                return;
            BWCRecorderSettingFilename = openFileDialog1.FileName;
            lblRegisterSettings.Text = BWCRecorderSettingFilename;
            WriteBWCConfigurationToolSettings();
        }

        /// <summary>
        /// Clears the dialog's fields first so the modal dialog opens empty for a new entry.
        /// </summary>
        private void btnRegisterDatabase_Click(object sender, EventArgs e)
        {
            BESSQLDialog.ClearFields();
            BESSQLDialog.ShowDialog();
        }

        private void btnSetFirmware_Click(object sender, EventArgs e)
        {
        }
        private void btnFirmwareAuto_Click(object sender, EventArgs e)
        {
        }
        private void btnSetSettings_Click(object sender, EventArgs e)
        {
        }
        private void btnSettingsAuto_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Registers the camera using the values shown in the Camera Info labels plus the 5 Fields
        /// and Officer panels, then refreshes the Registered label.
        /// </summary>
        private void btnRegisterBES_Click(object sender, EventArgs e)
        {
            if (BESSQLDialog != null)
            {
                BESSQLDialog.RegisterCamera(CameraID, MAC, Firmware, SerialNumber, this.fiveFields, this.officer);
                Registered = BESSQLDialog.CameraRegistered(MAC);
                return;
            }
        }
        /// <summary>
        /// Opens a modal XML view for the selected menu index, but only when DisplayInfoXml returns
        /// true; otherwise the unused window is disposed at once.
        /// </summary>
        private void lblViewXml_Click(object sender, EventArgs e)
        {
            Form lForm = this.dictForm[(MenuList)lstSettingGroup.SelectedIndex];
            frmXmlDisplay xmlDisplay = new frmXmlDisplay(ctrl);
            if (xmlDisplay.DisplayInfoXml(lstSettingGroup.SelectedIndex))
            {
                xmlDisplay.ShowDialog();
            }
            else
            {
                xmlDisplay.Dispose();
            }
        }
    }
}
