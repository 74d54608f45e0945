/*
 * Runs SQL text and stored procedures over one SqlConnection. Each stored procedure's SqlCommand
 * is built on first use, with parameters discovered from the server, then cached by name and
 * refilled with the caller's values on later calls. The command filled last leaves its parameters
 * in paramColl, which execStoredProc and Param read after execution. Stored procedure errors are
 * shown in a message box instead of being thrown.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Lorvolin.PRIVATRA.ICV.WAP {
    public class storedProcHandler {
        #region List of Sprocs
        /// <summary>
        /// Cache of prepared commands keyed by procedure name; a lookup of an unknown name builds
        /// the command and stores it, so lookups never miss.
        /// </summary>
        private class storedProcList : DictionaryBase {
            storedProcHandler sph;
            public storedProcList(storedProcHandler _sph) {
                sph =  _sph;
            }
            public SqlCommand this[string name] {
                get {
                    if (!Dictionary.Contains(name))
                        Dictionary.Add(name, sph.newStoredProc(name));
                    return (SqlCommand) Dictionary[name];
                }
            }
        }
        #endregion

        #region Helper Functions
        private SqlConnection dbConnection;
        private storedProcList storedProcs = null;
        private SqlParameterCollection paramColl;

        public storedProcHandler(SqlConnection conn)
        {
            dbConnection = conn;
            storedProcs =  new storedProcList(this);
        }

        private SqlCommand newStoredProc(string procName)
        {
            SqlCommand cmd = new SqlCommand(procName, dbConnection);

            cmd.CommandType = CommandType.StoredProcedure;
            // DeriveParameters queries the server, so dbConnection must already be open; the
            // derived list starts with the return value parameter.
            SqlCommandBuilder.DeriveParameters(cmd);

            //the cmd return parameter is "In/Out" ... we need "Out"
            foreach(SqlParameter pm in cmd.Parameters)
            {
                // Switching these to Output makes FillParams skip them, so callers pass values
                // only for true inputs.
                if (pm.Direction == ParameterDirection.InputOutput)
                    pm.Direction = ParameterDirection.Output;
            }

            return cmd;
        }


        private SqlCommand FillParams(string procName, params object[] vals)
        {
            SqlCommand cmd = this.storedProcs[procName];

            int i = 0;
            // Values are matched to input parameters in order. For (@Id, @Name, @NewId OUTPUT) and
            // vals (5, "A"), @Id=5 and @Name="A", while the return value and @NewId take no value.
            // Too few values throws; extra values are ignored.
            foreach (SqlParameter param in cmd.Parameters)
            {
                if ((param.Direction == ParameterDirection.Input) || (param.Direction == ParameterDirection.InputOutput))
                    param.Value = vals[i++];
            }

            paramColl = cmd.Parameters;
            return cmd;
        }
        #endregion

        #region Exposed Methods
        //SELECT QUERIES...
        public DataRowCollection QueryRows(string strQry)
        {
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter(strQry, dbConnection);

            da.Fill(dt);
            return dt.Rows;
        }

        //For INSERT, UPDATE, DELETE Stored Procs
        public int execStoredProc(string procName, params object[] vals)
        {
            int returnOfSproc = -1;
            try
            {
                SqlCommand cmd = FillParams(procName, vals);
                cmd.ExecuteNonQuery(); //ignore return val
                // paramColl[0] is the derived return value parameter, so this is the procedure's
                // RETURN status; any failure leaves -1.
                returnOfSproc = (int) paramColl[0].Value;
            }
            catch (Exception e)
            {
                string errorText = e.ToString();
                // The error text is cut to at most 300 characters.
                MessageBox.Show("Stored Proc Error " + errorText.Substring(0, Math.Min(300, errorText.Length)));
            }
            return returnOfSproc;
        }

        //For SELECT stored procs
        public DataSet executeStoredProcDS(string procName, params object[] vals)
        {
            DataSet returnDataSet = new DataSet();
            try
            {
                SqlCommand cmd = FillParams(procName, vals);
                SqlDataAdapter da = new SqlDataAdapter(cmd);

                // On failure, the empty or partly filled DataSet is still returned.
                da.Fill(returnDataSet);
            }
            catch (Exception e)
            {
                string errorText = e.ToString();
                MessageBox.Show("Stored Proc Error " + errorText.Substring(0, Math.Min(300, errorText.Length)));
            }

            return returnDataSet;
        }

        //get the value of a named parameter [e.g."@Id"]
        public object Param(string param)
        {
            // Reads from the most recently filled command; before any stored procedure call,
            // paramColl is null.
            return paramColl[param].Value;
        }

        #endregion
    }
}
