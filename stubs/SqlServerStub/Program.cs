// Stand-in for the back-end server's Microsoft SQL Server: the command-line start of the TDS server
// (TdsServer.cs) over in-memory databases (StubDatabase.cs). Not part of the program.
using System;
using System.Linq;

namespace SqlServerStub
{
    public static class Program
    {
        /// <summary>
        /// SqlServerStub.exe &lt;port&gt; &lt;user&gt; &lt;password&gt; &lt;database&gt; [&lt;database&gt; ...]
        /// Listens on 127.0.0.1:&lt;port&gt; until Enter is pressed (or for ever without a console).
        /// </summary>
        public static int Main(string[] args)
        {
            if (args.Length < 4 || !int.TryParse(args[0], out int port))
            {
                Console.Error.WriteLine("usage: SqlServerStub.exe <port> <user> <password> <database> [<database> ...]");
                return 2;
            }
            using (TdsServer server = new TdsServer(port, args[1], args[2], args.Skip(3).ToArray()))
            {
                server.Start();
                Console.WriteLine("SQL Server stand-in on 127.0.0.1," + server.Port + ", databases: " + string.Join(", ", args.Skip(3)));
                if (Console.In.ReadLine() == null)
                {
                    System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
                }
            }
            return 0;
        }
    }
}
