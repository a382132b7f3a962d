// Part of the SQL Server stand-in (see Program.cs): rewrites T-SQL expressions and statements into MariaDB SQL.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace SqlServerStandIn
{
    sealed class Ctx
    {
        public Func<string, bool> IsStringColumn = _ => false;
        public Dictionary<string, string> VarTypes = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        public Dictionary<string, string> TableVars = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);   // table variable -> its table for the batch
        public bool Routine;
        public Func<string, List<string>> ColumnsOf = _ => new List<string>();   // column names of a MariaDB query                       // inside a procedure/function body: @x becomes the local v_x
        public string VarName(string v) => Routine && !v.StartsWith("@@") ? "v_" + v.Substring(1) : v;
    }

    static class Rw
    {
        static Tok W(string s) => Lexer.W(s);
        static Tok O(string s) => Lexer.Op(s);
        static Tok S(string s) => new Tok(T.Str, s) { Gen = true };
        static Tok N(string s) => new Tok(T.Num, s) { Gen = true };

        public static List<Tok> Lex(string s) => Lexer.Lex(s);

        // ------------------------------------------------------------------ structure helpers
        public static int Close(List<Tok> t, int open)
        {
            int d = 0;
            for (int i = open; i < t.Count; i++)
            {
                if (t[i].IsOp("(")) d++;
                else if (t[i].IsOp(")")) { d--; if (d == 0) return i; }
            }
            return t.Count - 1;
        }

        static int CaseEnd(List<Tok> t, int i)
        {
            int d = 0;
            for (; i < t.Count; i++)
            {
                if (t[i].Is("CASE")) d++;
                else if (t[i].Is("END")) { d--; if (d == 0) return i; }
                else if (t[i].IsOp("(")) i = Close(t, i);
            }
            return t.Count - 1;
        }

        public static List<List<Tok>> SplitCommas(List<Tok> t)
        {
            var r = new List<List<Tok>>();
            var cur = new List<Tok>();
            int d = 0;
            foreach (var x in t)
            {
                if (x.IsOp("(")) d++;
                else if (x.IsOp(")")) d--;
                if (d == 0 && x.IsOp(",")) { r.Add(cur); cur = new List<Tok>(); continue; }
                cur.Add(x);
            }
            if (cur.Count > 0 || r.Count > 0) r.Add(cur);
            return r;
        }

        /// <summary>Index of the first token at paren depth 0 matching pred, from start.</summary>
        public static int FindTop(List<Tok> t, Func<Tok, bool> pred, int start = 0)
        {
            int d = 0, cd = 0;
            for (int i = start; i < t.Count; i++)
            {
                var x = t[i];
                if (d == 0 && cd == 0 && pred(x)) return i;
                if (x.IsOp("(")) d++;
                else if (x.IsOp(")")) d--;
                else if (x.Is("CASE")) cd++;
                else if (x.Is("END") && cd > 0) cd--;
            }
            return -1;
        }

        static List<Tok> Join(List<List<Tok>> parts, string sep = ",")
        {
            var r = new List<Tok>();
            for (int i = 0; i < parts.Count; i++) { if (i > 0) r.Add(O(sep)); r.AddRange(parts[i]); }
            return r;
        }

        static List<Tok> Call(string name, params List<Tok>[] args)
        {
            var r = new List<Tok> { W(name), O("(") };
            r.AddRange(Join(args.ToList()));
            r.Add(O(")"));
            return r;
        }

        static List<Tok> Paren(List<Tok> x) { var r = new List<Tok> { O("(") }; r.AddRange(x); r.Add(O(")")); return r; }
        static List<Tok> L(params object[] parts)
        {
            var r = new List<Tok>();
            foreach (var p in parts)
            {
                if (p is List<Tok> l) r.AddRange(l);
                else if (p is Tok t) r.Add(t);
                else if (p is string s) r.AddRange(Lexer.Gen(s));
            }
            return r;
        }

        // ------------------------------------------------------------------ names
        /// <summary>dbo. and db.dbo. names, sys.* catalog views, table hints, variables.</summary>
        public static List<Tok> Names(List<Tok> t, Ctx c)
        {
            var r = new List<Tok>();
            for (int i = 0; i < t.Count; i++)
            {
                var x = t[i];
                // X . dbo . Y  -> X . Y ;  dbo . Y -> Y ; X . . Y -> X . Y
                if (x.IsName && x.Text.Equals("dbo", StringComparison.OrdinalIgnoreCase) && i + 1 < t.Count && t[i + 1].IsOp(".") && !t[i + 1].Space)
                {
                    if (r.Count > 0 && r[^1].IsOp(".")) { i++; continue; }      // X . dbo . -> keep X .
                    i++; continue;                                                 // dbo . Y -> Y
                }
                if (x.IsOp(".") && i + 1 < t.Count && t[i + 1].IsOp(".")) { r.Add(x); i++; continue; }
                if (x.IsName && x.Text.Equals("sys", StringComparison.OrdinalIgnoreCase) && i + 2 < t.Count && t[i + 1].IsOp("."))
                {
                    r.Add(W("mssql")); continue;
                }
                if (x.IsName && x.Text.Equals("master", StringComparison.OrdinalIgnoreCase) && i + 2 < t.Count && t[i + 1].IsOp("."))
                {
                    r.Add(W("mssql")); continue;                                   // master.dbo.fn_... -> mssql.fn_...
                }
                if (x.Is("sysobjects") && (r.Count == 0 || !r[^1].IsOp("."))) { r.Add(W("mssql")); r.Add(O(".")); r.Add(W("sysobjects")); continue; }
                // table hints
                if (x.Is("WITH") && i + 2 < t.Count && t[i + 1].IsOp("(") && t[i + 2].IsAny("NOLOCK", "ROWLOCK", "UPDLOCK", "HOLDLOCK", "READPAST", "TABLOCK", "TABLOCKX", "XLOCK", "PAGLOCK", "READUNCOMMITTED", "READCOMMITTED", "INDEX", "NOWAIT", "SERIALIZABLE", "REPEATABLEREAD"))
                { i = Close(t, i + 1); continue; }
                if (x.IsOp("(") && i + 2 < t.Count && t[i + 1].IsAny("NOLOCK", "ROWLOCK", "UPDLOCK", "HOLDLOCK", "READPAST") && t[i + 2].IsOp(")") && r.Count > 0 && r[^1].IsName)
                { i += 2; continue; }
                if (x.Kind == T.Var && c.TableVars.TryGetValue(x.Text, out var table)) { r.Add(new Tok(T.Ident, table) { Gen = true }); continue; }
                if (x.Kind == T.Var)
                {
                    string u = x.Text.ToUpperInvariant();
                    if (u == "@@IDENTITY") { r.AddRange(L("LAST_INSERT_ID()")); continue; }
                    if (u == "@@ROWCOUNT") { r.AddRange(L("ROW_COUNT()")); continue; }
                    // @@in_transaction is only 0 or 1 in MariaDB, so nested BEGIN TRANSACTIONs
                    // that SQL Server counts as 2, 3 ... still read as 1 here.
                    if (u == "@@TRANCOUNT") { r.AddRange(L("@@in_transaction")); continue; }
                    if (u == "@@ERROR" || u == "@@NESTLEVEL") { r.Add(N("0")); continue; }
                    if (u == "@@SPID") { r.AddRange(L("CONNECTION_ID()")); continue; }
                    if (u == "@@FETCH_STATUS") { r.Add(N("0")); continue; }
                    var v = x.Clone(); v.Text = c.VarName(x.Text);
                    if (c.Routine) v.Kind = T.Word;
                    r.Add(v); continue;
                }
                if (x.Kind == T.Hex && x.Text.Length == 2) { var h = x.Clone(); h.Kind = T.Word; h.Text = "X''"; r.Add(h); continue; }
                if (x.Kind == T.Word && x.Text.StartsWith("#")) { var h = x.Clone(); h.Kind = T.Ident; r.Add(h); continue; }
                r.Add(x);
            }
            return r;
        }

        // ------------------------------------------------------------------ expressions
        static readonly HashSet<string> NotFunctions = new HashSet<string>(StringComparer.OrdinalIgnoreCase) {
            "IN","EXISTS","VALUES","AS","INTO","FROM","JOIN","ON","AND","OR","NOT","WHERE","SELECT","OVER","CASE","TABLE","KEY","REFERENCES","USING","WITH","IDENTITY","UNIQUE","CHECK","DEFAULT","INDEX","INCLUDE","PRIMARY","THEN","ELSE","WHEN","RETURN","SET","BY","IS","LIKE","UNION","ALL","PIVOT","UNPIVOT","FOR","APPLY","ANY","SOME" };

        /// <summary>Rewrites one expression level: function calls, groups, CASE, subqueries, + concatenation.</summary>
        public static List<Tok> Expr(List<Tok> t, Ctx c)
        {
            if (FindTop(t, z => z.Is("PIVOT")) > 0) t = Pivot(t, c);
            var o = new List<Tok>();
            for (int i = 0; i < t.Count; i++)
            {
                var x = t[i];
                if (x.Kind == T.Word && i + 1 < t.Count && t[i + 1].IsOp("(") && !NotFunctions.Contains(x.Text))
                {
                    int cl = Close(t, i + 1);
                    var inner = t.GetRange(i + 2, cl - i - 2);
                    bool qualified = o.Count > 0 && o[^1].IsOp(".");
                    var call = qualified ? null : Func(x, inner, c);
                    if (call == null)
                    {
                        var args = SplitCommas(inner).Select(a => Sub(a, c)).ToList();
                        call = new List<Tok> { x, O("(") }; call.AddRange(Join(args)); call.Add(O(")"));
                    }
                    if (call.Count > 0) call[0].Space = x.Space;
                    o.AddRange(call); i = cl; continue;
                }
                if (x.IsOp("("))
                {
                    int cl = Close(t, i);
                    var inner = t.GetRange(i + 1, cl - i - 1);
                    o.Add(x); o.AddRange(Sub(inner, c)); o.Add(t[cl]); i = cl; continue;
                }
                if (x.Is("CASE"))
                {
                    int e = CaseEnd(t, i);
                    o.Add(x); o.AddRange(Expr(t.GetRange(i + 1, e - i - 1), c)); o.Add(t[e]); i = e; continue;
                }
                o.Add(x);
            }
            return Concat(o, c);
        }

        /// <summary>src PIVOT (AGG(v) FOR col IN ([a],[b])) alias  ->  (SELECT others, AGG(CASE WHEN col = 'a' THEN v END) AS a, .. FROM src GROUP BY others) alias.
        /// The other columns of src are asked of MariaDB.</summary>
        static List<Tok> Pivot(List<Tok> t, Ctx c)
        {
            t = new List<Tok>(t);
            int i;
            while ((i = FindTop(t, z => z.Is("PIVOT"))) > 0)
            {
                int j = i - 1;
                Tok alias = null;
                if (t[j].IsName) { alias = t[j]; j--; if (j >= 0 && t[j].Is("AS")) j--; }
                int srcStart;
                if (t[j].IsOp(")"))
                {
                    int d = 0; srcStart = j;
                    for (int k = j; k >= 0; k--) { if (t[k].IsOp(")")) d++; else if (t[k].IsOp("(")) { d--; if (d == 0) { srcStart = k; break; } } }
                }
                else srcStart = j;
                var source = t.GetRange(srcStart, j - srcStart + 1);
                int cl = Close(t, i + 1);
                var spec = t.GetRange(i + 2, cl - i - 2);
                int end = cl + 1;
                if (end < t.Count && t[end].Is("AS")) end++;
                Tok pvAlias = null;
                if (end < t.Count && t[end].IsName && !BoundaryWords.Contains(t[end].Text) && !t[end].IsAny("JOIN", "WHERE", "GROUP", "ORDER", "UNION")) { pvAlias = t[end]; end++; }
                // spec: AGG ( v ) FOR col IN ( values )
                var agg = spec[0];
                int aggCl = Close(spec, 1);
                var val = spec.GetRange(2, aggCl - 2);
                int forAt = spec.FindIndex(aggCl, z => z.Is("FOR"));
                int inAt = spec.FindIndex(forAt, z => z.Is("IN"));
                var pcol = spec.GetRange(forAt + 1, inAt - forAt - 1);
                var values = SplitCommas(spec.GetRange(inAt + 2, Close(spec, inAt + 1) - inAt - 2));
                string srcSql = source[0].IsOp("(") ? Lexer.Render(Sub(source.GetRange(1, source.Count - 2), c)) : "SELECT * FROM " + Lexer.Render(source);
                var cols = c.ColumnsOf(srcSql);
                string valName = val.Count > 0 ? val[^1].Text : "", pName = pcol.Count > 0 ? pcol[^1].Text : "";
                var others = cols.Where(x => !x.Equals(valName, StringComparison.OrdinalIgnoreCase) && !x.Equals(pName, StringComparison.OrdinalIgnoreCase)).ToList();
                var b = new List<Tok> { O("("), W("SELECT") };
                bool first = true;
                foreach (var o in others) { if (!first) b.Add(O(",")); b.Add(new Tok(T.Ident, o)); first = false; }
                foreach (var v in values)
                {
                    if (!first) b.Add(O(",")); first = false;
                    b.Add(agg); b.Add(O("(")); b.Add(W("CASE")); b.Add(W("WHEN")); b.AddRange(pcol); b.Add(O("="));
                    b.Add(S(v[0].Text)); b.Add(W("THEN")); b.AddRange(val); b.Add(W("END")); b.Add(O(")"));
                    b.Add(W("AS")); b.Add(new Tok(T.Ident, v[0].Text));
                }
                b.Add(W("FROM")); b.AddRange(source);
                b.Add(alias != null ? alias : new Tok(T.Ident, "mssql_src"));
                if (others.Count > 0)
                {
                    b.Add(W("GROUP")); b.Add(W("BY"));
                    for (int k = 0; k < others.Count; k++) { if (k > 0) b.Add(O(",")); b.Add(new Tok(T.Ident, others[k])); }
                }
                b.Add(O(")"));
                b.Add(pvAlias ?? new Tok(T.Ident, "mssql_pivot"));
                t.RemoveRange(srcStart, end - srcStart);
                t.InsertRange(srcStart, b);
            }
            return t;
        }

        /// <summary>An argument or parenthesised group: a subquery gets the statement rewrite, else an expression.</summary>
        static List<Tok> Sub(List<Tok> t, Ctx c)
        {
            if (t.Count > 0 && (t[0].Is("SELECT") || t[0].Is("WITH"))) return Select(t, c);
            return Expr(t, c);
        }

        static readonly HashSet<string> BoundaryWords = new HashSet<string>(StringComparer.OrdinalIgnoreCase) {
            "AND","OR","NOT","AS","FROM","WHERE","WHEN","THEN","ELSE","END","LIKE","IN","IS","BETWEEN","ON","SELECT","SET","ORDER","GROUP","BY",
            "HAVING","UNION","VALUES","DESC","ASC","COLLATE","DISTINCT","TOP","INTO","JOIN","LEFT","RIGHT","INNER","OUTER","CROSS","FULL","LIMIT","ALL","EXISTS","ESCAPE","OVER","CASE" };

        static bool Boundary(Tok x)
        {
            if (x.Kind == T.Op) return x.Text != "+" && x.Text != "*" && x.Text != "/" && x.Text != "%" && x.Text != "." && x.Text != "(" && x.Text != ")";
            if (x.Kind == T.Word && BoundaryWords.Contains(x.Text)) return !x.Is("CASE");
            return false;
        }

        static int UnitEnd(List<Tok> t, int i)
        {
            if (t[i].Kind == T.Word && (!BoundaryWords.Contains(t[i].Text) || t[i].IsAny("LEFT", "RIGHT")) && i + 1 < t.Count && t[i + 1].IsOp("(")) return Close(t, i + 1) + 1;
            if (t[i].IsOp("(")) return Close(t, i) + 1;
            if (t[i].Is("CASE")) return CaseEnd(t, i) + 1;
            return i + 1;
        }

        /// <summary>a + b where an operand is a string becomes CONCAT(a, b).</summary>
        static List<Tok> Concat(List<Tok> o, Ctx c)
        {
            if (!o.Any(x => x.IsOp("+"))) return o;
            var units = new List<(int s, int e)>();
            for (int i = 0; i < o.Count;) { int j = UnitEnd(o, i); units.Add((i, j)); i = j; }
            var r = new List<Tok>();
            int u = 0;
            while (u < units.Count)
            {
                var first = o[units[u].s];
                if (Boundary(first) && !(first.Is("CASE")) && units[u].e - units[u].s == 1) { r.AddRange(o.GetRange(units[u].s, units[u].e - units[u].s)); u++; continue; }
                var ops = new List<List<Tok>> { new List<Tok>() };
                int startU = u;
                bool prevValue = false;
                while (u < units.Count)
                {
                    var f = o[units[u].s];
                    if (Boundary(f) && !f.Is("CASE") && units[u].e - units[u].s == 1) break;
                    bool isValue = f.Kind != T.Op || units[u].e - units[u].s > 1;
                    if (isValue && prevValue) break;          // an alias without AS
                    prevValue = isValue;
                    if (f.IsOp("+") && units[u].e - units[u].s == 1) ops.Add(new List<Tok>());
                    else ops[^1].AddRange(o.GetRange(units[u].s, units[u].e - units[u].s));
                    u++;
                }
                if (u == startU) { r.AddRange(o.GetRange(units[u].s, units[u].e - units[u].s)); u++; continue; }
                // a leading unary plus over strings (", +W50+W51 ATTTOTAL") is SQL Server's concatenation too
                if (ops.Count > 2 && ops[0].Count == 0 && ops.Skip(1).All(x => x.Count > 0) && ops.Skip(1).Any(x => Stringy(x, c))) ops.RemoveAt(0);
                if (ops.Count > 1 && ops.All(x => x.Count > 0) && ops.Any(x => Stringy(x, c)))
                {
                    var call = new List<Tok> { W("CONCAT"), O("(") };
                    call[0].Space = o[units[startU].s].Space;
                    for (int k = 0; k < ops.Count; k++) { if (k > 0) call.Add(O(",")); call.AddRange(ops[k]); }
                    call.Add(O(")"));
                    r.AddRange(call);
                }
                else
                {
                    for (int k = units[startU].s; k < (u < units.Count ? units[u].s : o.Count); k++) r.Add(o[k]);
                }
            }
            return r;
        }

        static readonly HashSet<string> StringFuncs = new HashSet<string>(StringComparer.OrdinalIgnoreCase) {
            "CONCAT","SUBSTRING","SUBSTR","LEFT","RIGHT","LTRIM","RTRIM","TRIM","UPPER","LOWER","REPLACE","REPEAT","SPACE","DATE_FORMAT","CHAR","LPAD","RPAD",
            "REVERSE","INSERT","QUOTENAME","MONTHNAME","DAYNAME","UUID","CONCAT_WS","QUOTE","FORMAT","HEX","GROUP_CONCAT","DATABASE","USER" };

        static bool Stringy(List<Tok> x, Ctx c)
        {
            if (x.Count == 0) return false;
            if (x.Count == 1)
            {
                var t = x[0];
                if (t.Kind == T.Str) return true;
                if (t.Kind == T.Var || (c.Routine && t.Kind == T.Word && t.Text.StartsWith("v_")))
                {
                    string name = t.Kind == T.Var ? t.Text : "@" + t.Text.Substring(2);
                    return c.VarTypes.TryGetValue(name, out var ty) && IsCharType(ty);
                }
                if (t.IsName) return c.IsStringColumn(t.Text);
                return false;
            }
            // qualified column a.b
            if (x.Count == 3 && x[0].IsName && x[1].IsOp(".") && x[2].IsName) return c.IsStringColumn(x[2].Text);
            var f = x[0];
            if (f.Kind == T.Word && x.Count > 1 && x[1].IsOp("("))
            {
                if (StringFuncs.Contains(f.Text)) return true;
                if (f.IsAny("CAST", "CONVERT")) return x.Any(z => z.IsAny("CHAR", "VARCHAR", "NCHAR", "NVARCHAR"));
                if (f.IsAny("IFNULL", "COALESCE", "NULLIF", "IF"))
                    return SplitCommas(x.GetRange(2, x.Count - 3)).Any(a => Stringy(a, c));
            }
            if (f.IsOp("(") && Close(x, 0) == x.Count - 1) return Stringy(x.GetRange(1, x.Count - 2), c) || InnerStringy(x.GetRange(1, x.Count - 2), c);
            if (f.Is("CASE"))
            {
                for (int i = 1; i < x.Count - 1; i++)
                    if (x[i].IsAny("THEN", "ELSE") && i + 1 < x.Count && x[i + 1].Kind == T.Str) return true;
            }
            return false;
        }

        static bool InnerStringy(List<Tok> x, Ctx c)
        {
            if (x.Count > 0 && x[0].Is("CONCAT")) return true;
            return false;
        }

        public static bool IsCharType(string ty)
        {
            ty = ty.ToUpperInvariant();
            return ty.Contains("CHAR") || ty.Contains("TEXT");
        }

        // ------------------------------------------------------------------ functions
        static string Unq(List<Tok> a) => a.Count == 1 ? a[0].Text : string.Concat(a.Select(z => z.Text));

        static List<Tok> Func(Tok name, List<Tok> inner, Ctx c)
        {
            string n = name.Upper;
            var raw = SplitCommas(inner);
            List<Tok> A(int i) => Expr(raw[i], c);
            int k = raw.Count;
            switch (n)
            {
                // IFNULL takes the wider of its two argument types, while SQL Server's ISNULL
                // returns the type of its first argument, so ISNULL(@c, 'abcd') with @c declared
                // varchar(2) and null gives 'ab' there and 'abcd' here.
                case "ISNULL": if (k == 2) return Call("IFNULL", A(0), A(1)); break;
                case "GETDATE": case "SYSDATETIME": case "CURRENT_TIMESTAMP": return L("NOW(3)");
                case "GETUTCDATE": case "SYSUTCDATETIME": return L("UTC_TIMESTAMP(3)");
                case "LEN": return Call("CHAR_LENGTH", Call("RTRIM", A(0)));
                // LENGTH counts bytes in MariaDB's character set, not SQL Server's two bytes a
                // character for nvarchar: N'abc' gives 6 there and 3 here for ASCII text.
                case "DATALENGTH": return Call("LENGTH", A(0));
                case "CHARINDEX": return k == 3 ? Call("LOCATE", A(0), A(1), A(2)) : Call("LOCATE", A(0), A(1));
                case "PATINDEX": return null;
                case "REPLICATE": return Call("REPEAT", A(0), A(1));
                case "NEWID": return L("UUID()");
                // LAST_INSERT_ID() gives 0 when nothing was inserted and is kept per connection,
                // not per scope, whereas SCOPE_IDENTITY gives NULL when the scope inserted
                // nothing.
                case "SCOPE_IDENTITY": return L("LAST_INSERT_ID()");
                // For a start past the end of the string MariaDB's INSERT returns the string
                // unchanged, where SQL Server's STUFF returns NULL.
                case "STUFF": if (k == 4) return Call("INSERT", A(0), A(1), A(2), A(3)); break;
                case "IIF": if (k == 3) return Call("IF", A(0), A(1), A(2)); break;
                case "DB_NAME": if (k == 0 || inner.Count == 0) return L("DATABASE()"); break;
                case "USER_NAME": case "SUSER_SNAME": case "SUSER_NAME": case "SYSTEM_USER": return L("CURRENT_USER()");
                case "HOST_NAME": return L("@@hostname");
                case "ERROR_MESSAGE": return L("@mssql_error_message");
                case "ERROR_NUMBER": return L("@mssql_error_number");
                case "ISDATE":   // 1 when the value reads as a valid date or date and time, else 0
                    if (k == 1) return Paren(L("CASE WHEN CAST(", Paren(A(0)), " AS DATETIME) IS NULL THEN 0 ELSE 1 END"));
                    break;
                case "SUBSTRING":
                    if (k == 3)
                    {
                        var s0 = A(0); var a1 = A(1); var a2 = A(2);
                        if (a1.Count == 1 && a1[0].Kind == T.Num && decimal.TryParse(a1[0].Text, NumberStyles.Any, CultureInfo.InvariantCulture, out var st) && st >= 1)
                            return Call("SUBSTRING", s0, a1, a2);
                        // T-SQL counts a start below 1 against the length
                        return Call("SUBSTRING", s0, Call("GREATEST", Paren(a1), L("1")), Call("GREATEST", L("0"), L(Paren(a2), O("+"), Call("LEAST", Paren(a1), L("1")), O("-"), N("1"))));
                    }
                    break;
                case "IDENT_CURRENT":
                    {
                        string tn = raw[0].Count == 1 && raw[0][0].Kind == T.Str ? raw[0][0].Text : null;
                        if (tn == null) break;
                        tn = tn.Replace("[", "").Replace("]", "");
                        var parts = tn.Split('.').Where(p => p.Length > 0 && !p.Equals("dbo", StringComparison.OrdinalIgnoreCase)).ToArray();
                        // For a new table AUTO_INCREMENT is 1, so this gives 0, where SQL Server's
                        // IDENT_CURRENT gives the seed for a table that never held a row.
                        string tbl = parts[^1], schema = parts.Length > 1 ? "'" + parts[0].Replace("'", "''") + "'" : "DATABASE()";
                        return L("(SELECT AUTO_INCREMENT - 1 FROM information_schema.TABLES WHERE TABLE_SCHEMA = " + schema + " AND TABLE_NAME = ", S(tbl), ")");
                    }
                case "OBJECT_ID": return Call("mssql.object_id", A(0), L("DATABASE()"));   // inside a routine DATABASE() is the routine's
                case "DB_ID": return Call("mssql.db_id", A(0));
                case "HASHBYTES":
                    {
                        // Algorithms other than MD5, SHA, SHA1 and SHA2_512 all hash with SHA-256
                        // here, so MD2 and MD4 differ from SQL Server; the bytes hashed are
                        // MariaDB's encoding of the text, not SQL Server's UTF-16 for nvarchar, so
                        // hashes of N'' strings differ too.
                        string alg = raw[0].Count == 1 ? raw[0][0].Text.ToUpperInvariant() : "MD5";
                        var v = A(1);
                        return alg switch
                        {
                            "MD5" => Call("UNHEX", Call("MD5", v)),
                            "SHA" or "SHA1" => Call("UNHEX", Call("SHA1", v)),
                            "SHA2_512" => Call("UNHEX", Call("SHA2", v, L("512"))),
                            _ => Call("UNHEX", Call("SHA2", v, L("256"))),
                        };
                    }
                case "PWDENCRYPT": return Call("UNHEX", Call("SHA2", Call("CONCAT", L("'pwd:'"), A(0)), L("256")));
                case "PWDCOMPARE": return Paren(L(A(1), O("="), Call("UNHEX", Call("SHA2", Call("CONCAT", L("'pwd:'"), A(0)), L("256")))));
                // MariaDB's AES output has neither SQL Server's header nor its random part: the
                // bytes are not interchangeable with SQL Server's, and the same input always
                // encrypts to the same bytes here, where SQL Server's differ on each call.
                case "ENCRYPTBYPASSPHRASE": return Call("AES_ENCRYPT", A(1), A(0));
                case "DECRYPTBYPASSPHRASE": return Call("AES_DECRYPT", A(1), A(0));
                // Only plain decimal numbers with an optional sign and surrounding spaces count
                // here, while SQL Server's ISNUMERIC also returns 1 for values such as '1e5' or
                // '$'.
                case "ISNUMERIC": return Paren(L(Call("IFNULL", Call("CAST", L(A(0), W("AS"), W("CHAR"))), L("''")), W("REGEXP"), S("^ *[-+]?[0-9]*[.]?[0-9]+ *$")));
                // Quotes with backticks, doubling any backtick, where SQL Server's QUOTENAME uses
                // [ ] and doubles ]; SQL Server also returns NULL for input over 128 characters,
                // this does not.
                case "QUOTENAME": return Call("CONCAT", L("'`'"), Call("REPLACE", A(0), L("'`'"), L("'``'")), L("'`'"));
                // No padding or rounding here: SQL Server's STR(12.6) gives the 10-character
                // right-justified '        13', this gives '12.6'.
                case "STR": return Call("CAST", L(A(0), W("AS"), W("CHAR")));
                case "SQUARE": return Call("POW", A(0), L("2"));
                // Any third argument truncates here; in SQL Server ROUND(x, n, 0) still rounds and
                // only a nonzero third argument truncates.
                case "ROUND": if (k == 3) return Call("TRUNCATE", A(0), A(1)); break;
                case "DATEPART": return DatePart(raw[0], A(1));
                case "DATENAME":
                    {
                        string p = Unq(raw[0]).ToLowerInvariant();
                        if (p == "month" || p == "mm" || p == "m") return Call("MONTHNAME", A(1));
                        if (p == "weekday" || p == "dw") return Call("DAYNAME", A(1));
                        return Call("CAST", L(DatePart(raw[0], A(1)), W("AS"), W("CHAR")));
                    }
                case "DATEADD": return DateAdd(raw[0], A(1), A(2));
                case "DATEDIFF": return DateDiff(raw[0], A(1), A(2));
                case "CAST":
                    {
                        int asAt = FindTop(inner, z => z.Is("AS"));
                        if (asAt < 0) break;
                        var e = Expr(inner.GetRange(0, asAt), c);
                        var ty = inner.GetRange(asAt + 1, inner.Count - asAt - 1);
                        return Call("CAST", L(e, W("AS"), CastType(ty)));
                    }
                case "CONVERT": return Convert(raw, c);
                case "TRY_CONVERT": return Convert(raw, c);
                case "TRY_CAST": goto case "CAST";
                // Left as a call of MariaDB's own FORMAT, which formats a number with a count of
                // decimals and knows nothing of .NET format strings.
                case "FORMAT": return null;
            }
            return null;
        }

        static string Unit(List<Tok> p)
        {
            switch (Unq(p).ToLowerInvariant())
            {
                case "year": case "yy": case "yyyy": return "YEAR";
                case "quarter": case "qq": case "q": return "QUARTER";
                case "month": case "mm": case "m": return "MONTH";
                case "dayofyear": case "dy": case "y": return "DAYOFYEAR";
                case "day": case "dd": case "d": return "DAY";
                case "week": case "wk": case "ww": return "WEEK";
                case "weekday": case "dw": case "w": return "WEEKDAY";
                case "hour": case "hh": return "HOUR";
                case "minute": case "mi": case "n": return "MINUTE";
                case "second": case "ss": case "s": return "SECOND";
                case "millisecond": case "ms": return "MILLISECOND";
                default: return "DAY";
            }
        }

        static List<Tok> DatePart(List<Tok> part, List<Tok> d)
        {
            switch (Unit(part))
            {
                case "YEAR": return Call("YEAR", d);
                case "QUARTER": return Call("QUARTER", d);
                case "MONTH": return Call("MONTH", d);
                case "DAYOFYEAR": return Call("DAYOFYEAR", d);
                case "DAY": return Call("DAY", d);
                case "WEEK": return L("(FLOOR((", Call("DAYOFYEAR", d), "+", Call("DAYOFWEEK", Call("MAKEDATE", Call("YEAR", d), L("1"))), "- 2) / 7) + 1)");
                // DAYOFWEEK counts from Sunday = 1, which matches SQL Server only under the
                // default SET DATEFIRST 7; a DATEFIRST setting has no effect here.
                case "WEEKDAY": return Call("DAYOFWEEK", d);
                case "HOUR": return Call("HOUR", d);
                case "MINUTE": return Call("MINUTE", d);
                case "SECOND": return Call("SECOND", d);
                default: return L("(", Call("MICROSECOND", d), "DIV 1000)");
            }
        }

        static List<Tok> DateAdd(List<Tok> part, List<Tok> n, List<Tok> d)
        {
            string u = Unit(part);
            // The cast makes every DATEADD result a DATETIME(3), where SQL Server returns the type
            // of the date argument, so DATEADD on a date column yields a date and time here.
            var dt = Call("CAST", L(d, W("AS"), W("DATETIME"), O("("), N("3"), O(")")));
            if (u == "DAYOFYEAR" || u == "WEEKDAY") u = "DAY";
            if (u == "MILLISECOND") return Call("DATE_ADD", dt, L(W("INTERVAL"), Paren(n), O("*"), N("1000"), W("MICROSECOND")));
            return Call("DATE_ADD", dt, L(W("INTERVAL"), Paren(n), W(u)));
        }

        static List<Tok> DateDiff(List<Tok> part, List<Tok> a, List<Tok> b)
        {
            switch (Unit(part))
            {
                case "YEAR": return L("(", Call("YEAR", b), "-", Call("YEAR", a), ")");
                case "QUARTER": return L("((", Call("YEAR", b), "* 4 +", Call("QUARTER", b), ") - (", Call("YEAR", a), "* 4 +", Call("QUARTER", a), "))");
                case "MONTH": return L("((", Call("YEAR", b), "* 12 +", Call("MONTH", b), ") - (", Call("YEAR", a), "* 12 +", Call("MONTH", a), "))");
                case "WEEK": return L("FLOOR((", Call("DATEDIFF", b, a), "+", Call("DAYOFWEEK", a), "- 1) / 7)");
                case "HOUR": return Call("TIMESTAMPDIFF", L("HOUR"), Call("DATE_FORMAT", a, L("'%Y-%m-%d %H:00:00'")), Call("DATE_FORMAT", b, L("'%Y-%m-%d %H:00:00'")));
                case "MINUTE": return Call("TIMESTAMPDIFF", L("MINUTE"), Call("DATE_FORMAT", a, L("'%Y-%m-%d %H:%i:00'")), Call("DATE_FORMAT", b, L("'%Y-%m-%d %H:%i:00'")));
                // TIMESTAMPDIFF counts whole elapsed seconds, where SQL Server counts boundaries
                // crossed: 10:00:00.900 to 10:00:01.100 gives 1 there and 0 here.
                case "SECOND": return Call("TIMESTAMPDIFF", L("SECOND"), a, b);
                case "MILLISECOND": return L("(", Call("TIMESTAMPDIFF", L("MICROSECOND"), a, b), "DIV 1000)");
                default: return Call("DATEDIFF", b, a);
            }
        }

        /// <summary>Type for CAST: char types to CHAR(n), integers to SIGNED ...</summary>
        public static List<Tok> CastType(List<Tok> ty)
        {
            if (ty.Count > 0 && ty[0].Kind == T.Ident) { ty = new List<Tok>(ty); var w0 = ty[0].Clone(); w0.Kind = T.Word; ty[0] = w0; }   // [int]
            string b = ty.Count > 0 ? ty[0].Text.ToLowerInvariant() : "";
            string len = ty.Count >= 4 && ty[1].IsOp("(") ? ty[2].Text : null;
            string len2 = ty.Count >= 6 && ty[3].IsOp(",") ? ty[4].Text : null;
            switch (b)
            {
                case "varchar": case "nvarchar": case "char": case "nchar": case "text": case "ntext": case "sysname": case "xml":
                    // A char type with no length casts without a limit here, where SQL Server's
                    // CAST to varchar without a length cuts at 30 characters.
                    return len == null || len.Equals("max", StringComparison.OrdinalIgnoreCase) ? L("CHAR") : L("CHAR(" + len + ")");
                case "int": case "bigint": case "smallint": return L("SIGNED");
                // Values stay as they are: CAST(5 AS bit) gives 1 in SQL Server and 5 here, and an
                // out-of-range tinyint raises no error.
                case "tinyint": case "bit": return L("UNSIGNED");
                case "decimal": case "numeric": return L("DECIMAL(" + (len ?? "18") + "," + (len2 ?? "0") + ")");
                case "money": return L("DECIMAL(19,4)");
                case "smallmoney": return L("DECIMAL(10,4)");
                case "float": case "real": return L("DOUBLE");
                // datetimeoffset loses its offset and datetime2 its digits past milliseconds.
                case "datetime": case "datetime2": case "smalldatetime": case "datetimeoffset": return L("DATETIME(3)");
                case "date": return L("DATE");
                case "time": return L("TIME");
                case "varbinary": case "binary": case "image": return L("BINARY");
                case "uniqueidentifier": return L("CHAR(36)");
                default: return ty;
            }
        }

        static readonly Dictionary<int, string> Styles = new Dictionary<int, string> {
            {0,"%b %e %Y %l:%i%p"},{100,"%b %e %Y %l:%i%p"},{1,"%m/%d/%y"},{101,"%m/%d/%Y"},{2,"%y.%m.%d"},{102,"%Y.%m.%d"},{3,"%d/%m/%y"},{103,"%d/%m/%Y"},
            {4,"%d.%m.%y"},{104,"%d.%m.%Y"},{5,"%d-%m-%y"},{105,"%d-%m-%Y"},{6,"%d %b %y"},{106,"%d %b %Y"},{7,"%b %d, %y"},{107,"%b %d, %Y"},
            {8,"%H:%i:%s"},{108,"%H:%i:%s"},{10,"%m-%d-%y"},{110,"%m-%d-%Y"},{11,"%y/%m/%d"},{111,"%Y/%m/%d"},{12,"%y%m%d"},{112,"%Y%m%d"},
            {14,"%H:%i:%s.%f"},{114,"%H:%i:%s.%f"},{20,"%Y-%m-%d %H:%i:%s"},{120,"%Y-%m-%d %H:%i:%s"},{21,"%Y-%m-%d %H:%i:%s.%f"},{121,"%Y-%m-%d %H:%i:%s.%f"},
            {23,"%Y-%m-%d"},{24,"%H:%i:%s"},{25,"%Y-%m-%d %H:%i:%s.%f"},{126,"%Y-%m-%dT%H:%i:%s.%f"},{127,"%Y-%m-%dT%H:%i:%s.%f"} };

        static List<Tok> Convert(List<List<Tok>> raw, Ctx c)
        {
            if (raw.Count < 2) return null;
            var ty = raw[0];
            var e = Expr(raw[1], c);
            string b = ty.Count > 0 ? ty[0].Text.ToLowerInvariant() : "";
            bool charTarget = b.Contains("char") || b == "text" || b == "ntext" || b == "sysname";
            if (raw.Count >= 3 && charTarget && !Stringy(raw[1], c) && int.TryParse(Unq(raw[2]), out int style) && Styles.TryGetValue(style, out var fmt))
            {
                string len = ty.Count >= 4 && ty[1].IsOp("(") ? ty[2].Text : null;
                var df = Call("DATE_FORMAT", e, new List<Tok> { S(fmt) });
                int n = len != null && int.TryParse(len, out var ln) ? ln : 30;
                if (style == 121 || style == 21 || style == 25 || style == 126 || style == 127) n = Math.Min(n, 23);
                if (style == 114 || style == 14) n = Math.Min(n, 12);
                // styles 1 and 2 of a binary value are its hex text, with and without 0x: a value that is no date
                if (style == 1 || style == 2)
                    return Call("COALESCE", Call("LEFT", df, L(n.ToString())), Call("CONCAT", L(S(style == 1 ? "0x" : "")), Call("HEX", e)));
                return Call("LEFT", df, L(n.ToString()));
            }
            if ((b == "datetime" || b == "smalldatetime" || b == "date") && raw.Count >= 3 && int.TryParse(Unq(raw[2]), out int st2) && Styles.TryGetValue(st2, out var f2) && (st2 == 103 || st2 == 3 || st2 == 104 || st2 == 105 || st2 == 101 || st2 == 110))
                return Call("STR_TO_DATE", e, new List<Tok> { S(f2) });
            return Call("CAST", L(e, W("AS"), CastType(ty)));
        }

        // ------------------------------------------------------------------ statements
        /// <summary>SELECT (also subqueries and UNION parts): TOP n to LIMIT, alias = expr, SELECT @v = .. INTO.</summary>
        public static List<Tok> Select(List<Tok> t, Ctx c)
        {
            // UNION parts are handled one by one
            int un = FindTop(t, z => z.IsAny("UNION", "EXCEPT", "INTERSECT"));
            if (un > 0)
            {
                int next = un + 1;
                if (next < t.Count && t[next].Is("ALL")) next++;
                var left = Select(t.GetRange(0, un), c);
                var right = Select(t.GetRange(next, t.Count - next), c);
                left.AddRange(t.GetRange(un, next - un)); left.AddRange(right);
                return UnionOrder(left);
            }
            var r = new List<Tok>(t);
            int sel = FindTop(r, z => z.Is("SELECT"));
            if (sel < 0) return Expr(r, c);
            // WITH cte AS (...) SELECT
            List<Tok> head = r.GetRange(0, sel);
            if (head.Count > 0) head = Expr(head, c);
            var body = OuterApply(r.GetRange(sel, r.Count - sel));
            string limit = null;
            int p = 1;
            if (p < body.Count && body[p].IsAny("DISTINCT", "ALL")) p++;
            if (p < body.Count && body[p].Is("TOP"))
            {
                int q = p + 1;
                List<Tok> n;
                if (q < body.Count && body[q].IsOp("(")) { int cl = Close(body, q); n = body.GetRange(q + 1, cl - q - 1); q = cl + 1; }
                else { n = new List<Tok> { body[q] }; q++; }
                bool percent = false;
                if (q < body.Count && body[q].Is("PERCENT")) { percent = true; q++; }
                // WITH TIES is dropped, so rows tied with the n-th one are not returned as SQL
                // Server returns them.
                if (q + 1 < body.Count && body[q].Is("WITH") && body[q + 1].Is("TIES")) q += 2;
                body.RemoveRange(p, q - p);
                // TOP n PERCENT adds no LIMIT at all, so every row comes back rather than that
                // share of them.
                if (!percent) limit = Lexer.Render(n);
            }
            // the select list ends at INTO or FROM or WHERE ... at depth 0
            int from = FindTop(body, z => z.IsAny("FROM", "WHERE", "GROUP", "HAVING", "ORDER", "INTO", "UNION", "FOR", "OPTION"), 1);
            int listEnd = from < 0 ? body.Count : from;
            var items = SplitCommas(body.GetRange(p, listEnd - p));
            var intoVars = new List<Tok>();
            for (int i = 0; i < items.Count; i++)
            {
                var it = items[i];
                // @v = expr
                if (it.Count >= 3 && (it[0].Kind == T.Var || (c.Routine && it[0].Kind == T.Word && it[0].Text.StartsWith("v_"))) && it[1].IsOp("=") && !it[0].Text.StartsWith("@@"))
                {
                    intoVars.Add(it[0]);
                    items[i] = it.GetRange(2, it.Count - 2);
                }
                // alias = expr
                else if (it.Count >= 3 && (it[0].Kind == T.Ident || it[0].Kind == T.Str || (it[0].Kind == T.Word && !it[0].Is("CASE"))) && it[1].IsOp("=") )
                {
                    var alias = it[0].Clone(); alias.Kind = T.Ident;
                    var e = it.GetRange(2, it.Count - 2);
                    e.Add(W("AS")); e.Add(alias);
                    items[i] = e;
                }
            }
            var list = new List<Tok>();
            for (int i = 0; i < items.Count; i++)
            {
                if (i > 0) list.Add(O(","));
                var it = items[i];
                // expression AS 'alias' stays (MariaDB takes string aliases)
                list.AddRange(Expr(it, c));
            }
            var rest = HavingAliases(body.GetRange(listEnd, body.Count - listEnd), items);
            // SELECT ... INTO #tmp FROM  -> handled by the executor (CREATE TEMPORARY TABLE .. AS)
            var restOut = Expr(rest, c);
            var o = new List<Tok>();
            o.AddRange(head);
            o.AddRange(body.GetRange(0, p));
            o.AddRange(list);
            if (intoVars.Count > 0)
            {
                var into = new List<Tok> { W("INTO") };
                for (int i = 0; i < intoVars.Count; i++) { if (i > 0) into.Add(O(",")); into.AddRange(Names(new List<Tok> { intoVars[i] }, c)); }
                // INTO goes after the select list, before FROM
                o.AddRange(into);
                // With no TOP, SELECT @v = .. reads only the first row here, while SQL Server
                // assigns from every row and leaves the last row's value.
                if (limit == null && !restOut.Any(z => z.Is("LIMIT"))) limit = "1";
            }
            o.AddRange(restOut);
            if (limit != null) { o.Add(W("LIMIT")); o.AddRange(Lexer.Gen(limit)); }
            return o;
        }

        /// <summary>src OUTER APPLY (SELECT TOP 1 cols FROM .. ORDER BY ..) AS bb: MariaDB has neither APPLY nor LATERAL, so
        /// the apply goes and each bb.col becomes (SELECT TOP 1 col FROM .. ORDER BY ..), a correlated subquery that gives NULL
        /// where no row matches, as OUTER APPLY does. Only the one-row form (TOP 1) is rewritten.</summary>
        static List<Tok> OuterApply(List<Tok> body)
        {
            int k;
            while ((k = FindTop(body, z => z.Is("OUTER"))) > 0 && k + 3 < body.Count && body[k + 1].Is("APPLY") && body[k + 2].IsOp("(")
                   && body[k + 3].Is("SELECT") && k + 5 < body.Count && body[k + 4].Is("TOP"))
            {
                int cl = Close(body, k + 2);
                var inner = body.GetRange(k + 3, cl - k - 3);
                int q = inner[2].IsOp("(") ? Close(inner, 2) + 1 : 3;
                if (Lexer.Render(inner.GetRange(2, q - 2)).Trim('(', ')', ' ') != "1") break;
                int end = cl + 1;
                if (end < body.Count && body[end].Is("AS")) end++;
                if (end >= body.Count || !body[end].IsName) break;
                string alias = body[end].Text;
                int from = FindTop(inner, z => z.Is("FROM"), q);
                if (from < 0) break;
                var cols = new Dictionary<string, List<Tok>>(StringComparer.OrdinalIgnoreCase);
                foreach (var it in SplitCommas(inner.GetRange(q, from - q)))
                {
                    if (it.Count == 0) continue;
                    bool named = it.Count >= 2 && it[^1].IsName && (it[^2].Is("AS") || !it[^2].IsOp("."));
                    cols[it[^1].Text] = named ? it.GetRange(0, it.Count - (it[^2].Is("AS") ? 2 : 1)) : it;
                }
                var rest = inner.GetRange(from, inner.Count - from);
                body.RemoveRange(k, end + 1 - k);
                for (int i = 0; i + 2 < body.Count; i++)
                    if (body[i].IsName && body[i].Text.Equals(alias, StringComparison.OrdinalIgnoreCase) && body[i + 1].IsOp(".") && cols.TryGetValue(body[i + 2].Text, out var e))
                    {
                        var sub = L(O("("), inner.GetRange(0, q), e, rest, O(")")).Select(z => z.Clone()).ToList();
                        body.RemoveRange(i, 3); body.InsertRange(i, sub); i += sub.Count - 1;
                    }
            }
            return body;
        }

        /// <summary>HAVING that repeats a select item's expression over the grouped columns (SQL Server takes it; MariaDB
        /// can't see those columns there): each such expression in HAVING becomes the item's alias.</summary>
        static List<Tok> HavingAliases(List<Tok> rest, List<List<Tok>> items)
        {
            int h = FindTop(rest, z => z.Is("HAVING"));
            if (h < 0) return rest;
            int end = FindTop(rest, z => z.IsAny("ORDER", "UNION", "OPTION", "FOR"), h + 1);
            if (end < 0) end = rest.Count;
            bool Same(Tok a, Tok b) => a.Kind == b.Kind && string.Equals(a.Text, b.Text, StringComparison.OrdinalIgnoreCase);
            var r = new List<Tok>(rest);
            foreach (var it in items.Where(z => z.Count >= 5 && z[^2].Is("AS") && z[^1].Kind != T.Op).OrderByDescending(z => z.Count))
            {
                var e = it.GetRange(0, it.Count - 2);
                for (int i = h + 1; i + e.Count <= end; i++)
                    if (Enumerable.Range(0, e.Count).All(k => Same(r[i + k], e[k])))
                    {
                        var alias = new Tok(T.Ident, it[^1].Text) { Space = r[i].Space };
                        r.RemoveRange(i, e.Count); r.Insert(i, alias); end -= e.Count - 1;
                    }
            }
            return r;
        }

        /// <summary>The ORDER BY that ends a UNION names the result's columns; SQL Server takes them table-qualified
        /// (t.col, matched to the first SELECT's columns), MariaDB refuses: the qualifiers go.</summary>
        static List<Tok> UnionOrder(List<Tok> r)
        {
            int ob = -1, d = 0;
            for (int i = 0; i + 1 < r.Count; i++)
            {
                if (r[i].IsOp("(")) d++;
                else if (r[i].IsOp(")")) d--;
                else if (d == 0 && r[i].Is("ORDER") && r[i + 1].Is("BY")) ob = i;
            }
            if (ob < 0) return r;
            d = 0;
            for (int i = ob + 2; i + 2 < r.Count; i++)
            {
                if (r[i].IsOp("(")) d++;
                else if (r[i].IsOp(")")) d--;
                else if (d == 0 && r[i].IsName && r[i + 1].IsOp(".") && r[i + 2].IsName && (i == ob + 2 || r[i - 1].IsOp(",")))
                { var x = r[i + 2]; x.Space = r[i].Space; r.RemoveRange(i, 2); }
            }
            return r;
        }

        public static List<Tok> Update(List<Tok> t, Ctx c)
        {
            // UPDATE [TOP (n)] target SET ... [FROM ...] [WHERE ...]
            var r = new List<Tok>(t);
            string limit = null;
            if (r.Count > 2 && r[1].Is("TOP"))
            {
                int q = 2;
                if (r[q].IsOp("(")) { int cl = Close(r, q); limit = Lexer.Render(r.GetRange(q + 1, cl - q - 1)); r.RemoveRange(1, cl); }
                else { limit = r[q].Text; r.RemoveRange(1, 2); }
            }
            int set = FindTop(r, z => z.Is("SET"));
            int from = FindTop(r, z => z.Is("FROM"), set + 1);
            int where = FindTop(r, z => z.IsAny("WHERE", "OPTION"), set + 1);
            var o = new List<Tok>();
            if (from > 0)
            {
                int fromEnd = where > 0 ? where : r.Count;
                o.Add(r[0]);
                o.AddRange(Expr(r.GetRange(from + 1, fromEnd - from - 1), c));
                o.AddRange(Expr(r.GetRange(set, from - set), c));
                if (where > 0) o.AddRange(Expr(r.GetRange(where, r.Count - where), c));
            }
            else o.AddRange(Expr(r, c));
            if (limit != null) { o.Add(W("LIMIT")); o.AddRange(Lexer.Gen(limit)); }
            return o;
        }

        public static List<Tok> Delete(List<Tok> t, Ctx c)
        {
            var r = new List<Tok>(t);
            string limit = null;
            if (r.Count > 2 && r[1].Is("TOP"))
            {
                int q = 2;
                if (r[q].IsOp("(")) { int cl = Close(r, q); limit = Lexer.Render(r.GetRange(q + 1, cl - q - 1)); r.RemoveRange(1, cl); }
                else { limit = r[q].Text; r.RemoveRange(1, 2); }
            }
            // DELETE [FROM] target [FROM tables] [WHERE]
            int p = 1;
            if (p < r.Count && r[p].Is("FROM")) p++;
            int tEnd = p;
            while (tEnd < r.Count && (r[tEnd].IsName && !r[tEnd].IsAny("WHERE", "FROM") || r[tEnd].IsOp("."))) tEnd++;
            var target = r.GetRange(p, tEnd - p);
            var rest = r.GetRange(tEnd, r.Count - tEnd);
            var o = new List<Tok> { r[0] };
            // On this branch the TOP limit is not added, so DELETE TOP (n) alias FROM ... removes
            // every matching row here, where SQL Server removes at most n.
            if (rest.Count > 0 && rest[0].Is("FROM"))
            {
                // DELETE alias FROM table alias JOIN ...
                o.AddRange(target);
                o.AddRange(Expr(rest, c));
            }
            else
            {
                o.Add(W("FROM"));
                o.AddRange(target);
                o.AddRange(Expr(rest, c));
                if (limit != null) { o.Add(W("LIMIT")); o.AddRange(Lexer.Gen(limit)); }
            }
            return o;
        }

        // ------------------------------------------------------------------ DDL
        /// <summary>Type for a column, variable or parameter declaration.</summary>
        public static List<Tok> DdlType(List<Tok> ty)
        {
            if (ty.Count > 0 && ty[0].Kind == T.Ident) { ty = new List<Tok>(ty); var w0 = ty[0].Clone(); w0.Kind = T.Word; ty[0] = w0; }   // [int]
            string b = ty.Count > 0 ? ty[0].Text.ToLowerInvariant() : "";
            string len = ty.Count >= 4 && ty[1].IsOp("(") ? ty[2].Text : null;
            bool max = len != null && len.Equals("max", StringComparison.OrdinalIgnoreCase);
            int n = len != null && int.TryParse(len, out var ln) ? ln : -1;
            List<Tok> rest() => ty.Count >= 4 && ty[1].IsOp("(") ? ty.GetRange(Close(ty, 1) + 1, ty.Count - Close(ty, 1) - 1) : ty.GetRange(1, ty.Count - 1);
            List<Tok> res;
            switch (b)
            {
                case "nvarchar": case "varchar":
                    // Without a length the column is VARCHAR(30), where SQL Server makes varchar
                    // in a declaration one character long; lengths over 1000 become TEXT and over
                    // 4000 LONGTEXT.
                    res = max || n > 4000 ? L("LONGTEXT") : n > 1000 ? L("TEXT") : L("VARCHAR(" + (n < 0 ? (b == "sysname" ? 128 : 30) : n) + ")"); break;
                // SQL Server's sysname is also NOT NULL; this column allows NULL unless the
                // declaration says otherwise.
                case "sysname": res = L("VARCHAR(128)"); break;
                // Lengths over 255 are cut to 255, where SQL Server allows char up to 8000 and
                // nchar up to 4000.
                case "nchar": case "char": res = L("CHAR(" + (n < 0 ? 1 : Math.Min(n, 255)) + ")"); break;
                case "text": case "ntext": case "xml": res = L("LONGTEXT"); break;
                case "tinyint": res = L("TINYINT UNSIGNED"); break;
                // TINYINT(1) keeps any value from -128 to 127, where a SQL Server bit column
                // stores every non-zero value as 1.
                case "bit": res = L("TINYINT(1)"); break;
                case "money": res = L("DECIMAL(19,4)"); break;
                case "smallmoney": res = L("DECIMAL(10,4)"); break;
                case "float": res = L("DOUBLE"); break;
                case "real": res = L("FLOAT"); break;
                case "numeric": res = L("DECIMAL" + (len != null ? Lexer.Render(ty.GetRange(1, Close(ty, 1))) : "(18,0)")); break;
                case "datetime": case "datetime2": case "datetimeoffset": res = L("DATETIME(3)"); break;
                case "smalldatetime": res = L("DATETIME"); break;
                case "image": res = L("LONGBLOB"); break;
                case "varbinary": res = max || n > 8000 ? L("LONGBLOB") : L("VARBINARY(" + (n < 0 ? 30 : n) + ")"); break;
                case "binary": res = L("BINARY(" + (n < 0 ? 1 : n) + ")"); break;
                case "uniqueidentifier": res = L("CHAR(36)"); break;
                // A datetime set on insert and update, where SQL Server's rowversion is an 8-byte
                // binary counter unique in the database.
                case "timestamp": case "rowversion": res = L("TIMESTAMP DEFAULT CURRENT_TIMESTAMP ON UPDATE CURRENT_TIMESTAMP"); break;
                // Values lose their base type and come back as text.
                case "sql_variant": res = L("TEXT"); break;
                default: return ty;
            }
            res.AddRange(rest());
            return res;
        }

        /// <summary>Length in tokens of a type at t[i] (name plus optional (n[,m])).</summary>
        public static int TypeLen(List<Tok> t, int i)
        {
            if (i + 1 < t.Count && t[i + 1].IsOp("(")) return Close(t, i + 1) - i + 1;
            return 1;
        }

        static readonly HashSet<string> StorageWords = new HashSet<string>(StringComparer.OrdinalIgnoreCase) { "CLUSTERED", "NONCLUSTERED", "ROWGUIDCOL", "NOT FOR REPLICATION", "SPARSE", "PERSISTED" };

        /// <summary>Removes SQL Server storage clauses: CLUSTERED, WITH (...), ON [PRIMARY], TEXTIMAGE_ON, COLLATE x, NOT FOR REPLICATION.</summary>
        public static List<Tok> Strip(List<Tok> t)
        {
            var r = new List<Tok>();
            for (int i = 0; i < t.Count; i++)
            {
                var x = t[i];
                if (x.IsAny("CLUSTERED", "NONCLUSTERED", "ROWGUIDCOL", "SPARSE")) continue;
                if (x.Is("NOT") && i + 2 < t.Count && t[i + 1].Is("FOR") && t[i + 2].Is("REPLICATION")) { i += 2; continue; }
                if (x.Is("WITH") && i + 1 < t.Count && t[i + 1].IsOp("(") && i + 2 < t.Count && t[i + 2].Kind == T.Word && i + 3 < t.Count && (t[i + 3].IsOp("=") || t[i + 3].IsOp(")") || t[i + 3].IsOp(","))) { i = Close(t, i + 1); continue; }
                if (x.Is("WITH") && i + 1 < t.Count && t[i + 1].IsAny("CHECK", "NOCHECK")) { i++; continue; }
                if ((x.Is("ON") || x.Is("TEXTIMAGE_ON") || x.Is("FILESTREAM_ON")) && i + 1 < t.Count && (t[i + 1].Text.Equals("PRIMARY", StringComparison.OrdinalIgnoreCase))) { i++; continue; }
                // The named collation is dropped, so comparisons and sorting on the column use
                // MariaDB's default.
                if (x.Is("COLLATE") && i + 1 < t.Count) { i++; continue; }
                if (x.Is("ASC") || x.Is("DESC")) { r.Add(x); continue; }
                r.Add(x);
            }
            return r;
        }

        public static List<Tok> CreateTable(List<Tok> t, Ctx c)
        {
            t = Strip(t);
            int open = FindTop(t, z => z.IsOp("("));
            if (open < 0) return t;
            int cl = Close(t, open);
            var head = t.GetRange(0, open);
            bool temp = head.Any(z => z.Kind == T.Ident && z.Text.StartsWith("#"));
            var items = SplitCommas(t.GetRange(open + 1, cl - open - 1));
            var outItems = new List<List<Tok>>();
            var extraKeys = new List<string>();
            bool tablePk = items.Any(it => it.Count > 0 && (it[0].Is("PRIMARY") || (it[0].Is("CONSTRAINT") && it.Any(z => z.Is("PRIMARY")))));
            foreach (var it0 in items)
            {
                if (it0.Count == 0) continue;
                var it = it0;
                if (it[0].IsAny("CONSTRAINT", "PRIMARY", "UNIQUE", "FOREIGN", "CHECK", "INDEX", "KEY"))
                {
                    if (it[0].Is("CONSTRAINT") && it.Count > 2 && it[2].Is("DEFAULT")) continue;
                    outItems.Add(Expr(it, c));
                    continue;
                }
                // column: name type [..]
                var col = new List<Tok> { it[0] };
                int tl = it.Count > 1 ? TypeLen(it, 1) : 0;
                if (it.Count > 1 && it[1].Is("AS")) { outItems.Add(it); continue; }  // computed column: left as is
                col.AddRange(DdlType(it.GetRange(1, tl)));
                bool identity = false, inlinePk = false;
                for (int i = 1 + tl; i < it.Count; i++)
                {
                    var x = it[i];
                    // Seed and increment are skipped: values start at 1 and step by MariaDB's
                    // auto_increment_increment, whatever IDENTITY(seed, step) names.
                    if (x.Is("IDENTITY")) { identity = true; if (i + 1 < it.Count && it[i + 1].IsOp("(")) i = Close(it, i + 1); continue; }
                    if (x.Is("CONSTRAINT") && i + 1 < it.Count) { i++; continue; }
                    if (x.Is("PRIMARY")) inlinePk = true;
                    if (x.Is("DEFAULT"))
                    {
                        int j = i + 1;
                        int e = j;
                        if (e < it.Count && it[e].IsOp("(")) e = Close(it, e) + 1;
                        else { e++; if (e < it.Count && it[e].IsOp("(")) e = Close(it, e) + 1; }
                        var dv = Expr(it.GetRange(j, e - j), c);
                        col.Add(x); col.AddRange(DefaultValue(dv));
                        i = e - 1; continue;
                    }
                    col.Add(x);
                }
                if (identity)
                {
                    col.Add(W("AUTO_INCREMENT"));
                    if (!inlinePk) extraKeys.Add(it[0].Text);
                }
                outItems.Add(col);
            }
            foreach (var k in extraKeys) outItems.Add(L("KEY", O("("), new Tok(T.Ident, k), O(")")));
            var o = new List<Tok>();
            if (temp) { o.Add(W("CREATE")); o.Add(W("TEMPORARY")); o.AddRange(head.Skip(1)); }
            else o.AddRange(head);
            o.Add(O("("));
            o.AddRange(Join(outItems));
            o.Add(O(")"));
            return o;
        }

        /// <summary>DEFAULT ((0)) / (getdate()) / ('x'): MariaDB wants a literal or a parenthesised expression.</summary>
        static List<Tok> DefaultValue(List<Tok> dv)
        {
            // unwrap redundant parentheses around a literal
            var x = dv;
            while (x.Count >= 3 && x[0].IsOp("(") && Close(x, 0) == x.Count - 1) x = x.GetRange(1, x.Count - 2);
            if (x.Count == 1 || (x.Count == 2 && x[0].IsOp("-"))) return x;
            if (x.Count >= 1 && x[0].Is("NOW")) return L("CURRENT_TIMESTAMP(3)");
            return Paren(x);
        }
    }
}
