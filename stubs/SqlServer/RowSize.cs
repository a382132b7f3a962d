// Part of the SQL Server stand-in (see Program.cs): tables wider than MariaDB's row limit. SQL Server takes a table
// whose NVARCHAR/VARCHAR columns together pass 8060 bytes (they overflow off the row); MariaDB refuses one past
// 65,535 bytes (utf8mb4: 4 bytes a character), error 1118. On that error CREATE TABLE is run again with the widest
// columns outside any key as TEXT, and ALTER TABLE ADD again after the widest existing such columns became TEXT
// (data, nullability and default kept). TEXT compares, sorts and defaults like VARCHAR; key columns stay VARCHAR.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using MySqlConnector;

namespace SqlServerStandIn
{
    sealed partial class Executor
    {
        const int RowLimit = 65535 - 8192;   // MariaDB's limit less room for row overhead and columns added later

        static bool RowTooLarge(MySqlException ex) => ex.Number == 1118 || ex.Number == 1074;

        /// <summary>Estimated bytes a MariaDB column type takes of the 65,535-byte row.</summary>
        static int TypeBytes(string type, long octets)
        {
            type = type.ToLowerInvariant();
            if (type.Contains("text") || type.Contains("blob")) return 12;
            if (type == "varchar" || type == "varbinary") return (int)Math.Min(octets, 65535) + 2;
            if (type == "char" || type == "binary") return (int)Math.Min(octets, 1020);
            return 8;
        }

        /// <summary>CREATE TABLE that failed on the row size: retried with wide non-key VARCHAR columns as TEXT.</summary>
        void CreateTableFitted(List<Tok> t)
        {
            var ct = Rw.CreateTable(Rw.Names(t, _ctx), _ctx);
            int open = Rw.FindTop(ct, z => z.IsOp("("));
            int cl = Rw.Close(ct, open);
            var items = Rw.SplitCommas(ct.GetRange(open + 1, cl - open - 1));
            var keys = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            foreach (var it in items)
            {
                if (it.Count == 0) continue;
                if (it[0].IsAny("PRIMARY", "UNIQUE", "KEY", "INDEX", "CONSTRAINT", "FOREIGN"))
                {
                    int p = it.FindIndex(z => z.IsOp("("));
                    if (p >= 0) foreach (var z in it.GetRange(p, Rw.Close(it, p) - p)) if (z.IsName) keys.Add(z.Text);
                }
                else if (it.Any(z => z.IsAny("PRIMARY", "UNIQUE"))) keys.Add(it[0].Text);
            }
            // column items: name VARCHAR ( n ) ...
            var cols = new List<(int item, int bytes, bool candidate)>();
            for (int i = 0; i < items.Count; i++)
            {
                var it = items[i];
                if (it.Count < 2 || !it[0].IsName || it[0].IsAny("PRIMARY", "UNIQUE", "KEY", "INDEX", "CONSTRAINT", "FOREIGN", "CHECK")) continue;
                long n = it.Count > 4 && it[2].IsOp("(") && long.TryParse(it[3].Text, out var ln) ? ln : 0;
                string ty = it[1].Text;
                int bytes = TypeBytes(ty, ty.ToLowerInvariant().EndsWith("char") ? n * 4 : n);
                bool cand = it[1].Is("VARCHAR") && it.Count > 4 && it[4].IsOp(")") && !keys.Contains(it[0].Text);
                cols.Add((i, bytes, cand));
            }
            long total = cols.Sum(c => (long)c.bytes);
            var order = cols.Where(c => c.candidate).OrderByDescending(c => c.bytes).ToList();
            int next = 0;
            for (long target = RowLimit; ; target -= 16384)
            {
                while (total > target && next < order.Count)
                {
                    var c = order[next++];
                    var it = items[c.item];
                    it.RemoveRange(1, 4);
                    it.Insert(1, Lexer.W("TEXT"));
                    total += 12 - c.bytes;
                }
                var o = ct.GetRange(0, open + 1);
                for (int i = 0; i < items.Count; i++) { if (i > 0) o.Add(Lexer.Op(",")); o.AddRange(items[i]); }
                o.AddRange(ct.GetRange(cl, ct.Count - cl));
                try
                {
                    Run(Lexer.Render(o), true);
                    Log($"row size: {next} column(s) made TEXT in {Program.Short(Lexer.Render(ct.GetRange(0, open)), 80)}");
                    return;
                }
                catch (MySqlException ex) when (RowTooLarge(ex) && next < order.Count) { }
            }
        }

        /// <summary>CREATE INDEX on a column made TEXT above (error 1170 / 1071): the index takes the column's first 255 characters.</summary>
        void CreateIndexOnText(List<Tok> t)
        {
            var s = Rw.Strip(Rw.Names(t, _ctx));
            int inc = s.FindIndex(z => z.Is("INCLUDE"));
            // The INCLUDE list is dropped, so the index does not carry those extra columns, unlike
            // SQL Server, which stores included columns in the index leaf rows.
            if (inc > 0) s.RemoveRange(inc, Rw.Close(s, inc + 1) - inc + 1);
            int wh = Rw.FindTop(s, z => z.Is("WHERE"));
            // The WHERE filter is dropped, so the index covers every row of the table, unlike a
            // SQL Server filtered index, which holds only the rows matching the predicate; a
            // UNIQUE index is then enforced over all rows.
            if (wh > 0) s.RemoveRange(wh, s.Count - wh);
            int on = s.FindIndex(z => z.Is("ON"));
            int open = s.FindIndex(on, z => z.IsOp("("));
            string table = s[open - 1].Text, db = open - 3 > on && s[open - 2].IsOp(".") ? s[open - 3].Text : Database;
            var text = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            using (var cmd = new MySqlCommand("SELECT COLUMN_NAME FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = @d AND TABLE_NAME = @t AND (DATA_TYPE LIKE '%text' OR DATA_TYPE LIKE '%blob')", _conn))
            {
                cmd.Parameters.AddWithValue("@d", db ?? "");
                cmd.Parameters.AddWithValue("@t", table);
                using var r = cmd.ExecuteReader();
                while (r.Read()) text.Add(r.GetString(0));
            }
            int cl = Rw.Close(s, open);
            var o = s.GetRange(0, open + 1);
            var items = Rw.SplitCommas(s.GetRange(open + 1, cl - open - 1));
            for (int i = 0; i < items.Count; i++)
            {
                if (i > 0) o.Add(Lexer.Op(","));
                var it = items[i];
                o.Add(it[0]);
                // A TEXT column gets a 255-character prefix, so the index is built on that prefix
                // only; with UNIQUE, two values sharing their first 255 characters count as
                // duplicates here, whereas SQL Server compares the whole value.
                if (it[0].IsName && text.Contains(it[0].Text) && (it.Count == 1 || !it[1].IsOp("("))) o.AddRange(Rw.Lex("(255)"));
                o.AddRange(it.Skip(1));
            }
            o.AddRange(s.GetRange(cl, s.Count - cl));
            Run(Lexer.Render(o), true);
        }

        /// <summary>ALTER TABLE .. ADD that failed on the row size: the table's widest non-key VARCHAR columns become TEXT, then it runs again.</summary>
        void AlterTableFitted(List<Tok> t, string sql)
        {
            var s = Rw.Strip(Rw.Names(t, _ctx));
            int p = 2;
            while (p + 1 < s.Count && s[p + 1].IsOp(".")) p += 2;
            string table = s[p].Text, db = p > 2 ? s[p - 2].Text : Database;
            int needed = 0;
            int add = sql.IndexOf(" ADD ", StringComparison.OrdinalIgnoreCase);
            foreach (Match m in Regex.Matches(add >= 0 ? sql.Substring(add) : sql, @"\bVARCHAR\s*\(\s*(\d+)\s*\)", RegexOptions.IgnoreCase)) needed += int.Parse(m.Groups[1].Value) * 4 + 2;

            var cols = new List<(string name, int bytes, bool candidate, bool nullable, object def)>();
            using (var cmd = new MySqlCommand(@"SELECT c.COLUMN_NAME, c.DATA_TYPE, IFNULL(c.CHARACTER_OCTET_LENGTH, 0), c.IS_NULLABLE, c.COLUMN_DEFAULT,
                    EXISTS (SELECT 1 FROM information_schema.STATISTICS k WHERE k.TABLE_SCHEMA = c.TABLE_SCHEMA AND k.TABLE_NAME = c.TABLE_NAME AND k.COLUMN_NAME = c.COLUMN_NAME)
                FROM information_schema.COLUMNS c WHERE c.TABLE_SCHEMA = @d AND c.TABLE_NAME = @t ORDER BY c.ORDINAL_POSITION", _conn))
            {
                cmd.Parameters.AddWithValue("@d", db ?? "");
                cmd.Parameters.AddWithValue("@t", table);
                using var r = cmd.ExecuteReader();
                while (r.Read())
                {
                    string ty = r.GetString(1);
                    cols.Add((r.GetString(0), TypeBytes(ty, Convert.ToInt64(r.GetValue(2))), ty.Equals("varchar", StringComparison.OrdinalIgnoreCase) && Convert.ToInt64(r.GetValue(5)) == 0,
                              r.GetString(3) == "YES", r.IsDBNull(4) ? null : r.GetValue(4)));
                }
            }
            long total = cols.Sum(c => (long)c.bytes) + needed;
            var order = cols.Where(c => c.candidate).OrderByDescending(c => c.bytes).ToList();
            int next = 0;
            string qt = "`" + (db ?? "").Replace("`", "``") + "`.`" + table.Replace("`", "``") + "`";
            for (long target = RowLimit; ; target -= 16384)
            {
                var mods = new List<string>();
                while (total > target && next < order.Count)
                {
                    var c = order[next++];
                    mods.Add("MODIFY COLUMN `" + c.name.Replace("`", "``") + "` TEXT " + (c.nullable ? "NULL" : "NOT NULL") + (c.def != null ? " DEFAULT " + c.def : ""));
                    total += 12 - c.bytes;
                }
                if (mods.Count > 0)
                {
                    LastStatement = "ALTER TABLE " + qt + " " + string.Join(", ", mods);
                    Log($"row size: {mods.Count} column(s) of {table} made TEXT");
                    using var cmd = new MySqlCommand(LastStatement, _conn);
                    cmd.ExecuteNonQuery();
                }
                try { Run(sql, true); return; }
                catch (MySqlException ex) when (RowTooLarge(ex) && next < order.Count) { }
            }
        }
    }
}
