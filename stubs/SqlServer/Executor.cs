// Part of the SQL Server stand-in (see Program.cs): runs T-SQL batches on MariaDB. Control flow of a batch
// (IF/ELSE, WHILE, BEGIN..END, TRY/CATCH, DECLARE, RETURN, USE, transactions) is carried out here, every
// condition and value being asked of MariaDB; statements are rewritten by Rw and executed one at a time.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using MySqlConnector;

namespace SqlServerStandIn
{
    sealed class TsqlError : Exception
    {
        public int Number;
        public TsqlError(string m, int n = 50000) : base(m) { Number = n; }
    }

    sealed class ReturnSignal : Exception { }
    sealed class BreakSignal : Exception { public bool Continue; }

    sealed partial class Executor : IDisposable
    {
        readonly string _host; readonly int _port;
        MySqlConnection _conn;
        public string LastStatement = "";
        public static bool Verbose = Environment.GetEnvironmentVariable("STANDIN_VERBOSE") == "1";
        bool _nocount;
        List<Param> _params;
        TokenWriter _w;
        bool _rpc;
        Ctx _ctx;
        static readonly object SetupLock = new object();
        static bool _setupDone;

        public Executor(string host, int port) { _host = host; _port = port; }

        public string Database => _conn?.Database;

        void Log(string s) => Program.Log("  " + s);

        public void Open(string db)
        {
            var cs = new MySqlConnectionStringBuilder
            {
                Server = _host, Port = (uint)_port, UserID = "root", Password = "", AllowUserVariables = true,
                GuidFormat = MySqlGuidFormat.None, ConvertZeroDateTime = true, Pooling = false, CharacterSet = "utf8mb4",
                IgnoreCommandTransaction = true, AllowLoadLocalInfile = false, DefaultCommandTimeout = 600, TreatTinyAsBoolean = true,
            };
            _conn = new MySqlConnection(cs.ConnectionString);
            _conn.Open();
            Raw("SET SESSION sql_mode = 'PIPES_AS_CONCAT,ANSI_QUOTES,IGNORE_SPACE,MSSQL'");
            Raw("SET NAMES utf8mb4 COLLATE utf8mb4_unicode_ci");
            Setup();
            // The database master opens the helper database mssql instead, which holds imitations
            // of a few catalog views and functions rather than SQL Server's real system catalog.
            if (string.Equals(db, "master", StringComparison.OrdinalIgnoreCase)) db = "mssql";
            if (!string.IsNullOrEmpty(db)) _conn.ChangeDatabase(db);
        }

        public void Dispose() { try { _conn?.Dispose(); } catch { } }

        int Raw(string sql)
        {
            using var cmd = new MySqlCommand(sql, _conn);
            return cmd.ExecuteNonQuery();
        }

        object Scalar(string sql)
        {
            LastStatement = sql;
            using var cmd = Cmd(sql);
            return cmd.ExecuteScalar();
        }

        MySqlCommand Cmd(string sql)
        {
            var cmd = new MySqlCommand(sql, _conn);
            if (_params != null)
                foreach (var p in _params)
                    if (!string.IsNullOrEmpty(p.Name) && sql.IndexOf(p.Name, StringComparison.OrdinalIgnoreCase) >= 0)
                        cmd.Parameters.AddWithValue(p.Name.StartsWith("@") ? p.Name : "@" + p.Name, p.Value ?? DBNull.Value);
            return cmd;
        }

        public void Begin() => Raw("START TRANSACTION");
        public void Commit() => Raw("COMMIT");
        public void Rollback() => Raw("ROLLBACK");

        // ------------------------------------------------------------------ helper database
        void Setup()
        {
            lock (SetupLock)
            {
                if (_setupDone) return;
                // A failing helper statement is only logged and _setupDone is still set, so a view
                // or function missing after such a failure stays missing for every later
                // connection of this process.
                foreach (var s in HelperSql) { try { Raw(s); } catch (Exception ex) { Log("setup: " + ex.Message + " in " + Program.Short(s, 80)); } }
                _setupDone = true;
            }
        }

        /// <summary>
        /// object_id values are CRC32 of the lower-cased schema.name and schema_id is always 1,
        /// unlike SQL Server's assigned ids; the same name therefore gives the same id after the
        /// object is dropped and recreated.
        /// </summary>
        static readonly string[] HelperSql = {
            "CREATE DATABASE IF NOT EXISTS mssql CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci",
            @"CREATE OR REPLACE VIEW mssql.objects AS
                SELECT TABLE_NAME AS name, CRC32(LOWER(CONCAT(TABLE_SCHEMA,'.',TABLE_NAME))) AS object_id, CASE WHEN TABLE_TYPE='VIEW' THEN 'V' ELSE 'U' END AS type,
                       CASE WHEN TABLE_TYPE='VIEW' THEN 'VIEW' ELSE 'USER_TABLE' END AS type_desc, 1 AS schema_id, CREATE_TIME AS create_date, IFNULL(UPDATE_TIME, CREATE_TIME) AS modify_date
                FROM information_schema.TABLES WHERE TABLE_SCHEMA = DATABASE()
                UNION ALL
                SELECT ROUTINE_NAME, CRC32(LOWER(CONCAT(ROUTINE_SCHEMA,'.',ROUTINE_NAME))), CASE WHEN ROUTINE_TYPE='PROCEDURE' THEN 'P' ELSE 'FN' END,
                       CASE WHEN ROUTINE_TYPE='PROCEDURE' THEN 'SQL_STORED_PROCEDURE' ELSE 'SQL_SCALAR_FUNCTION' END, 1, CREATED, LAST_ALTERED
                FROM information_schema.ROUTINES WHERE ROUTINE_SCHEMA = DATABASE()
                UNION ALL
                SELECT TRIGGER_NAME, CRC32(LOWER(CONCAT(TRIGGER_SCHEMA,'.',TRIGGER_NAME))), 'TR', 'SQL_TRIGGER', 1, CREATED, CREATED
                FROM information_schema.TRIGGERS WHERE TRIGGER_SCHEMA = DATABASE()",
            "CREATE OR REPLACE VIEW mssql.tables AS SELECT * FROM mssql.objects WHERE type = 'U'",
            "CREATE OR REPLACE VIEW mssql.views AS SELECT * FROM mssql.objects WHERE type = 'V'",
            "CREATE OR REPLACE VIEW mssql.procedures AS SELECT * FROM mssql.objects WHERE type = 'P'",
            "CREATE OR REPLACE VIEW mssql.sysobjects AS SELECT name, object_id AS id, type AS xtype, type, create_date AS crdate FROM mssql.objects",
            "CREATE OR REPLACE VIEW mssql.databases AS SELECT SCHEMA_NAME AS name, CRC32(SCHEMA_NAME) AS database_id FROM information_schema.SCHEMATA",
            @"CREATE OR REPLACE VIEW mssql.columns AS SELECT CRC32(LOWER(CONCAT(TABLE_SCHEMA,'.',TABLE_NAME))) AS object_id, COLUMN_NAME AS name, ORDINAL_POSITION AS column_id
                FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = DATABASE()",
            @"CREATE OR REPLACE FUNCTION mssql.object_id(n VARCHAR(500), cur VARCHAR(200)) RETURNS BIGINT READS SQL DATA
              BEGIN
                DECLARE s VARCHAR(200) DEFAULT cur;
                DECLARE t VARCHAR(300);
                SET n = REPLACE(REPLACE(REPLACE(n, '[', ''), ']', ''), '`', '');
                SET n = REPLACE(n, '.dbo.', '.');
                IF n LIKE 'dbo.%' THEN SET n = SUBSTRING(n, 5); END IF;
                IF n LIKE '%.%' THEN SET s = SUBSTRING_INDEX(n, '.', 1); SET t = SUBSTRING_INDEX(n, '.', -1); ELSE SET t = n; END IF;
                IF EXISTS (SELECT 1 FROM information_schema.TABLES WHERE TABLE_SCHEMA = s AND TABLE_NAME = t)
                   OR EXISTS (SELECT 1 FROM information_schema.ROUTINES WHERE ROUTINE_SCHEMA = s AND ROUTINE_NAME = t)
                   OR EXISTS (SELECT 1 FROM information_schema.TRIGGERS WHERE TRIGGER_SCHEMA = s AND TRIGGER_NAME = t) THEN
                  RETURN CRC32(LOWER(CONCAT(s, '.', t)));
                END IF;
                RETURN NULL;
              END",
            // master.dbo.fn_varbintohexstr: a binary value as '0x' and its hex digits (the SMS screens' links)
            "CREATE OR REPLACE FUNCTION mssql.fn_varbintohexstr(b LONGBLOB) RETURNS LONGTEXT DETERMINISTIC RETURN CONCAT('0x', LOWER(HEX(b)))",
            @"CREATE OR REPLACE FUNCTION mssql.db_id(n VARCHAR(200)) RETURNS BIGINT READS SQL DATA
              RETURN (SELECT CRC32(SCHEMA_NAME) FROM information_schema.SCHEMATA WHERE SCHEMA_NAME = n)",
            @"CREATE TABLE IF NOT EXISTS mssql.proc_params (db VARCHAR(64), proc VARCHAR(64), pos INT, name VARCHAR(128), is_output TINYINT, default_sql TEXT,
                PRIMARY KEY (db, proc, pos))",
        };

        // ------------------------------------------------------------------ string columns (for + concatenation)
        HashSet<string> _stringCols, _otherCols;
        string _colsDb;

        bool IsStringColumn(string name)
        {
            string db = Database ?? "";
            if (_stringCols == null || _colsDb != db)
            {
                _stringCols = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
                _otherCols = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
                _colsDb = db;
                try
                {
                    using var cmd = new MySqlCommand("SELECT COLUMN_NAME, DATA_TYPE FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = DATABASE()", _conn);
                    using var r = cmd.ExecuteReader();
                    while (r.Read())
                    {
                        string ty = r.GetString(1);
                        if (ty.Contains("char") || ty.Contains("text")) _stringCols.Add(r.GetString(0)); else _otherCols.Add(r.GetString(0));
                    }
                }
                catch (Exception ex) { Log("column types: " + ex.Message); }
            }
            return _stringCols.Contains(name) && !_otherCols.Contains(name);
        }

        void SchemaChanged() { _stringCols = null; }

        List<string> ColumnsOf(string sql)
        {
            var r = new List<string>();
            using var cmd = Cmd("SELECT * FROM (" + sql + ") mssql_cols LIMIT 0");
            using var rd = cmd.ExecuteReader();
            for (int i = 0; i < rd.FieldCount; i++) r.Add(rd.GetName(i));
            return r;
        }

        // ------------------------------------------------------------------ batches
        /// <summary>Runs a T-SQL batch; writes result tokens; returns the error text or null.</summary>
        public string RunBatch(string sql, List<Param> pars, TokenWriter w, bool rpc, Action returnValues = null)
        {
            _params = pars; _w = w; _rpc = rpc; _fmtOnly = false;
            _ctx = new Ctx { IsStringColumn = IsStringColumn, ColumnsOf = ColumnsOf };
            if (pars != null) foreach (var p in pars) if (p.Value is string && p.Name != null) _ctx.VarTypes[p.Name.StartsWith("@") ? p.Name : "@" + p.Name] = "nvarchar";
            string err = null;
            try
            {
                var nodes = Parser.Parse(Rw.Lex(sql));
                foreach (var n in nodes) Exec(n);
            }
            catch (ReturnSignal) { }
            catch (TsqlError ex) { err = ex.Message; Error(ex.Message, ex.Number); }
            catch (MySqlException ex) { err = ex.Message; Error(ex.Message, MapError(ex)); }
            catch (Exception ex) { err = ex.Message; Log("internal: " + ex); Error(ex.Message, 50000); }
            foreach (string table in _ctx.TableVars.Values)
                try { DropTableVariable(table); } catch (MySqlException ex) { Log("table variable: " + ex.Message); }
            if (err != null) Log("error: " + err + "\n    statement: " + Program.Short(LastStatement, 2000));
            // The return status is always 0: RETURN with a value ends the batch through
            // ReturnSignal, but that value is never sent, unlike SQL Server.
            if (rpc) { w.ReturnStatus(0); returnValues?.Invoke(); w.Done(0xFE, err != null ? 0x02 : 0, 0, 0); }
            else w.Done(0xFD, err != null ? 0x02 : 0, 0, 0);
            _params = null;
            return err;
        }

        /// <summary>
        /// MariaDB error numbers without a mapping here become 50000, so a client checking SQL
        /// Server error numbers sees them only for the errors listed.
        /// </summary>
        static int MapError(MySqlException ex) => ex.Number switch
        {
            1062 => 2627, 1146 => 208, 1054 => 207, 1064 => 102, 1305 => 2812, 1451 => 547, 1452 => 547, 1048 => 515, 1406 => 8152, 1050 => 2714, 1049 => 911,
            _ => 50000,
        };

        /// <summary>
        /// Every error goes out at severity 16 with the server name STANDIN, whatever severity SQL
        /// Server would use.
        /// </summary>
        void Error(string msg, int number) => _w.Message(true, number, 16, msg, "STANDIN");

        void Done(int status, int cmd, long rows) => _w.Done(_rpc ? 0xFF : 0xFD, status | 0x01, cmd, rows);

        void Exec(Node n)
        {
            switch (n)
            {
                case Simple s: ExecSimple(s.Toks); break;
                case Block b: foreach (var x in b.Body) Exec(x); break;
                case IfNode i:
                    if (Cond(i.Cond)) Exec(i.Then);
                    else if (i.Else != null) Exec(i.Else);
                    break;
                case WhileNode wn:
                    // A loop stops silently after 1,000,000 passes, a cap that SQL Server does not
                    // have.
                    for (int guard = 0; guard < 1000000 && Cond(wn.Cond); guard++)
                    {
                        try { Exec(wn.Body); }
                        catch (BreakSignal bs) { if (!bs.Continue) break; }
                    }
                    break;
                case TryNode t:
                    // CATCH sees only MariaDB and T-SQL errors; other exceptions, including
                    // BreakSignal and ReturnSignal, pass through, and the error text and mapped
                    // number are left in the session variables @mssql_error_message and
                    // @mssql_error_number.
                    try { Exec(t.Try); }
                    catch (Exception ex) when (ex is MySqlException || ex is TsqlError)
                    {
                        Log("caught: " + ex.Message);
                        try
                        {
                            using var cmd = new MySqlCommand("SET @mssql_error_message = @m, @mssql_error_number = @n", _conn);
                            cmd.Parameters.AddWithValue("@m", ex.Message);
                            cmd.Parameters.AddWithValue("@n", ex is MySqlException me ? MapError(me) : 50000);
                            cmd.ExecuteNonQuery();
                        }
                        catch { }
                        Exec(t.Catch);
                    }
                    break;
            }
        }

        bool Cond(List<Tok> cond)
        {
            var e = Rw.Expr(Rw.Names(cond, _ctx), _ctx);
            string sql = "SELECT CASE WHEN " + Lexer.Render(e) + " THEN 1 ELSE 0 END";
            var v = Scalar(sql);
            return v != null && !(v is DBNull) && Convert.ToInt64(v) == 1;
        }

        /// <summary>Executes a MariaDB statement, sending its results (if any) and row count.</summary>
        void Run(string sql, bool countRows = true)
        {
            LastStatement = sql;
            if (Verbose) Log("-> " + Program.Short(sql, 1000));
            using var cmd = Cmd(sql);
            using var r = cmd.ExecuteReader();
            bool any = false;
            do
            {
                if (r.FieldCount > 0)
                {
                    var rs = ResultSet.Read(r);
                    if (_fmtOnly) rs.Rows.Clear();
                    rs.WriteMetadata(_w);
                    rs.WriteRows(_w);
                    Done(_nocount ? 0 : 0x10, 0xC1, rs.Rows.Count);
                    any = true;
                }
            } while (r.NextResult());
            if (!any)
            {
                long n = r.RecordsAffected;
                Done(countRows && !_nocount && n >= 0 ? 0x10 : 0, 0, Math.Max(0, n));
            }
        }

        static string Kw(List<Tok> t, int i) => i < t.Count && t[i].Kind == T.Word ? t[i].Upper : "";

        void ExecSimple(List<Tok> t0)
        {
            if (t0.Count == 0) return;
            var t = t0;
            string k0 = Kw(t, 0), k1 = Kw(t, 1);
            switch (k0)
            {
                case "USE":
                    {
                        string db = t[1].Text;
                        if (db.Equals("master", StringComparison.OrdinalIgnoreCase) || db.Equals("msdb", StringComparison.OrdinalIgnoreCase) || db.Equals("tempdb", StringComparison.OrdinalIgnoreCase)) db = "mssql";
                        LastStatement = "USE " + db;
                        string old = Database;
                        _conn.ChangeDatabase(db);
                        _w.EnvChange(1, db, old ?? "");
                        SchemaChanged();
                        return;
                    }
                case "GO": return;
                // PRINT sends nothing, where SQL Server sends its text as an informational
                // message.
                case "PRINT": return;
                case "SET":
                    if (t.Count > 1 && t[1].Kind == T.Var) { ExecSet(t); return; }
                    if (k1 == "NOCOUNT") { _nocount = Kw(t, 2) == "ON"; return; }
                    if (k1 == "FMTONLY") { _fmtOnly = Kw(t, 2) == "ON"; return; }
                    if (k1 == "TRANSACTION") { RunRaw(Lexer.Render(t)); return; }
                    return; // ANSI_NULLS, QUOTED_IDENTIFIER, IDENTITY_INSERT, DATEFORMAT, XACT_ABORT ... have no MariaDB counterpart needed here
                case "DECLARE": ExecDeclare(t); return;
                case "RETURN": throw new ReturnSignal();
                case "BREAK": throw new BreakSignal();
                case "CONTINUE": throw new BreakSignal { Continue = true };
                case "BEGIN":
                    // BEGIN TRAN becomes START TRANSACTION, which in MariaDB commits any
                    // transaction already open, so an inner BEGIN TRAN commits the outer work
                    // where SQL Server only counts one more level.
                    if (k1 == "TRAN" || k1 == "TRANSACTION" || k1 == "DISTRIBUTED") { RunRaw("START TRANSACTION"); return; }
                    break;
                case "COMMIT": RunRaw("COMMIT"); return;
                // ROLLBACK is always the plain form, even with a savepoint name, and SAVE is
                // ignored, so rolling back to a savepoint undoes the whole transaction, unlike SQL
                // Server.
                case "ROLLBACK": RunRaw("ROLLBACK"); return;
                case "SAVE": return;
                case "RAISERROR":
                case "THROW":
                    {
                        var args = t.Count > 1 && t[1].IsOp("(") ? Rw.SplitCommas(t.GetRange(2, Rw.Close(t, 1) - 2)) : Rw.SplitCommas(t.GetRange(1, t.Count - 1));
                        int msgArg = k0 == "THROW" ? 1 : 0;
                        if (args.Count <= msgArg) throw new TsqlError("THROW");
                        var v = Scalar("SELECT " + Lexer.Render(Rw.Expr(Rw.Names(args[msgArg], _ctx), _ctx)));
                        int sev = 16;
                        if (k0 == "RAISERROR" && args.Count > 1) int.TryParse(Lexer.Render(args[1]), out sev);
                        if (k0 == "RAISERROR" && sev <= 10) { _w.Message(false, 50000, sev, Convert.ToString(v), "STANDIN"); return; }
                        // The message is evaluated as one expression: RAISERROR's substitution
                        // arguments are never applied and THROW's error number and state are
                        // ignored, so every raised error has number 50000.
                        throw new TsqlError(Convert.ToString(v));
                    }
                case "EXEC":
                case "EXECUTE":
                    ExecExec(t); return;
                case "BACKUP": Backup(t); return;
                case "INSERT":
                    if (k1 == "BULK") { InsertBulk(t); return; }
                    break;
                case "CREATE":
                case "ALTER":
                    if (CreateObject(t)) return;
                    break;
                // These statements do nothing here; WAITFOR DELAY returns at once, and GRANT,
                // REVOKE and DENY change no permission.
                case "DBCC": case "CHECKPOINT": case "GRANT": case "REVOKE": case "DENY": case "WAITFOR": return;
            }
            var sql = Translate(t);
            if (sql == null) return;
            try { Run(sql, true); }
            catch (MySqlException ex) when (RowTooLarge(ex) && k1 == "TABLE" && (k0 == "CREATE" || k0 == "ALTER"))
            {
                Log("row size: " + ex.Message);
                if (k0 == "CREATE") CreateTableFitted(t); else AlterTableFitted(t, sql);
            }
            catch (MySqlException ex) when ((ex.Number == 1170 || ex.Number == 1071) && k0 == "CREATE" && t.Any(z => z.Is("INDEX"))) { CreateIndexOnText(t); }
            if (k0 == "CREATE" || k0 == "ALTER" || k0 == "DROP") SchemaChanged();
        }

        void RunRaw(string sql) { LastStatement = sql; using var cmd = Cmd(sql); cmd.ExecuteNonQuery(); Done(0, 0, 0); }

        /// <summary>T-SQL statement to MariaDB text (null: nothing to run).</summary>
        string Translate(List<Tok> t0)
        {
            var t = Rw.Names(t0, _ctx);
            string k0 = Kw(t, 0), k1 = Kw(t, 1);
            List<Tok> o;
            switch (k0)
            {
                case "SELECT":
                case "WITH":
                    {
                        // SELECT ... INTO #tmp FROM ...
                        int into = Rw.FindTop(t, z => z.Is("INTO"));
                        if (into > 0 && into + 1 < t.Count && t[into + 1].Kind != T.Var && !(t[into + 1].Kind == T.Word && t[into + 1].Text.StartsWith("v_") && _ctx.Routine))
                        {
                            int nameLen = 1;
                            while (into + 1 + nameLen + 1 < t.Count && t[into + 1 + nameLen].IsOp(".")) nameLen += 2;
                            var name = t.GetRange(into + 1, nameLen);
                            var sel = new List<Tok>(t); sel.RemoveRange(into, nameLen + 1);
                            bool temp = name.Any(z => z.Text.StartsWith("#"));
                            o = Rw.Select(sel, _ctx);
                            var head = Rw.Lex(temp ? "CREATE TEMPORARY TABLE" : "CREATE TABLE"); head.AddRange(name); head.Add(Lexer.W("AS"));
                            head.AddRange(o); o = head;
                            break;
                        }
                        o = Rw.Select(t, _ctx); break;
                    }
                case "UPDATE": o = Rw.Update(t, _ctx); break;
                case "DELETE": o = Rw.Delete(t, _ctx); break;
                case "INSERT":
                    {
                        int sel = Rw.FindTop(t, z => z.IsAny("SELECT", "WITH"));
                        int vals = Rw.FindTop(t, z => z.Is("VALUES"));
                        if (sel > 0 && (vals < 0 || sel < vals))
                        {
                            o = Rw.Expr(t.GetRange(0, sel), _ctx);
                            o.AddRange(Rw.Select(t.GetRange(sel, t.Count - sel), _ctx));
                        }
                        else o = Rw.Expr(t, _ctx);
                        break;
                    }
                case "CREATE":
                    if (k1 == "TABLE") { o = Rw.CreateTable(t, _ctx); break; }
                    if (k1 == "DATABASE")
                    {
                        o = Rw.Strip(t.GetRange(0, 3));
                        o.AddRange(Rw.Lex("CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci"));
                        break;
                    }
                    if (t.Any(z => z.Is("INDEX")))
                    {
                        var s = Rw.Strip(t);
                        int inc = s.FindIndex(z => z.Is("INCLUDE"));
                        if (inc > 0) s.RemoveRange(inc, Rw.Close(s, inc + 1) - inc + 1);
                        int wh = Rw.FindTop(s, z => z.Is("WHERE"));
                        if (wh > 0) s.RemoveRange(wh, s.Count - wh);
                        o = s; break;
                    }
                    o = Rw.Expr(Rw.Strip(t), _ctx); break;
                case "ALTER":
                    if (k1 == "TABLE") { o = AlterTable(t); if (o == null) return null; break; }
                    o = Rw.Expr(t, _ctx); break;
                case "DROP":
                    {
                        o = new List<Tok>(t);
                        if (k1 == "PROC") o[1] = Lexer.W("PROCEDURE");
                        if (Kw(o, 2) == "IF" && Kw(o, 3) == "EXISTS") break;
                        // DROP TABLE a, b stays; MariaDB takes the same
                        break;
                    }
                case "TRUNCATE": o = t; break;
                default: o = Rw.Expr(t, _ctx); break;
            }
            return Lexer.Render(o);
        }

        List<Tok> AlterTable(List<Tok> t)
        {
            t = Rw.Strip(t);
            // ALTER TABLE name ...
            int p = 2;
            while (p + 1 < t.Count && t[p + 1].IsOp(".")) p += 2;
            var head = t.GetRange(0, p + 1);
            var rest = t.GetRange(p + 1, t.Count - p - 1);
            if (rest.Count == 0) return null;
            // CHECK/NOCHECK CONSTRAINT and ENABLE/DISABLE TRIGGER run nothing, so triggers stay
            // enabled and constraints stay as they were, unlike SQL Server.
            if (rest[0].IsAny("CHECK", "NOCHECK", "ENABLE", "DISABLE")) return null; // CHECK CONSTRAINT x / triggers
            var o = new List<Tok>(head);
            // ADD CONSTRAINT DF DEFAULT (x) FOR col
            if (rest[0].Is("ADD") && rest.Count > 3 && rest[1].Is("CONSTRAINT") && rest[3].Is("DEFAULT"))
            {
                int forAt = rest.FindIndex(z => z.Is("FOR"));
                var dv = Rw.Expr(rest.GetRange(4, forAt - 4), _ctx);
                o.AddRange(Rw.Lex("ALTER COLUMN")); o.Add(rest[forAt + 1]); o.AddRange(Rw.Lex("SET DEFAULT"));
                while (dv.Count >= 3 && dv[0].IsOp("(") && Rw.Close(dv, 0) == dv.Count - 1 && dv.Count == 3) dv = dv.GetRange(1, 1);
                o.AddRange(dv);
                return o;
            }
            if (rest[0].Is("ADD") && rest.Count > 2 && !rest[1].IsAny("CONSTRAINT", "PRIMARY", "UNIQUE", "FOREIGN", "CHECK", "INDEX", "KEY", "COLUMN"))
            {
                // ADD col type ..., col2 type
                var cols = Rw.SplitCommas(rest.GetRange(1, rest.Count - 1));
                for (int i = 0; i < cols.Count; i++)
                {
                    var fake = Rw.Lex("CREATE TABLE x ("); fake.AddRange(cols[i]); fake.Add(Lexer.Op(")"));
                    var ct = Rw.CreateTable(fake, _ctx);
                    int open = ct.FindIndex(z => z.IsOp("("));
                    if (i > 0) o.Add(Lexer.Op(","));
                    o.AddRange(Rw.Lex("ADD COLUMN"));
                    var colDef = ct.GetRange(open + 1, ct.Count - open - 2);
                    int keyAt = Rw.FindTop(colDef, z => z.IsOp(","));
                    if (keyAt > 0) colDef = colDef.GetRange(0, keyAt);
                    o.AddRange(colDef);
                }
                return o;
            }
            if (rest[0].Is("ALTER") && rest.Count > 3 && rest[1].Is("COLUMN"))
            {
                var fake = Rw.Lex("CREATE TABLE x ("); fake.AddRange(rest.GetRange(2, rest.Count - 2)); fake.Add(Lexer.Op(")"));
                var ct = Rw.CreateTable(fake, _ctx);
                int open = ct.FindIndex(z => z.IsOp("("));
                o.AddRange(Rw.Lex("MODIFY COLUMN"));
                o.AddRange(ct.GetRange(open + 1, ct.Count - open - 2));
                return o;
            }
            if (rest[0].Is("DROP") && rest.Count > 2 && rest[1].Is("CONSTRAINT"))
            {
                // DF_ defaults have no name in MariaDB; foreign keys / keys do
                string name = rest[2].Text;
                // A default added by ADD CONSTRAINT DF ... DEFAULT has no name in MariaDB, so its
                // name finds no row, nothing is run and the column keeps its default, where SQL
                // Server removes it.
                var kind = Scalar("SELECT CONSTRAINT_TYPE FROM information_schema.TABLE_CONSTRAINTS WHERE TABLE_SCHEMA = DATABASE() AND CONSTRAINT_NAME = '" + name.Replace("'", "''") + "' LIMIT 1");
                if (kind == null || kind is DBNull) return null;
                string kt = kind.ToString();
                if (kt == "FOREIGN KEY") { o.AddRange(Rw.Lex("DROP FOREIGN KEY")); o.Add(rest[2]); }
                else if (kt == "PRIMARY KEY") o.AddRange(Rw.Lex("DROP PRIMARY KEY"));
                else { o.AddRange(Rw.Lex("DROP INDEX")); o.Add(rest[2]); }
                return o;
            }
            o.AddRange(Rw.Expr(rest, _ctx));
            return o;
        }

        void ExecDeclare(List<Tok> t)
        {
            // DECLARE @a int = 1, @b nvarchar(10)
            var items = Rw.SplitCommas(t.GetRange(1, t.Count - 1));
            var sets = new List<string>();
            foreach (var it in items)
            {
                // DECLARE ... CURSOR is refused, although SQL Server supports cursors.
                if (it.Count < 2 || it[0].Kind != T.Var) { if (it.Any(z => z.Is("CURSOR"))) throw new TsqlError("The stand-in does not support cursors"); continue; }
                int ty = 1;
                if (it[1].Is("AS")) ty = 2;
                if (it[ty].Is("TABLE"))
                {
                    // a table variable is a table of this batch (MariaDB cannot name a temporary table twice in one query)
                    string table = "tv" + _conn.ServerThread + "_" + it[0].Text.Substring(1);
                    DropTableVariable(table); // left over from a batch this connection number ran before a restart
                    _ctx.TableVars[it[0].Text] = table;
                    var create = Rw.Lex("CREATE TABLE"); create.Add(it[0]); create.AddRange(it.GetRange(ty + 1, it.Count - ty - 1));
                    ExecSimple(create);
                    continue;
                }
                _ctx.VarTypes[it[0].Text] = it[ty].Text;
                int eq = it.FindIndex(z => z.IsOp("="));
                string val = eq > 0 ? Lexer.Render(Rw.Expr(Rw.Names(it.GetRange(eq + 1, it.Count - eq - 1), _ctx), _ctx)) : "NULL";
                sets.Add(it[0].Text + " = " + val);
            }
            if (sets.Count > 0) { LastStatement = "SET " + string.Join(", ", sets); using var cmd = Cmd(LastStatement); cmd.ExecuteNonQuery(); }
        }

        void DropTableVariable(string table) { using var drop = Cmd("DROP TABLE IF EXISTS `" + table + "`"); drop.ExecuteNonQuery(); }

        void ExecSet(List<Tok> t)
        {
            // SET @x = expr | SET @x += expr
            var v = t[1];
            var op = t[2];
            var e = t.GetRange(3, t.Count - 3);
            var ex = Rw.Expr(Rw.Names(e, _ctx), _ctx);
            string rhs = Lexer.Render(ex);
            if (op.Text.Length == 2 && op.Text[1] == '=')
            {
                bool str = _ctx.VarTypes.TryGetValue(v.Text, out var ty) && Rw.IsCharType(ty);
                rhs = op.Text[0] == '+' && str ? $"CONCAT({v.Text}, {rhs})" : $"{v.Text} {op.Text[0]} ({rhs})";
            }
            string sql = "SET " + v.Text + " = " + rhs;
            LastStatement = sql;
            using var cmd = Cmd(sql);
            cmd.ExecuteNonQuery();
        }

        void Backup(List<Tok> t)
        {
            // BACKUP DATABASE db TO DISK = 'path' [WITH ...]
            string db = t[2].Kind == T.Var ? Convert.ToString(Scalar("SELECT " + t[2].Text)) : t[2].Text;
            int disk = t.FindIndex(z => z.Is("DISK"));
            string path = disk > 0 && disk + 2 < t.Count ? t[disk + 2].Text : null;
            if (disk > 0 && t[disk + 2].Kind == T.Var) path = Convert.ToString(Scalar("SELECT " + t[disk + 2].Text));
            if (string.IsNullOrEmpty(path)) throw new TsqlError("BACKUP DATABASE needs TO DISK = 'path'");
            path = path.Replace('\\', '/');
            LastStatement = $"mariadb-dump {db} > {path}";
            // BACKUP runs mariadb-dump from the PATH and writes its SQL text to the given path
            // instead of a SQL Server backup set, which SQL Server's RESTORE could not read; the
            // WITH options are ignored.
            var psi = new ProcessStartInfo("mariadb-dump") { RedirectStandardOutput = true, RedirectStandardError = true, UseShellExecute = false };
            foreach (var a in new[] { "--no-defaults", "-h", _host, "-P", _port.ToString(), "-u", "root", "--routines", "--single-transaction", "--databases", db }) psi.ArgumentList.Add(a);
            var dir = Path.GetDirectoryName(Path.GetFullPath(path));
            if (!string.IsNullOrEmpty(dir)) Directory.CreateDirectory(dir);
            using var p = Process.Start(psi);
            using (var f = File.Create(path)) p.StandardOutput.BaseStream.CopyTo(f);
            string err = p.StandardError.ReadToEnd();
            p.WaitForExit();
            if (p.ExitCode != 0) throw new TsqlError($"BACKUP DATABASE failed: {err}", 3201);
            Log($"backup of {db} written to {path}");
            // The completion message keeps SQL Server's number 4035 but reports no page counts.
            _w.Message(false, 4035, 0, $"Processed database '{db}' into '{path}'. BACKUP DATABASE successfully processed.", "STANDIN");
            Done(0, 0, 0);
        }

    }
}
