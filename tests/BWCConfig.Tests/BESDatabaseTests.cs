using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using System.Xml.Serialization;
using Lorvolin.PRIVATRA.ICV.BWCConfig;
using Lorvolin.PRIVATRA.ICV.BWCConfig.Dialog;
using Lorvolin.PRIVATRA.ICV.SDK3;
using SqlServerStub;
using Xunit;

namespace BWCConfig.Tests
{
    /// <summary>
    /// The database registration jobs (BESSQLConnectionDialog, BESConfiguration, frmMain's
    /// registration) against the SQL Server stand-in in stubs/SqlServerStub, started here on a
    /// free port of 127.0.0.1 with the databases BESDB and UEMS1.
    /// </summary>
    [Collection("WinForms")]
    public class BESDatabaseTests : IDisposable
    {
        const string User = "bwcadmin";
        const string Password = "Secret#1";
        const string CameraMAC = "00:11:22:33:44:55";

        /// <summary>
        /// Port 0 lets the server take a free port, so every connection in the tests goes through
        /// server.DataSource rather than a fixed address.
        /// </summary>
        readonly TdsServer server = new TdsServer(0, User, Password, "BESDB", "UEMS1");
        readonly List<Form> modals = new List<Form>();
        readonly List<object> listedDatabases = new List<object>();
        /// <summary>
        /// This is the WinForms timer, so Tick runs on the UI thread. It still fires while a job
        /// blocks in ShowDialog, because the modal window pumps messages; that is how AnswerModals
        /// reaches windows opened inside PerformClick.
        /// </summary>
        readonly Timer answerer = new Timer { Interval = 50 };
        /// <summary>
        /// A fresh GUID folder per test instance means the saved connections start absent and no
        /// test sees another's. Within one test, two frmMain instances share the file, which the
        /// reopen test relies on.
        /// </summary>
        readonly string settingsFile = Path.Combine(Path.GetTempPath(), "BESDatabaseTests", Guid.NewGuid().ToString("N"), "SettingsForDatabase.config");
        /// <summary>
        /// Set by NewMain to the WAPCtrl behind the newest frmMain's pages; a test changes it and
        /// calls updateMiscInfo again to register changed values.
        /// </summary>
        WAPCtrl ctrl;

        public BESDatabaseTests()
        {
            // The server starts before any dialog tries to connect.
            server.Start();
            answerer.Tick += AnswerModals;
            answerer.Start();
        }

        public void Dispose()
        {
            answerer.Dispose();
            // Pooled connections are cleared before the server stops, so it is not disposed while
            // the pool still holds sessions open to it.
            SqlConnection.ClearAllPools();
            server.Dispose();
        }

        /// <summary>
        /// Plays the operator in the modal windows a job opens: picks UEMS1 in the database list
        /// and presses OK in message boxes (each window is recorded in modals).
        /// </summary>
        void AnswerModals(object sender, EventArgs e)
        {
            // The open forms are copied first, because answering a window can close it and change
            // Application.OpenForms during the loop.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                // The dialog the test itself shows is not modal and is skipped. Windows already in
                // modals are skipped, so each one is answered and counted once even if it stays
                // open over several ticks.
                if (!form.Modal || modals.Contains(form))
                {
                    continue;
                }
                if (form is BESDatabaseListDialog)
                {
                    ListBox list = (ListBox)form.Controls.Find("databaselistBox", true)[0];
                    // The list can still be empty on an early tick. The window is then not
                    // recorded, and a later tick tries again once the names are filled in.
                    if (list.Items.Count > 0)
                    {
                        modals.Add(form);
                        listedDatabases.AddRange(list.Items.Cast<object>());
                        // The listed names are kept in display order for the test to compare;
                        // choosing UEMS1 is what the search test later reads back from SQLDBName.
                        list.SelectedItem = "UEMS1";
                    }
                }
                else if (!(form is DisplayProcessing))
                {
                    modals.Add(form);
                    // A window with an OK button gets a real click so its own handler runs.
                    // Otherwise setting DialogResult closes the modal window with OK.
                    Button ok = form.Controls.OfType<Button>().FirstOrDefault(b => b.Text == "OK");
                    if (ok != null)
                    {
                        ok.PerformClick();
                    }
                    else
                    {
                        form.DialogResult = DialogResult.OK;
                    }
                }
            }
        }


        /// <summary>
        /// Searches nested controls too. A wrong name throws on the [0] index instead of returning
        /// null.
        /// </summary>
        static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Looks only at private instance fields declared on the object's runtime type. A misspelt
        /// name makes GetField return null, and SetValue then throws.
        /// </summary>
        static void Set(object target, string field, object value)
        {
            target.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(target, value);
        }

        static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, args);
        }

        /// <summary>
        /// The camera's settings as the pages read them (WAPCtrl filled from plain XML, kept by
        /// InitializeCounter 0).
        /// </summary>
        static WAPCtrl NewCtrl()
        {
            // InitializeCounter is reset to 0 before the settings are filled in, as the pages
            // expect.
            WAPCtrl ctrl = TestSupport.EmptyCtrl();
            ctrl.InitializeCounter = 0;

            string defs = "";
            // Builds the five field definitions; for i = 1 the element has FieldName Name1 and
            // FieldDefault Def1.
            for (int i = 1; i <= 5; i++)
            {
                defs += "<FieldDefinition id=\"" + i + "\"><FieldName>Name" + i + "</FieldName><FieldState>UNSPECIFIED</FieldState><FieldDefault>Def" + i + "</FieldDefault></FieldDefinition>";
            }
            ctrl.systemSettingsConfig = TestSupport.FromXml<SystemSettingsConfig>("<SystemSettings><CameraID>CAM01</CameraID><TimeAdjustMethod>GPS</TimeAdjustMethod>" + defs + "</SystemSettings>"
                + "<DeviceSettings><GPS sw=\"OFF\"><G-Period>5</G-Period></GPS></DeviceSettings><DeviceInformation><S-Unit>MPH</S-Unit></DeviceInformation>");
            ctrl.timeSettingsConfig = TestSupport.FromXml<TimeSettingsConfig>(
                "<TimeSettings><TimeZone><ShortName>Pacific DST</ShortName><LongName>Pacific Daylight Saving Time</LongName><Rule>STD+08:00:00</Rule></TimeZone>"
                + "<Style>YYYY-MM-DD hh:mm:ss</Style></TimeSettings>");
            ctrl.deviceSettingsConfig = TestSupport.FromXml<DeviceSettingsConfig>("<DeviceSettings><Bluetooth sw=\"OFF\"><DeviceName>BWC</DeviceName></Bluetooth></DeviceSettings>");
            ctrl.uems2SettingsConfig = TestSupport.FromXml<UEMS2Config>("<UpdateTimingSettings><AutomaticUpdate><Firmware>OFF</Firmware><Configuration>ON</Configuration></AutomaticUpdate></UpdateTimingSettings>");
            ctrl.serverSettingsConfig = TestSupport.FromXml<ServerSettingsConfig>("<ServerSettings><NTP><IP resolver=\"OFF\">127.0.0.1</IP></NTP></ServerSettings>");
            ctrl.networkSettingsConfig = TestSupport.FromXml<NetworkSettingsConfig>("<NetworkSettings><WlanModeSwitch ST2=\"ENABLE\" ST3=\"DISABLE\" /></NetworkSettings>");
            // The officer's O-ID, last, first and middle names feed the Hardware Officer1 column;
            // after the update test changes O-ID, Officer1 reads "officer2,Carter,Ann,B".
            ctrl.loginInfoConfig = TestSupport.FromXml<LoginInfoConfig>(
                "<LoginInfo><Login ts=\"\"><Officers><Officer id=\"1\"><First>Ann</First><Middle>B</Middle><Last>Carter</Last><O-ID>officer1</O-ID></Officer></Officers>"
                + "<Field id=\"1\">f1</Field><Field id=\"2\">f2</Field><Field id=\"3\">f3</Field><Field id=\"4\">f4</Field><Field id=\"5\">CAR7</Field>"
                + "<Officer-Password>Pass1234</Officer-Password><ClearPairedSmartphone>0</ClearPairedSmartphone></Login></LoginInfo>");
            // SerialNumber SN0001 is the key the tests later use to read the camera's Hardware
            // rows, and the MAC is what CameraRegistered is asked about.
            ctrl.basicInformationConfig = TestSupport.FromXml<BasicInformationConfig>(
                "<BasicInformation><ModelName>WV-TW370</ModelName><SerialNumber>SN0001</SerialNumber><Version>2034.01</Version><BatteryStatus>80</BatteryStatus>"
                + "<SDCard><TotalCapacity>31326560</TotalCapacity><FreeSpace>1000</FreeSpace><SDStatus>2</SDStatus></SDCard><NumberOfItem>12</NumberOfItem>"
                + "<Wireless-LAN><MAC>" + CameraMAC + "</MAC></Wireless-LAN></BasicInformation>");
            return ctrl;
        }

        /// <summary>
        /// frmMain with only the parts the registration jobs use: its labels, its camera pages on
        /// one WAPCtrl, and the database dialog that its own updateMiscInfo creates.
        /// </summary>
        frmMain NewMain()
        {
            ctrl = NewCtrl();
            // The constructor is skipped, so none of frmMain's designer controls exist. Every
            // field the registration jobs touch has to be set below, or they would meet null.
            frmMain main = (frmMain)FormatterServices.GetUninitializedObject(typeof(frmMain));
            // Keeps the finalizer from running on an object whose constructor never ran.
            GC.SuppressFinalize(main);
            foreach (string label in new[] { "lblSerialNumber", "lblMAC", "lblFirmware", "lblCameraID", "lblRegistered", "lblRegisterDatabase" })
            {
                Set(main, label, new Label());
            }
            Set(main, "btnRegisterBES", new Button());
            Set(main, "btnRegisterBESAuto", new Button());
            ComboBox mode = new ComboBox();
            mode.Items.AddRange(new object[] { "Legacy System (UEMS)", "UDE System" });
            mode.SelectedIndex = 0;
            Set(main, "cmbUEMSVersion", mode);
            Set(main, "existsUpdateInfo", new Dictionary<string, bool>());
            Set(main, "numberOfDBRegistration", new Dictionary<string, int>());
            // Points the tool's own settings file, where connections are saved, into the per-test
            // temp folder.
            Set(main, "BWCConfigurationTool_Config", settingsFile);
            Set(main, "fiveFields", new frmFiveFields(ctrl));
            Set(main, "officerInfo", new frmOfficer(ctrl));
            Set(main, "basicInfo", new frmBasicDisplay(ctrl, main));
            Set(main, "deviceInfo", new frmDevice(ctrl, main));
            // This call leaves BESSQLDialog set, so Dialog can fetch it. The update test calls it
            // again later with the second argument false to refresh from a changed ctrl.
            Call(main, "updateMiscInfo", "admin", true, false, false);
            return main;
        }

        static BESSQLConnectionDialog Dialog(frmMain main)
        {
            // Reads the dialog that frmMain keeps in a private field, so the test drives the same
            // instance that frmMain registers through.
            return (BESSQLConnectionDialog)typeof(frmMain).GetField("BESSQLDialog", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main);
        }

        /// <summary>Register and Connect with Direct Input of the server, user, password and database.</summary>
        void RegisterAndConnect(BESSQLConnectionDialog dialog, string database)
        {
            // Direct Input is chosen before the fields are filled, so Register and Connect uses
            // the typed server, user, password and database.
            Find<RadioButton>(dialog, "rbtSourceDI").Checked = true;
            dialog.SQLNameInstance = server.DataSource;
            dialog.SQLUserID = User;
            dialog.SQLPassword = Password;
            dialog.SQLDBName = database;
            Find<Button>(dialog, "addandconnectButton").PerformClick();
        }

        static DataGridView Grid(BESSQLConnectionDialog dialog)
        {
            return Find<DataGridView>(dialog, "connecteddatabasesGridView");
        }

        /// <summary>The stand-in's Hardware rows of a serial number, read over a connection of the test's own.</summary>
        DataTable HardwareRows(string database, string serial)
        {
            // Queries through its own connection string and a parameter, so the check does not
            // depend on the dialog's open connections.
            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder { DataSource = server.DataSource, InitialCatalog = database, UserID = User, Password = Password };
            using (SqlConnection conn = new SqlConnection(builder.ConnectionString))
            using (SqlDataAdapter adapter = new SqlDataAdapter("SELECT HardwareID, HardType, BwcCameraID, Officer1 FROM Hardware WHERE SerialNumber = @SerialNumber", conn))
            {
                adapter.SelectCommand.Parameters.AddWithValue("@SerialNumber", serial);
                DataTable table = new DataTable();
                adapter.Fill(table);
                return table;
            }
        }

        [Fact]
        public void SearchDatabase_PicksFromTheServersDatabases()
        {
            frmMain main = NewMain();
            BESSQLConnectionDialog dialog = Dialog(main);
            dialog.Show();
            dialog.SQLNameInstance = server.DataSource;
            dialog.SQLUserID = User;
            dialog.SQLPassword = Password;
            Find<Button>(dialog, "sqlBrowseDBButton").PerformClick();

            // Both databases appear in the server's order, and the picked UEMS1 comes back as the
            // dialog's database name. The only modal window was the list.
            Assert.Equal(new object[] { "BESDB", "UEMS1" }, listedDatabases);
            Assert.Equal("UEMS1", dialog.SQLDBName);
            Assert.Equal("", dialog.SQLConnectStatus);
            Assert.Single(modals);
            dialog.Close();
        }

        [Fact]
        public void SearchDatabase_WithWrongPasswordReportsLogonError()
        {
            frmMain main = NewMain();
            BESSQLConnectionDialog dialog = Dialog(main);
            dialog.Show();
            dialog.SQLNameInstance = server.DataSource;
            dialog.SQLUserID = User;
            dialog.SQLPassword = "wrong";
            Find<Button>(dialog, "sqlBrowseDBButton").PerformClick();

            // With a failed logon no list is shown and SQLDBName stays empty. The single modal
            // window answered is the error message.
            Assert.Equal("Logon to SQL Server not valid, or invalid SQL Name.", dialog.SQLConnectStatus);
            Assert.Equal("", dialog.SQLDBName);
            Assert.Single(modals);
            dialog.Close();
        }

        [Fact]
        public void RegisterCamera_InTheConnectedDatabasesIsCountedRegistered()
        {
            frmMain main = NewMain();
            BESSQLConnectionDialog dialog = Dialog(main);
            dialog.Show();
            RegisterAndConnect(dialog, "BESDB");
            // The two connections become grid rows 0 and 1. Row 1, UEMS1, is disconnected below,
            // so registration should reach BESDB only.
            RegisterAndConnect(dialog, "UEMS1");
            Assert.Equal("Connected", Grid(dialog).Rows[0].Cells["gv_status"].Value);
            Assert.Equal(CameraRegistration.NotRegistered, dialog.CameraRegistered(main.MAC));
            Grid(dialog).ClearSelection();
            Grid(dialog).Rows[1].Selected = true;
            Find<Button>(dialog, "disconnectButton").PerformClick();

            main.DoRegisterCamera();

            Assert.Equal("Registered - (1)", main.Registered);
            Assert.Equal(1, main.GetNumberOfRegistration(true));
            DataTable rows = HardwareRows("BESDB", "SN0001");
            // Registering into BESDB writes two Hardware rows for SN0001, with HardType 8 and 9;
            // UEMS1 gets none because it was disconnected.
            Assert.Equal(new[] { "8", "9" }, rows.Rows.Cast<DataRow>().Select(r => r["HardType"].ToString()).OrderBy(t => t).ToArray());
            Assert.Empty(HardwareRows("UEMS1", "SN0001").Rows);
            dialog.Close();
        }

        [Fact]
        public void RegisterAndConnect_FromBESConfigFileIsReopenedAtNextStart()
        {
            frmMain main = NewMain();
            BESSQLConnectionDialog dialog = Dialog(main);
            dialog.Show();
            MethodInfo encode = typeof(frmMain).Assembly.GetType("Lorvolin.PRIVATRA.ICV.BWCConfig.StringConvert").GetMethod("EncodingString", new[] { typeof(string) });
            string config = Path.Combine(Path.GetDirectoryName(settingsFile), "BES.exe.config");
            Directory.CreateDirectory(Path.GetDirectoryName(config));
            // Writes a BES-style config next to the settings file. Its user and password are
            // encoded with the application's own StringConvert.EncodingString, which the
            // config-file path is expected to decode.
            File.WriteAllText(config, "<configuration><appSettings><add key=\"SID\" value=\"1\" /><add key=\"ServerConnectDBName\" value=\"Data Source="
                + server.DataSource + ";Initial Catalog=UEMS1;User ID=" + encode.Invoke(null, new object[] { User }) + ";Password=" + encode.Invoke(null, new object[] { Password })
                + "\" /></appSettings></configuration>");
            // With the BES source and Config File chosen, Register and Connect takes server and
            // credentials from BESConfigPath instead of the text fields.
            Find<RadioButton>(dialog, "rbtSourceBES").Checked = true;
            Find<RadioButton>(dialog, "rbtConfigFile").Checked = true;
            dialog.BESConfigPath = config;
            Find<Button>(dialog, "addandconnectButton").PerformClick();
            // The status text has two spaces before the database name in parentheses.
            Assert.Equal("Connected to " + server.DataSource + "  (UEMS1)", main.RegisterDatabase);
            dialog.Close();

            // A second frmMain reads the same settings file. It should reconnect the saved UEMS1
            // row on its own, with the user shown in plain text and no window to answer.
            frmMain next = NewMain();
            DataGridView grid = Grid(Dialog(next));
            Assert.Equal(1, grid.Rows.Count);
            Assert.Equal("Connected", grid.Rows[0].Cells["gv_status"].Value);
            Assert.Equal(User, grid.Rows[0].Cells["gv_sqluserid"].Value);
            Assert.Empty(modals);
        }

        [Fact]
        public void RegisterCamera_AgainUpdatesTheRegisteredCamera()
        {
            frmMain main = NewMain();
            BESSQLConnectionDialog dialog = Dialog(main);
            dialog.Show();
            RegisterAndConnect(dialog, "BESDB");
            main.DoRegisterCamera();

            ctrl.loginInfoConfig.LoginInfo.Login.Officers.Officer.OID = "officer2";
            ctrl.systemSettingsConfig.SystemSettings.CameraID = "CAM02";
            Call(main, "updateMiscInfo", "admin", false, false, false);
            // The second registration changes the two existing rows in place: there are still 2
            // rows, they carry the new camera ID and officer, and the count stays 1.
            main.DoRegisterCamera();

            DataTable rows = HardwareRows("BESDB", "SN0001");
            Assert.Equal(2, rows.Rows.Count);
            Assert.All(rows.Rows.Cast<DataRow>(), r => Assert.Equal("CAM02", r["BwcCameraID"]));
            Assert.All(rows.Rows.Cast<DataRow>(), r => Assert.Equal("officer2,Carter,Ann,B", r["Officer1"]));
            Assert.Equal("Registered - (1)", main.Registered);
            dialog.Close();
        }

        [Fact]
        public void ConnectDisconnectUnregister_ChangeTheDatabaseRow()
        {
            frmMain main = NewMain();
            BESSQLConnectionDialog dialog = Dialog(main);
            dialog.Show();
            RegisterAndConnect(dialog, "BESDB");
            main.DoRegisterCamera();
            DataGridView grid = Grid(dialog);
            grid.ClearSelection();
            grid.Rows[0].Selected = true;

            // Disconnecting row 0 sets it to Disconnected and makes frmMain report no database.
            // Connect brings it back and shows it as registered.
            Find<Button>(dialog, "disconnectButton").PerformClick();
            Assert.Equal("Disconnected", grid.Rows[0].Cells["gv_status"].Value);
            Assert.Equal("Not Connected to Database.", main.RegisterDatabase);

            Find<Button>(dialog, "connectButton").PerformClick();
            Assert.Equal("Connected", grid.Rows[0].Cells["gv_status"].Value);
            Assert.Equal("Yes", grid.Rows[0].Cells["gv_registered"].Value);
            Assert.Equal("Connected to " + server.DataSource + "  (BESDB)", main.RegisterDatabase);

            // Delete removes the connection from the dialog. Exactly one modal window is answered
            // over the whole sequence.
            Find<Button>(dialog, "deleteButton").PerformClick();
            Assert.Equal(0, dialog.BESSQLConnectionsCount);
            Assert.Single(modals);
            dialog.Close();
        }

        [Fact]
        public void RegisterAndConnect_UnknownDatabaseAddsNoRow()
        {
            frmMain main = NewMain();
            BESSQLConnectionDialog dialog = Dialog(main);
            dialog.Show();
            // An unknown database adds no grid row and leaves frmMain not connected; the one modal
            // window answered is the failure message.
            RegisterAndConnect(dialog, "NOSUCHDB");

            Assert.Equal(0, dialog.BESSQLConnectionsCount);
            Assert.Equal("Not Connected to Database.", main.RegisterDatabase);
            Assert.Single(modals);
            dialog.Close();
        }

        [Fact]
        public void EnrollFromFile_RegistersNewTW370DevicesOnly()
        {
            frmMain main = NewMain();
            BESSQLConnectionDialog dialog = Dialog(main);
            dialog.Show();
            RegisterAndConnect(dialog, "UEMS1");
            string csv = Path.Combine(Path.GetTempPath(), "BESDatabaseTests", Guid.NewGuid().ToString("N") + ".csv");
            // A header line plus three devices with differing model text and MAC spellings,
            // including an unreadable MAC.
            File.WriteAllLines(csv, new[]
            {
                "No,Model,Serial,MAC",
                "1,\"BWC3 unit\",SN1001,00-AA-BB-CC-DD-01",
                "2,WV-TW310,SN1002,00AABBCCDD02",
                "3,TW370,SN1003,not-a-mac",
            });

            object list = Call(dialog, "GetDeviceListFromFile", csv);
            // Only one of the three devices is registered. The second pass registers none, because
            // SN1001 is already in the database.
            Assert.Equal(1, Call(dialog, "RegisterDevice", list, true));
            Assert.Equal(0, Call(dialog, "RegisterDevice", list, true));

            DataTable rows = HardwareRows("UEMS1", "SN1001");
            Assert.Equal(2, rows.Rows.Count);
            Assert.All(rows.Rows.Cast<DataRow>(), r => Assert.Equal("SN1001", r["BwcCameraID"]));
            // The stored camera ID is the serial SN1001, and the dashed MAC from the file is found
            // registered as 00AABBCCDD01.
            Assert.True(dialog.BESConfig.CameraRegistered(dialog.BESConfig.GetSQLConnection(), "00AABBCCDD01"));
            dialog.Close();
        }
    }
}
