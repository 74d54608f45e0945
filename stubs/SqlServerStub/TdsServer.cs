// Stand-in for the back-end server's Microsoft SQL Server: a small TDS 7.x server on 127.0.0.1 that
// speaks enough of the wire protocol for SqlConnection (Mono's System.Data.SqlClient): PRELOGIN
// without encryption, LOGIN7 with SQL authentication, SQL batches and RPC requests (stored procedures
// and sp_executesql), answered from the in-memory databases in StubDatabase.cs. Not part of the program.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace SqlServerStub
{
    public class TdsServer : IDisposable
    {
        private const byte PacketSqlBatch = 0x01, PacketRpc = 0x03, PacketReply = 0x04, PacketAttention = 0x06,
            PacketLogin7 = 0x10, PacketPrelogin = 0x12;
        // SQL_Latin1_General_CP1_CI_AS: LCID 0x0409, flags 0xD0, sort id 0x34 (52).
        private static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

        private readonly string user;
        private readonly string password;
        private readonly Dictionary<string, StubDatabase> databases = new Dictionary<string, StubDatabase>(StringComparer.OrdinalIgnoreCase);
        private readonly TcpListener listener;
        private volatile bool stopped;

        /// <summary>port 0 takes a free port (see Port after Start).</summary>
        public TdsServer(int port, string user, string password, params string[] databaseNames)
        {
            this.user = user;
            this.password = password;
            foreach (string name in databaseNames)
            {
                databases[name] = new StubDatabase(name);
            }
            listener = new TcpListener(IPAddress.Loopback, port);
        }

        public int Port { get { return ((IPEndPoint)listener.LocalEndpoint).Port; } }

        /// <summary>The name to give SqlConnection as its server: "127.0.0.1,port".</summary>
        public string DataSource { get { return "127.0.0.1," + Port; } }

        public void Start()
        {
            listener.Start();
            Thread accept = new Thread(() =>
            {
                while (!stopped)
                {
                    TcpClient client;
                    try
                    {
                        client = listener.AcceptTcpClient();
                    }
                    catch (Exception)
                    {
                        return;
                    }
                    Thread session = new Thread(() => Serve(client)) { IsBackground = true };
                    session.Start();
                }
            }) { IsBackground = true };
            accept.Start();
        }

        public void Dispose()
        {
            stopped = true;
            listener.Stop();
        }

        // ---- one client connection --------------------------------------------------------------

        private class Session
        {
            public NetworkStream Stream;
            public int PacketSize = 4096;
            public StubDatabase Database;
        }

        private void Serve(TcpClient client)
        {
            using (client)
            {
                Session s = new Session { Stream = client.GetStream() };
                try
                {
                    while (!stopped)
                    {
                        byte type;
                        byte[] message = ReadMessage(s.Stream, out type);
                        if (message == null)
                        {
                            return;
                        }
                        switch (type)
                        {
                            case PacketPrelogin:
                                Send(s, PreloginReply());
                                break;
                            case PacketLogin7:
                                if (!Login(s, message))
                                {
                                    return;
                                }
                                break;
                            case PacketSqlBatch:
                                Send(s, SqlBatch(s, message));
                                break;
                            case PacketRpc:
                                Send(s, Rpc(s, message));
                                break;
                            case PacketAttention:
                                Send(s, Done(0xFD, 0x0020, 0, 0));
                                break;
                            default:
                                return;
                        }
                    }
                }
                catch (Exception)
                {
                    // A dropped client or a request the stand-in cannot read ends this session only.
                }
            }
        }

        /// <summary>Reads the packets of one message (up to the one with status EOM); null at end of stream.</summary>
        private static byte[] ReadMessage(Stream stream, out byte type)
        {
            MemoryStream data = new MemoryStream();
            type = 0;
            while (true)
            {
                byte[] header = ReadExactly(stream, 8);
                if (header == null)
                {
                    return null;
                }
                type = header[0];
                int length = (header[2] << 8) | header[3];
                byte[] body = ReadExactly(stream, length - 8);
                if (body == null)
                {
                    return null;
                }
                data.Write(body, 0, body.Length);
                if ((header[1] & 0x01) != 0)
                {
                    return data.ToArray();
                }
            }
        }

        private static byte[] ReadExactly(Stream stream, int count)
        {
            byte[] buffer = new byte[count];
            int done = 0;
            while (done < count)
            {
                int n = stream.Read(buffer, done, count - done);
                if (n <= 0)
                {
                    return null;
                }
                done += n;
            }
            return buffer;
        }

        /// <summary>Sends a reply message, split into packets of the negotiated size.</summary>
        private static void Send(Session s, byte[] message)
        {
            int chunk = s.PacketSize - 8;
            int offset = 0;
            byte packetId = 1;
            do
            {
                int length = Math.Min(chunk, message.Length - offset);
                bool last = offset + length >= message.Length;
                byte[] packet = new byte[length + 8];
                packet[0] = PacketReply;
                packet[1] = (byte)(last ? 0x01 : 0x00);
                packet[2] = (byte)((length + 8) >> 8);
                packet[3] = (byte)(length + 8);
                packet[6] = packetId++;
                Buffer.BlockCopy(message, offset, packet, 8, length);
                s.Stream.Write(packet, 0, packet.Length);
                offset += length;
            } while (offset < message.Length);
            s.Stream.Flush();
        }

        // ---- PRELOGIN and LOGIN7 ----------------------------------------------------------------

        /// <summary>VERSION, ENCRYPTION = ENCRYPT_NOT_SUP (no TLS at all), INSTOPT, THREADID, MARS off.</summary>
        private static byte[] PreloginReply()
        {
            // The client's PRELOGIN options are never read and this reply is always the same, so
            // nothing is negotiated the way SQL Server negotiates with the client's settings.
            byte[][] values =
            {
                new byte[] { 11, 0, 0x0B, 0xB8, 0, 0 },
                new byte[] { 0x02 },
                new byte[] { 0x00 },
                new byte[] { 0, 0, 0, 0 },
                new byte[] { 0x00 },
            };
            int offset = values.Length * 5 + 1;
            MemoryStream ms = new MemoryStream();
            for (int i = 0; i < values.Length; i++)
            {
                ms.WriteByte((byte)i);
                ms.WriteByte((byte)(offset >> 8));
                ms.WriteByte((byte)offset);
                ms.WriteByte(0);
                ms.WriteByte((byte)values[i].Length);
                offset += values[i].Length;
            }
            ms.WriteByte(0xFF);
            foreach (byte[] v in values)
            {
                ms.Write(v, 0, v.Length);
            }
            return ms.ToArray();
        }

        private static string LoginString(byte[] m, int field, bool password = false)
        {
            int offset = BitConverter.ToUInt16(m, field);
            int chars = BitConverter.ToUInt16(m, field + 2);
            byte[] bytes = new byte[chars * 2];
            Buffer.BlockCopy(m, offset, bytes, 0, bytes.Length);
            if (password)
            {
                // Each byte is stored XOR 0xA5 with its nibbles swapped.
                for (int i = 0; i < bytes.Length; i++)
                {
                    int b = bytes[i] ^ 0xA5;
                    bytes[i] = (byte)(((b & 0x0F) << 4) | (b >> 4));
                }
            }
            return Encoding.Unicode.GetString(bytes);
        }

        private bool Login(Session s, byte[] m)
        {
            int packetSize = BitConverter.ToInt32(m, 8);
            string userName = LoginString(m, 40);
            string pass = LoginString(m, 44, true);
            string database = LoginString(m, 68);
            TokenWriter w = new TokenWriter();
            if (userName != user || pass != password)
            {
                w.Error(18456, 14, "Login failed for user '" + userName + "'.");
                w.Done(0xFD, 0x0002, 0, 0);
                Send(s, w.ToArray());
                return false;
            }
            if (database.Length == 0)
            {
                database = "master";
            }
            else if (!databases.TryGetValue(database, out s.Database))
            {
                w.Error(4060, 11, "Cannot open database \"" + database + "\" requested by the login. The login failed.");
                w.Error(18456, 14, "Login failed for user '" + userName + "'.");
                w.Done(0xFD, 0x0002, 0, 0);
                Send(s, w.ToArray());
                return false;
            }
            w.EnvChange(1, database, "master");
            w.EnvChangeCollation();
            w.EnvChange(2, "us_english", "");
            // LOGINACK: interface SQL, TDS 7.4, program name, version 11.0.3000.
            MemoryStream ack = new MemoryStream();
            ack.WriteByte(0x01);
            ack.Write(new byte[] { 0x74, 0x00, 0x00, 0x04 }, 0, 4);
            TokenWriter.BVarChar(ack, "Microsoft SQL Server");
            ack.Write(new byte[] { 11, 0, 0x0B, 0xB8 }, 0, 4);
            w.Token(0xAD, ack.ToArray());
            if (packetSize >= 512 && packetSize <= 32767)
            {
                w.EnvChange(4, packetSize.ToString(), s.PacketSize.ToString());
            }
            w.Done(0xFD, 0x0000, 0, 0);
            Send(s, w.ToArray());
            if (packetSize >= 512 && packetSize <= 32767)
            {
                s.PacketSize = packetSize;
            }
            return true;
        }

        // ---- SQL batch ------------------------------------------------------------------------

        private static int SkipAllHeaders(byte[] m)
        {
            // ALL_HEADERS starts with its total length (TDS 7.2 and later).
            return m.Length >= 4 ? BitConverter.ToInt32(m, 0) : 0;
        }

        private byte[] SqlBatch(Session s, byte[] m)
        {
            int start = SkipAllHeaders(m);
            // The whole batch text is matched as one statement rather than being run statement by
            // statement as SQL Server does.
            string sql = Encoding.Unicode.GetString(m, start, m.Length - start);
            TokenWriter w = new TokenWriter();
            try
            {
                StubResult r = Statement(s, sql, null);
                w.Result(r);
                w.Done(0xFD, 0x0010, r.Columns != null ? (ushort)0xC1 : (ushort)0xC5, r.RowCount);
            }
            catch (StubSqlException e)
            {
                w.Error(e.Number, e.Class, e.Message);
                w.Done(0xFD, 0x0002, 0, 0);
            }
            return w.ToArray();
        }

        /// <summary>The server-wide list of databases, or a statement run in the connection's database.</summary>
        private StubResult Statement(Session s, string sql, IDictionary<string, object> parameters)
        {
            string text = Regex.Replace(sql.Trim(), @"\s+", " ");
            Match m = Regex.Match(text, @"^select \* from sys\.databases where name NOT IN \(([^)]*)\) order by name;?$", RegexOptions.IgnoreCase);
            if (m.Success)
            {
                var excluded = Regex.Matches(m.Groups[1].Value, @"'((?:[^']|'')*)'").Cast<Match>().Select(x => x.Groups[1].Value.Replace("''", "'"));
                var names = new[] { "master", "model", "msdb", "tempdb" }.Concat(databases.Keys)
                    .Where(n => !excluded.Contains(n, StringComparer.OrdinalIgnoreCase))
                    .OrderBy(n => n, StringComparer.OrdinalIgnoreCase).ToList();
                StubResult r = new StubResult { Columns = new[] { "name", "database_id" }, IntColumns = new[] { false, true } };
                foreach (string n in names)
                {
                    // Database ids differ from SQL Server's. All four system databases get 4,
                    // because IndexOf gives -1 for them, where SQL Server numbers them 1 to 4. The
                    // configured databases get 5 upward in Keys order. For "select *" only name
                    // and database_id come back, while sys.databases in SQL Server has many more
                    // columns.
                    r.Rows.Add(new object[] { n, 5 + databases.Keys.ToList().IndexOf(n) });
                }
                r.RowCount = r.Rows.Count;
                return r;
            }
            if (s.Database == null)
            {
                throw new StubSqlException(208, 16, "Invalid object name (the stand-in's master database holds no tables).");
            }
            return s.Database.Execute(sql, parameters);
        }

        // ---- RPC ------------------------------------------------------------------------------

        private class RpcParameter
        {
            public string Name;
            public bool Output;
            public byte Type;
            public object Value;
        }

        private byte[] Rpc(Session s, byte[] m)
        {
            int pos = SkipAllHeaders(m);
            string procName;
            int nameLength = BitConverter.ToUInt16(m, pos);
            pos += 2;
            if (nameLength == 0xFFFF)
            {
                int procId = BitConverter.ToUInt16(m, pos);
                pos += 2;
                // In TDS, procedure id 10 is sp_executesql. Any other id becomes a "#" name that
                // ExecuteProcedure rejects with error 2812, whereas SQL Server runs its other
                // numbered system procedures such as sp_prepare and sp_execute.
                procName = procId == 10 ? "sp_executesql" : "#" + procId;
            }
            else
            {
                procName = Encoding.Unicode.GetString(m, pos, nameLength * 2);
                pos += nameLength * 2;
            }
            pos += 2; // option flags
            List<RpcParameter> parameters = new List<RpcParameter>();
            TokenWriter w = new TokenWriter();
            try
            {
                while (pos < m.Length && m[pos] != 0x80 && m[pos] != 0xFF)
                {
                    parameters.Add(ReadParameter(m, ref pos));
                }
                StubResult r;
                if (procName.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
                {
                    var args = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                    // The declaration string is skipped unread, so the values keep the wire types
                    // they arrived with. SQL Server would instead convert them to the declared
                    // types.
                    foreach (RpcParameter p in parameters.Skip(2))
                    {
                        args[p.Name] = p.Value;
                    }
                    r = Statement(s, (string)parameters[0].Value, args);
                    r.ReturnStatus = 0;
                }
                else
                {
                    if (s.Database == null)
                    {
                        throw new StubSqlException(2812, 16, "Could not find stored procedure '" + procName + "'.");
                    }
                    var args = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                    foreach (RpcParameter p in parameters)
                    {
                        args[p.Name] = p.Value;
                    }
                    r = s.Database.ExecuteProcedure(procName, args);
                }
                if (r.Columns != null)
                {
                    w.Result(r);
                    w.Done(0xFF, 0x0010, 0xC1, r.RowCount);
                }
                w.ReturnStatus(r.ReturnStatus ?? 0);
                for (int i = 0; i < parameters.Count; i++)
                {
                    if (parameters[i].Output)
                    {
                        r.Outputs.TryGetValue(parameters[i].Name, out object value);
                        w.ReturnValue(i, parameters[i].Name, value);
                    }
                }
                w.Done(0xFE, 0x0000, 0xE0, 0);
            }
            catch (StubSqlException e)
            {
                w = new TokenWriter();
                w.Error(e.Number, e.Class, e.Message, procName);
                w.Done(0xFE, 0x0002, 0xE0, 0);
            }
            return w.ToArray();
        }

        /// <summary>One RPC parameter: name, status flags, TYPE_INFO and value, for the types SqlClient sends.</summary>
        private static RpcParameter ReadParameter(byte[] m, ref int pos)
        {
            RpcParameter p = new RpcParameter();
            int nameLength = m[pos++];
            p.Name = Encoding.Unicode.GetString(m, pos, nameLength * 2);
            pos += nameLength * 2;
            p.Output = (m[pos++] & 0x01) != 0;
            p.Type = m[pos++];
            switch (p.Type)
            {
                case 0x26: // INTN
                    {
                        pos++; // max length
                        int len = m[pos++];
                        p.Value = len == 0 ? null : len == 1 ? m[pos] : len == 2 ? BitConverter.ToInt16(m, pos) : len == 4 ? BitConverter.ToInt32(m, pos) : (object)BitConverter.ToInt64(m, pos);
                        pos += len;
                        break;
                    }
                case 0x68: // BITN
                    {
                        pos++;
                        int len = m[pos++];
                        p.Value = len == 0 ? null : (object)(m[pos] != 0);
                        pos += len;
                        break;
                    }
                case 0x6D: // FLTN
                    {
                        pos++;
                        int len = m[pos++];
                        p.Value = len == 0 ? null : len == 4 ? BitConverter.ToSingle(m, pos) : (object)BitConverter.ToDouble(m, pos);
                        pos += len;
                        break;
                    }
                case 0xE7: // NVARCHAR
                case 0xEF: // NCHAR
                case 0xA7: // BIGVARCHAR
                case 0xAF: // BIGCHAR
                    {
                        bool unicode = p.Type == 0xE7 || p.Type == 0xEF;
                        int max = BitConverter.ToUInt16(m, pos);
                        pos += 2 + 5; // max length, collation
                        byte[] bytes;
                        if (max == 0xFFFF)
                        {
                            // PLP: total length (or null), then chunks up to a zero-length terminator.
                            ulong total = BitConverter.ToUInt64(m, pos);
                            pos += 8;
                            if (total == ulong.MaxValue)
                            {
                                bytes = null;
                            }
                            else
                            {
                                MemoryStream ms = new MemoryStream();
                                int chunk;
                                while ((chunk = BitConverter.ToInt32(m, pos)) != 0)
                                {
                                    ms.Write(m, pos + 4, chunk);
                                    pos += 4 + chunk;
                                }
                                pos += 4;
                                bytes = ms.ToArray();
                            }
                        }
                        else
                        {
                            int len = BitConverter.ToUInt16(m, pos);
                            pos += 2;
                            bytes = null;
                            if (len != 0xFFFF)
                            {
                                bytes = new byte[len];
                                Buffer.BlockCopy(m, pos, bytes, 0, len);
                                pos += len;
                            }
                        }
                        // Non-Unicode text is decoded with the process's default encoding, and the
                        // five collation bytes skipped above are ignored. SQL Server decodes such
                        // text with that collation's code page.
                        p.Value = bytes == null ? null : unicode ? Encoding.Unicode.GetString(bytes) : Encoding.Default.GetString(bytes);
                        break;
                    }
                default:
                    // Parameters of other types, such as datetime, decimal or varbinary, give
                    // error 8016 here, while SQL Server accepts them.
                    throw new StubSqlException(8016, 16, "The stand-in does not read parameters of TDS type 0x" + p.Type.ToString("X2") + " (" + p.Name + ").");
            }
            return p;
        }

        // ---- reply tokens ---------------------------------------------------------------------

        private static byte[] Done(byte token, ushort status, ushort curCmd, long count)
        {
            TokenWriter w = new TokenWriter();
            w.Done(token, status, curCmd, count);
            return w.ToArray();
        }

        private class TokenWriter
        {
            private readonly MemoryStream ms = new MemoryStream();

            public byte[] ToArray() { return ms.ToArray(); }

            private void U16(int v) { ms.WriteByte((byte)v); ms.WriteByte((byte)(v >> 8)); }
            private void U32(long v) { ms.Write(BitConverter.GetBytes((int)v), 0, 4); }

            public static void BVarChar(Stream s, string text)
            {
                byte[] b = Encoding.Unicode.GetBytes(text);
                s.WriteByte((byte)text.Length);
                s.Write(b, 0, b.Length);
            }

            private void USVarChar(string text)
            {
                U16(text.Length);
                byte[] b = Encoding.Unicode.GetBytes(text);
                ms.Write(b, 0, b.Length);
            }

            public void Token(byte token, byte[] body)
            {
                ms.WriteByte(token);
                U16(body.Length);
                ms.Write(body, 0, body.Length);
            }

            public void EnvChange(byte type, string newValue, string oldValue)
            {
                MemoryStream b = new MemoryStream();
                b.WriteByte(type);
                BVarChar(b, newValue);
                BVarChar(b, oldValue);
                Token(0xE3, b.ToArray());
            }

            public void EnvChangeCollation()
            {
                MemoryStream b = new MemoryStream();
                b.WriteByte(7);
                b.WriteByte((byte)Collation.Length);
                b.Write(Collation, 0, Collation.Length);
                b.WriteByte(0);
                Token(0xE3, b.ToArray());
            }

            public void Error(int number, byte cls, string message, string proc = "")
            {
                MemoryStream b = new MemoryStream();
                b.Write(BitConverter.GetBytes(number), 0, 4);
                b.WriteByte(1); // state
                b.WriteByte(cls);
                byte[] text = Encoding.Unicode.GetBytes(message);
                b.WriteByte((byte)message.Length);
                b.WriteByte((byte)(message.Length >> 8));
                b.Write(text, 0, text.Length);
                // The server name is always "SqlServerStub", and the state and line number are
                // always 1. SQL Server reports its own instance name and the actual state and
                // line.
                BVarChar(b, "SqlServerStub");
                BVarChar(b, proc);
                b.Write(BitConverter.GetBytes(1), 0, 4); // line number
                Token(0xAA, b.ToArray());
            }

            public void Done(byte token, ushort status, ushort curCmd, long count)
            {
                ms.WriteByte(token);
                U16(status);
                U16(curCmd);
                ms.Write(BitConverter.GetBytes(count), 0, 8);
            }

            public void ReturnStatus(int value)
            {
                ms.WriteByte(0x79);
                U32(value);
            }

            /// <summary>RETURNVALUE of an output parameter: INTN(4) for numbers, NVARCHAR(4000) otherwise.</summary>
            public void ReturnValue(int ordinal, string name, object value)
            {
                ms.WriteByte(0xAC);
                U16(ordinal);
                BVarChar(ms, name);
                ms.WriteByte(0x01); // output parameter
                U32(0);
                U16(0x0009); // nullable, updatable
                // An output parameter's type follows its value: INTN(4) for null or int, NVARCHAR
                // otherwise. It does not follow the type the client declared, as it would in SQL
                // Server. A null string output therefore arrives typed as an int.
                bool number = value == null || value is int;
                TypeInfo(number);
                Value(number, value);
            }

            private void TypeInfo(bool number)
            {
                if (number)
                {
                    ms.WriteByte(0x26);
                    ms.WriteByte(4);
                }
                else
                {
                    ms.WriteByte(0xE7);
                    U16(8000);
                    ms.Write(Collation, 0, Collation.Length);
                }
            }

            private void Value(bool number, object value)
            {
                if (number)
                {
                    if (value == null)
                    {
                        ms.WriteByte(0);
                    }
                    else
                    {
                        ms.WriteByte(4);
                        U32(Convert.ToInt32(value));
                    }
                }
                else if (value == null)
                {
                    U16(0xFFFF);
                }
                else
                {
                    byte[] b = Encoding.Unicode.GetBytes(value.ToString());
                    U16(b.Length);
                    ms.Write(b, 0, b.Length);
                }
            }

            /// <summary>COLMETADATA and one ROW per stored row.</summary>
            public void Result(StubResult r)
            {
                if (r.Columns == null)
                {
                    return;
                }
                ms.WriteByte(0x81);
                U16(r.Columns.Length);
                for (int i = 0; i < r.Columns.Length; i++)
                {
                    U32(0);
                    U16(0x0009);
                    // Every column is sent as INTN(4) or NVARCHAR(4000), picked by IntColumns,
                    // rather than with a declared column type as SQL Server sends.
                    TypeInfo(r.IntColumns[i]);
                    BVarChar(ms, r.Columns[i]);
                }
                foreach (object[] row in r.Rows)
                {
                    ms.WriteByte(0xD1);
                    for (int i = 0; i < row.Length; i++)
                    {
                        Value(r.IntColumns[i], row[i]);
                    }
                }
            }
        }
    }
}
