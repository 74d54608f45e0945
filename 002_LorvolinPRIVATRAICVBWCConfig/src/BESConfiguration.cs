/*
 * Finds a BES.exe.config file on the local machine or on a remote one, reads its SID and
 * ServerConnectDBName settings, puts the server, database and decoded credentials into the shared
 * SQL dialog, and then tests a SqlConnection through a DisplayProcessing progress dialog. The
 * dialog object given to the constructor is the shared state: the config readers write its fields
 * and ConnectToDatabase reads them back, so SetDBConnectionValues must run before
 * ConnectToDatabase. The camera methods take an open connection and, through stored procedures,
 * add or change a pair of Hardware rows of HardType 9 and 8. Each Hardware row gets an InstallSoft
 * row whose soft ID is chosen from the model name.
 */
using System;
using System.Linq;
using Lorvolin.PRIVATRA.ICV.BWCConfig.Dialog;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Imaging;
using System.IO;
using System.Xml;
using System.Configuration;
using Lorvolin.PRIVATRA.ICV.SDK3;


namespace Lorvolin.PRIVATRA.ICV.BWCConfig
{
    public class BESConfiguration
    {
        /// <summary>
        /// Raw value of the ServerConnectDBName key from appSettings. SetDBConnectionValues parses
        /// it as a complete connection string, and ConnectToDatabase reuses only the setting name
        /// built around it.
        /// </summary>
        private string BES_ServerConnectDBName;
        /// <summary>
        /// Value of the SID appSettings key; ReadBESConfigurationDirect sets it, and if the key
        /// appears more than once the last element read wins.
        /// </summary>
        private string BES_SID;
        /// <summary>
        /// Static, so the outcome of the most recent ConnectToDatabase call is shared by every
        /// instance of this class.
        /// </summary>
        private static bool BESDBConnected = false;
        /// <summary>
        /// Replaced by each ConnectToDatabase call; it is handed to the dialog only when the
        /// DisplayProcessing check returns OK.
        /// </summary>
        private SqlConnection BESSqlConnection;
        private frmMain MainForm;
        /// <summary>
        /// Shared with the UI: the connection fields, status text and chosen connection are all
        /// read and written through this dialog.
        /// </summary>
        private BESSQLConnectionDialog SqlDialog;
        public BESSQLConnectionDialog SQLDialog { get { return SqlDialog; } }

        /// <summary>
        /// Relative path with no drive; ReadBESConfiguration joins it to a local root or a remote
        /// admin share and tries this 64-bit location first.
        /// </summary>
        private string BES_ConfigFileName = "Program Files\\Lorvolin\\ICV\\BES\\BES.exe.config";
        /// <summary>
        /// Second candidate, tried only after the 64-bit path has failed to read or to connect.
        /// </summary>
        private string BES_ConfigFileNameX86 = "Program Files (x86)\\Lorvolin\\ICV\\BES\\BES.exe.config";
        /// <summary>
        /// Stores only references; nothing is read or connected until one of the config methods is
        /// called.
        /// </summary>
        public BESConfiguration(frmMain mainFrm, BESSQLConnectionDialog sqlDlg)
        {           
            this.MainForm = mainFrm;
            this.SqlDialog = sqlDlg;
        }

        /// <summary>
        /// Checks only the local machine: first the Program Files folder reported by the system,
        /// then the same folder name with " (x86)" appended. Returns null when neither file exists,
        /// so callers must test for null before reading.
        /// </summary>
        public string GetValidBESConfigPath()
        {
            string validPath = null;
            string configPath = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles), "Lorvolin\\ICV\\BES\\BES.exe.config");
            // The x86 folder comes from appending text to the folder name, e.g. C:\Program Files
            // becomes C:\Program Files (x86), rather than from a separate special-folder lookup.
            string configPathX86 = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles) + " (x86)", "Lorvolin\\ICV\\BES\\BES.exe.config");
            if (File.Exists(configPath))
            {
                validPath = configPath;
            }
            else if (File.Exists(configPathX86))
            {
                validPath = configPathX86;
            }
            return validPath;
        }

        /// <summary>
        /// Reads one config file and connects with its settings. A DisplayProcessing dialog checks
        /// first that the file can be reached; after that the appSettings are parsed, copied into
        /// the dialog and used to connect. Any exception returns false with a failure status. The
        /// message box only appears when the caller asks for it, so ReadBESConfiguration can try
        /// its first path without one.
        /// </summary>
        public bool ReadBESConfigurationDirect(string configfilename, bool showMessageIfConfigNotAccessible)
        {
            try
            {
                DisplayProcessing dispProc = new DisplayProcessing(configfilename);
                // Any result other than OK, a cancel included, is treated as an inaccessible file.
                if (dispProc.ShowDialog() != DialogResult.OK)
                {
                    // The status goes to the dialog so the operator can see why the read stopped.
                    SqlDialog.SQLConnectStatus = "No config found";
                    if (showMessageIfConfigNotAccessible)
                    {
                        MessageBox.Show("Configuration file is not accessible.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    }
                    return false;
                }

                XmlDocument configDoc = new XmlDocument();
                // With a null resolver, Load does not fetch external DTDs or entities named in the
                // file.
                configDoc.XmlResolver = null;
                configDoc.Load(configfilename);
                // A file without a configuration or appSettings element throws a
                // NullReferenceException here, which the outer catch turns into a "Connection
                // failed." status.
                foreach (XmlNode node in configDoc["configuration"]["appSettings"].ChildNodes)
                {
                    // Comments and whitespace nodes are skipped because they carry no key or value
                    // attributes.
                    if (node.NodeType != XmlNodeType.Element)
                    {
                        continue;
                    }
                    // An element without a key attribute makes GetNamedItem return null, so
                    // reading its Value throws and the whole read stops.
                    if (node.Attributes.GetNamedItem("key").Value == "SID")
                    {
                        BES_SID = node.Attributes.GetNamedItem("value").Value;
                    }
                    else if (node.Attributes.GetNamedItem("key").Value == "ServerConnectDBName")
                    {
                        BES_ServerConnectDBName = node.Attributes.GetNamedItem("value").Value;
                    }
                }

                // Must come first: ConnectToDatabase builds its connection string from the dialog
                // fields that this call fills.
                SetDBConnectionValues();
                return ConnectToDatabase();
            }
            catch (Exception ex)
            {
                SqlDialog.SQLConnectStatus = "Connection failed.";
                return false;
            }
        }

        /// <summary>
        /// BESのコンフィグ情報を元に、接続文字列を作成し、BESのSQLサーバーへ接続を試行する。
        /// 接続先SQLサーバーを変更した場合は、BESで接続情報を再取得したり、BESの接続情報を変更するなどすること。
        /// </summary>
        public bool ReadBESConfiguration()
        {
            // The name is lower-cased so the local-host checks below ignore case. This line sits
            // outside the try, so a null dialog field throws to the caller.
            string besNameIPAddress = SqlDialog.BESNameIPAddress.ToLower();
            try
            {
                // template networking directory for BES.exe.config read
                if (besNameIPAddress.Contains("localhost") || besNameIPAddress.Contains("127.0.0.1") ||
                    besNameIPAddress.Contains(SystemInformation.ComputerName.ToLower()))
                {
                    // Local host: the config is read from the local drive root with no share. The
                    // checks use Contains rather than equality, so a name such as pc1-backup also
                    // matches a computer named pc1.
                    besNameIPAddress = "C:\\\\";
                }
                else
                {
                    // Remote host: builds the admin share path, e.g. server01 becomes
                    // \\server01\C$, and the relative config paths are joined to that.
                    besNameIPAddress = System.IO.Path.Combine(System.IO.Path.Combine("\\\\", besNameIPAddress), "C$");

                }

                // try x64
                string configfilename = System.IO.Path.Combine(besNameIPAddress, BES_ConfigFileName);
                // The x64 attempt passes false so that an unreachable file shows no box. A file
                // that is found but whose database fails to open still shows the message from
                // ConnectToDatabase, and the method then moves on to the x86 path.
                if (ReadBESConfigurationDirect(configfilename, false))
                {
                    return true;
                }

                // then x86
                configfilename = System.IO.Path.Combine(besNameIPAddress, BES_ConfigFileNameX86);
                return ReadBESConfigurationDirect(configfilename, true);
            }
            catch (Exception ex)
            {
                SqlDialog.SQLConnectStatus = "Connection failed.";
            }
            return false;

        }

        /// <summary>
        /// Returns the connection assigned by the last ConnectToDatabase call, or null before any
        /// call has been made.
        /// </summary>
        public SqlConnection GetSQLConnection()
        {
            return BESSqlConnection;
        }
        /// <summary>
        /// Parses ServerConnectDBName as a connection string and copies the server, database, user
        /// ID and password into the dialog. Any exception is caught, so fields copied before the
        /// error keep their new values and the rest keep their old ones.
        /// </summary>
        public void SetDBConnectionValues()
        {
            try
            {
                ConnectionStringSettings connectSetting = new ConnectionStringSettings("BES", BES_ServerConnectDBName);
                SqlConnectionStringBuilder connBuilder = new SqlConnectionStringBuilder(connectSetting.ConnectionString);
                SqlDialog.SQLNameInstance = connBuilder.DataSource;
                SqlDialog.SQLDBName = connBuilder.InitialCatalog;
                // The config's user ID and password go through StringConvert.DecodingString before
                // the dialog shows them; ConnectToDatabase later sends the dialog values as they
                // are.
                SqlDialog.SQLUserID = StringConvert.DecodingString(connBuilder.UserID);
                SqlDialog.SQLPassword = StringConvert.DecodingString(connBuilder.Password);

            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Builds a new connection string from the current dialog fields, so any edits the operator
        /// made after SetDBConnectionValues are used. The string is then tested through a
        /// DisplayProcessing dialog. On OK the connection is published to the dialog and true is
        /// returned; otherwise it is disposed, the dialog's connection is cleared and an error box
        /// is shown. An exception returns false with no message.
        /// </summary>
        public bool ConnectToDatabase()
        {
            try
            {
                // Only the Name of this setting is carried over; its connection string is replaced
                // by the one built from the dialog below.
                ConnectionStringSettings settings = new ConnectionStringSettings("BES", BES_ServerConnectDBName);

                SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder();
                builder.DataSource = SqlDialog.SQLNameInstance;
                builder.InitialCatalog = SqlDialog.SQLDBName;
                builder.UserID = SqlDialog.SQLUserID;
                builder.Password = SqlDialog.SQLPassword;

                ConnectionStringSettings newSetting = new ConnectionStringSettings(
                    settings.Name,
                    builder.ConnectionString);

                BESSqlConnection = new SqlConnection();
                BESSqlConnection.ConnectionString = newSetting.ConnectionString;

                DisplayProcessing dispProc = new DisplayProcessing(BESSqlConnection, null, null, false);
                if (dispProc.ShowDialog() == DialogResult.OK)
                {
                    // On success the same connection object is stored here and in the dialog, so
                    // both refer to one instance.
                    BESDBConnected = true;
                    SqlDialog.SQLConnection = BESSqlConnection;
                    return true;
                }
                else
                {
                    BESDBConnected = false;
                    BESSqlConnection.Dispose();
                    SqlDialog.SQLConnection = null;
                    MessageBox.Show("Opening database failed.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return false;
                }


            }
            catch (Exception ex)
            {

            }
            return false;
        }
        /// <summary>
        /// Writes the search result to the dialog: the status becomes empty on success and an error
        /// text otherwise, and the database name becomes the operator's pick, or null if the query
        /// failed.
        /// </summary>
        public void SearchDatabase()
        {
            string databaseName;
            SqlDialog.SQLConnectStatus = searchDatabase(SqlDialog.SQLNameInstance, SqlDialog.SQLUserID, SqlDialog.SQLPassword, out databaseName);
            SqlDialog.SQLDBName = databaseName;
        }

        /// <summary>
        /// Lists user databases on the named server and lets the operator pick one. Returns "" on
        /// success, otherwise an error message. databaseName stays null when the query fails, and the
        /// list dialog decides it when the operator closes it without choosing.
        /// </summary>
        public static string searchDatabase(string serverInstance, string userId, string password, out string databaseName)
        {
            // Set first so that every return path, the exception path included, leaves the out
            // value assigned.
            databaseName = null;
            string dbConnectStatus = "";

            SqlConnection sqlconn = null;
            try
            {
                // No InitialCatalog is set. The query runs in the login's default database, and
                // sys.databases there still lists every database on the server.
                SqlConnectionStringBuilder connBuilder = new SqlConnectionStringBuilder();
                connBuilder.DataSource = serverInstance ?? "";
                connBuilder.UserID = userId ?? "";
                connBuilder.Password = password ?? "";
                string connectionString = connBuilder.ConnectionString;
                // This interim text is overwritten on every return path, so callers never receive
                // it.
                dbConnectStatus = "Retrieving Databases . . .";

                sqlconn = new SqlConnection();
                sqlconn.ConnectionString = connectionString;

                DataTable dataTable = new DataTable();
                // The query excludes the four system databases and sorts by name. Its rows fill
                // dataTable, and the list dialog shows them by their name column.
                DisplayProcessing dispProc = new DisplayProcessing(sqlconn,
                    "select * from sys.databases where name NOT IN ('master', 'model', 'msdb', 'tempdb') order by name", dataTable, false);
                if (dispProc.ShowDialog() == DialogResult.OK)
                {
                    BESDatabaseListDialog dbList = new BESDatabaseListDialog(dataTable, "name");
                    dbList.ShowDialog();
                    // Returns whatever dbname holds after the list dialog closes, including the
                    // case where the operator closed it without choosing.
                    databaseName = dbList.dbname;
                    dbList.Dispose();
                    dbConnectStatus = "";
                }
                else
                {
                    // A non-OK result from the progress dialog gets the same text as a login
                    // failure, whatever the actual cause.
                    dbConnectStatus = "Logon to SQL Server not valid, or invalid SQL Name.";
                }
                return dbConnectStatus;
            }
            catch (Exception exc)
            {
                if (sqlconn != null)
                {
                    sqlconn.Dispose();
                }
                // The exception message is added on a new line after the same logon text that the
                // non-OK path returns.
                return "Logon to SQL Server not valid, or invalid SQL Name." + "\n" + exc.Message;
            }
        }
        
        /// <summary>
        /// Counts the InstallSoft rows linked to a HardType 8 Hardware row whose name is BWC:
        /// followed by the MAC without colons, e.g. AA:BB is searched as BWC:AABB. Returns true
        /// when the count is above zero. After a successful count it also sets ValidInstall on
        /// InstallSoft rows of valid HardType 8 or 9 hardware, so even a pure check changes data.
        /// </summary>
        public bool CameraRegistered(SqlConnection sqlconn,string MAC)
        {
            int regFlag = 0;
            try
            {
                // Single quotes in the MAC are doubled so that they stay inside the SQL string
                // literal.
                string sql = "SELECT COUNT(*) FROM InstallSoft WHERE HardwareID IN (SELECT HardwareID FROM Hardware WHERE HardType = 8 AND HardwareName = 'BWC:" + MAC.Replace(":","").Replace("'", "''") + "')";                
                DisplayProcessing dispProc = new DisplayProcessing(sqlconn, sql, null, true);
                if (dispProc.ShowDialog() == DialogResult.OK)
                {
                    // ScalerResult holds the COUNT(*) value from the dialog's query.
                    regFlag = dispProc.ScalerResult;

                    sql = "UPDATE InstallSoft SET ValidInstall = 1 WHERE ValidInstall = 0 AND HardwareID in (SELECT HardwareID FROM Hardware WHERE (HardType = 8 OR HardType = 9) AND ValidInstall = 1)";
                    SqlCommand sqlcomm = new SqlCommand(sql, sqlconn);
                    // Runs directly on sqlconn, outside the progress dialog. ExecuteNonQuery needs
                    // the connection open, and any exception from it reaches the caller.
                    sqlcomm.ExecuteNonQuery();
                }
                else
                {
                    // A non-OK dialog becomes an exception, so a failed query never comes back as
                    // a plain false.
                    throw new InvalidOperationException("Failed Executing Query");
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            if (regFlag > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Registers a camera as two Hardware rows, HardType 9 first and HardType 8 second, each
        /// followed by its InstallSoft row. When a step fails, the method falls back to
        /// UpdateCamera, which works on rows found by serial number and model. If that fallback
        /// also fails, false is returned at once and the remaining steps are skipped. Exceptions
        /// from the stored procedures are not caught here.
        /// </summary>
        public bool RegisterCamera(SqlConnection sqlconn, string cameraID, string MAC, string firmware, string serialnum, string timeAdj,
            frmFiveFields fiveFields, frmOfficer officer,string model, frmBasicDisplay basicInfo)
        {
            bool regFlag = false;


            // After trimming, a camera ID equal to CameraIDName.None is stored as
            // CameraIDName.Blank; any other ID is passed on untrimmed.
            if (cameraID.Trim().Equals(CameraIDName.None))
            {
                cameraID = CameraIDName.Blank;
            }
            


            int originalCameraId = 0;
            // Adds the HardType 9 row; originalCameraId receives the new HardwareID, or 0 when the
            // procedure supplies none.
            regFlag = RegisterCameraOnHardwareTable(sqlconn, cameraID, MAC, firmware, serialnum, timeAdj, fiveFields, officer, model, basicInfo,
                                  9, out originalCameraId);
            
            if (!regFlag)
            {
                regFlag = UpdateCamera(sqlconn, cameraID, MAC, firmware, serialnum, timeAdj, fiveFields, officer, model, basicInfo);
                if (!regFlag)
                {
                    return false;
                }

            }
            // Soft ID is 404 for a WV-TW370 model or when basicInfo is null, and 402 otherwise.
            // The HardType 8 row below gets 403 or 401 by the same rule.
            int originalSoftId = 402 + ((basicInfo == null || basicInfo.getModelName().ToUpper().StartsWith("WV-TW370")) ? 2 : 0);
            regFlag = RegisterCameraOnInstallSoftTable(sqlconn, firmware, originalCameraId, originalSoftId);
            if (!regFlag)
            {
                regFlag = UpdateCamera(sqlconn, cameraID, MAC, firmware, serialnum, timeAdj, fiveFields, officer, model, basicInfo);
                if (!regFlag)
                {
                    return false;
                }
            }

            int replaceCameraId = 0;
            // Adds the HardType 8 partner row with the same device data; replaceCameraId receives
            // its HardwareID.
            regFlag = RegisterCameraOnHardwareTable(sqlconn, cameraID, MAC, firmware, serialnum, timeAdj, fiveFields, officer, model, basicInfo,
                                                    8, out replaceCameraId);
            if (!regFlag)
            {
                regFlag = UpdateCamera(sqlconn, cameraID, MAC, firmware, serialnum, timeAdj, fiveFields, officer, model, basicInfo);
                if (!regFlag)
                {
                    return false;
                }
            }


            int replaceSoftId = 401 + ((basicInfo == null || basicInfo.getModelName().ToUpper().StartsWith("WV-TW370")) ? 2 : 0);
            // The HardType 8 row is given an empty firmware string.
            regFlag = RegisterCameraOnInstallSoftTable(sqlconn, "", replaceCameraId, replaceSoftId);
            if (!regFlag)
            {
                regFlag = UpdateCamera(sqlconn, cameraID, MAC, firmware, serialnum, timeAdj, fiveFields, officer, model, basicInfo);
                if (!regFlag)
                {
                    return false;
                }
            }

            

            return regFlag;
            
        }
        /// <summary>
        /// Finds rows by serial number and model. None: returns false. One: updates it and adds the
        /// missing partner row of the other type. Several: updates each row. As in RegisterCamera, a
        /// null basicInfo (devices enrolled from a file) takes the WV-TW370 soft IDs.
        /// </summary>
        public bool UpdateCamera(SqlConnection sqlconn, string cameraID, string MAC, string firmware, string serialnum, string timeAdj,
            frmFiveFields fiveFields, frmOfficer officer, string model, frmBasicDisplay basicInfo)
        {
            bool regFlag = false;

            
            if (cameraID.Trim().Equals(CameraIDName.None))
            {
                cameraID = CameraIDName.Blank;
            }

            // The first query skips rows whose DeleteFlag is set. If filling from it throws, the
            // adapter is disposed and set to null, which selects the unfiltered query below.
            SqlDataAdapter sqladap = null;
            DataTable datatable = new DataTable();
            try
            {
                sqladap = new SqlDataAdapter(
    "SELECT HardwareID, HardType FROM Hardware WHERE DeleteFlag = 0 AND SerialNumber=@SerialNumber AND Model=@Model", sqlconn);
                sqladap.SelectCommand.Parameters.AddWithValue("@SerialNumber", serialnum ?? "");
                sqladap.SelectCommand.Parameters.AddWithValue("@Model", model ?? "");
                try
                {
                    sqladap.Fill(datatable);
                }
                catch (Exception oldex)
                {
                    if (sqladap != null)
                    {
                        sqladap.Dispose();
                    }
                    sqladap = null;
                    datatable.Clear();
                }
            }
            catch (Exception oldex)
            {
                if (sqladap != null)
                {
                    sqladap.Dispose();
                }
                sqladap = null;
                datatable.Clear();
            }
            // A null adapter means the DeleteFlag query failed; this fallback also matches rows
            // that are flagged as deleted.
            if (sqladap == null)
            {
                sqladap = new SqlDataAdapter(
                    "SELECT HardwareID, HardType FROM Hardware WHERE SerialNumber=@SerialNumber AND Model=@Model", sqlconn);
                sqladap.SelectCommand.Parameters.AddWithValue("@SerialNumber", serialnum ?? "");
                sqladap.SelectCommand.Parameters.AddWithValue("@Model", model ?? "");
            }            


            // Errors from this fill are not caught and reach the caller.
            sqladap.Fill(datatable);
            sqladap.Dispose();


            // Branches on how many Hardware rows matched: none, exactly one, or more than one.
            if (datatable.Rows.Count == 0)
            {
                return false;
            }
            else if (datatable.Rows.Count == 1)
            {
                // replaceCameraID holds the HardType of the missing partner row, not a hardware
                // ID.
                int replaceCameraID = 0;
                int replaceSoftId = 0;
                foreach (DataRow rw in datatable.Rows)
                {
                    int softId = 0;

                    if (rw["HardType"].ToString() == "9")
                    {   // after upgrade update
                        replaceCameraID = 8;
                        // A HardType 9 row has HardType 8 as its partner. For example, a WV-TW370
                        // model gives softId 404 for this row and 403 for the partner.
                        replaceSoftId = 401 + ((basicInfo == null || basicInfo.getModelName().ToUpper().StartsWith("WV-TW370")) ? 2 : 0);
                        softId = 402 + ((basicInfo == null || basicInfo.getModelName().ToUpper().StartsWith("WV-TW370")) ? 2 : 0);
                    }
                    else // before install
                    {
                        // Any HardType other than 9 is treated as the HardType 8 side, so its
                        // partner gets HardType 9.
                        replaceCameraID = 9;
                        replaceSoftId = 402 + ((basicInfo == null || basicInfo.getModelName().ToUpper().StartsWith("WV-TW370")) ? 2 : 0);
                        softId = 401 + ((basicInfo == null || basicInfo.getModelName().ToUpper().StartsWith("WV-TW370")) ? 2 : 0);
                    }

                    int existingHardwareId = 0;
                    // A HardwareID that does not parse skips both updates; regFlag stays false and
                    // the method returns false below.
                    if (int.TryParse(rw["HardwareID"].ToString(), out existingHardwareId))
                    {

                        regFlag = UpdateCameraOnHardwareTable(sqlconn, cameraID, MAC, firmware, serialnum, timeAdj,
                            fiveFields, officer, model, basicInfo, existingHardwareId);
                        if (!regFlag)
                        {
                            break;
                        }
                        // Tries the update first. The fallback, RegisterCameraOnInstallSoftTable,
                        // inserts nothing and always returns false, so a failed update breaks the
                        // loop.
                        regFlag = UpdateCameraOnInstallSoftTable(sqlconn, firmware, existingHardwareId, softId);
                        if (!regFlag)
                        {
                            regFlag = RegisterCameraOnInstallSoftTable(sqlconn, firmware, existingHardwareId, softId);
                        }
                        if (!regFlag)
                        {
                            break;
                        }
                    }
                     
                }
                // A failed update ends here, before the partner row is added.
                if (!regFlag)
                {
                    return false;
                }
                int replaceHardwareId = 0;
                // Adds the partner row with the HardType chosen in the loop; its new HardwareID
                // then gets the partner soft ID.
                regFlag = RegisterCameraOnHardwareTable(sqlconn, cameraID, MAC, firmware, serialnum, timeAdj, fiveFields, officer, model, basicInfo,
                                                        replaceCameraID, out replaceHardwareId);
                if (!regFlag)
                {
                    return false;
                }
                // Here the insert is tried before the update, the opposite order to the one used
                // for the existing row.
                regFlag = RegisterCameraOnInstallSoftTable(sqlconn, firmware, replaceHardwareId, replaceSoftId);
                if (!regFlag)
                {
                    regFlag = UpdateCameraOnInstallSoftTable(sqlconn, firmware, replaceHardwareId, replaceSoftId);
                }
                



            }
            else
            {
                // Several rows: each row is updated with soft ID 402, or 404 for WV-TW370 or a
                // null basicInfo, and one less for HardType 8 rows, so 404 becomes 403. The loop
                // stops at the first failure.
                foreach(DataRow rw in datatable.Rows)
                {
                    int softId = 402 + ((basicInfo == null || basicInfo.getModelName().ToUpper().StartsWith("WV-TW370")) ? 2 : 0);

                    if (rw["HardType"].ToString() == "8")
                    {
                        softId -= 1;
                    }
                    
                    
                    int existingHardwareId = 0;
                    if (int.TryParse(rw["HardwareID"].ToString(), out existingHardwareId))
                    {
                        regFlag = UpdateCameraOnHardwareTable(sqlconn, cameraID, MAC, firmware, serialnum, timeAdj, 
                            fiveFields, officer, model, basicInfo, existingHardwareId);
                        if (regFlag)
                        {
                            regFlag = UpdateCameraOnInstallSoftTable(sqlconn, firmware, existingHardwareId, softId);
                            if (!regFlag)
                            {
                                regFlag = RegisterCameraOnInstallSoftTable(sqlconn, firmware, existingHardwareId, softId);
                            }
                        }
                        
                        if (!regFlag)
                        {
                            break;
                        }
                    }
                }
                
                

                
            }            

            // With several rows, rows whose ID does not parse leave regFlag unchanged, so the
            // result comes from the last row that was processed.
            return regFlag;
        }

        /// <summary>
        /// Adds one Hardware row through dbo.gsp_MachineAdd and reports the new ID in hardwareId.
        /// Only HardType 8 or 9 is accepted; any other value returns false without touching the
        /// database. Success needs both a zero return value and a positive HardwareID, so a return
        /// of 0 with HardwareID 0 still counts as failure.
        /// </summary>
        public bool RegisterCameraOnHardwareTable(
            SqlConnection sqlconn, string cameraID, string MAC, string firmware, string serialnum, string timeAdj,
            frmFiveFields fiveFields, frmOfficer officer, string model, frmBasicDisplay basicInfo, 
            int hardType, out int hardwareId)
        {

            hardwareId = 0;
            if (hardType != 8 && hardType != 9 )
            {                
                return false;
            }
            else
            {
                SqlCommand sqlcommand;

                sqlcommand = sqlconn.CreateCommand();
                sqlcommand.CommandText = "dbo.gsp_MachineAdd";
                sqlcommand.CommandType = CommandType.StoredProcedure;

                sqlcommand.Parameters.AddWithValue("@SystemID", 1);  // constant 
                sqlcommand.Parameters.AddWithValue("@HardType", hardType);  
                // HardwareName is BWC: followed by the MAC without colons, the same form that
                // CameraRegistered searches for.
                sqlcommand.Parameters.AddWithValue("@HardwareName", "BWC:" + MAC.Replace(":", ""));
                sqlcommand.Parameters.AddWithValue("@Confirm", 0);  // constant
                sqlcommand.Parameters.AddWithValue("@ValidInstall", 0);  // constant
                sqlcommand.Parameters.AddWithValue("@MACAddress", MAC);
                sqlcommand.Parameters.AddWithValue("@IPAddress", "192.168.0.0");
                // A parameter added with a null value has no value at all, which is not DBNull;
                // ADO.NET does not send it, so the procedure's default for that parameter applies.
                sqlcommand.Parameters.AddWithValue("@LastApplying", null);

                // The officer ID and names are joined with commas in a fixed order; Officer2 is
                // the same shape with four empty slots.
                sqlcommand.Parameters.AddWithValue("@Officer1",
                            officer.getOfficerID() + "," +
                            officer.getOfficerLastName() + "," +
                            officer.getOfficerFirstName() + "," +
                            officer.getOfficerMiddleName());
                sqlcommand.Parameters.AddWithValue("@Officer2", ",,,");  // constant

                sqlcommand.Parameters.AddWithValue("@Field1", officer.getOfficerField(0));
                sqlcommand.Parameters.AddWithValue("@Field2", officer.getOfficerField(1));
                sqlcommand.Parameters.AddWithValue("@Field3", officer.getOfficerField(2));
                sqlcommand.Parameters.AddWithValue("@Field4", officer.getOfficerField(3));
                sqlcommand.Parameters.AddWithValue("@Field5", officer.getOfficerField(4));

                sqlcommand.Parameters.AddWithValue("@InstGroupID", null);
                sqlcommand.Parameters.AddWithValue("@RecVersion", firmware);

                sqlcommand.Parameters.AddWithValue("@SerialNumber", serialnum);
                sqlcommand.Parameters.AddWithValue("@Model", model);
                sqlcommand.Parameters.AddWithValue("@LastUpload", null);
                sqlcommand.Parameters.AddWithValue("@ProcessFlag", 0);  // constant
                sqlcommand.Parameters.AddWithValue("@ProcUserID", 2);  // constant
                // Only the fifth entry of fiveFields is sent; Field1 to Field5 come from the
                // officer form.
                sqlcommand.Parameters.AddWithValue("@VPUField5", fiveFields.getField(4));
                sqlcommand.Parameters.AddWithValue("@Camera0Port", "99");  // constant
                sqlcommand.Parameters.AddWithValue("@BwcCameraID", cameraID);
                sqlcommand.Parameters.AddWithValue("@CameraID", cameraID);
                // Without basicInfo, only TimeAdjustment carries data in the status XML; the other
                // elements, UploadingStatus included, are empty.
                if (basicInfo != null)
                {
                    sqlcommand.Parameters.AddWithValue("@HardwareStatus", "<Root><Args>" +
                                       "<Charge>" + basicInfo.getBatteryStatus() + "</Charge>" +
                                       "<FreeSpace>" + basicInfo.getFreeSpace() + "</FreeSpace>" +
                                       "<Remain>" + basicInfo.getNumberOfContents() + "</Remain>" +
                                       "<TimeAdjustment>" + timeAdj + "</TimeAdjustment>" +
                                       "<TotalCapacity>" + basicInfo.getCapacity() + "</TotalCapacity>" +
                                       "<UploadingStatus>0</UploadingStatus>" +
                                       "</Args></Root>");  // constant
                }
                else
                {
                    sqlcommand.Parameters.AddWithValue("@HardwareStatus", "<Root><Args>" +
                                        "<Charge></Charge>" +
                                        "<FreeSpace></FreeSpace>" +
                                        "<Remain></Remain>" +
                                        "<TimeAdjustment>" + timeAdj + "</TimeAdjustment>" +
                                        "<TotalCapacity></TotalCapacity>" +
                                        "<UploadingStatus></UploadingStatus>" +
                                        "</Args></Root>");  // constant
                }
                
                // The procedure fills this output parameter with the ID of the new row.
                sqlcommand.Parameters.Add("@HardwareID", SqlDbType.Int).Direction = ParameterDirection.Output;

                sqlcommand.Parameters.Add("@ReturnValue", SqlDbType.Int).Direction = ParameterDirection.ReturnValue;

                try
                {
                    sqlcommand.ExecuteNonQuery();
                    // A DBNull output becomes an empty string, so TryParse fails and hardwareId
                    // stays 0.
                    int.TryParse(sqlcommand.Parameters["@HardwareID"].Value.ToString(), out hardwareId);
                    return (((int)sqlcommand.Parameters["@ReturnValue"].Value) == 0 && hardwareId > 0);
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
        }

        public bool RegisterCameraOnInstallSoftTable(SqlConnection sqlconn, string firmware, int hardwareId, int softId)
        {
            return false;
        }
        /// <summary>
        /// Changes an existing Hardware row through dbo.gsp_MachineChange, using the same officer,
        /// field and status values as RegisterCameraOnHardwareTable. Returns true only when the
        /// procedure returns 0; exceptions reach the caller.
        /// </summary>
        public bool UpdateCameraOnHardwareTable(SqlConnection sqlconn, string cameraID, string MAC, string firmware, string serialnum, string timeAdj,
            frmFiveFields fiveFields, frmOfficer officer, string model, frmBasicDisplay basicInfo, int hardwareId)
        {


            SqlCommand sqlcommand;

            sqlcommand = sqlconn.CreateCommand();
            sqlcommand.CommandText = "dbo.gsp_MachineChange";
            sqlcommand.CommandType = CommandType.StoredProcedure;

            sqlcommand.Parameters.AddWithValue("@SystemID", 1);  // constant
            sqlcommand.Parameters.AddWithValue("@HaradwareID", hardwareId);
            sqlcommand.Parameters.AddWithValue("@Officer1",
                        officer.getOfficerID() + "," +
                        officer.getOfficerLastName() + "," +
                        officer.getOfficerFirstName() + "," +
                        officer.getOfficerMiddleName());
            sqlcommand.Parameters.AddWithValue("@Officer2", ",,,");  // constant

            sqlcommand.Parameters.AddWithValue("@Field1", officer.getOfficerField(0));
            sqlcommand.Parameters.AddWithValue("@Field2", officer.getOfficerField(1));
            sqlcommand.Parameters.AddWithValue("@Field3", officer.getOfficerField(2));
            sqlcommand.Parameters.AddWithValue("@Field4", officer.getOfficerField(3));
            sqlcommand.Parameters.AddWithValue("@Field5", officer.getOfficerField(4));

            sqlcommand.Parameters.AddWithValue("@RecVersion", firmware);
            sqlcommand.Parameters.AddWithValue("@ProcUserID", 2);  // constant
            sqlcommand.Parameters.AddWithValue("@VPUField5", fiveFields.getField(4));
            sqlcommand.Parameters.AddWithValue("@Camera0Port", "99");  // constant
            sqlcommand.Parameters.AddWithValue("@BwcCameraID", cameraID);
            sqlcommand.Parameters.AddWithValue("@CameraID", cameraID);
            if (basicInfo != null)
            {
                sqlcommand.Parameters.AddWithValue("@HardwareStatus", "<Root><Args>" +
                                   "<Charge>" + basicInfo.getBatteryStatus() + "</Charge>" +
                                   "<FreeSpace>" + basicInfo.getFreeSpace() + "</FreeSpace>" +
                                   "<Remain>" + basicInfo.getNumberOfContents() + "</Remain>" +
                                   "<TimeAdjustment>" + timeAdj + "</TimeAdjustment>" +
                                   "<TotalCapacity>" + basicInfo.getCapacity() + "</TotalCapacity>" +
                                   "<UploadingStatus>0</UploadingStatus>" +
                                   "</Args></Root>");
            }
            else
            {
                sqlcommand.Parameters.AddWithValue("@HardwareStatus", "<Root><Args>" +
                                   "<Charge></Charge>" +
                                   "<FreeSpace></FreeSpace>" +
                                   "<Remain></Remain>" +
                                   "<TimeAdjustment>" + timeAdj + "</TimeAdjustment>" +
                                   "<TotalCapacity></TotalCapacity>" +
                                   "<UploadingStatus></UploadingStatus>" +
                                   "</Args></Root>");
            }
            
            sqlcommand.Parameters.Add("@ReturnValue", SqlDbType.Int).Direction = ParameterDirection.ReturnValue;

            try
            {
                sqlcommand.ExecuteNonQuery();
                return (((int)sqlcommand.Parameters["@ReturnValue"].Value) == 0);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Updates the InstallSoft row for one hardware ID and soft ID pair through
        /// dbo.gsp_InstallInfoChange and marks it valid. Soft IDs outside 401 to 404 return false
        /// without calling the database.
        /// </summary>
        public bool UpdateCameraOnInstallSoftTable(SqlConnection sqlconn, string firmware, int hardwareId, int softId)
        {

            if (softId < 401 || 404 < softId)
            {
                return false;
            }
            // The odd soft IDs, the ones given to HardType 8 rows, are stored with an empty
            // version: 403 drops the firmware, while 404 keeps it.
            if (softId == 401 || softId == 403)
            {
                firmware = ""; // do not register firmware info
            }

            SqlCommand sqlcommand;

            sqlcommand = sqlconn.CreateCommand();
            sqlcommand.CommandText = "dbo.gsp_InstallInfoChange";
            sqlcommand.CommandType = CommandType.StoredProcedure;

            sqlcommand.Parameters.AddWithValue("@SystemID", 1);  // constant
            sqlcommand.Parameters.AddWithValue("@HardwareID", hardwareId);
            sqlcommand.Parameters.AddWithValue("@SoftID", softId);
            sqlcommand.Parameters.AddWithValue("@Version", firmware);
            sqlcommand.Parameters.AddWithValue("@ValidInstall", 1);  // constant
            sqlcommand.Parameters.AddWithValue("@ProcUserID", 2);  // constant

            sqlcommand.Parameters.Add("@ReturnValue", SqlDbType.Int).Direction = ParameterDirection.ReturnValue;
            try
            {
                
                sqlcommand.ExecuteNonQuery();
                return (((int)sqlcommand.Parameters["@ReturnValue"].Value) == 0);
                
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Removes a Hardware row through dbo.gsp_MachineDel. Returns true when the procedure
        /// returns 0; exceptions reach the caller.
        /// </summary>
        public bool DeleteCameraOnHardwareTable(SqlConnection sqlconn, int hardwareId)
        {
            SqlCommand sqlcommand;
            
            sqlcommand = sqlconn.CreateCommand();
            sqlcommand.CommandText = "dbo.gsp_MachineDel";
            sqlcommand.CommandType = CommandType.StoredProcedure;

            sqlcommand.Parameters.AddWithValue("@SystemID", 1);  // constant
            sqlcommand.Parameters.AddWithValue("@HaradwareID", hardwareId);
            sqlcommand.Parameters.AddWithValue("@ProcUserID", 2);  // constant
                        
            sqlcommand.Parameters.Add("@ReturnValue", SqlDbType.Int).Direction = ParameterDirection.ReturnValue;

            try
            {
                sqlcommand.ExecuteNonQuery();
                return (((int)sqlcommand.Parameters["@ReturnValue"].Value) == 0);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Removes one InstallSoft row for the given hardware and soft ID pair; unlike the update
        /// method, it makes no range check on the soft ID.
        /// </summary>
        public bool DeleteCameraOnInstallSoftTable(SqlConnection sqlconn, int hardwareId, int softId)
        {

            SqlCommand sqlcommand;
            
            sqlcommand = sqlconn.CreateCommand();
            sqlcommand.CommandText = "dbo.gsp_InstallDel";
            sqlcommand.CommandType = CommandType.StoredProcedure;

            sqlcommand.Parameters.AddWithValue("@SystemID", 1);  // constant
            sqlcommand.Parameters.AddWithValue("@HardwareID", hardwareId);
            sqlcommand.Parameters.AddWithValue("@SoftID", softId);
            sqlcommand.Parameters.AddWithValue("@ProcUserID", 2);  // constant

            sqlcommand.Parameters.Add("@ReturnValue", SqlDbType.Int).Direction = ParameterDirection.ReturnValue;
            try
            {
                sqlcommand.ExecuteNonQuery();
                return (((int)sqlcommand.Parameters["@ReturnValue"].Value) == 0);
                
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
