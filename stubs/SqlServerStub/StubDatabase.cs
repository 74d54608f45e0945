// Stand-in for the back-end server's Microsoft SQL Server: one database of it, its Hardware and
// InstallSoft tables kept in memory, the statements the configuration tool sends, evaluated over the
// stored rows, and the stored procedures it calls (gsp_MachineAdd, gsp_MachineChange,
// gsp_InstallInfoChange). Not part of the program; it recognises the tool's statement shapes, it is
// no general SQL engine.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace SqlServerStub
{
    /// <summary>A server error, sent to the client as an ERROR token.</summary>
    public class StubSqlException : Exception
    {
        public int Number;
        public byte Class;
        public StubSqlException(int number, byte cls, string message) : base(message)
        {
            Number = number;
            Class = cls;
        }
    }

    /// <summary>What one statement gives back: a result set (Columns != null) and/or a row count.</summary>
    public class StubResult
    {
        public string[] Columns;
        public bool[] IntColumns;
        public List<object[]> Rows = new List<object[]>();
        public long RowCount;
        public int? ReturnStatus;
        public Dictionary<string, object> Outputs = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
    }

    public class StubDatabase
    {
        private static readonly HashSet<string> IntColumnNames = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "HardwareID", "HardType", "SoftID", "ValidInstall", "DeleteFlag", "Confirm", "SystemID", "ProcessFlag", "ProcUserID", "InstGroupID"
        };

        public readonly string Name;
        private readonly Dictionary<string, List<Dictionary<string, object>>> tables =
            new Dictionary<string, List<Dictionary<string, object>>>(StringComparer.OrdinalIgnoreCase);
        private int nextHardwareId = 1;

        public StubDatabase(string name)
        {
            Name = name;
            tables["Hardware"] = new List<Dictionary<string, object>>();
            tables["InstallSoft"] = new List<Dictionary<string, object>>();
        }

        private static Dictionary<string, object> NewRow()
        {
            return new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        }

        private List<Dictionary<string, object>> Table(string name)
        {
            if (!tables.TryGetValue(name, out var rows))
            {
                throw new StubSqlException(208, 16, "Invalid object name '" + name + "'.");
            }
            return rows;
        }

        // ---- statements -------------------------------------------------------------------------

        /// <summary>Runs one statement of the shapes the tool sends over this database's rows.</summary>
        public StubResult Execute(string sql, IDictionary<string, object> parameters)
        {
            lock (this)
            {
                // Only three statement shapes are recognised, each of which needs a WHERE clause:
                // SELECT COUNT(*), SELECT of named columns, and UPDATE of a single column.
                // Anything else gives error 102 here, whereas SQL Server runs any valid T-SQL.
                string text = Regex.Replace(sql.Trim().TrimEnd(';'), @"\s+", " ");
                Match m = Regex.Match(text, @"^SELECT COUNT\(\*\) FROM (\w+) WHERE (.+)$", RegexOptions.IgnoreCase);
                if (m.Success)
                {
                    StubResult count = new StubResult { Columns = new[] { "" }, IntColumns = new[] { true } };
                    count.Rows.Add(new object[] { Where(m.Groups[1].Value, m.Groups[2].Value, parameters).Count });
                    count.RowCount = 1;
                    return count;
                }
                m = Regex.Match(text, @"^SELECT ([\w ,]+) FROM (\w+) WHERE (.+)$", RegexOptions.IgnoreCase);
                if (m.Success)
                {
                    string[] columns = m.Groups[1].Value.Split(',').Select(c => c.Trim()).ToArray();
                    StubResult select = new StubResult { Columns = columns, IntColumns = columns.Select(c => IntColumnNames.Contains(c)).ToArray() };
                    foreach (var row in Where(m.Groups[2].Value, m.Groups[3].Value, parameters))
                    {
                        select.Rows.Add(columns.Select(c => Column(row, c)).ToArray());
                    }
                    select.RowCount = select.Rows.Count;
                    return select;
                }
                m = Regex.Match(text, @"^UPDATE (\w+) SET (\w+) = (.+?) WHERE (.+)$", RegexOptions.IgnoreCase);
                if (m.Success)
                {
                    object newValue = new Parser(m.Groups[3].Value, parameters, this).Value();
                    var rows = Where(m.Groups[1].Value, m.Groups[4].Value, parameters);
                    foreach (var row in rows)
                    {
                        Column(row, m.Groups[2].Value);
                        row[m.Groups[2].Value] = newValue;
                    }
                    return new StubResult { RowCount = rows.Count };
                }
                throw new StubSqlException(102, 15, "Incorrect syntax near '" + text.Split(' ')[0] + "' (the stand-in does not know this statement).");
            }
        }

        private List<Dictionary<string, object>> Where(string table, string condition, IDictionary<string, object> parameters)
        {
            var rows = Table(table);
            var found = new List<Dictionary<string, object>>();
            // The condition and the column names are only parsed and checked row by row. A query
            // on an empty table therefore accepts any column names and condition text. A column
            // that was never set on a row gives error 207, where SQL Server returns NULL for a
            // defined column left unset.
            foreach (var row in rows)
            {
                Parser parser = new Parser(condition, parameters, this);
                bool match = parser.Condition(row);
                parser.End();
                if (match)
                {
                    found.Add(row);
                }
            }
            return found;
        }

        private static object Column(Dictionary<string, object> row, string column)
        {
            if (!row.TryGetValue(column, out object value))
            {
                throw new StubSqlException(207, 16, "Invalid column name '" + column + "'.");
            }
            return value;
        }

        /// <summary>SQL "=" between a column value and a literal or parameter (ci collation for text).</summary>
        private static bool SqlEquals(object a, object b)
        {
            if (a == null || b == null)
            {
                return false;
            }
            if (IsNumber(a) || IsNumber(b))
            {
                return Convert.ToDecimal(a, CultureInfo.InvariantCulture) == Convert.ToDecimal(b, CultureInfo.InvariantCulture);
            }
            return string.Equals(a.ToString().TrimEnd(' '), b.ToString().TrimEnd(' '), StringComparison.OrdinalIgnoreCase);
        }

        private static bool IsNumber(object o)
        {
            return o is int || o is long || o is short || o is byte || o is decimal || o is double || o is bool;
        }

        /// <summary>
        /// Conditions as the tool writes them: comparisons "col = value" joined by AND / OR, in
        /// parentheses, and "col IN (SELECT col FROM table WHERE ...)".
        /// </summary>
        private class Parser
        {
            private readonly List<string> tokens = new List<string>();
            private readonly IDictionary<string, object> parameters;
            private readonly StubDatabase db;
            private int pos;

            public Parser(string text, IDictionary<string, object> parameters, StubDatabase db)
            {
                this.parameters = parameters;
                this.db = db;
                foreach (Match t in Regex.Matches(text, @"'(?:[^']|'')*'|N'(?:[^']|'')*'|@?\w+|[()=,*]|\S"))
                {
                    tokens.Add(t.Value);
                }
            }

            private string Peek { get { return pos < tokens.Count ? tokens[pos] : null; } }

            private bool Accept(string token)
            {
                if (Peek != null && string.Equals(Peek, token, StringComparison.OrdinalIgnoreCase))
                {
                    pos++;
                    return true;
                }
                return false;
            }

            private void Expect(string token)
            {
                if (!Accept(token))
                {
                    throw new StubSqlException(102, 15, "Incorrect syntax near '" + (Peek ?? token) + "'.");
                }
            }

            public void End()
            {
                if (Peek != null)
                {
                    throw new StubSqlException(102, 15, "Incorrect syntax near '" + Peek + "'.");
                }
            }

            public bool Condition(Dictionary<string, object> row)
            {
                bool result = And(row);
                while (Accept("OR"))
                {
                    result |= And(row);
                }
                return result;
            }

            private bool And(Dictionary<string, object> row)
            {
                bool result = Primary(row);
                while (Accept("AND"))
                {
                    result &= Primary(row);
                }
                return result;
            }

            /// <summary>
            /// Conditions support only "=", AND, OR, parentheses and IN with a subquery. Forms such
            /// as "&lt;&gt;", LIKE or IS NULL give error 102, and a leading NOT is looked up as a
            /// column and gives error 207, unlike SQL Server.
            /// </summary>
            private bool Primary(Dictionary<string, object> row)
            {
                if (Accept("("))
                {
                    bool inner = Condition(row);
                    Expect(")");
                    return inner;
                }
                string column = tokens[pos++];
                object left = Column(row, column);
                if (Accept("IN"))
                {
                    Expect("(");
                    Expect("SELECT");
                    string selected = tokens[pos++];
                    Expect("FROM");
                    string table = tokens[pos++];
                    Expect("WHERE");
                    int start = pos;
                    int depth = 0;
                    while (Peek != null && !(Peek == ")" && depth == 0))
                    {
                        depth += Peek == "(" ? 1 : Peek == ")" ? -1 : 0;
                        pos++;
                    }
                    string sub = string.Join(" ", tokens.GetRange(start, pos - start));
                    Expect(")");
                    return db.Where(table, sub, parameters).Any(r => SqlEquals(left, Column(r, selected)));
                }
                Expect("=");
                return SqlEquals(left, Value());
            }

            public object Value()
            {
                // Literals are limited to quoted strings, @parameters and whole numbers. A
                // negative number such as -1 gives error 102 because "-" is a token of its own. A
                // decimal such as 1.5 is not read as a decimal, as SQL Server would read it.
                string token = tokens[pos++];
                if (token.StartsWith("'") || token.StartsWith("N'"))
                {
                    return token.Substring(token.IndexOf('\'') + 1, token.Length - token.IndexOf('\'') - 2).Replace("''", "'");
                }
                if (token.StartsWith("@"))
                {
                    if (parameters == null || !parameters.TryGetValue(token, out object value))
                    {
                        throw new StubSqlException(137, 15, "Must declare the scalar variable \"" + token + "\".");
                    }
                    return value;
                }
                if (long.TryParse(token, NumberStyles.Integer, CultureInfo.InvariantCulture, out long number))
                {
                    return number;
                }
                throw new StubSqlException(102, 15, "Incorrect syntax near '" + token + "'.");
            }
        }

        // ---- stored procedures ------------------------------------------------------------------

        /// <summary>Runs one of the back end's stored procedures the tool calls; p holds the sent parameters.</summary>
        public StubResult ExecuteProcedure(string name, IDictionary<string, object> p)
        {
            lock (this)
            {
                string proc = name.Substring(name.LastIndexOf('.') + 1).Trim('[', ']');
                switch (proc.ToLowerInvariant())
                {
                    case "gsp_machineadd":
                        return MachineAdd(p);
                    case "gsp_machinechange":
                        return MachineChange(p);
                    case "gsp_installinfochange":
                        return InstallInfoChange(p);
                }
                throw new StubSqlException(2812, 16, "Could not find stored procedure '" + name + "'.");
            }
        }

        private static object Arg(IDictionary<string, object> p, string name)
        {
            return p.TryGetValue(name, out object value) ? value : null;
        }

        private static void Require(IDictionary<string, object> p, string proc, params string[] names)
        {
            foreach (string n in names)
            {
                if (!p.ContainsKey(n))
                {
                    throw new StubSqlException(201, 16, "Procedure or function '" + proc + "' expects parameter '" + n + "', which was not supplied.");
                }
            }
        }

        /// <summary>
        /// Adds a Hardware row holding every sent value and outputs its new @HardwareID. Returns 1
        /// (no row) when a row of the same HardType and HardwareName that is not deleted exists.
        /// </summary>
        private StubResult MachineAdd(IDictionary<string, object> p)
        {
            Require(p, "gsp_MachineAdd", "@SystemID", "@HardType", "@HardwareName", "@SerialNumber", "@Model");
            StubResult result = new StubResult();
            var hardware = Table("Hardware");
            if (hardware.Any(r => SqlEquals(r["HardType"], Arg(p, "@HardType")) && SqlEquals(r["HardwareName"], Arg(p, "@HardwareName")) && SqlEquals(r["DeleteFlag"], 0)))
            {
                result.ReturnStatus = 1;
                result.Outputs["@HardwareID"] = null;
                return result;
            }
            var row = NewRow();
            foreach (var kv in p)
            {
                row[kv.Key.TrimStart('@')] = kv.Value;
            }
            row["HardwareID"] = nextHardwareId++;
            row["DeleteFlag"] = 0;
            row["ValidInstall"] = Arg(p, "@ValidInstall") ?? 0;
            hardware.Add(row);
            result.ReturnStatus = 0;
            result.Outputs["@HardwareID"] = row["HardwareID"];
            result.RowCount = 1;
            return result;
        }

        /// <summary>Changes the sent columns of the Hardware row @HaradwareID (sic); 1 when there is none.</summary>
        private StubResult MachineChange(IDictionary<string, object> p)
        {
            Require(p, "gsp_MachineChange", "@SystemID", "@HaradwareID");
            StubResult result = new StubResult();
            var row = Table("Hardware").FirstOrDefault(r => SqlEquals(r["HardwareID"], Arg(p, "@HaradwareID")));
            if (row == null)
            {
                result.ReturnStatus = 1;
                return result;
            }
            foreach (var kv in p)
            {
                if (kv.Key != "@SystemID" && kv.Key != "@HaradwareID" && kv.Key != "@ProcUserID")
                {
                    row[kv.Key.TrimStart('@')] = kv.Value;
                }
            }
            result.ReturnStatus = 0;
            result.RowCount = 1;
            return result;
        }

        /// <summary>
        /// Sets Version and ValidInstall of the InstallSoft row (@HardwareID, @SoftID), adding the
        /// row when the hardware has none for that soft; 1 when the Hardware row does not exist.
        /// </summary>
        private StubResult InstallInfoChange(IDictionary<string, object> p)
        {
            Require(p, "gsp_InstallInfoChange", "@SystemID", "@HardwareID", "@SoftID");
            StubResult result = new StubResult();
            if (!Table("Hardware").Any(r => SqlEquals(r["HardwareID"], Arg(p, "@HardwareID"))))
            {
                result.ReturnStatus = 1;
                return result;
            }
            var installSoft = Table("InstallSoft");
            var row = installSoft.FirstOrDefault(r => SqlEquals(r["HardwareID"], Arg(p, "@HardwareID")) && SqlEquals(r["SoftID"], Arg(p, "@SoftID")));
            if (row == null)
            {
                row = NewRow();
                row["HardwareID"] = Convert.ToInt32(Arg(p, "@HardwareID"));
                row["SoftID"] = Convert.ToInt32(Arg(p, "@SoftID"));
                installSoft.Add(row);
            }
            row["Version"] = Arg(p, "@Version");
            row["ValidInstall"] = Arg(p, "@ValidInstall") ?? 0;
            result.ReturnStatus = 0;
            result.RowCount = 1;
            return result;
        }
    }
}
