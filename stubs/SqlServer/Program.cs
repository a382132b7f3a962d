// Stand-in for SQL Server: a small console host that speaks the part of the TDS protocol (7.4) that the
// SqlClient of Mono's System.Data uses (pre-login without encryption, LOGIN7 with any user and password, SQL
// batches, RPC sp_executesql with typed parameters, prepared statements (sp_prepexec/sp_execute/sp_unprepare) and
// stored-procedure RPCs, bulk load (SqlBulkCopy, Bulk.cs), transaction requests, several result
// sets with row counts, errors as ERROR tokens so the client raises SqlException) and hands every statement on to
// MariaDB through MySqlConnector, one MariaDB connection per client connection. The T-SQL that the program and db/
// use is rewritten where MariaDB differs (TOP, + concatenation, ISNULL, CONVERT styles, DATEPART/DATEADD/DATEDIFF,
// UPDATE..FROM, IDENT_CURRENT, dbo. and three-part names, sys.objects/OBJECT_ID, IF/ELSE/DECLARE in batches, T-SQL
// procedure and function bodies, data types in DDL, BACKUP DATABASE through mariadb-dump ...). Nothing is answered
// by the stand-in itself: every result comes from MariaDB. Logs go to stderr.
//   serve:  dotnet SqlServerStandIn.dll --port 14330 --mariadb 127.0.0.1:13306
//   load:   dotnet SqlServerStandIn.dll --load db/file.sql --mariadb 127.0.0.1:13306   (batches split on GO lines)
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace SqlServerStandIn
{
    static class Program
    {
        static readonly object LogLock = new object();
        public static bool Quiet;

        public static void Log(string s)
        {
            if (Quiet) return;
            lock (LogLock) Console.Error.WriteLine(DateTime.Now.ToString("HH:mm:ss.fff") + " " + s);
        }

        public static string Short(string s, int max = 300)
        {
            if (s == null) return "NULL";
            s = Regex.Replace(s, @"\s+", " ").Trim();
            return s.Length > max ? s.Substring(0, max) + "..." : s;
        }

        public static Encoding CodePage(byte[] collation)
        {
            try
            {
                int lcid = collation == null ? 0x0412 : (collation[0] | collation[1] << 8 | (collation[2] & 0x0F) << 16);
                int cp = lcid switch { 0x0412 => 949, 0x0411 => 932, 0x0804 => 936, 0x0404 => 950, _ => 1252 };
                return Encoding.GetEncoding(cp);
            }
            catch { return Encoding.Latin1; }
        }

        static int Main(string[] args)
        {
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
            int port = 14330;
            string maria = "127.0.0.1:13306", load = null;
            for (int i = 0; i < args.Length; i++)
            {
                switch (args[i])
                {
                    case "--port": port = int.Parse(args[++i]); break;
                    case "--mariadb": maria = args[++i]; break;
                    case "--load": load = args[++i]; break;
                    case "--quiet": Quiet = true; break;
                    default: Console.Error.WriteLine("usage: SqlServerStandIn [--port N] [--mariadb host:port] [--load file.sql]"); return 2;
                }
            }
            var hp = maria.Split(':');
            string host = hp[0];
            int mport = hp.Length > 1 ? int.Parse(hp[1]) : 3306;
            if (load != null) return Load(load, host, mport);

            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Log($"SQL Server stand-in listening on 127.0.0.1:{port}, MariaDB at {host}:{mport}");
            int n = 0;
            while (true)
            {
                var c = listener.AcceptTcpClient();
                c.NoDelay = true;
                int id = Interlocked.Increment(ref n);
                var t = new Thread(() => new Session(c, host, mport, id).Run()) { IsBackground = true };
                t.Start();
            }
        }

        /// <summary>Splits a T-SQL script into batches on lines that hold only GO.</summary>
        public static List<string> SplitGo(string text)
        {
            var batches = new List<string>();
            var cur = new StringBuilder();
            foreach (var line in text.Replace("\r\n", "\n").Split('\n'))
            {
                if (Regex.IsMatch(line, @"^\s*GO\s*(--.*)?$", RegexOptions.IgnoreCase))
                {
                    if (cur.ToString().Trim().Length > 0) batches.Add(cur.ToString());
                    cur.Clear();
                }
                else cur.Append(line).Append('\n');
            }
            if (cur.ToString().Trim().Length > 0) batches.Add(cur.ToString());
            return batches;
        }

        static int Load(string file, string host, int port)
        {
            string text = File.ReadAllText(file);
            using var ex = new Executor(host, port);
            ex.Open("");
            int no = 0;
            foreach (var batch in SplitGo(text))
            {
                no++;
                var w = new TokenWriter();
                string err = ex.RunBatch(batch, null, w, false);
                if (err != null)
                {
                    Console.Error.WriteLine($"{file}: batch {no} failed:\n{ex.LastStatement}\n--> {err}");
                    return 1;
                }
            }
            Console.Error.WriteLine($"{file}: {no} batches loaded");
            return 0;
        }
    }
}
