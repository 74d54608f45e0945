/*
 * Keeps a grid of SQL database entries, one row per database, holding the source host, server and
 * instance, database name, user, password and a live SqlConnection; the last two sit in hidden
 * columns. New entries come from the left panel: the "Register and Connect" button runs
 * connectButton_Click, which asks BESConfig to read a host or config file, or to connect directly,
 * and on success appends a row. The text-box properties act as shared working fields: each connect
 * path first loads a row into them with SetBESSQLConnection and then calls BESConfig, which was
 * built with this dialog. The status cell text is the only connection state, and every check
 * compares it with ConnectedTEXT. Camera registration walks the rows marked Connected, calls
 * BESConfig for each connection and updates the Reg column, and SQLConnectedUpdates recounts the
 * rows and pushes a summary to the main form.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Lorvolin.PRIVATRA.ICV.SDK3;

namespace Lorvolin.PRIVATRA.ICV.BWCConfig.Dialog
{
    public partial class BESSQLConnectionDialog : System.Windows.Forms.Form
    {
        /// <summary>
        /// Built in the constructor with the main form and this dialog; every database read,
        /// connect and camera call goes through it.
        /// </summary>
        public BESConfiguration BESConfig;

        /// <summary>
        /// Backing field of SQLConnection. connectButton_Click fills it from
        /// BESConfig.GetSQLConnection, SetBESSQLConnection fills it from a row, and
        /// AddBESSQLConnection copies it into the new row.
        /// </summary>
        private SqlConnection sqlconnection;

        /// <summary>
        /// Recomputed from zero by CountConnectedDisconnected on each call, so these hold correct
        /// values only right after that call.
        /// </summary>
        private int sqlconnectedcnt;
        private int sqldisconnectedcnt;
        private int sqlregisteredcnt;
        /// <summary>
        /// These strings are also the state: cells are compared with them, so any status text other
        /// than ConnectedTEXT counts as disconnected.
        /// </summary>
        private string ConnectedTEXT = "Connected";
        private string DisconnectedTEXT = "Disconnected";
        private string RegisteredTEXT = "Registered";

        private frmMain MainForm;

        /// <summary>
        /// Set on any status or Reg change and cleared when ConnectionStatusChanged is read.
        /// </summary>
        private bool connectionStatusChanged = false;

        /// <summary>
        /// Makes AddBESSQLConnection set the connection column's value type only on its first call.
        /// </summary>
        private bool firsttime = true;

        /// <summary>
        /// One accepted device line from the enrollment CSV, produced by GetDeviceListFromFile and
        /// consumed by RegisterDevice.
        /// </summary>
        private class RegistredInformation
        {
            public string Model;
            public string SerialNo;
            public string MAC;
            public RegistredInformation(string model, string serialNo, string mac)
            {
                Model = model;
                SerialNo = serialNo;
                MAC = mac;
            }
        }

        /// <summary>
        /// InitializeComponent must run before SQLConnectedUpdates, which reads the grid and the
        /// count labels; the grid is still empty here, so the first update reports "Not Connected
        /// to Database."
        /// </summary>
        public BESSQLConnectionDialog(frmMain mainFrm)
        {
            InitializeComponent();
            MainForm = mainFrm;
            BESConfig = new BESConfiguration(mainFrm, this);
            SQLConnectedUpdates();
        }

        /// <summary>
        /// Called from every TextChanged, radio and selection handler. Register is enabled only
        /// when the active source has input: with Back-End Server and Name chosen, besNameIPAddress
        /// must be non-empty; with Config File chosen, tbxConfigFile must be non-empty; with Direct
        /// Input, sqlDBName must be non-empty. That box is read-only, so it is filled by the search
        /// path or by code, not by typing.
        /// </summary>
        private void updateUserControls()
        {
            if (rbtSourceBES.Checked)
            {
                if (rbtBESName.Checked)
                {
                    addandconnectButton.Enabled = (besNameIPAddress.TextLength > 0);
                }
                else
                {
                    addandconnectButton.Enabled = (tbxConfigFile.TextLength > 0);
                }
            }
            else
            {
                addandconnectButton.Enabled = (sqlDBName.TextLength > 0);
            }

            // Connect, Disconnect and Unregister act on the selected rows, so they are enabled
            // only while at least one row is selected.
            connectButton.Enabled = (connecteddatabasesGridView.SelectedRows.Count > 0);
            disconnectButton.Enabled = (connecteddatabasesGridView.SelectedRows.Count > 0);
            deleteButton.Enabled = (connecteddatabasesGridView.SelectedRows.Count > 0);
        }

        /// <summary>
        /// AllowUserToAddRows is false, so there is no placeholder new row and this equals the
        /// number of registered databases.
        /// </summary>
        public int BESSQLConnectionsCount
        {
            get 
            {
                return connecteddatabasesGridView.Rows.Count; 
            }
        }

        /// <summary>
        /// Copies row idx into the text boxes and the connection field so that a following
        /// BESConfig call works on that row. ToString is called on each cell value, so a null cell
        /// throws; rows added by AddBESSQLConnection fill these cells from text boxes, whose Text
        /// is never null.
        /// </summary>
        public void SetBESSQLConnection(int idx)
        {
            BESNameIPAddress = connecteddatabasesGridView.Rows[idx].Cells["gv_besnameipaddress"].Value.ToString();
            SQLNameInstance = connecteddatabasesGridView.Rows[idx].Cells["gv_sqlnameinstance"].Value.ToString();
            SQLDBName = connecteddatabasesGridView.Rows[idx].Cells["gv_sqldbname"].Value.ToString();
            SQLUserID = connecteddatabasesGridView.Rows[idx].Cells["gv_sqluserid"].Value.ToString();
            SQLPassword = connecteddatabasesGridView.Rows[idx].Cells["gv_sqlpassword"].Value.ToString();
            // The hidden column holds a SqlConnection or null, so the cast does not fail on rows
            // added here.
            SQLConnection = (SqlConnection)connecteddatabasesGridView.Rows[idx].Cells["gv_sqlconnection"].Value;
        }

        /// <summary>
        /// Re-queries registration for every row marked Connected that has a connection and sets
        /// Reg to "Yes" or "". An exception from the query is swallowed and leaves Reg as it was.
        /// The second check then downgrades any row still marked Connected whose connection is
        /// null, Closed or Broken. The return value counts only the rows that answered true in this
        /// pass.
        /// </summary>
        public int CameraRegisteredNumberWithUpdate()
        {
            int registered = 0;

            foreach (DataGridViewRow row in connecteddatabasesGridView.Rows)
            {
                SqlConnection sqlConn = (SqlConnection)row.Cells["gv_sqlconnection"].Value;
                if ((sqlConn != null) && (row.Cells["gv_status"].Value.Equals(ConnectedTEXT)))
                {
                    try
                    {
                        if (BESConfig.CameraRegistered(sqlConn, MainForm.MAC))
                        {
                            row.Cells["gv_registered"].Value = "Yes";
                            registered++;
                        }
                        else
                        {
                            row.Cells["gv_registered"].Value = "";
                        }
                    }
                    catch (Exception)
                    {
                        //do nothing
                    }
                }
                // This check runs after the query, so a connection that broke during the query is
                // downgraded in the same pass.
                if (row.Cells["gv_status"].Value.Equals(ConnectedTEXT))
                {
                    if ((sqlConn == null) || (sqlConn.State == System.Data.ConnectionState.Closed) || (sqlConn.State == System.Data.ConnectionState.Broken))
                    {
                        row.Cells["gv_status"].Value = DisconnectedTEXT;
                        row.Cells["gv_registered"].Value = "";
                        connecteddatabasesGridView.Update();
                        // Runs per downgraded row, so the count labels and the main form summary
                        // change as soon as each row changes.
                        SQLConnectedUpdates();
                        connectionStatusChanged = true;
                    }
                }
            }
            return registered;
        }

        /// <summary>
        /// Appends a row from the current field values. With connected true, it immediately checks
        /// whether the main form's MAC is registered there, and if that check throws it marks the
        /// new row Disconnected. The argument order of Rows.Add must match the designer column
        /// order: Reg, status, host, server/instance, database, user, password, connection.
        /// </summary>
        public void AddBESSQLConnection(bool connected)
        {
            if (firsttime)
            {
                // Makes the hidden column accept a SqlConnection object as its cell value; this is
                // done once, on the first row added.
                connecteddatabasesGridView.Columns["gv_sqlconnection"].CellTemplate.ValueType = typeof(SqlConnection);
                firsttime = false;
            }

            int idx;
            if (connected)
            {
                // Reg starts as "" rather than null because CountConnectedDisconnected and
                // iCameraRegistered call ToString or Equals on that cell.
                idx = connecteddatabasesGridView.Rows.Add("", ConnectedTEXT, BESNameIPAddress, SQLNameInstance, SQLDBName, SQLUserID, SQLPassword, SQLConnection);
                try
                {
                    if (BESConfig.CameraRegistered(SQLConnection, MainForm.MAC))
                    {
                        connecteddatabasesGridView.Rows[idx].Cells["gv_registered"].Value = "Yes";
                    }
                }
                catch (Exception)
                {
                    connecteddatabasesGridView.Rows[idx].Cells["gv_status"].Value = DisconnectedTEXT;
                    connecteddatabasesGridView.Rows[idx].Cells["gv_registered"].Value = "";
                }

            } 
            else
            {
                // A disconnected row still stores the current SQLConnection, which connect_Click
                // and the later state checks inspect.
                idx = connecteddatabasesGridView.Rows.Add("", DisconnectedTEXT, BESNameIPAddress, SQLNameInstance, SQLDBName, SQLUserID, SQLPassword, SQLConnection);
            }

            connecteddatabasesGridView.Update();
            // Marks a change so that a caller polling ConnectionStatusChanged sees the new row.
            connectionStatusChanged = true;
        }

        /// <summary>
        /// Loads each row into the fields in turn and asks BESConfig to connect. The result is
        /// discarded, and neither the status cell nor the connection cell is changed here.
        /// </summary>
        public void ConnectDatabases()
        {
            for (int i = 0; i < BESSQLConnectionsCount; i++)
            {
                SetBESSQLConnection(i);
                BESConfig.ConnectToDatabase();
            }
        }

        /// <summary>
        /// Each setter below calls Update to repaint its control immediately, so new text shows
        /// even while a long synchronous call keeps the UI thread busy.
        /// </summary>
        public string BESConfigPath
        {
            get { return tbxConfigFile.Text; }
            set
            {
                tbxConfigFile.Text = value;
                tbxConfigFile.Update();
            }
        }

        public string BESNameIPAddress
        {
            get { return besNameIPAddress.Text; }
            set
            {
                besNameIPAddress.Text = value;
                besNameIPAddress.Update();
            }
        }

        public string SQLNameInstance
        {
            get { return sqlNameInstance.Text; }
            set
            {
                sqlNameInstance.Text = value;
                sqlNameInstance.Update();
            }
        }

        public string SQLDBName
        {
            get { return sqlDBName.Text; }
            set
            {
                sqlDBName.Text = value;
                sqlDBName.Update();
            }
        }

        public string SQLUserID
        {
            get { return sqlUserID.Text; }
            set
            {
                sqlUserID.Text = value;
                sqlUserID.Update();
            }
        }

        public string SQLPassword
        {
            get { return sqlPassword.Text; }
            set
            {
                sqlPassword.Text = value;
                sqlPassword.Update();
            }
        }

        public SqlConnection SQLConnection
        {
            get { return sqlconnection; }
            set { sqlconnection = value; }
        }

        /// <summary>
        /// sqlBrowseDBButton_Click treats any non-empty text here, after SearchDatabase, as an
        /// error to show.
        /// </summary>
        public string SQLConnectStatus
        {
            get { return sqlConnectStatus.Text; }
            set
            {
                sqlConnectStatus.Text = value;
                sqlConnectStatus.Update();
            }
        }

        private void besBrowseButton_Click(object sender, EventArgs e)
        {
            folderBrowserDialog1.ShowDialog();
        }

        /// <summary>
        /// Handler of "Register and Connect". The source radio buttons choose how BESConfig gets
        /// connection details: from a host name, from a config file path (true passed as the second
        /// argument), or from the direct-input fields. Only on success is a row appended, the tool
        /// settings saved through the main form and the input fields cleared; the counts are
        /// refreshed in every case.
        /// </summary>
        private void connectButton_Click(object sender, EventArgs e)
        {
            bool isValidSettings = false;

            if (rbtSourceBES.Checked)
            {
                if (rbtBESName.Checked)
                {
                    isValidSettings = BESConfig.ReadBESConfiguration();
                }
                else
                {
                    isValidSettings = BESConfig.ReadBESConfigurationDirect(tbxConfigFile.Text, true);
                }
            }
            else
            {
                isValidSettings = BESConfig.ConnectToDatabase();
            }

            if (isValidSettings)
            {
                SQLConnection = BESConfig.GetSQLConnection();
                // isValidSettings is always true at this point, so the row is always added on the
                // connected path.
                AddBESSQLConnection(isValidSettings);
                MainForm.WriteBWCConfigurationToolSettings();
                ClearFields();
            }

            SQLConnectedUpdates();
        }

        /// <summary>
        /// Setting besNameIPAddress and sqlDBName raises their TextChanged events, which rerun
        /// updateUserControls and disable Register again. tbxConfigFile is not cleared here.
        /// </summary>
        public void ClearFields()
        {
            BESNameIPAddress = "";
            SQLNameInstance = "";
            SQLDBName = "";
            SQLUserID = "";
            SQLPassword = "";
        }

        /// <summary>
        /// Recounts the rows, then writes a summary to the main form. With a single row that is
        /// connected: "Connected to " + server/instance + "  (" + database + ")". With 3 rows of
        /// which 2 are connected: "Connected to (2) SQL Database(s)  ,  NOT Connected to (1) SQL
        /// Database(s)". When at least one row is connected, RegisterBES becomes true and
        /// RegisterBESAuto false; when none is, those two flags are left as they are.
        /// </summary>
        public void SQLConnectedUpdates()
        {
            CountConnectedDisconnected();

            if (sqlconnectedcnt > 0)
            {
                if (BESSQLConnectionsCount == 1)
                {
                   // The null-conditional guards cells that have no value yet; a null value adds
                   // nothing to the string.
                   MainForm.RegisterDatabase = ConnectedTEXT + " to " + connecteddatabasesGridView.Rows[0].Cells["gv_sqlnameinstance"].Value?.ToString() + "  (" + connecteddatabasesGridView.Rows[0].Cells["gv_sqldbname"].Value?.ToString() + ")";
                }
                else
                {
                    MainForm.RegisterDatabase = ConnectedTEXT + " to (" + sqlconnectedcnt.ToString() + ") SQL Database(s)";
                    if (sqldisconnectedcnt > 0)
                    {
                        MainForm.RegisterDatabase += "  ,  NOT " + ConnectedTEXT + " to (" + sqldisconnectedcnt.ToString() + ") SQL Database(s)";
                    }
                }
                MainForm.RegisterBES = true;
                MainForm.RegisterBESAuto = false;
            }
            else
            {
                SQLConnectStatus = "Not Connected to Database.";
                MainForm.RegisterDatabase = "Not Connected to Database.";
            }
        }

        private void sqlBrowseDBButton_Click(object sender, EventArgs e)
        {
            // The error check relies on SearchDatabase writing any failure text into
            // SQLConnectStatus, and on that text being empty when it succeeds.
            BESConfig.SearchDatabase();
            if (!String.IsNullOrEmpty(SQLConnectStatus))
            {
                MessageBox.Show(SQLConnectStatus, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Each row counts as either connected or disconnected, so Total equals the row count.
        /// Registered counts rows whose Reg cell is "Yes", whatever their status.
        /// </summary>
        private void CountConnectedDisconnected()
        {
            sqlconnectedcnt = 0;
            sqldisconnectedcnt = 0;
            sqlregisteredcnt = 0;

            for (int i = 0; i < BESSQLConnectionsCount; i++)
            {
                if (connecteddatabasesGridView.Rows[i].Cells["gv_status"].Value.ToString().Equals(ConnectedTEXT))
                {
                    sqlconnectedcnt++;
                }
                else
                {
                    sqldisconnectedcnt++;
                }

                if (connecteddatabasesGridView.Rows[i].Cells["gv_registered"].Value.ToString().Equals("Yes"))
                {
                    sqlregisteredcnt++;
                }
            }
            connectedcntLabel.Text = ConnectedTEXT + " - " + sqlconnectedcnt.ToString();
            connectedcntLabel.Update();
            disconnectedcntLabel.Text = DisconnectedTEXT + " - " + sqldisconnectedcnt.ToString();
            disconnectedcntLabel.Update();
            registeredcntLabel.Text = RegisteredTEXT + " - " + sqlregisteredcnt.ToString();
            registeredcntLabel.Update();
            totalcntLabel.Text = "Total - " + (sqlconnectedcnt + sqldisconnectedcnt).ToString();
            totalcntLabel.Update();
        }

        /// <summary>
        /// Reading this clears the flag, so a second read returns false unless something changed in
        /// between; it works as a one-shot notice for a polling caller.
        /// </summary>
        public bool ConnectionStatusChanged
        {
            get
            {
                bool connectionstatuschanged = connectionStatusChanged;
                connectionStatusChanged = false;
                return connectionstatuschanged;
            }
        }

        /// <summary>
        /// Connect handler for the selected rows. A row already marked Connected with an open
        /// connection is skipped. A row marked Connected whose connection is null, Closed or Broken
        /// is first downgraded, then reconnected. On success the row receives the dialog's
        /// SQLConnection and a fresh Reg value; if ConnectToDatabase returns false, the row is left
        /// as it is.
        /// </summary>
        private void connect_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in connecteddatabasesGridView.SelectedRows)
            {
                int i = row.Index;
                // row.Index is -1 for a row that is not in the grid, so such rows are skipped.
                if (i >= 0)
                {
                    SqlConnection sqlConn = (SqlConnection)connecteddatabasesGridView.Rows[i].Cells["gv_sqlconnection"].Value;

                    if (connecteddatabasesGridView.Rows[i].Cells["gv_status"].Value.Equals(ConnectedTEXT))
                    {
                        if ((sqlConn != null) && (sqlConn.State != System.Data.ConnectionState.Broken) && (sqlConn.State != System.Data.ConnectionState.Closed))
                        {
                            continue;
                        }
                        else
                        {
                            connecteddatabasesGridView.Rows[i].Cells["gv_status"].Value = DisconnectedTEXT;
                            connecteddatabasesGridView.Rows[i].Cells["gv_registered"].Value = "";
                            connectionStatusChanged = true;
                        }
                    }
                    // Loads this row into the shared fields, because BESConfig.ConnectToDatabase
                    // takes no row argument.
                    SetBESSQLConnection(i);
                    try
                    {
                        if (BESConfig.ConnectToDatabase())
                        {
                            connecteddatabasesGridView.Rows[i].Cells["gv_status"].Value = ConnectedTEXT;
                            connecteddatabasesGridView.Rows[i].Cells["gv_sqlconnection"].Value = SQLConnection;
                            if (BESConfig.CameraRegistered(SQLConnection, MainForm.MAC))
                            {
                                connecteddatabasesGridView.Rows[i].Cells["gv_registered"].Value = "Yes";
                            }
                            else
                            {
                                connecteddatabasesGridView.Rows[i].Cells["gv_registered"].Value = "";
                            }
                            connecteddatabasesGridView.Update();
                            SQLConnectedUpdates();
                            connectionStatusChanged = true;
                        }
                    }
                    catch (Exception)
                    {
                        // sqlConn here is the connection captured before the reconnect attempt;
                        // the row is downgraded only if it is still marked Connected and that old
                        // connection is unusable.
                        if (connecteddatabasesGridView.Rows[i].Cells["gv_status"].Value.Equals(ConnectedTEXT))
                        {
                            if ((sqlConn == null) || (sqlConn.State == System.Data.ConnectionState.Broken) || (sqlConn.State == System.Data.ConnectionState.Closed))
                            {                           
                                connecteddatabasesGridView.Rows[i].Cells["gv_status"].Value = DisconnectedTEXT;
                                connecteddatabasesGridView.Rows[i].Cells["gv_registered"].Value = "";
                                connectionStatusChanged = true;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Acts only on rows marked Connected. It closes the stored connection and marks the row
        /// Disconnected. If Close throws, the row is left unchanged and false is returned. The
        /// closed connection object stays in the row, where connect_Click later finds it Closed and
        /// reconnects.
        /// </summary>
        private bool disconnectFromDatabase(int idx)
        {
            bool disconnected = false;
            if (connecteddatabasesGridView.Rows[idx].Cells["gv_status"].Value.Equals(ConnectedTEXT))
            {
                SqlConnection sqlConn = (SqlConnection)connecteddatabasesGridView.Rows[idx].Cells["gv_sqlconnection"].Value;
                try
                {
                    sqlConn.Close();
                    connecteddatabasesGridView.Rows[idx].Cells["gv_status"].Value = DisconnectedTEXT;
                    connecteddatabasesGridView.Rows[idx].Cells["gv_registered"].Value = "";
                    connecteddatabasesGridView.Update();
                    SQLConnectedUpdates();
                    updateUserControls();
                    connectionStatusChanged = true;
                    disconnected = true;
                }
                catch (Exception)
                {

                }
            }
            return disconnected;
        }

        private void disconnectButton_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in connecteddatabasesGridView.SelectedRows)
            {
                int i = row.Index;
                if (i >= 0)
                {
                    disconnectFromDatabase(i);
                }
            }
        }

        /// <summary>
        /// Returns early when nothing is selected or when the user cancels. Otherwise each selected
        /// row is disconnected, then removed from the grid, and the tool settings are saved after
        /// each removal.
        /// </summary>
        private void deleteButton_Click(object sender, EventArgs e)
        {
            if (connecteddatabasesGridView.SelectedRows.Count == 0)
                return;

            if (MessageBox.Show("Selected database(s) is going to be removed from the list.\nContinue?",  "Warning", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.Cancel)
                return;

            foreach (DataGridViewRow row in connecteddatabasesGridView.SelectedRows)
            {
                int i = row.Index;
                disconnectFromDatabase(i);
                connecteddatabasesGridView.Rows.RemoveAt(i);
                updateUserControls();
                MainForm.WriteBWCConfigurationToolSettings();
            }
        }

        private void closeButton_Click(object sender, EventArgs e)
        {  
            Close();
        }

        /// <summary>
        /// Counts the rows whose Reg cell is "Yes" without querying any database; it relies on that
        /// cell never being null.
        /// </summary>
        public int iCameraRegistered()
        {
            int registered = 0;

            for (int i = 0; i < BESSQLConnectionsCount; i++)
            {
                if (connecteddatabasesGridView.Rows[i].Cells["gv_registered"].Value.Equals("Yes"))
                {
                    registered++;
                }
            }

            return registered;
        }

        /// <summary>
        /// Example: with 0 rows it returns Unknown; with rows but none marked "Yes" it returns
        /// NotRegistered; with 2 rows marked "Yes" it returns Registered + " - (2)".
        /// </summary>
        public string CameraRegistered(string MAC)
        {
            if (BESSQLConnectionsCount <= 0)
                return CameraRegistration.Unknown;

            int registered = 0;
            registered = iCameraRegistered();
            if (registered == 0)
            {
                return CameraRegistration.NotRegistered;
            }
            else
            {
                return CameraRegistration.Registered + " - (" + registered.ToString() + ")";
            }
        }
        /// <summary>
        /// Interactive form of the call: a camera already present in a database is updated, and the
        /// Reg column always reflects the outcome.
        /// </summary>
        public bool RegisterCamera(string cameraID, string MAC, string firmware, string serialnum, string timeAdj, frmFiveFields fiveFields, frmOfficer officer, string model, frmBasicDisplay basicInfo, out bool hasError)
        {
            return RegisterCameraWithFlag(cameraID, MAC, firmware, serialnum, timeAdj, fiveFields, officer, model, basicInfo, true, out hasError);
        }

        /// <summary>
        /// Tries each row marked Connected. If the camera is absent there it is registered; if
        /// present, it is updated only when overwriteIfRegistered is true. The same flag decides
        /// whether the Reg column is written. The result is true if any database accepted a
        /// register or update. Example: row A is connected and unregistered, so it is registered
        /// and ret becomes true; row B is connected and already registered with the flag false, so
        /// it is skipped; row C is Disconnected, so it is never touched. With no rows the method
        /// returns false and hasError stays false.
        /// </summary>
        public bool RegisterCameraWithFlag(string cameraID, string MAC, string firmware, string serialnum, string timeAdj, frmFiveFields fiveFields, frmOfficer officer, string model, frmBasicDisplay basicInfo, bool overwriteIfRegistered, out bool hasError)
        {
            bool ret = false;

            hasError = false;

            if (BESSQLConnectionsCount <= 0)
                return false;
            
            for (int i = 0; i < BESSQLConnectionsCount; i++)
            {
                if (connecteddatabasesGridView.Rows[i].Cells["gv_status"].Value.Equals(ConnectedTEXT))
                {
                    SqlConnection sqlConn = (SqlConnection)(connecteddatabasesGridView.Rows[i].Cells["gv_sqlconnection"].Value);
                    try
                    {    
                        if (connecteddatabasesGridView.Rows[i].Cells["gv_status"].Value.Equals(ConnectedTEXT))
                        {
                            if (!BESConfig.CameraRegistered(sqlConn, MAC))
                            {
                                if (BESConfig.RegisterCamera(sqlConn, cameraID, MAC, firmware, serialnum, timeAdj, fiveFields, officer, model, basicInfo))
                                {
                                    if (overwriteIfRegistered)
                                    {
                                        connecteddatabasesGridView.Rows[i].Cells["gv_registered"].Value = "Yes";
                                    }
                                    ret = true;
                                }
                                else
                                {
                                    if (overwriteIfRegistered)
                                    {
                                        connecteddatabasesGridView.Rows[i].Cells["gv_registered"].Value = "";
                                    }
                                }
                            } 
                            else
                            {
                                if (overwriteIfRegistered)
                                {
                                    if (BESConfig.UpdateCamera(sqlConn, cameraID, MAC, firmware, serialnum, timeAdj, fiveFields, officer, model, basicInfo))
                                    {
                                        connecteddatabasesGridView.Rows[i].Cells["gv_registered"].Value = "Yes";
                                        ret = true;
                                    }
                                    else
                                    {
                                        connecteddatabasesGridView.Rows[i].Cells["gv_registered"].Value = "";
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception)
                    {
                        // Any exception from a database call only sets hasError; the loop
                        // continues with the next row.
                        hasError = true;
                    }
                    // After each attempt, a row whose connection turned out null, Closed or Broken
                    // is downgraded and also counts as an error.
                    if (connecteddatabasesGridView.Rows[i].Cells["gv_status"].Value.Equals(ConnectedTEXT))
                    {
                        if ((sqlConn == null) || (sqlConn.State == System.Data.ConnectionState.Closed) || (sqlConn.State == System.Data.ConnectionState.Broken))
                        {                             
                            connecteddatabasesGridView.Rows[i].Cells["gv_status"].Value = DisconnectedTEXT;
                            connecteddatabasesGridView.Rows[i].Cells["gv_registered"].Value = "";
                            connecteddatabasesGridView.Update();
                            SQLConnectedUpdates();
                            connectionStatusChanged = true;
                            hasError = true;
                        }
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// Decides by sender only, not by Checked, so the handler also runs for the button that is
        /// being unchecked.
        /// </summary>
        private void rbtSQLSource_CheckedChanged(object sender, EventArgs e)
        {
            if (sender.Equals(rbtSourceBES))
            {
                grpSourceBES.Enabled = true;
                grpSourceDI.Enabled = false;
            }
            else
            {
                grpSourceBES.Enabled = false;
                grpSourceDI.Enabled = true;
            }

            SQLInformationUpdated(sender, e);
        }

        /// <summary>
        /// Reads rbtBESName.Checked directly, so the result is the same whichever of the two
        /// buttons raised the event.
        /// </summary>
        private void rbtConfigSource_CheckedChanged(object sender, EventArgs e)
        {
            besNameIPAddress.Enabled = rbtBESName.Checked;
            tbxConfigFile.Enabled = !rbtBESName.Checked;
            btnSelectConfigFile.Enabled = !rbtBESName.Checked;

            SQLInformationUpdated(sender, e);
        }

        private void btnSelectConfigFile_Click(object sender, EventArgs e)
        {
            // When BESConfig returns a path, the file dialog opens in that path's folder; on null
            // the dialog keeps its default folder.
            string validBESConfigPath = BESConfig.GetValidBESConfigPath();
            if (validBESConfigPath != null)
                openFileDialog1.InitialDirectory = Path.GetDirectoryName(validBESConfigPath);
            if (openFileDialog1.ShowDialog().Equals(DialogResult.OK))
            {
                // Setting the text raises TextChanged, which reruns updateUserControls and can
                // enable Register.
                tbxConfigFile.Text = openFileDialog1.FileName;
            }
        }

        private void SQLInformationUpdated(object sender, EventArgs e)
        {
            updateUserControls();
        }

        /// <summary>
        /// Refreshes the summary and sends the registration text to the main form each time the
        /// dialog closes.
        /// </summary>
        private void BESSQLConnectionDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            SQLConnectedUpdates();
            MainForm.Registered = CameraRegistered(MainForm.MAC);
        }

        /// <summary>
        /// Applies the Name or Config File enable state to the controls once at load; the designer
        /// starts with Direct Input checked and the Back-End Server group disabled.
        /// </summary>
        private void BESSQLConnectionDialog_Load(object sender, EventArgs e)
        {
            rbtConfigSource_CheckedChanged(sender, e);
        }

        private void grpSourceDI_Enter(object sender, EventArgs e)
        {

        }

        private void connecteddatabasesGridView_SelectionChanged(object sender, EventArgs e)
        {
            updateUserControls();
        }

        /// <summary>
        /// Only IOException and UnauthorizedAccessException are caught and shown; any other
        /// exception from reading the file propagates. For an empty list the user sees the warning
        /// and then "Registered devices: 0".
        /// </summary>
        private void btnEnrollFromFile_Click(object sender, EventArgs e)
        {
            if (openFileDialog2.ShowDialog() == DialogResult.OK)
            {
                int count = 0;
                List<RegistredInformation> list;
                try
                {
                    list = GetDeviceListFromFile(openFileDialog2.FileName);
                }
                catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
                {
                    MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (list.Count > 0)
                {
                    count = RegisterDevice(list, MainForm.IsCameraIDAsSerial);
                }
                else
                {
                    MessageBox.Show("No device entry found.", "Confirmation", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                MessageBox.Show("Registered devices: " + count.ToString(), "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Splits each line on commas: field 0 is ignored, 1 is the model, 2 the serial, 3 the MAC,
        /// and further fields are ignored. A field fully wrapped in double quotes loses its quotes,
        /// but a comma inside quotes still splits the field. A model containing either of the two
        /// recognised tokens is replaced with the single model string, and anything else becomes
        /// "". The MAC loses ':' and '-', so "00:11:22:33:44:55" becomes "001122334455".
        /// </summary>
        private List<RegistredInformation> GetDeviceListFromFile(string filename)
        {
            List<RegistredInformation> list = new List<RegistredInformation>();

            //File format: comma separated values, one device per line
            //Columns : (ignored), Model, Serial Number, MAC Address
            //Only WV-TW370 entries with a 12 digit hexadecimal MAC address are taken

            using (StreamReader reader = new StreamReader(filename))
            {
                String line = null;

                // Declared outside the loop, but a line reaches the pos check only after fields 1
                // to 3 have all been assigned, so values never carry over from an earlier line.
                string model = "";
                string serial = "";
                string mac = "";

                while ((line = reader.ReadLine()) != null)
                {
                    int index;
                    int pos = 0;

                    // A do-while loop, so the last field (which has no trailing comma) is still
                    // handled: IndexOf returns -1, the remaining text becomes the value and the
                    // loop ends. An empty line yields one empty field and pos 1.
                    do
                    {
                        index = line.IndexOf(',');
                        string value = "";
                        if (index < 0)
                        {
                            value = line;
                        }
                        else
                        {
                            value = line.Substring(0, index);
                            line = line.Remove(0, index + 1);
                        }
                        string tmp = value.Trim();
                        if (tmp.StartsWith("\"") && tmp.EndsWith("\""))
                        {
                            value = tmp.Substring(1, tmp.Length - 2).Trim();
                        }
                        else
                        {
                            value = tmp;
                        }

                        switch (pos)
                        {
                            case 1:
                                if (value.Contains("BWC3") || value.Contains("TW370"))
                                {
                                    value = "WV-TW370";
                                }
                                else
                                {
                                    value = "";
                                }
                                model = value;
                                break;
                            case 2:
                                serial = value;
                                break;
                            case 3:
                                mac = value.Replace(":", "").Replace("-", "");
                                break;
                            default:
                                break;
                        }
                        pos++;
                    } while (index >= 0);

                    // pos counts the fields seen, so fewer than four fields drops the line.
                    if (pos >= 4)
                    {
                        // Regex.IsMatch is not anchored here, so any run of 12 hex digits within
                        // mac passes.
                        if (model == "WV-TW370" && Regex.IsMatch(mac, "[0-9a-fA-F]{12}"))
                        {
                            list.Add(new RegistredInformation(model, serial, mac));
                        }
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// The same blank five-fields and officer forms, built with null, are reused for every
        /// device. Passing false for overwriteIfRegistered leaves devices already present in a
        /// database unchanged and keeps the Reg column untouched. The camera ID is the serial
        /// number when cameraIDAsSerialNo is true, otherwise "". hasError is not checked. count
        /// grows by one for each device that at least one database accepted.
        /// </summary>
        private int RegisterDevice(List<RegistredInformation> list, bool cameraIDAsSerialNo)
        {
            int count = 0;
            bool hasError = false;
            frmFiveFields fiveFields = new frmFiveFields(null);
            frmOfficer officer = new frmOfficer(null);

            foreach (var item in list)
            {
                if (RegisterCameraWithFlag(cameraIDAsSerialNo ? item.SerialNo : "", item.MAC, "", item.SerialNo, "", fiveFields, officer, "WV-TW370", null, false, out hasError))
                {
                    count++;
                }
            }
            return count;
        }
    }
}
