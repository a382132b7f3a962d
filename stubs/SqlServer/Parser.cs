// Part of the SQL Server stand-in (see Program.cs): splits T-SQL (which needs no semicolons) into statements and
// control-flow nodes (IF/ELSE, WHILE, BEGIN..END, TRY/CATCH).
using System;
using System.Collections.Generic;
using System.Linq;

namespace SqlServerStandIn
{
    abstract class Node { }
    sealed class Simple : Node { public List<Tok> Toks; public string Kw => Toks.Count > 0 && Toks[0].Kind == T.Word ? Toks[0].Upper : ""; }
    sealed class Block : Node { public List<Node> Body = new List<Node>(); }
    sealed class IfNode : Node { public List<Tok> Cond; public Node Then, Else; }
    sealed class WhileNode : Node { public List<Tok> Cond; public Node Body; }
    sealed class TryNode : Node { public Block Try, Catch; }

    static class Parser
    {
        static readonly HashSet<string> Starters = new HashSet<string>(StringComparer.OrdinalIgnoreCase) {
            "SELECT","INSERT","UPDATE","DELETE","SET","DECLARE","IF","WHILE","BEGIN","END","RETURN","EXEC","EXECUTE","PRINT",
            "CREATE","ALTER","DROP","TRUNCATE","USE","RAISERROR","THROW","BREAK","CONTINUE","COMMIT","ROLLBACK","SAVE","ELSE",
            "BACKUP","RESTORE","MERGE","OPEN","FETCH","CLOSE","DEALLOCATE","GRANT","REVOKE","DENY","WAITFOR","GOTO","CHECKPOINT","DBCC" };

        public static List<Node> Parse(List<Tok> t)
        {
            int p = 0;
            var r = new List<Node>();
            while (p < t.Count)
            {
                if (t[p].IsOp(";")) { p++; continue; }
                r.Add(Statement(t, ref p));
            }
            return r;
        }

        static Node Statement(List<Tok> t, ref int p)
        {
            while (p < t.Count && t[p].IsOp(";")) p++;
            if (p >= t.Count) return new Simple { Toks = new List<Tok>() };
            var k = t[p];
            if (k.Is("BEGIN") && p + 1 < t.Count && t[p + 1].IsAny("TRAN", "TRANSACTION", "DISTRIBUTED"))
                return Plain(t, ref p);
            if (k.Is("BEGIN") && p + 1 < t.Count && t[p + 1].Is("TRY"))
            {
                p += 2;
                var tr = new TryNode { Try = BlockUntil(t, ref p, "TRY") };
                // SQL Server requires BEGIN CATCH right after END TRY and rejects the batch
                // otherwise; here a TRY with no CATCH gets an empty catch block.
                if (p < t.Count && t[p].Is("BEGIN") && p + 1 < t.Count && t[p + 1].Is("CATCH")) { p += 2; tr.Catch = BlockUntil(t, ref p, "CATCH"); }
                else tr.Catch = new Block();
                return tr;
            }
            if (k.Is("BEGIN"))
            {
                p++;
                return BlockUntil(t, ref p, null);
            }
            if (k.Is("IF"))
            {
                p++;
                var n = new IfNode { Cond = Cond(t, ref p) };
                n.Then = Statement(t, ref p);
                while (p < t.Count && t[p].IsOp(";")) p++;
                if (p < t.Count && t[p].Is("ELSE")) { p++; n.Else = Statement(t, ref p); }
                return n;
            }
            if (k.Is("WHILE"))
            {
                p++;
                var n = new WhileNode { Cond = Cond(t, ref p) };
                n.Body = Statement(t, ref p);
                return n;
            }
            return Plain(t, ref p);
        }

        static Block BlockUntil(List<Tok> t, ref int p, string endWord)
        {
            var b = new Block();
            while (p < t.Count)
            {
                if (t[p].IsOp(";")) { p++; continue; }
                if (t[p].Is("END"))
                {
                    p++;
                    // A bare END also closes a TRY or CATCH block here, though SQL Server needs
                    // END TRY and END CATCH.
                    if (endWord != null && p < t.Count && t[p].Is(endWord)) p++;
                    return b;
                }
                b.Body.Add(Statement(t, ref p));
            }
            // Running out of tokens closes the block without an END, where SQL Server reports a
            // syntax error.
            return b;
        }

        static List<Tok> Cond(List<Tok> t, ref int p)
        {
            var c = new List<Tok>();
            int depth = 0, caseDepth = 0;
            while (p < t.Count)
            {
                var x = t[p];
                if (depth == 0 && caseDepth == 0 && x.Kind == T.Word && Starters.Contains(x.Text) && !x.Is("END")) break;
                if (x.IsOp("(")) depth++;
                else if (x.IsOp(")")) depth--;
                else if (x.Is("CASE")) caseDepth++;
                else if (x.Is("END") && caseDepth > 0) caseDepth--;
                c.Add(x); p++;
            }
            return c;
        }

        static Simple Plain(List<Tok> t, ref int p)
        {
            var s = new List<Tok>();
            var first = t[p];
            string kw = first.Kind == T.Word ? first.Upper : "";
            // a routine or view definition takes the rest of the batch
            if ((kw == "CREATE" || kw == "ALTER") && p + 1 < t.Count)
            {
                int q = p + 1;
                if (t[q].Is("OR") && q + 2 < t.Count) q += 2;
                if (t[q].IsAny("PROCEDURE", "PROC", "FUNCTION", "TRIGGER", "VIEW"))
                {
                    s.AddRange(t.Skip(p)); p = t.Count;
                    return new Simple { Toks = s };
                }
            }
            s.Add(first); p++;
            int depth = 0, caseDepth = 0;
            bool sawValuesOrSelect = false, sawSet = false;
            Tok prev = first;
            while (p < t.Count)
            {
                var x = t[p];
                if (depth == 0 && caseDepth == 0)
                {
                    if (x.IsOp(";")) { p++; break; }
                    if (x.Kind == T.Word && Starters.Contains(x.Text))
                    {
                        bool cont = false;
                        string u = x.Upper;
                        if (prev != null && prev.IsAny("THEN", "UNION", "ALL", "EXCEPT", "INTERSECT")) cont = true;          // MERGE actions, UNION
                        else if (kw == "INSERT" && !sawValuesOrSelect && (u == "SELECT" || u == "EXEC" || u == "EXECUTE")) cont = true;
                        else if (kw == "UPDATE" && u == "SET" && !sawSet) cont = true;
                        else if (kw == "MERGE" && (u == "UPDATE" || u == "INSERT" || u == "DELETE" || u == "SET")) cont = true;
                        else if (kw == "DECLARE" && u == "SELECT" && s.Any(z => z.Is("CURSOR"))) cont = true;
                        else if (kw == "WITH" && !sawValuesOrSelect && (u == "SELECT" || u == "INSERT" || u == "UPDATE" || u == "DELETE")) cont = true;
                        else if (u == "SET" && prev != null && prev.IsOp("(")) cont = true;
                        else if ((kw == "GRANT" || kw == "REVOKE" || kw == "DENY") && (u == "SELECT" || u == "INSERT" || u == "UPDATE" || u == "DELETE" || u == "EXEC" || u == "EXECUTE")) cont = true;
                        else if (prev != null && prev.IsOp(",") && (kw == "GRANT" || kw == "REVOKE")) cont = true;
                        else if (kw == "ALTER" && (u == "SET" || u == "DROP")) cont = true;
                        else if (kw == "CREATE" && u == "SET") cont = true;
                        if (!cont) break;
                        if (u == "SELECT" || u == "EXEC" || u == "EXECUTE") sawValuesOrSelect = true;
                        if (u == "SET") sawSet = true;
                    }
                    if (x.Is("VALUES")) sawValuesOrSelect = true;
                }
                if (x.IsOp("(")) depth++;
                else if (x.IsOp(")")) depth--;
                else if (x.Is("CASE")) caseDepth++;
                else if (x.Is("END") && caseDepth > 0) caseDepth--;
                s.Add(x); p++; prev = x;
            }
            return new Simple { Toks = s };
        }
    }
}
