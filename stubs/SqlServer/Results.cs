// Part of the SQL Server stand-in (see Program.cs): MariaDB result sets turned into TDS COLMETADATA/ROW tokens.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Numerics;
using System.Text;
using MySqlConnector;

namespace SqlServerStandIn
{
    enum Wire { Int, Bit, Float, DateTime, Decimal, NVarChar, VarBinary }

    sealed class Column
    {
        public string Name;
        public Wire Kind;
        public int Size;            // Int/Float: bytes; NVarChar: chars (-1 = max); VarBinary: bytes (-1 = max)
        public byte Precision, Scale;
        public bool Nullable = true, Identity, Computed;
    }

    sealed class ResultSet
    {
        public List<Column> Columns = new List<Column>();
        public List<object[]> Rows = new List<object[]>();

        /// <summary>
        /// Every nvarchar column goes out with this one collation whatever the MariaDB column's
        /// character set; SQL Server sends each column's own collation.
        /// </summary>
        public static readonly byte[] Collation = { 0x12, 0x04, 0x10, 0x00, 0x00 }; // Korean_Wansung_CI_AS

        /// <summary>Reads the current result of a MariaDB reader, choosing SQL Server wire types the client maps to .NET types.</summary>
        public static ResultSet Read(MySqlDataReader r)
        {
            var rs = new ResultSet();
            var schema = r.GetColumnSchema();
            for (int i = 0; i < r.FieldCount; i++)
            {
                var dc = (MySqlDbColumn)schema[i];
                var c = new Column { Name = dc.ColumnName ?? "", Nullable = dc.AllowDBNull != false, Identity = dc.IsAutoIncrement == true };
                c.Computed = string.IsNullOrEmpty(dc.BaseTableName);
                // SQL Server leaves an expression without alias unnamed (DataTable calls it Column1 ...); a derived table's
                // column ([세대R-A] of a subquery) is no expression: MariaDB gives its original name
                if (c.Computed && string.IsNullOrEmpty(dc.BaseColumnName) && !IsIdentifier(c.Name)) c.Name = "";
                switch (dc.ProviderType)
                {
                    case MySqlDbType.Bool: c.Kind = Wire.Bit; c.Size = 1; break;
                    case MySqlDbType.UByte: c.Kind = Wire.Int; c.Size = 1; break;
                    case MySqlDbType.Byte: case MySqlDbType.Int16: c.Kind = Wire.Int; c.Size = 2; break;
                    case MySqlDbType.UInt16: case MySqlDbType.Int24: case MySqlDbType.UInt24: case MySqlDbType.Int32: c.Kind = Wire.Int; c.Size = 4; break;
                    case MySqlDbType.UInt32: case MySqlDbType.Int64: case MySqlDbType.UInt64: c.Kind = Wire.Int; c.Size = 8; break;
                    case MySqlDbType.Year: c.Kind = Wire.Int; c.Size = 2; break;
                    case MySqlDbType.Bit: c.Kind = (dc.ColumnSize ?? 1) == 1 ? Wire.Bit : Wire.Int; c.Size = c.Kind == Wire.Bit ? 1 : 8; break;
                    case MySqlDbType.Float: c.Kind = Wire.Float; c.Size = 4; break;
                    case MySqlDbType.Double: c.Kind = Wire.Float; c.Size = 8; break;
                    case MySqlDbType.Decimal: case MySqlDbType.NewDecimal:
                        c.Kind = Wire.Decimal;
                        c.Scale = (byte)Math.Min(38, dc.NumericScale ?? 0);
                        c.Precision = (byte)Math.Max(c.Scale + 1, Math.Min(38, dc.NumericPrecision ?? 18));
                        break;
                    case MySqlDbType.DateTime: case MySqlDbType.Timestamp: case MySqlDbType.Date: case MySqlDbType.Newdate:
                        c.Kind = Wire.DateTime; c.Size = 8; break;
                    case MySqlDbType.Blob: case MySqlDbType.TinyBlob: case MySqlDbType.MediumBlob: case MySqlDbType.LongBlob:
                    case MySqlDbType.Binary: case MySqlDbType.VarBinary: case MySqlDbType.Geometry:
                        c.Kind = Wire.VarBinary;
                        c.Size = dc.ProviderType == MySqlDbType.Binary || dc.ProviderType == MySqlDbType.VarBinary ? (int)Math.Min(dc.ColumnSize ?? 8000, 8001) : -1;
                        if (c.Size > 8000 || c.Size <= 0) c.Size = -1;
                        break;
                    default:
                        c.Kind = Wire.NVarChar;
                        long n = dc.ColumnSize ?? 4000;
                        c.Size = n > 4000 || n <= 0 ? -1 : (int)n;
                        break;
                }
                rs.Columns.Add(c);
            }
            while (r.Read())
            {
                var row = new object[r.FieldCount];
                for (int i = 0; i < row.Length; i++)
                {
                    object v;
                    try { v = r.GetValue(i); }
                    catch (Exception) { v = r.IsDBNull(i) ? DBNull.Value : (object)r.GetString(i); }
                    row[i] = v;
                }
                rs.Rows.Add(row);
            }
            rs.Narrow();
            return rs;
        }

        /// <summary>SQL Server gives int for COUNT(*), SUM(int) and int arithmetic where MariaDB gives BIGINT or DECIMAL(n,0):
        /// computed columns whose values all fit an int go out as int.</summary>
        void Narrow()
        {
            for (int i = 0; i < Columns.Count; i++)
            {
                var c = Columns[i];
                if (!c.Computed) continue;
                bool intLike = (c.Kind == Wire.Int && c.Size == 8) || (c.Kind == Wire.Decimal && c.Scale == 0);
                if (!intLike) continue;
                bool fits = true;
                foreach (var row in Rows)
                {
                    var v = row[i];
                    if (v is DBNull || v == null) continue;
                    try { var d = Convert.ToDecimal(v, CultureInfo.InvariantCulture); if (d < int.MinValue || d > int.MaxValue) { fits = false; break; } }
                    catch { fits = false; break; }
                }
                if (fits) { c.Kind = Wire.Int; c.Size = 4; }
                else if (c.Kind == Wire.Decimal && c.Precision <= 19) { c.Kind = Wire.Int; c.Size = 8; }
            }
        }

        public void WriteMetadata(TokenWriter w)
        {
            w.Byte(0x81); w.U16(Columns.Count);
            foreach (var c in Columns)
            {
                w.I32(0);
                // always nullable: the client reads a non-nullable column as the fixed-length type (INT4, DATETIME ...)
                int flags = 0x01 | 0x08 | (c.Identity ? 0x10 : 0);
                w.U16(flags);
                WriteTypeInfo(w, c);
                w.BVarChar(c.Name);
            }
        }

        static void WriteTypeInfo(TokenWriter w, Column c)
        {
                switch (c.Kind)
                {
                    case Wire.Int: w.Byte(0x26); w.Byte(c.Size); break;
                    case Wire.Bit: w.Byte(0x68); w.Byte(1); break;
                    case Wire.Float: w.Byte(0x6D); w.Byte(c.Size); break;
                    case Wire.DateTime: w.Byte(0x6F); w.Byte(8); break;
                    // Decimals are always declared and sent as 17 bytes, while SQL Server sizes
                    // them 5, 9, 13 or 17 bytes by precision.
                    case Wire.Decimal: w.Byte(0x6A); w.Byte(17); w.Byte(c.Precision); w.Byte(c.Scale); break;
                    case Wire.NVarChar: w.Byte(0xE7); w.U16(c.Size < 0 ? 0xFFFF : c.Size * 2); w.Bytes(Collation); break;
                    case Wire.VarBinary: w.Byte(0xA5); w.U16(c.Size < 0 ? 0xFFFF : c.Size); break;
                }
        }

        public void WriteTypeInfoAndValue(TokenWriter w, int col)
        {
            WriteTypeInfo(w, Columns[col]);
            WriteValue(w, Columns[col], Rows[0][col]);
        }

        public void WriteRows(TokenWriter w)
        {
            foreach (var row in Rows)
            {
                w.Byte(0xD1);
                for (int i = 0; i < Columns.Count; i++) WriteValue(w, Columns[i], row[i]);
            }
        }

        static readonly DateTime Epoch = new DateTime(1900, 1, 1);

        static void WriteValue(TokenWriter w, Column c, object v)
        {
            bool isNull = v == null || v is DBNull;
            switch (c.Kind)
            {
                case Wire.Int:
                    if (isNull) { w.Byte(0); return; }
                    long l = ToLong(v);
                    w.Byte(c.Size);
                    if (c.Size == 1) w.Byte((int)l); else if (c.Size == 2) w.U16((int)l); else if (c.Size == 4) w.I32((int)l); else w.I64(l);
                    return;
                case Wire.Bit:
                    if (isNull) { w.Byte(0); return; }
                    w.Byte(1); w.Byte(ToLong(v) != 0 ? 1 : 0); return;
                case Wire.Float:
                    if (isNull) { w.Byte(0); return; }
                    w.Byte(c.Size);
                    if (c.Size == 4) w.Bytes(BitConverter.GetBytes(Convert.ToSingle(v, CultureInfo.InvariantCulture)));
                    else w.Bytes(BitConverter.GetBytes(Convert.ToDouble(v, CultureInfo.InvariantCulture)));
                    return;
                case Wire.DateTime:
                    {
                        DateTime d;
                        // A MariaDB date that is not a valid DateTime goes out as NULL instead of
                        // raising an error.
                        if (isNull || !TryDate(v, out d)) { w.Byte(0); return; }
                        // Dates before 1753-01-01, the lowest a SQL Server datetime can hold, are
                        // raised to that day instead of being refused.
                        if (d < new DateTime(1753, 1, 1)) d = new DateTime(1753, 1, 1);
                        int days = (int)(d.Date - Epoch).TotalDays;
                        long ticks300 = (long)Math.Round((d - d.Date).Ticks / (TimeSpan.TicksPerSecond / 300.0));
                        if (ticks300 >= 300L * 86400) ticks300 = 300L * 86400 - 1;
                        w.Byte(8); w.I32(days); w.I32((int)ticks300);
                        return;
                    }
                case Wire.Decimal:
                    {
                        if (isNull) { w.Byte(0); return; }
                        decimal d = Convert.ToDecimal(v is byte[] || v is string ? Convert.ToString(v, CultureInfo.InvariantCulture) : v, CultureInfo.InvariantCulture);
                        d = Math.Round(d, c.Scale);
                        var bi = new BigInteger(Math.Abs(d) * Pow10(c.Scale));
                        var bytes = bi.ToByteArray(); // little-endian, may carry a sign byte
                        w.Byte(17); w.Byte(d < 0 ? 0 : 1);
                        var b16 = new byte[16];
                        Array.Copy(bytes, b16, Math.Min(16, bytes.Length));
                        w.Bytes(b16);
                        return;
                    }
                case Wire.NVarChar:
                    {
                        string s = isNull ? null : ToStr(v);
                        if (c.Size < 0) { Plp(w, s == null ? null : Encoding.Unicode.GetBytes(s)); return; }
                        if (s == null) { w.U16(0xFFFF); return; }
                        if (s.Length > c.Size) s = s.Substring(0, c.Size);
                        var b = Encoding.Unicode.GetBytes(s); w.U16(b.Length); w.Bytes(b);
                        return;
                    }
                case Wire.VarBinary:
                    {
                        byte[] b = isNull ? null : v as byte[] ?? Encoding.UTF8.GetBytes(ToStr(v));
                        if (c.Size < 0) { Plp(w, b); return; }
                        if (b == null) { w.U16(0xFFFF); return; }
                        w.U16(b.Length); w.Bytes(b);
                        return;
                    }
            }
        }

        static bool IsIdentifier(string s)
        {
            if (string.IsNullOrEmpty(s)) return false;
            foreach (var ch in s) if ("()+-*/',= ".IndexOf(ch) >= 0) return false;   // an expression's text
            return true;
        }

        static decimal Pow10(int n) { decimal r = 1; for (int i = 0; i < n; i++) r *= 10; return r; }

        static void Plp(TokenWriter w, byte[] b)
        {
            if (b == null) { w.I64(-1); return; }
            w.I64(b.Length);
            int off = 0;
            while (off < b.Length)
            {
                int n = Math.Min(8000, b.Length - off);
                w.I32(n); w.Bytes(b.AsSpan(off, n).ToArray()); off += n;
            }
            w.I32(0);
        }

        static long ToLong(object v)
        {
            switch (v)
            {
                case bool b: return b ? 1 : 0;
                case byte[] bytes: { long r = 0; foreach (var x in bytes) r = (r << 8) | x; return r; }
                case ulong u: return (long)u;
                case string s: return long.TryParse(s, out var p) ? p : (long)Convert.ToDecimal(s, CultureInfo.InvariantCulture);
                default: return Convert.ToInt64(v, CultureInfo.InvariantCulture);
            }
        }

        static bool TryDate(object v, out DateTime d)
        {
            if (v is DateTime dt) { d = dt; return true; }
            if (v is DateOnly od) { d = od.ToDateTime(TimeOnly.MinValue); return true; }
            if (v is MySqlDateTime md) { if (md.IsValidDateTime) { d = md.GetDateTime(); return true; } d = default; return false; }
            return DateTime.TryParse(Convert.ToString(v, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture, DateTimeStyles.None, out d);
        }

        static string ToStr(object v)
        {
            switch (v)
            {
                case string s: return s;
                case byte[] b: return Encoding.UTF8.GetString(b);
                case DateTime d: return d.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
                case TimeSpan t: return t.ToString("c", CultureInfo.InvariantCulture);
                case IFormattable f: return f.ToString(null, CultureInfo.InvariantCulture);
                default: return v.ToString();
            }
        }
    }
}
