/*
 * Runs SQL Server stored procedures and ad-hoc queries over one SqlConnection supplied by the
 * caller. The nested storedProcList caches one SqlCommand per procedure name and builds it on
 * first use by asking the server for the procedure's parameters. FillParams then copies the
 * caller's values into the input parameters in declared order. The parameter collection of the
 * last filled command is kept in paramColl, so Param reads output values from whichever procedure
 * ran most recently.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Lorvolin.PRIVATRA.ICV.BWCConfig
{
    public class storedProcHandler
    {
        private SqlConnection dbConnection;
        private storedProcList storedProcs;
        private SqlParameterCollection paramColl;

        public storedProcHandler(SqlConnection conn)
        {
            dbConnection = conn;
            storedProcs = new storedProcList(this);
        }

        /// <summary>
        /// DeriveParameters queries the server for the parameter list, so the connection must be
        /// usable here; InputOutput parameters are switched to Output, which means FillParams never
        /// assigns them a value.
        /// </summary>
        private SqlCommand newStoredProc(string procName)
        {
            SqlCommand newStoredProc = new SqlCommand(procName, dbConnection);

            newStoredProc.CommandType = CommandType.StoredProcedure;
            SqlCommandBuilder.DeriveParameters(newStoredProc);
            foreach (SqlParameter sqlParam in newStoredProc.Parameters)
            {
                if (sqlParam.Direction == ParameterDirection.InputOutput)
                    sqlParam.Direction = ParameterDirection.Output;
            }
            return newStoredProc;
        }

        /// <summary>
        /// Values in vals are matched by position to input parameters only, skipping return and
        /// output ones; fewer values than inputs throws IndexOutOfRangeException, and extra values
        /// are ignored.
        /// </summary>
        private SqlCommand FillParams(string procName, params object[] vals)
        {
            SqlCommand command = storedProcs[procName];
            int i = 0;

            foreach (SqlParameter sqlParam in command.Parameters)
            {
                if (sqlParam.Direction == ParameterDirection.Input || sqlParam.Direction == ParameterDirection.InputOutput)
                    sqlParam.Value = vals[i++];
            }
            paramColl = command.Parameters;
            return command;
        }

        private class storedProcList : DictionaryBase
        {
            private storedProcHandler sph;
            public storedProcList(storedProcHandler _sph)
            {
                sph = _sph;
            }
            public SqlCommand this[string name]
            {
                get
                {
                    // Each name is derived from the server once, and the same command object is
                    // reused on later calls with its values overwritten.
                    if (!Dictionary.Contains(name))
                        Dictionary.Add(name, sph.newStoredProc(name));
                    return (SqlCommand)Dictionary[name];
                }
            }
        }

        /// <summary>
        /// Runs the text as given rather than as a stored procedure, returning the rows of a single
        /// filled table.
        /// </summary>
        public DataRowCollection QueryRows(string strQry)
        {
            DataTable table = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter(strQry, dbConnection);
            da.Fill(table);

            return table.Rows;
        }

        public int execStoredProc(string procName, params object[] vals)
        {
            int iRetval = -1;
            try
            {
                FillParams(procName, vals).ExecuteNonQuery();
                // Index 0 is the first derived parameter, which DeriveParameters makes the
                // procedure's return value; any exception, including a failed cast, shows a
                // message box and leaves -1 as the result.
                iRetval = (int)paramColl[0].Value;
            }
            catch (Exception exp)
            {
                string expText = exp.ToString();
                MessageBox.Show("Stored Proc Error " + expText.Substring(0, Math.Min(300, expText.Length)));
            }
            return iRetval;
        }

        public DataSet executeStoredProcDS(string procName, params object[] vals)
        {
            DataSet res = new DataSet();
            try
            {
                SqlDataAdapter da = new SqlDataAdapter(FillParams(procName, vals));
                da.Fill(res);
            }
            catch (Exception exp)
            {
                string expText = exp.ToString();
                // Only the first 300 characters of the exception text are shown; on error the
                // returned DataSet may be empty or partly filled.
                MessageBox.Show("Stored Proc Error " + expText.Substring(0, Math.Min(300, expText.Length)));
            }
            return res;
        }

        /// <summary>
        /// Reads from the command filled by the last execStoredProc or executeStoredProcDS call;
        /// before either has run, paramColl is null.
        /// </summary>
        public object Param(string param)
        {
            return paramColl[param].Value;
        }
    }
}
