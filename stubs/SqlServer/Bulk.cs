// Part of the SQL Server stand-in (see Program.cs): bulk load (SqlBulkCopy). The client first asks for the target's
// columns ("select @@trancount; SET FMTONLY ON select * from T SET FMTONLY OFF exec ..sp_tablecollations_100 N'.[T]'",
// all answered by MariaDB), then sends the batch "insert bulk T ([c] type, ...) [with (...)]" and a bulk-load message
// (packet type 7: COLMETADATA, ROW tokens, DONE) whose rows are inserted into MariaDB here.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Numerics;
using System.Text;
using MySqlConnector;

namespace SqlServerStandIn
{
    sealed partial class Executor
    {
        bool _fmtOnly;                                   // SET FMTONLY ON: result sets go out without rows
        string _bulkTable;                               // from the last INSERT BULK
        List<string> _bulkCols;
        bool _bulkKeepNulls;

        /// <summary>exec [db]..sp_tablecollations_100 N'schema.[table]': the table's columns and their collations.</summary>
        bool TableCollations(List<Tok> t)
        {
            int at = t.FindIndex(z => z.Kind == T.Word && z.Text.StartsWith("sp_tablecollations", StringComparison.OrdinalIgnoreCase));
            if (at < 0 || at > 5 || at + 1 >= t.Count || t[at + 1].Kind != T.Str) return false;
            var name = Rw.Lex(t[at + 1].Text).Where(z => z.IsName).ToList();
            string db = at > 1 && t[1].IsName ? t[1].Text : Database;
            // tds_collation is always NULL and collation_name holds MariaDB's collation name,
            // whereas SQL Server gives character columns their 5-byte TDS collation and a SQL
            // Server collation name.
            using (var cmd = new MySqlCommand(@"SELECT ORDINAL_POSITION AS colid, COLUMN_NAME AS name, CAST(NULL AS BINARY(5)) AS tds_collation, COLLATION_NAME AS collation_name
                FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = @d AND TABLE_NAME = @t ORDER BY ORDINAL_POSITION", _conn))
            {
                cmd.Parameters.AddWithValue("@d", db ?? "");
                cmd.Parameters.AddWithValue("@t", name.Count > 0 ? name[^1].Text : "");
                LastStatement = "sp_tablecollations " + t[at + 1].Text;
                using var r = cmd.ExecuteReader();
                var rs = ResultSet.Read(r);
                rs.WriteMetadata(_w);
                rs.WriteRows(_w);
                Done(0x10, 0xC1, rs.Rows.Count);
            }
            return true;
        }

        /// <summary>INSERT BULK table (col type [COLLATE x], ...) [WITH (KEEP_NULLS, ...)]: remembered for the bulk-load message that follows.</summary>
        void InsertBulk(List<Tok> t0)
        {
            var t = Rw.Names(t0, _ctx);
            int open = t.FindIndex(2, z => z.IsOp("("));
            if (open < 0) throw new TsqlError("INSERT BULK needs a column list", 102);
            int cl = Rw.Close(t, open);
            _bulkTable = Lexer.Render(t.GetRange(2, open - 2));
            _bulkCols = Rw.SplitCommas(t.GetRange(open + 1, cl - open - 1)).Where(c => c.Count > 0).Select(c => c[0].Text).ToList();
            // Only KEEP_NULLS is read from the WITH list; FIRE_TRIGGERS is not, and MariaDB
            // inserts fire the table's triggers whatever the options, where SQL Server skips them
            // during a bulk load unless FIRE_TRIGGERS is given.
            _bulkKeepNulls = t.Skip(cl + 1).Any(z => z.Is("KEEP_NULLS"));
            LastStatement = "insert bulk " + _bulkTable;
            Done(0, 0, 0);
        }

        sealed class BulkCol { public string Name; public int Type, Len, Scale; public byte[] Coll; }

        /// <summary>The bulk-load message: COLMETADATA then ROW tokens; inserts the rows, returns their count.</summary>
        public long BulkLoad(byte[] d)
        {
            if (_bulkTable == null) throw new TsqlError("Bulk load without a preceding INSERT BULK", 4804);
            var r = new ByteReader(d);
            if (r.Byte() != 0x81) throw new TsqlError("Bulk load data does not start with COLMETADATA", 4804);
            int n = r.U16();
            var cols = new List<BulkCol>();
            for (int i = 0; i < n; i++)
            {
                r.I32(); r.U16();   // user type, flags
                var c = new BulkCol { Type = r.Byte() };
                switch (c.Type)
                {
                    case 0x26: case 0x68: case 0x6D: case 0x6F: case 0x6E: case 0x24: c.Len = r.Byte(); break;
                    case 0x6A: case 0x6C: c.Len = r.Byte(); r.Byte(); c.Scale = r.Byte(); break;
                    case 0x29: case 0x2A: case 0x2B: c.Scale = r.Byte(); break;
                    case 0xE7: case 0xEF: case 0xA7: case 0xAF: c.Len = r.U16(); c.Coll = r.Bytes(5); break;
                    case 0xA5: case 0xAD: c.Len = r.U16(); break;
                    case 0x23: case 0x63: case 0x22:
                        c.Len = r.I32(); if (c.Type != 0x22) c.Coll = r.Bytes(5);
                        for (int parts = r.Byte(), k = 0; k < parts; k++) r.Ucs(r.U16());
                        break;
                    case 0x30: case 0x32: case 0x34: case 0x38: case 0x7F: case 0x3E: case 0x3B: case 0x3D: case 0x3A: case 0x3C: case 0x7A: case 0x28: break;
                    // Column types not listed here, such as xml or sql_variant, fail the whole
                    // load, while SQL Server bulk loads them.
                    default: throw new TsqlError("The stand-in cannot bulk load column type 0x" + c.Type.ToString("X2"), 4804);
                }
                c.Name = r.BVarChar();
                cols.Add(c);
            }
            var names = _bulkCols != null && _bulkCols.Count == cols.Count ? _bulkCols : cols.Select(c => c.Name).ToList();
            string head = "INSERT INTO " + _bulkTable + " (" + string.Join(", ", names.Select(x => "`" + x.Replace("`", "``") + "`")) + ") VALUES ";
            long count = 0;
            var rows = new List<object[]>();
            void Flush()
            {
                if (rows.Count == 0) return;
                var sb = new StringBuilder(head);
                using var cmd = new MySqlCommand { Connection = _conn };
                for (int i = 0; i < rows.Count; i++)
                {
                    sb.Append(i > 0 ? ", (" : "(");
                    for (int j = 0; j < cols.Count; j++)
                    {
                        if (j > 0) sb.Append(", ");
                        var v = rows[i][j];
                        if (v is DBNull && !_bulkKeepNulls) { sb.Append("DEFAULT"); continue; }
                        string p = "@b" + i + "_" + j;
                        sb.Append(p);
                        cmd.Parameters.AddWithValue(p, v);
                    }
                    sb.Append(')');
                }
                cmd.CommandText = LastStatement = sb.ToString();
                count += cmd.ExecuteNonQuery();
                rows.Clear();
            }
            // strict while inserting: a NULL (or missing default) in a NOT NULL column and an over-long value fail as in SQL Server
            using (var m = new MySqlCommand("SET @mssql_bulk_mode = @@SESSION.sql_mode, SESSION sql_mode = CONCAT(@@SESSION.sql_mode, ',STRICT_ALL_TABLES')", _conn)) m.ExecuteNonQuery();
            try
            {
                while (!r.Eof)
                {
                    int tok = r.Byte();
                    if (tok == 0xD1)
                    {
                        var row = new object[cols.Count];
                        for (int j = 0; j < cols.Count; j++) row[j] = BulkValue(r, cols[j]);
                        rows.Add(row);
                        // Rows reach MariaDB as separate INSERTs of up to 200 rows, so outside a
                        // transaction the batches already sent stay in the table when a later one
                        // fails, unlike a SQL Server bulk load with no batch size, which is undone
                        // as a whole.
                        if (rows.Count >= 200) Flush();
                    }
                    else if (tok == 0xFD || tok == 0xFE || tok == 0xFF) break;
                    else throw new TsqlError("Unexpected token 0x" + tok.ToString("X2") + " in bulk load data", 4804);
                }
                Flush();
            }
            finally
            {
                _bulkTable = null; _bulkCols = null;
                using var m = new MySqlCommand("SET SESSION sql_mode = @mssql_bulk_mode", _conn);
                m.ExecuteNonQuery();
            }
            Log($"bulk load: {count} row(s) into {head.Substring(12, head.IndexOf(' ', 12) - 12)}");
            return count;
        }

        static readonly DateTime Epoch1900 = new DateTime(1900, 1, 1);

        static object BulkValue(ByteReader r, BulkCol c)
        {
            switch (c.Type)
            {
                case 0x30: return (byte)r.Byte();
                case 0x32: return r.Byte() != 0;
                case 0x34: return (short)r.U16();
                case 0x38: return r.I32();
                case 0x7F: return r.I64();
                case 0x3E: return BitConverter.ToDouble(r.Bytes(8), 0);
                case 0x3B: return BitConverter.ToSingle(r.Bytes(4), 0);
                case 0x3D: return DateTime8(r.Bytes(8));
                case 0x3A: { var b = r.Bytes(4); return Epoch1900.AddDays(BitConverter.ToUInt16(b, 0)).AddMinutes(BitConverter.ToUInt16(b, 2)); }
                case 0x3C: return Money8(r.Bytes(8));
                case 0x7A: return r.I32() / 10000m;
                case 0x22: case 0x23: case 0x63:
                    {
                        int ptr = r.Byte();
                        if (ptr == 0) return DBNull.Value;
                        r.Bytes(ptr); r.Bytes(8);
                        var raw = r.Bytes(r.I32());
                        return c.Type == 0x22 ? raw : c.Type == 0x63 ? Encoding.Unicode.GetString(raw) : (object)Program.CodePage(c.Coll).GetString(raw);
                    }
                case 0xE7: case 0xEF: case 0xA7: case 0xAF: case 0xA5: case 0xAD:
                    {
                        byte[] raw;
                        if (c.Len == 0xFFFF) raw = r.Plp();
                        else { int len = r.U16(); raw = len == 0xFFFF ? null : r.Bytes(len); }
                        if (raw == null) return DBNull.Value;
                        if (c.Type == 0xA5 || c.Type == 0xAD) return raw;
                        return c.Type == 0xE7 || c.Type == 0xEF ? Encoding.Unicode.GetString(raw) : Program.CodePage(c.Coll).GetString(raw);
                    }
            }
            int n = r.Byte();
            if (n == 0) return DBNull.Value;
            var v = r.Bytes(n);
            switch (c.Type)
            {
                case 0x26: return n == 1 ? v[0] : n == 2 ? BitConverter.ToInt16(v, 0) : n == 4 ? BitConverter.ToInt32(v, 0) : (object)BitConverter.ToInt64(v, 0);
                case 0x68: return v[0] != 0;
                case 0x6D: return n == 4 ? BitConverter.ToSingle(v, 0) : (object)BitConverter.ToDouble(v, 0);
                case 0x6F: return n == 4 ? Epoch1900.AddDays(BitConverter.ToUInt16(v, 0)).AddMinutes(BitConverter.ToUInt16(v, 2)) : (object)DateTime8(v);
                case 0x6E: return n == 4 ? BitConverter.ToInt32(v, 0) / 10000m : (object)Money8(v);
                case 0x24: return new Guid(v).ToString();
                case 0x6A: case 0x6C:
                    {
                        decimal m = (decimal)new BigInteger(v.AsSpan(1), isUnsigned: true, isBigEndian: false);
                        for (int i = 0; i < c.Scale; i++) m /= 10;
                        return v[0] == 1 ? m : -m;
                    }
                case 0x28: return new DateTime(1, 1, 1).AddDays(v[0] | v[1] << 8 | v[2] << 16);
                case 0x29: case 0x2A: case 0x2B:
                    {
                        int tlen = c.Scale <= 2 ? 3 : c.Scale <= 4 ? 4 : 5;
                        long ticks = 0; for (int i = tlen - 1; i >= 0; i--) ticks = (ticks << 8) | v[i];
                        for (int i = c.Scale; i < 7; i++) ticks *= 10;
                        if (c.Type == 0x29) return new TimeSpan(ticks);
                        int days = v[tlen] | v[tlen + 1] << 8 | v[tlen + 2] << 16;
                        // For datetimeoffset (0x2B) the two offset bytes after the date are never
                        // read, so the result is a plain DateTime of the stored time with its
                        // offset dropped, where SQL Server keeps the offset.
                        return new DateTime(1, 1, 1).AddDays(days).AddTicks(ticks);
                    }
            }
            throw new TsqlError("The stand-in cannot bulk load column type 0x" + c.Type.ToString("X2"), 4804);
        }

        static DateTime DateTime8(byte[] b) =>
            Epoch1900.AddDays(BitConverter.ToInt32(b, 0)).AddTicks((long)Math.Round(BitConverter.ToUInt32(b, 4) * (TimeSpan.TicksPerSecond / 300.0)));

        static decimal Money8(byte[] b) => ((((long)BitConverter.ToInt32(b, 0)) << 32) | BitConverter.ToUInt32(b, 4)) / 10000m;
    }
}
