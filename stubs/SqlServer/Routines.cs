// Part of the SQL Server stand-in (see Program.cs): EXEC, stored-procedure RPCs and T-SQL routine definitions
// (procedures, scalar functions, views) translated into MariaDB stored programs.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using MySqlConnector;

namespace SqlServerStandIn
{
    sealed partial class Executor
    {
        // ------------------------------------------------------------------ EXEC
        sealed class ProcParam { public string Name; public bool Output; public string Default; }

        List<ProcParam> ProcParams(string db, string proc)
        {
            var r = new List<ProcParam>();
            using (var cmd = new MySqlCommand("SELECT name, is_output, default_sql FROM mssql.proc_params WHERE db = @d AND proc = @p ORDER BY pos", _conn))
            {
                cmd.Parameters.AddWithValue("@d", db ?? "");
                cmd.Parameters.AddWithValue("@p", proc);
                using var rd = cmd.ExecuteReader();
                while (rd.Read()) r.Add(new ProcParam { Name = rd.GetString(0), Output = rd.GetInt32(1) != 0, Default = rd.IsDBNull(2) ? null : rd.GetString(2) });
            }
            if (r.Count > 0) return r;
            using (var cmd = new MySqlCommand("SELECT PARAMETER_NAME, PARAMETER_MODE FROM information_schema.PARAMETERS WHERE SPECIFIC_SCHEMA = @d AND SPECIFIC_NAME = @p AND ROUTINE_TYPE = 'PROCEDURE' ORDER BY ORDINAL_POSITION", _conn))
            {
                cmd.Parameters.AddWithValue("@d", db ?? "");
                cmd.Parameters.AddWithValue("@p", proc);
                using var rd = cmd.ExecuteReader();
                while (rd.Read())
                {
                    string n = rd.GetString(0);
                    r.Add(new ProcParam { Name = "@" + (n.StartsWith("v_") ? n.Substring(2) : n), Output = rd.GetString(1) != "IN" });
                }
            }
            return r;
        }

        static (string db, string name) SplitName(List<Tok> nameToks, string curDb)
        {
            var parts = nameToks.Where(z => !z.IsOp(".")).Select(z => z.Text).ToList();
            return parts.Count >= 2 ? (parts[0], parts[^1]) : (curDb, parts.Count > 0 ? parts[0] : "");
        }

        /// <summary>EXEC [@r =] proc args  /  EXEC (@sql)  /  EXEC sp_executesql ...  -> CALL text (null: handled here).</summary>
        string ExecToCall(List<Tok> t0, Ctx ctx)
        {
            var t = Rw.Names(t0, ctx);
            int p = 1;
            if (p + 1 < t.Count && (t[p].Kind == T.Var || (ctx.Routine && t[p].Kind == T.Word && t[p].Text.StartsWith("v_"))) && t[p + 1].IsOp("=")) p += 2;  // return value: dropped
            if (p < t.Count && t[p].IsOp("(")) return null; // dynamic SQL
            int nEnd = p + 1;
            while (nEnd + 1 < t.Count && t[nEnd].IsOp(".")) nEnd += 2;
            var nameToks = t.GetRange(p, nEnd - p);
            var (db, name) = SplitName(nameToks, Database);
            var args = nEnd < t.Count ? Rw.SplitCommas(t.GetRange(nEnd, t.Count - nEnd)) : new List<List<Tok>>();
            var decl = ProcParams(db, name);
            var named = new Dictionary<string, List<Tok>>(StringComparer.OrdinalIgnoreCase);
            var positional = new List<List<Tok>>();
            foreach (var a0 in args)
            {
                var a = a0.Where(z => !z.IsAny("OUTPUT", "OUT")).ToList();
                if (a.Count == 0) continue;
                if (a.Count >= 3 && a[1].IsOp("=") && (a[0].Kind == T.Var || a[0].Kind == T.Word))
                {
                    string pn = a[0].Kind == T.Var ? a[0].Text : "@" + (a[0].Text.StartsWith("v_") ? a[0].Text.Substring(2) : a[0].Text);
                    named[pn] = Rw.Expr(a.GetRange(2, a.Count - 2), ctx);
                }
                else positional.Add(Rw.Expr(a, ctx));
            }
            var callArgs = new List<string>();
            if (decl.Count == 0) callArgs.AddRange(positional.Select(Lexer.Render));
            else
                for (int i = 0; i < decl.Count; i++)
                {
                    if (i < positional.Count) callArgs.Add(Lexer.Render(positional[i]));
                    else if (named.TryGetValue(decl[i].Name, out var v)) callArgs.Add(Lexer.Render(v));
                    else if (decl[i].Output) callArgs.Add("@mssql_unused_" + i);
                    else callArgs.Add(decl[i].Default ?? "NULL");
                }
            string qn = (db != null && !string.Equals(db, Database, StringComparison.OrdinalIgnoreCase) ? "`" + db + "`." : "") + "`" + name + "`";
            return "CALL " + qn + "(" + string.Join(", ", callArgs) + ")";
        }

        void ExecExec(List<Tok> t)
        {
            if (TableCollations(t)) return;
            int p = 1;
            if (p < t.Count && t[p].IsOp("("))
            {
                // EXEC (@sql) / EXEC ('...'): the string is T-SQL, run as a nested batch
                var e = Rw.Expr(Rw.Names(t.GetRange(p + 1, Rw.Close(t, p) - p - 1), _ctx), _ctx);
                var sql = Convert.ToString(Scalar("SELECT " + Lexer.Render(e)));
                RunNested(sql);
                return;
            }
            string name = p < t.Count ? t[p].Text : "";
            if (name.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
            {
                // Only the first argument, the statement text, is used; the parameter definition
                // and values that sp_executesql also takes in SQL Server are ignored here.
                var args = Rw.SplitCommas(t.GetRange(p + 1, t.Count - p - 1));
                var sql = Convert.ToString(Scalar("SELECT " + Lexer.Render(Rw.Expr(Rw.Names(args[0], _ctx), _ctx))));
                RunNested(sql);
                return;
            }
            // Unlike SQL Server, a system procedure that is not a MariaDB routine is skipped with
            // a log line instead of being run or rejected.
            if (name.StartsWith("sp_", StringComparison.OrdinalIgnoreCase) && !ProcExists(name))
            {
                Log("ignored system procedure " + name);
                return;
            }
            Run(ExecToCall(t, _ctx), true);
        }

        bool ProcExists(string name)
        {
            var v = Scalar("SELECT COUNT(*) FROM information_schema.ROUTINES WHERE ROUTINE_SCHEMA = DATABASE() AND ROUTINE_NAME = '" + name.Replace("'", "''") + "'");
            return Convert.ToInt64(v) > 0;
        }

        void RunNested(string sql)
        {
            var nodes = Parser.Parse(Rw.Lex(sql));
            foreach (var n in nodes) Exec(n);
        }

        /// <summary>A stored-procedure RPC (CommandType.StoredProcedure).</summary>
        public void RunProcedure(string name, List<Param> pars, TokenWriter w)
        {
            _w = w; _rpc = true; _params = null;
            _ctx = new Ctx { IsStringColumn = IsStringColumn, ColumnsOf = ColumnsOf };
            string err = null;
            var outs = new List<(Param p, string var)>();
            try
            {
                var nameToks = Rw.Names(Rw.Lex(name), _ctx);
                var (db, proc) = SplitName(nameToks, Database);
                var decl = ProcParams(db, proc);
                if (decl.Count == 0 && !ProcExistsIn(db, proc)) throw new TsqlError($"Could not find stored procedure '{name}'.", 2812);
                var args = new List<string>();
                var given = pars.Where(x => !string.IsNullOrEmpty(x.Name)).ToDictionary(x => x.Name.StartsWith("@") ? x.Name : "@" + x.Name, StringComparer.OrdinalIgnoreCase);
                var unnamed = pars.Where(x => string.IsNullOrEmpty(x.Name)).ToList();
                _params = new List<Param>();
                for (int i = 0; i < decl.Count; i++)
                {
                    Param gp = null;
                    if (i < unnamed.Count) gp = unnamed[i];
                    else given.TryGetValue(decl[i].Name, out gp);
                    string pname = "@mssql_p" + i;
                    if (gp != null && (gp.Output || decl[i].Output))
                    {
                        string uv = "@mssql_o" + i;
                        using (var cmd = new MySqlCommand("SET " + uv + " = " + pname, _conn)) { cmd.Parameters.AddWithValue(pname, gp.Value ?? DBNull.Value); cmd.ExecuteNonQuery(); }
                        args.Add(uv);
                        if (gp.Output) outs.Add((gp, uv));
                    }
                    else if (gp != null) { _params.Add(new Param { Name = pname, Value = gp.Value }); args.Add(pname); }
                    else args.Add(decl[i].Output ? "@mssql_unused_" + i : decl[i].Default ?? "NULL");
                }
                string qn = (db != null && !string.Equals(db, Database, StringComparison.OrdinalIgnoreCase) ? "`" + db + "`." : "") + "`" + proc + "`";
                Run("CALL " + qn + "(" + string.Join(", ", args) + ")", true);
                int ord = 0;
                foreach (var (p, uv) in outs)
                {
                    var v = Scalar("SELECT " + uv);
                    WriteReturnValue(w, ord++, p, v);
                }
            }
            catch (TsqlError ex) { err = ex.Message; Error(ex.Message, ex.Number); }
            catch (MySqlException ex) { err = ex.Message; Error(ex.Message, MapError(ex)); }
            catch (Exception ex) { err = ex.Message; Log("internal: " + ex); Error(ex.Message, 50000); }
            if (err != null) Log("error: " + err + "\n    statement: " + Program.Short(LastStatement, 2000));
            // The return status is always 0 here, whereas SQL Server sends the value the procedure
            // returned with RETURN.
            w.ReturnStatus(0);
            w.Done(0xFE, err != null ? 0x02 : 0, 0, 0);
            _params = null;
        }

        bool ProcExistsIn(string db, string proc)
        {
            using var cmd = new MySqlCommand("SELECT COUNT(*) FROM information_schema.ROUTINES WHERE ROUTINE_SCHEMA = @d AND ROUTINE_NAME = @p", _conn);
            cmd.Parameters.AddWithValue("@d", db ?? ""); cmd.Parameters.AddWithValue("@p", proc);
            return Convert.ToInt64(cmd.ExecuteScalar()) > 0;
        }

        internal static void WriteReturnValue(TokenWriter w, int ordinal, Param p, object v)
        {
            var c = new Column { Name = p.Name };
            // Output parameters go back with a fixed shape for each type byte (decimal 38,4,
            // nvarchar of 4000, 8-byte float), not with the precision, scale or length of the
            // declared parameter.
            switch (p.TypeByte)
            {
                case 0x26: case 0x38: case 0x7F: c.Kind = Wire.Int; c.Size = p.Value is long ? 8 : p.Value is short ? 2 : p.Value is byte ? 1 : 4; break;
                case 0x68: c.Kind = Wire.Bit; c.Size = 1; break;
                case 0x6D: c.Kind = Wire.Float; c.Size = 8; break;
                case 0x6F: c.Kind = Wire.DateTime; c.Size = 8; break;
                case 0x6A: case 0x6C: case 0x6E: c.Kind = Wire.Decimal; c.Precision = 38; c.Scale = 4; break;
                case 0xA5: case 0xAD: case 0x22: c.Kind = Wire.VarBinary; c.Size = -1; break;
                default: c.Kind = Wire.NVarChar; c.Size = 4000; break;
            }
            var t = new TokenWriter();
            t.U16(ordinal); t.BVarChar(p.Name.StartsWith("@") ? p.Name : "@" + p.Name); t.Byte(1); t.I32(0); t.U16(0x09);
            var rs = new ResultSet();
            rs.Columns.Add(c);
            rs.Rows.Add(new[] { v ?? DBNull.Value });
            rs.WriteTypeInfoAndValue(t, 0);
            w.Byte(0xAC); w.Bytes(t.ToArray());
        }

        // ------------------------------------------------------------------ CREATE PROCEDURE / FUNCTION / VIEW
        bool CreateObject(List<Tok> t0)
        {
            int q = 1;
            bool alter = t0[0].Is("ALTER");
            if (t0[q].Is("OR") && q + 1 < t0.Count && t0[q + 1].Is("ALTER")) { alter = true; q += 2; }
            if (!t0[q].IsAny("PROCEDURE", "PROC", "FUNCTION", "VIEW", "TRIGGER")) return false;
            string kind = t0[q].Upper == "PROC" ? "PROCEDURE" : t0[q].Upper;
            var rctx = new Ctx { IsStringColumn = IsStringColumn, ColumnsOf = ColumnsOf, Routine = kind != "VIEW" };
            var t = Rw.Names(t0, new Ctx());   // dbo. names; variables keep their @ here
            int nStart = q + 1;
            int nEnd = nStart + 1;
            while (nEnd + 1 < t.Count && t[nEnd].IsOp(".")) nEnd += 2;
            var (db, name) = SplitName(t.GetRange(nStart, nEnd - nStart), Database);
            string qn = (db != null && !string.Equals(db, Database, StringComparison.OrdinalIgnoreCase) ? "`" + db + "`." : "") + "`" + name + "`";
            if (kind == "TRIGGER") throw new TsqlError("The stand-in does not translate triggers (" + name + ")");
            string sql;
            if (kind == "VIEW")
            {
                int asAt = Rw.FindTop(t, z => z.Is("AS"), nEnd);
                var cols = t.GetRange(nEnd, asAt - nEnd).Where(z => !z.IsAny("WITH", "SCHEMABINDING", "VIEW_METADATA", "ENCRYPTION")).ToList();
                var vbody = t.GetRange(asAt + 1, t.Count - asAt - 1);
                var vctx = new Ctx { IsStringColumn = IsStringColumn, ColumnsOf = ColumnsOf };
                sql = "CREATE OR REPLACE VIEW " + qn + " " + Lexer.Render(cols) + " AS " + Lexer.Render(Rw.Select(vbody, vctx));
                Run(sql, false);
                SchemaChanged();
                return true;
            }
            // parameters up to the AS (or RETURNS for functions) that starts the body
            int paramEnd = kind == "FUNCTION" ? Rw.FindTop(t, z => z.Is("RETURNS"), nEnd)
                                              : FindBodyAs(t, nEnd);
            if (paramEnd < 0) throw new TsqlError("cannot find the body of " + name);
            var ptoks = t.GetRange(nEnd, paramEnd - nEnd);
            if (ptoks.Count > 0 && ptoks[0].IsOp("(") && Rw.Close(ptoks, 0) == ptoks.Count - 1) ptoks = ptoks.GetRange(1, ptoks.Count - 2);
            int withAt = Rw.FindTop(ptoks, z => z.Is("WITH"));
            if (withAt >= 0) ptoks = ptoks.GetRange(0, withAt);
            var plist = new List<string>();
            var pinfo = new List<ProcParam>();
            foreach (var p in Rw.SplitCommas(ptoks))
            {
                if (p.Count < 2 || p[0].Kind != T.Var) continue;
                int ti = p[1].Is("AS") ? 2 : 1;
                int tl = Rw.TypeLen(p, ti);
                var ty = Rw.DdlType(p.GetRange(ti, tl));
                rctx.VarTypes[p[0].Text] = p[ti].Text;
                bool output = p.Any(z => z.IsAny("OUTPUT", "OUT"));
                int eq = p.FindIndex(z => z.IsOp("="));
                string def = null;
                if (eq > 0)
                {
                    var dv = p.GetRange(eq + 1, p.Count - eq - 1).Where(z => !z.IsAny("OUTPUT", "OUT", "READONLY")).ToList();
                    def = Lexer.Render(Rw.Expr(dv, new Ctx()));
                }
                string vn = "v_" + p[0].Text.Substring(1);
                plist.Add((kind == "PROCEDURE" ? (output ? "INOUT " : "IN ") : "") + vn + " " + Lexer.Render(ty));
                pinfo.Add(new ProcParam { Name = p[0].Text, Output = output, Default = def });
            }
            var em = new RoutineEmitter(this, rctx, kind == "FUNCTION");
            string head;
            List<Tok> bodyToks;
            if (kind == "FUNCTION")
            {
                int r = paramEnd + 1;
                if (t[r].Is("TABLE") || t[r].Kind == T.Var) throw new TsqlError("The stand-in does not translate table-valued functions (" + name + ")");
                int tl = Rw.TypeLen(t, r);
                var rty = Rw.DdlType(t.GetRange(r, tl));
                int b = r + tl;
                while (b < t.Count && !t[b].Is("AS") && !t[b].Is("BEGIN")) b++;          // WITH SCHEMABINDING ...
                if (b < t.Count && t[b].Is("AS")) b++;
                bodyToks = t.GetRange(b, t.Count - b);
                head = "CREATE FUNCTION " + qn + "(" + string.Join(", ", plist) + ") RETURNS " + Lexer.Render(rty) + " READS SQL DATA\n";
            }
            else
            {
                bodyToks = t.GetRange(paramEnd + 1, t.Count - paramEnd - 1);
                head = "CREATE PROCEDURE " + qn + "(" + string.Join(", ", plist) + ")\n";
            }
            // re-lex the body from the original tokens so that variables are renamed in the routine context
            string body = em.Body(bodyToks);
            sql = head + body;
            Raw("DROP " + kind + " IF EXISTS " + qn);
            LastStatement = sql;
            Raw(sql);
            if (kind == "PROCEDURE")
            {
                using (var del = new MySqlCommand("DELETE FROM mssql.proc_params WHERE db = @d AND proc = @p", _conn))
                { del.Parameters.AddWithValue("@d", db ?? ""); del.Parameters.AddWithValue("@p", name); del.ExecuteNonQuery(); }
                for (int i = 0; i < pinfo.Count; i++)
                {
                    using var ins = new MySqlCommand("INSERT INTO mssql.proc_params VALUES (@d, @p, @i, @n, @o, @df)", _conn);
                    ins.Parameters.AddWithValue("@d", db ?? ""); ins.Parameters.AddWithValue("@p", name); ins.Parameters.AddWithValue("@i", i);
                    ins.Parameters.AddWithValue("@n", pinfo[i].Name); ins.Parameters.AddWithValue("@o", pinfo[i].Output ? 1 : 0); ins.Parameters.AddWithValue("@df", (object)pinfo[i].Default ?? DBNull.Value);
                    ins.ExecuteNonQuery();
                }
            }
            Log($"created {kind.ToLowerInvariant()} {qn}");
            Done(0, 0, 0);
            SchemaChanged();
            return true;
        }

        /// <summary>The AS that starts a procedure body: the first AS at depth 0 not preceded by a parameter name.</summary>
        static int FindBodyAs(List<Tok> t, int from)
        {
            for (int i = from; i < t.Count; i++)
            {
                if (t[i].IsOp("(")) { i = Rw.Close(t, i); continue; }
                if (t[i].Is("AS") && !(i > 0 && t[i - 1].Kind == T.Var)) return i;
            }
            return -1;
        }

        /// <summary>Writes a T-SQL routine body as a MariaDB compound statement.</summary>
        sealed class RoutineEmitter
        {
            readonly Executor _x; readonly Ctx _c; readonly bool _func;
            readonly List<string> _decls = new List<string>();
            readonly Stack<string> _loops = new Stack<string>();
            int _labels;
            public RoutineEmitter(Executor x, Ctx c, bool func) { _x = x; _c = c; _func = func; }

            public string Body(List<Tok> toks)
            {
                var nodes = Parser.Parse(toks);
                var sb = new StringBuilder();
                foreach (var n in nodes) Emit(n, sb);
                var o = new StringBuilder();
                o.Append("routine_body: BEGIN\n");
                foreach (var d in _decls) o.Append("  ").Append(d).Append(";\n");
                o.Append(sb);
                o.Append("END");
                return o.ToString();
            }

            string E(List<Tok> t) => Lexer.Render(Rw.Expr(Rw.Names(t, _c), _c));

            void Emit(Node n, StringBuilder sb)
            {
                switch (n)
                {
                    case Block b: foreach (var x in b.Body) Emit(x, sb); break;
                    case IfNode i:
                        sb.Append("IF ").Append(E(i.Cond)).Append(" THEN\n");
                        Emit(i.Then, sb);
                        if (i.Else != null) { sb.Append("ELSE\n"); Emit(i.Else, sb); }
                        sb.Append("END IF;\n");
                        break;
                    case WhileNode w:
                        {
                            string l = "loop" + (++_labels);
                            _loops.Push(l);
                            sb.Append(l).Append(": WHILE ").Append(E(w.Cond)).Append(" DO\n");
                            Emit(w.Body, sb);
                            sb.Append("END WHILE ").Append(l).Append(";\n");
                            _loops.Pop();
                            break;
                        }
                    case TryNode tr:
                        sb.Append("BEGIN\nDECLARE EXIT HANDLER FOR SQLEXCEPTION BEGIN\nGET DIAGNOSTICS CONDITION 1 @mssql_error_message = MESSAGE_TEXT, @mssql_error_number = MYSQL_ERRNO;\n");
                        Emit(tr.Catch, sb);
                        sb.Append("END;\n");
                        Emit(tr.Try, sb);
                        sb.Append("END;\n");
                        break;
                    case Simple s: Simple(s.Toks, sb); break;
                }
            }

            void Simple(List<Tok> t, StringBuilder sb)
            {
                if (t.Count == 0) return;
                string k0 = t[0].Kind == T.Word ? t[0].Upper : "", k1 = t.Count > 1 && t[1].Kind == T.Word ? t[1].Upper : "";
                switch (k0)
                {
                    case "DECLARE":
                        foreach (var it in Rw.SplitCommas(t.GetRange(1, t.Count - 1)))
                        {
                            if (it.Count < 2 || it[0].Kind != T.Var) throw new TsqlError("The stand-in does not translate cursors in routines");
                            int ti = it[1].Is("AS") ? 2 : 1;
                            if (it[ti].Is("TABLE")) throw new TsqlError("The stand-in does not translate table variables");
                            int tl = Rw.TypeLen(it, ti);
                            _c.VarTypes[it[0].Text] = it[ti].Text;
                            string vn = _c.VarName(it[0].Text);
                            if (!_decls.Any(d => d.StartsWith("DECLARE " + vn + " ")))
                                _decls.Add("DECLARE " + vn + " " + Lexer.Render(Rw.DdlType(it.GetRange(ti, tl))));
                            int eq = it.FindIndex(z => z.IsOp("="));
                            if (eq > 0) sb.Append("SET ").Append(vn).Append(" = ").Append(E(it.GetRange(eq + 1, it.Count - eq - 1))).Append(";\n");
                            else sb.Append("SET ").Append(vn).Append(" = NULL;\n");
                        }
                        return;
                    case "SET":
                        if (t.Count > 2 && t[1].Kind == T.Var && !t[1].Text.StartsWith("@@"))
                        {
                            string vn = _c.VarName(t[1].Text);
                            string rhs = E(t.GetRange(3, t.Count - 3));
                            string op = t[2].Text;
                            if (op.Length == 2)
                            {
                                bool str = _c.VarTypes.TryGetValue(t[1].Text, out var ty) && Rw.IsCharType(ty);
                                rhs = op[0] == '+' && str ? $"CONCAT({vn}, {rhs})" : $"{vn} {op[0]} ({rhs})";
                            }
                            sb.Append("SET ").Append(vn).Append(" = ").Append(rhs).Append(";\n");
                        }
                        return;   // SET NOCOUNT ON ...
                    // PRINT sends no message and SAVE sets no savepoint here; in SQL Server, PRINT
                    // reaches the client as an informational message and SAVE TRANSACTION marks a
                    // point to roll back to.
                    case "PRINT": case "SAVE": return;
                    case "RETURN":
                        if (_func) sb.Append("RETURN ").Append(E(t.GetRange(1, t.Count - 1))).Append(";\n");
                        else sb.Append("LEAVE routine_body;\n");
                        return;
                    case "BREAK": sb.Append("LEAVE ").Append(_loops.Count > 0 ? _loops.Peek() : "routine_body").Append(";\n"); return;
                    case "CONTINUE": sb.Append("ITERATE ").Append(_loops.Peek()).Append(";\n"); return;
                    case "BEGIN": if (k1 == "TRAN" || k1 == "TRANSACTION") { sb.Append("START TRANSACTION;\n"); return; } break;
                    case "COMMIT": sb.Append("COMMIT;\n"); return;
                    // Any savepoint name is dropped, so ROLLBACK TRAN name undoes the whole
                    // transaction, where SQL Server goes back only to that savepoint.
                    case "ROLLBACK": sb.Append("ROLLBACK;\n"); return;
                    case "RAISERROR":
                    case "THROW":
                        {
                            var args = t.Count > 1 && t[1].IsOp("(") ? Rw.SplitCommas(t.GetRange(2, Rw.Close(t, 1) - 2)) : Rw.SplitCommas(t.GetRange(1, t.Count - 1));
                            // Severity, state and a THROW's error number are dropped, so every
                            // RAISERROR signals an error, even at severity 10 or below, which SQL
                            // Server treats as an informational message that does not stop
                            // execution.
                            int mi = k0 == "THROW" ? 1 : 0;
                            if (args.Count <= mi) { sb.Append("RESIGNAL;\n"); return; }
                            sb.Append("SET @mssql_msg = ").Append(E(args[mi])).Append(";\n");
                            sb.Append("SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = @mssql_msg;\n");
                            return;
                        }
                    case "EXEC":
                    case "EXECUTE":
                        {
                            // dynamic SQL: EXEC (@sql) / EXEC sp_executesql @sql -> PREPARE (the text goes to MariaDB as it is)
                            List<Tok> dyn = null;
                            if (t.Count > 1 && t[1].IsOp("(")) dyn = t.GetRange(2, Rw.Close(t, 1) - 2);
                            else if (t.Count > 2 && t[1].Is("sp_executesql")) dyn = Rw.SplitCommas(t.GetRange(2, t.Count - 2))[0];
                            if (dyn != null)
                            {
                                sb.Append("SET @mssql_dyn = ").Append(E(dyn)).Append(";\n");
                                sb.Append("PREPARE mssql_stmt FROM @mssql_dyn;\nEXECUTE mssql_stmt;\nDEALLOCATE PREPARE mssql_stmt;\n");
                                return;
                            }
                            string call = _x.ExecToCall(t, _c);
                            sb.Append(call).Append(";\n");
                            return;
                        }
                }
                var saved = _x._ctx;
                _x._ctx = _c;
                try
                {
                    var sql = _x.Translate(t);
                    if (sql != null) sb.Append(sql).Append(";\n");
                }
                finally { _x._ctx = saved; }
            }
        }
    }
}
