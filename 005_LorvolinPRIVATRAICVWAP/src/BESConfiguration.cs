/*
 * Locates a BES configuration file through the file system, loads its SQL connection string into
 * the connection dialog, opens a SqlConnection from the dialog's fields, and registers cameras by
 * calling stored procedures. ReadBESConfiguration drives the first part: it builds a local or C$
 * share path, reads the SID and ServerConnectDBName app settings, then calls SetDBConnectionValues
 * and ConnectToDatabase in that order, because the second reads back the dialog fields the first
 * fills. BESSQLConnectionDialog serves as the shared state: server, database, user, password and
 * status text all pass through it. CameraRegistered and RegisterCamera take an open connection and
 * identify a camera by a name built from its MAC address with the colons removed.
 */
using System;
using System.Data.SqlClient;
using System.Configuration;
using System.Xml;
using System.IO;
using Lorvolin.PRIVATRA.ICV.WAP.Dialog;
using System.Windows.Forms;
using Lorvolin.PRIVATRA.ICV.WAP.DataStructure;
using System.Data;
using Lorvolin.PRIVATRA.ICV.SDK;
using Lorvolin.PRIVATRA.ICV.SDK.WAPConfig;
using Lorvolin.PRIVATRA.ICV.COMMON;

namespace Lorvolin.PRIVATRA.ICV.WAP
{
    public class BESConfiguration
    {
        /// <summary>
        /// Both paths are relative to a drive root. ReadBESConfiguration joins them onto either the
        /// local root or a remote C$ share, and tries this one before the "(x86)" one.
        /// </summary>
        String BES_ConfigFileName = "Program Files\\Lorvolin\\ICV\\BES\\BES.exe.config";
        String BES_ConfigFileNameX86 = "Program Files (x86)\\Lorvolin\\ICV\\BES\\BES.exe.config";
        String BES_ServerConnectDBName;
        String BES_SID;
        /// <summary>
        /// Because this is static, the last connection result is shared by every BESConfiguration
        /// instance; only ConnectToDatabase sets it.
        /// </summary>
        static Boolean BESDBConnected = false;
        /// <summary>
        /// Replaced by every ConnectToDatabase call and returned by GetSQLConnection; it stays null
        /// until the first call.
        /// </summary>
        SqlConnection BESSqlConnection;

        frmMain MainForm;
        BESSQLConnectionDialog SqlDialog;

        public BESConfiguration( frmMain mainFrm, BESSQLConnectionDialog sqlDlg)
        {
            MainForm = mainFrm;
            SqlDialog = sqlDlg;
        }

        public Boolean ReadBESConfiguration()
        {
            // Lower-casing makes the host checks below case-insensitive; an entry of "LocalHost",
            // for example, becomes "localhost" and passes the first check.
            String BESip = SqlDialog.BESNameIPAddress.ToLower();

            try
            {
                // Contains is used rather than equality, so any entry holding one of these
                // substrings counts as this machine, for example the computer name followed by an
                // instance suffix.
                if ((BESip.Contains("localhost")) || (BESip.Contains("127.0.0.1")) ||
                    (BESip.Contains(SystemInformation.ComputerName.ToLower())))
                {
                    // Local drive root; Path.Combine below appends the relative config path to it.
                    BESip = "C:\\\\";
                }
                else
                {
                    // Builds a UNC path to the remote machine's C$ share, so "server01" becomes
                    // \\server01\C$ and the file is read over the network with the current Windows
                    // user's access rights.
                    BESip = System.IO.Path.Combine(@"\\", BESip);
                    BESip = System.IO.Path.Combine(BESip, @"C$");
                }

                String BES_ConfigFilePath = System.IO.Path.Combine(BESip , BES_ConfigFileName);
                // Falls back to the "(x86)" location only when the first path is missing.
                if (!File.Exists(BES_ConfigFilePath))
                {
                    BES_ConfigFilePath = System.IO.Path.Combine(BESip, BES_ConfigFileNameX86);
                }
                if (!File.Exists(BES_ConfigFilePath))
                {
                    // A bare exception jumps to the catch, which shows the same status text for a
                    // missing file as for a failed connection.
                    throw new Exception();
                }
                XmlDocument beslogdoc = new XmlDocument();
                beslogdoc.Load(BES_ConfigFilePath);
                // If configuration or appSettings is missing, the indexer returns null and the
                // resulting exception lands in the catch. Every child is read as an element with a
                // key attribute, so a comment node or an element without key throws there as well.
                foreach (XmlNode aNode in beslogdoc["configuration"]["appSettings"].ChildNodes)
                {
                    // A later duplicate overwrites an earlier one, so the last SID or
                    // ServerConnectDBName entry wins; keys matching neither name are ignored.
                    if (aNode.Attributes.GetNamedItem("key").Value == "SID")
                    {
                        BES_SID = aNode.Attributes.GetNamedItem("value").Value;
                    }
                    else if (aNode.Attributes.GetNamedItem("key").Value == "ServerConnectDBName")
                    {
                        BES_ServerConnectDBName = aNode.Attributes.GetNamedItem("value").Value;
                    }
                }

                SetDBConnectionValues();
                // ConnectToDatabase catches its own exceptions and its boolean result is not
                // checked here. This method therefore returns true once the file has been read and
                // parsed; only an exception raised before this point yields false.
                ConnectToDatabase();

            }
            catch (Exception ex)
            {
                // The same text covers every failure inside the try: host resolution, file lookup,
                // XML load and settings parsing.
                SqlDialog.SQLConnectStatus = "Connection failed or no config found";
                return false;
            }

            return true;
        }

        public SqlConnection GetSQLConnection()
        {
            return BESSqlConnection;
        }

        /// <summary>
        /// Splits the stored connection string into the dialog's four fields. User ID and password
        /// pass through StringConvert.DecodingString first. Any exception, including one from a
        /// malformed connection string, leaves the dialog fields as they were.
        /// </summary>
        public void SetDBConnectionValues()
        {
            try
            {
                // The name "BES" is only a label; only the ConnectionString value is read back.
                ConnectionStringSettings beslogin = new ConnectionStringSettings("BES", BES_ServerConnectDBName);
                SqlConnectionStringBuilder scsb = new SqlConnectionStringBuilder(beslogin.ConnectionString);

                SqlDialog.SQLNameInstance = scsb.DataSource;
                SqlDialog.SQLDBName = scsb.InitialCatalog;
                SqlDialog.SQLUserID = StringConvert.DecodingString(scsb.UserID);
                SqlDialog.SQLPassword = StringConvert.DecodingString(scsb.Password);
            }
            catch (System.Exception ex)
            {
            }
        }

        /// <summary>
        /// Builds a new connection string from the four dialog fields rather than from
        /// ServerConnectDBName, so anything changed in the dialog after SetDBConnectionValues takes
        /// effect; the config entry contributes only the name "BES".
        /// </summary>
        public Boolean ConnectToDatabase()
        {
            try
            {
                ConnectionStringSettings conBES = new ConnectionStringSettings("BES", BES_ServerConnectDBName);
                SqlConnectionStringBuilder scsb = new SqlConnectionStringBuilder();
                scsb.DataSource = SqlDialog.SQLNameInstance;
                scsb.InitialCatalog = SqlDialog.SQLDBName;
                scsb.UserID = SqlDialog.SQLUserID;
                scsb.Password = SqlDialog.SQLPassword;

                ConnectionStringSettings consql = new ConnectionStringSettings(conBES.Name, scsb.ConnectionString);


                BESSqlConnection = new SqlConnection();
                BESSqlConnection.ConnectionString = consql.ConnectionString;

                // Open throws on a bad server or login. The catch turns that into false,
                // BESDBConnected keeps its previous value, and BESSqlConnection still holds the
                // new, unopened connection.
                BESSqlConnection.Open();
                BESDBConnected = BESSqlConnection.State.Equals(System.Data.ConnectionState.Open);
                if (BESDBConnected == false) return false;

                // The dialog receives the connection only after it has opened.
                SqlDialog.SQLConnection = BESSqlConnection;

                return true;
            }
            catch (System.Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Connects to the server without naming a database, lists the user databases, lets the
        /// user pick one in BESDatabaseListDialog, and stores the pick in SqlDialog.SQLDBName. The
        /// status text is set while loading, cleared on success, and set to a logon message on
        /// failure.
        /// </summary>
        public void SearchDatabase()
        {
            // Declared outside the try so that the catch can dispose it.
            SqlConnection sqlconn = null;
            try
            {
                // ************************************************
                // Set connection string to BES DB
                // ************************************************

                string connectionString = "Data Source=" + SqlDialog.SQLNameInstance + ";" +
                                            "User ID=" + SqlDialog.SQLUserID + ";" +
                                            "Password=" + SqlDialog.SQLPassword + ";";

                SqlDialog.SQLConnectStatus = "Retrieving Databases . . .";

                sqlconn = new SqlConnection();
                sqlconn.ConnectionString = connectionString;
                sqlconn.Open();

                if (sqlconn.State.Equals(System.Data.ConnectionState.Open) == true)
                {
                    // get a list of all databases except for the core db
                    SqlDataAdapter sda = new SqlDataAdapter("select * from sys.databases where name NOT IN ('master', 'model', 'msdb', 'tempdb')", sqlconn);
                    // The adapter uses the connection that is already open and leaves it open
                    // after Fill.
                    DataTable datatable = new DataTable();
                    sda.Fill(datatable);
                    sda.Dispose();

                    // The dialog lists the "name" column of sys.databases; master, model, msdb and
                    // tempdb are already excluded by the query.
                    BESDatabaseListDialog dlg = new BESDatabaseListDialog(datatable, "name");
                    dlg.ShowDialog();

                    // dlg.dbname is copied whatever happened in the dialog, whether the user
                    // picked an entry or just closed it.
                    SqlDialog.SQLDBName = dlg.dbname;

                    dlg.Dispose();

                    SqlDialog.SQLConnectStatus = "";
                }
                else
                {
                    //CP_Database_Logon_TC_Msg4
                    SqlDialog.SQLConnectStatus = "Logon to SQL Server not valid, or invalid SQL Name.";
                }
            }
            catch (System.Exception ex)
            {
                if (sqlconn != null)
                    sqlconn.Dispose();
                //CP_Database_Logon_TC_Msg4
                SqlDialog.SQLConnectStatus = "Logon to SQL Server not valid, or invalid SQL Name.";
            }
        }

        // check if camera exists in BES by looking for its BWC Hardware Name
        public bool CameraRegistered(SqlConnection sqlconn, string MAC)
        {
            // Counts camera rows, which have HardType 9, with the derived name; MAC AA:BB:CC, for
            // example, is looked up as BWC:AABBCC. COUNT(*) comes back as an int, so the cast
            // holds. sqlconn must already be open.
            SqlCommand sqlcmd = new SqlCommand("SELECT COUNT(*) FROM Hardware WHERE HardType = 9 AND HardwareName = @HardwareName", sqlconn);
            sqlcmd.Parameters.AddWithValue("@HardwareName", "BWC:" + MAC.Replace(":", ""));
            if ((int)sqlcmd.ExecuteScalar() > 0)
            {
                return true;
            }
            return false;

        }

        // register camera by adding proper BWC and VPU machine records in Hardware and InstalledSoftwares tables
        public bool RegisterCamera(SqlConnection sqlconn, String cameraID,
                                   String MAC, String firmware, String serialnum,
                                   frmFiveFields fiveFields, frmOfficer officer)
        {
            // An ID equal to CameraIDName.None after trimming is stored as CameraIDName.Blank; any
            // other ID is stored as passed, untrimmed.
            if (cameraID.Trim().Equals(CameraIDName.None))
            {
                cameraID = CameraIDName.Blank;
            }

            // register BWC

            SqlCommand register_bwc = sqlconn.CreateCommand();
            // Four stored procedure calls run in order: machine add for the camera (HardType 9),
            // install add for it, machine add for the VPU (HardType 8), install add for that. No
            // transaction wraps them, so a false return or an exception partway through leaves
            // whatever the earlier calls wrote.
            register_bwc.CommandText = "dbo.gsp_MachineAdd";
            register_bwc.CommandType = CommandType.StoredProcedure;
            register_bwc.Parameters.AddWithValue("@SystemID", 1);                           //BWC
            register_bwc.Parameters.AddWithValue("@HardType", 9);   //BWC
            register_bwc.Parameters.AddWithValue("@HardwareName", "BWC:" + MAC.Replace(":", ""));
            register_bwc.Parameters.AddWithValue("@Confirm", 0);
            register_bwc.Parameters.AddWithValue("@ValidInstall", 1);
            register_bwc.Parameters.AddWithValue("@MACAddress", MAC);
            register_bwc.Parameters.AddWithValue("@IPAddress", "192.168.0.0");
            // DateTime.Now.ToString() uses the current culture, so the text sent depends on this
            // PC's regional settings.
            register_bwc.Parameters.AddWithValue("@LastApplying", DateTime.Now.ToString());
            // Officer1 is ID, last, first and middle name joined by commas; Officer2 is four empty
            // parts.
            register_bwc.Parameters.AddWithValue("@Officer1", officer.getOfficerID() + "," +
                                                              officer.getOfficerLastName() + "," +
                                                              officer.getOfficerFirstName() + "," +
                                                              officer.getOfficerMiddleName());
            register_bwc.Parameters.AddWithValue("@Officer2", ",,,");
            register_bwc.Parameters.AddWithValue("@Field1", officer.getOfficerField(0));
            register_bwc.Parameters.AddWithValue("@Field2", officer.getOfficerField(1));
            register_bwc.Parameters.AddWithValue("@Field3", officer.getOfficerField(2));
            register_bwc.Parameters.AddWithValue("@Field4", officer.getOfficerField(3));
            register_bwc.Parameters.AddWithValue("@Field5", officer.getOfficerField(4));
            // A parameter whose Value is null, not DBNull, is sent as not supplied, so the
            // procedure falls back to its own default for @InstGroupID.
            register_bwc.Parameters.AddWithValue("@InstGroupID", null);
            register_bwc.Parameters.AddWithValue("@RecVersion", firmware);
            register_bwc.Parameters.AddWithValue("@SerialNumber", serialnum);
            register_bwc.Parameters.AddWithValue("@Model", "SA366");
            register_bwc.Parameters.AddWithValue("@LastUpload", DateTime.Now.ToString());
            register_bwc.Parameters.AddWithValue("@ProcessFlag", 0);
            register_bwc.Parameters.AddWithValue("@ProcUserID", -1);
            register_bwc.Parameters.AddWithValue("@VPUField5", fiveFields.getField(4));
            register_bwc.Parameters.AddWithValue("@Camera0Port", "99");
            register_bwc.Parameters.AddWithValue("@BwcCameraID", cameraID);
            register_bwc.Parameters.AddWithValue("@CameraID", cameraID);
            register_bwc.Parameters.AddWithValue("@HardwareStatus", "<Root><Args>" +
                                                                        "<Charge>0</Charge>" +
                                                                        "<FreeSpace>31326560</FreeSpace>" +
                                                                        "<Remain>0</Remain>" +
                                                                        "<TimeAdjustment>GPS</TimeAdjustment>" +
                                                                        "<TotalCapacity>31326560</TotalCapacity>" +
                                                                        "<UploadingStatus>0</UploadingStatus>" +
                                                                     "</Args></Root>");
            // Read back after execution; the int cast throws InvalidCastException if the procedure
            // leaves the value as DBNull.
            register_bwc.Parameters.Add("@HardwareID", System.Data.SqlDbType.Int).Direction = System.Data.ParameterDirection.Output;

            register_bwc.ExecuteNonQuery();

            int hardwareid = (int)register_bwc.Parameters["@HardwareID"].Value;

            // A non-positive ID stops the method before any install row is added.
            if (hardwareid <= 0)
            {
                return false;
            }

            SqlCommand register_bwc_inst = sqlconn.CreateCommand();
            register_bwc_inst.CommandText = "dbo.gsp_InstallAdd";
            register_bwc_inst.CommandType = CommandType.StoredProcedure;
            register_bwc_inst.Parameters.AddWithValue("@SystemID", 1);
            register_bwc_inst.Parameters.AddWithValue("@HardwareID", hardwareid);
            register_bwc_inst.Parameters.AddWithValue("@SoftID", 402); //BWC DownLoad dialog: 402
            register_bwc_inst.Parameters.AddWithValue("@NewVersion", "");
            register_bwc_inst.Parameters.AddWithValue("@Version", firmware);
            register_bwc_inst.Parameters.AddWithValue("@LastApplying", DateTime.Now.ToString());
            register_bwc_inst.Parameters.AddWithValue("@ValidInstall", 1);
            register_bwc_inst.Parameters.AddWithValue("@UpdateStatus", 4);
            register_bwc_inst.Parameters.AddWithValue("@ProcUserID", 2);

            register_bwc_inst.ExecuteNonQuery();

            // register VPU
            SqlCommand register_vpu = sqlconn.CreateCommand();
            register_vpu.CommandText = "dbo.gsp_MachineAdd";
            register_vpu.CommandType = CommandType.StoredProcedure;
            register_vpu.Parameters.AddWithValue("@SystemID", 1);                           //BWC
            register_vpu.Parameters.AddWithValue("@HardType", 8);    //VPU
            // Uses the same hardware name as the camera row; only HardType tells the two rows
            // apart, so CameraRegistered, which filters on 9, counts only the camera row.
            register_vpu.Parameters.AddWithValue("@HardwareName", "BWC:" + MAC.Replace(":", ""));
            register_vpu.Parameters.AddWithValue("@Confirm", 0);
            register_vpu.Parameters.AddWithValue("@ValidInstall", 1);
            register_vpu.Parameters.AddWithValue("@MACAddress", MAC);
            register_vpu.Parameters.AddWithValue("@IPAddress", "192.168.0.0");
            register_vpu.Parameters.AddWithValue("@LastApplying", DateTime.Now.ToString());
            register_vpu.Parameters.AddWithValue("@Officer1", officer.getOfficerID() + "," +
                                                              officer.getOfficerLastName() + "," +
                                                              officer.getOfficerFirstName() + "," +
                                                              officer.getOfficerMiddleName());
            register_vpu.Parameters.AddWithValue("@Officer2", ",,,");
            register_vpu.Parameters.AddWithValue("@Field1", officer.getOfficerField(0));
            register_vpu.Parameters.AddWithValue("@Field2", officer.getOfficerField(1));
            register_vpu.Parameters.AddWithValue("@Field3", officer.getOfficerField(2));
            register_vpu.Parameters.AddWithValue("@Field4", officer.getOfficerField(3));
            register_vpu.Parameters.AddWithValue("@Field5", officer.getOfficerField(4));
            register_vpu.Parameters.AddWithValue("@InstGroupID", null);
            register_vpu.Parameters.AddWithValue("@RecVersion", firmware);
            register_vpu.Parameters.AddWithValue("@SerialNumber", serialnum);
            register_vpu.Parameters.AddWithValue("@Model", "SA366");
            register_vpu.Parameters.AddWithValue("@LastUpload", DateTime.Now.ToString());
            register_vpu.Parameters.AddWithValue("@ProcessFlag", 0);
            register_vpu.Parameters.AddWithValue("@ProcUserID", -1);
            register_vpu.Parameters.AddWithValue("@VPUField5", fiveFields.getField(4));
            register_vpu.Parameters.AddWithValue("@Camera0Port", "99");
            register_vpu.Parameters.AddWithValue("@BwcCameraID", cameraID);
            register_vpu.Parameters.AddWithValue("@CameraID", cameraID);
            register_vpu.Parameters.AddWithValue("@HardwareStatus", "<Root><Args>" +
                                                                        "<Charge>0</Charge>" +
                                                                        "<FreeSpace>31326560</FreeSpace>" +
                                                                        "<Remain>0</Remain>" +
                                                                        "<TimeAdjustment>GPS</TimeAdjustment>" +
                                                                        "<TotalCapacity>31326560</TotalCapacity>" +
                                                                        "<UploadingStatus>0</UploadingStatus>" +
                                                                     "</Args></Root>");

            register_vpu.Parameters.Add("@HardwareID", System.Data.SqlDbType.Int).Direction = System.Data.ParameterDirection.Output;

            register_vpu.ExecuteNonQuery();

            int hardwareid_vpu = (int)register_vpu.Parameters["@HardwareID"].Value;
            if (hardwareid_vpu <= 0)
            {
                return false;
            }

            SqlCommand register_vpu_inst = sqlconn.CreateCommand();
            register_vpu_inst.CommandText = "dbo.gsp_InstallAdd";
            register_vpu_inst.CommandType = CommandType.StoredProcedure;
            register_vpu_inst.Parameters.AddWithValue("@SystemID", 1);
            register_vpu_inst.Parameters.AddWithValue("@HardwareID", hardwareid_vpu);
            register_vpu_inst.Parameters.AddWithValue("@SoftID", 401); // VPU DownLoad dialog: 401
            register_vpu_inst.Parameters.AddWithValue("@NewVersion", "");
            // Unlike the camera's install row, which gets the firmware string, the VPU install row
            // gets an empty Version.
            register_vpu_inst.Parameters.AddWithValue("@Version", "");
            register_vpu_inst.Parameters.AddWithValue("@LastApplying", DateTime.Now.ToString());
            register_vpu_inst.Parameters.AddWithValue("@ValidInstall", 1);
            register_vpu_inst.Parameters.AddWithValue("@UpdateStatus", 4);
            register_vpu_inst.Parameters.AddWithValue("@ProcUserID", 2);

            register_vpu_inst.ExecuteNonQuery();

            // Returns true only when both hardware IDs came back positive; exceptions from any
            // ExecuteNonQuery reach the caller.
            return true;
        }

        
    }
}
