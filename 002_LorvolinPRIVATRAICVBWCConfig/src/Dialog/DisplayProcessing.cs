/*
 * Shows a borderless, blinking wait dialog while a BackgroundWorker opens a SQL connection and
 * then fills a DataTable, runs a scalar or non-query command, or checks whether a file exists.
 * Showing the form starts both the timer and the worker. When the worker finishes, the dialog
 * closes with OK on success and Abort otherwise. The first constructor never sets a query, so with
 * it the worker only opens the connection. ScalerResult holds a value only after a scalar run.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.IO;

namespace Lorvolin.PRIVATRA.ICV.BWCConfig.Dialog {
    public partial class DisplayProcessing : Form {
        // sql query members
        private SqlConnection pSqlConn;
        private string sqlQry = "";
        private DataTable pDt;

        // file srch members
        private string pPathToSearch = null;

        /// <summary>
        /// Written on the worker thread and read in RunWorkerCompleted; any exception leaves it
        /// false.
        /// </summary>
        bool result = false;
        bool pRequireScalar = false;
        Int32 resultScaler = 0;

        int blinker_counter = 0;

        // constructor for SQL result dataset
        public DisplayProcessing(SqlConnection sqlConn, DataTable dt) {
            InitializeComponent();

            pSqlConn = sqlConn;
            pDt = dt;
            if (dt != null) {
                label1.Text = "Searching Database...";
            }
            else {
                label1.Text = "Opening Database...";
            }
        }

        // override constructor for SQL result as scalar
        public DisplayProcessing(SqlConnection sqlConn, string sql, DataTable dt,bool requireScalerResult) {
            InitializeComponent();

            pSqlConn = sqlConn;
            pDt = dt;
            if (!String.IsNullOrEmpty(sql)) {
                sqlQry = sql;
                label1.Text = "Searching Database...";
            }
            else {
                sqlQry = "";
                label1.Text = "Opening Database...";
            }
            pRequireScalar = requireScalerResult;
        }

        // constructor to perform file open checking
        public DisplayProcessing(String path) {
            InitializeComponent();
            label1.Text = "Searching File Path...";
            pPathToSearch = path;
        }

        // blink to update the processing
        private void DisplayProcessing_Shown(object sender, EventArgs e) {
            timer1.Start();
            backgroundWorker1.RunWorkerAsync();
        }

        public Int32 ScalerResult {
            get { return (resultScaler); }
        }

        /// <summary>
        /// A connection takes priority, so pPathToSearch is ignored whenever pSqlConn is set. With
        /// both a DataTable and a query the table is filled; with only a query the command runs;
        /// with no query, opening the connection alone counts as success.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e) {
            try {
                if (pSqlConn != null) {
                    if (pSqlConn.State != System.Data.ConnectionState.Open)
                        pSqlConn.Open();
                    if (pSqlConn.State.Equals(System.Data.ConnectionState.Open)) {
                        // DataTable for search result
                        if (pDt != null && !String.IsNullOrEmpty(sqlQry)) {
                            SqlDataAdapter myDA = new SqlDataAdapter(sqlQry, pSqlConn);
                            myDA.Fill(pDt);
                            myDA.Dispose();
                        }
                        // scaler results
                        else if (!String.IsNullOrEmpty(sqlQry)) {
                            SqlCommand cmd = new SqlCommand(sqlQry, pSqlConn);
                            // The Int32 cast throws if the query returns null or another type, and
                            // the catch turns that into a failed result.
                            if (pRequireScalar == true)
                                resultScaler = (Int32)cmd.ExecuteScalar();
                            else
                                cmd.ExecuteNonQuery();
                        }

                        result = true;
                    }
                }

                // perform file path checking
                else if (pPathToSearch != null) {
                    // perform file search
                    result = File.Exists(pPathToSearch);
                }
            }
            catch (Exception) {
                result = false;
            }
        }

        // stop blinking and report the result
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            timer1.Stop();
            // OK means the connection opened and any query ran, or that the file exists; Abort
            // covers exceptions and a missing file.
            DialogResult = result ? DialogResult.OK : DialogResult.Abort;
            Close();
        }

        /*
        //
        // timer for blinking
        //
         */
        private void timer1_Tick(object sender, EventArgs e) {
            // Counter values 0, 20, 40 and so on hide the label, so it vanishes for one tick out
            // of every twenty.
            label1.Visible = (blinker_counter % 20 == 0) ? false : true;
            blinker_counter++;

        }
    }
}
