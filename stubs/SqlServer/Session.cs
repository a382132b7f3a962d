// Part of the SQL Server stand-in (see Program.cs): one client connection: pre-login, login, batches, RPCs, transactions.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;

namespace SqlServerStandIn
{
    sealed class ByteReader
    {
        readonly byte[] _b; public int Pos;
        public ByteReader(byte[] b, int pos = 0) { _b = b; Pos = pos; }
        public bool Eof => Pos >= _b.Length;
        public int Byte() => _b[Pos++];
        public int U16() { int v = _b[Pos] | (_b[Pos + 1] << 8); Pos += 2; return v; }
        public int I32() { int v = BitConverter.ToInt32(_b, Pos); Pos += 4; return v; }
        public long I64() { long v = BitConverter.ToInt64(_b, Pos); Pos += 8; return v; }
        public byte[] Bytes(int n) { var r = new byte[n]; Buffer.BlockCopy(_b, Pos, r, 0, n); Pos += n; return r; }
        public string Ucs(int chars) { var s = Encoding.Unicode.GetString(_b, Pos, chars * 2); Pos += chars * 2; return s; }
        public string BVarChar() => Ucs(Byte());
        public string UcsAt(int off, int chars) => Encoding.Unicode.GetString(_b, off, chars * 2);
        public byte[] Plp()
        {
            long total = I64();
            if (total == -1) return null;
            var ms = new MemoryStream();
            while (true) { int n = I32(); if (n == 0) break; ms.Write(_b, Pos, n); Pos += n; }
            return ms.ToArray();
        }
    }

    sealed class Session
    {
        readonly TcpClient _client;
        readonly TdsStream _tds;
        readonly Executor _exec;
        readonly string _id;
        long _txId;
        readonly Dictionary<int, string> _prepared = new Dictionary<int, string>();  // sp_prepexec/sp_prepare handles
        int _lastHandle;

        public Session(TcpClient client, string mariaHost, int mariaPort, int id)
        {
            _client = client;
            _tds = new TdsStream(client.GetStream());
            _exec = new Executor(mariaHost, mariaPort);
            _id = "#" + id;
        }

        void Log(string s) => Program.Log(_id + " " + s);

        public void Run()
        {
            try
            {
                while (true)
                {
                    var m = _tds.ReadMessage();
                    if (m == null) break;
                    var (type, status, data) = m.Value;
                    switch (type)
                    {
                        case 0x12: PreLogin(); break;
                        case 0x10: if (!Login(data)) return; break;
                        case 0x01: Batch(data); break;
                        case 0x03: Rpc(data); break;
                        case 0x0E: Transaction(data); break;
                        case 0x06: Attention(); break;
                        case 0x07: BulkLoad(data); break;
                        default: Log("unsupported packet type 0x" + type.ToString("X2")); SendError("The stand-in does not support TDS packet type 0x" + type.ToString("X2"), 50000, false); break;
                    }
                }
            }
            catch (IOException) { }
            catch (Exception ex) { Log("connection error: " + ex); }
            finally { _exec.Dispose(); _client.Close(); Log("closed"); }
        }

        void PreLogin()
        {
            // VERSION, ENCRYPTION (NOT_SUP), INSTOPT, THREADID, MARS
            var opts = new List<(byte tok, byte[] val)> {
                (0, new byte[] { 11, 0, 0x0B, 0xB8, 0, 0 }),
                (1, new byte[] { 2 }),
                (2, new byte[] { 0 }),
                (3, new byte[] { 0, 0, 0, 0 }),
                (4, new byte[] { 0 }),
            };
            var w = new TokenWriter();
            int off = opts.Count * 5 + 1;
            foreach (var o in opts) { w.Byte(o.tok); w.Byte(off >> 8); w.Byte(off); w.Byte(o.val.Length >> 8); w.Byte(o.val.Length); off += o.val.Length; }
            w.Byte(0xFF);
            foreach (var o in opts) w.Bytes(o.val);
            _tds.WriteMessage(0x04, w.ToArray());
        }

        bool Login(byte[] d)
        {
            var r = new ByteReader(d);
            int packetSize = BitConverter.ToInt32(d, 8);
            string Field(int at) { int off = d[at] | (d[at + 1] << 8); int len = d[at + 2] | (d[at + 3] << 8); return r.UcsAt(off, len); }
            string host = Field(36), user = Field(40), app = Field(48), db = Field(68);
            Log($"login user={user} host={host} app={app} db={db} packet={packetSize}");
            var w = new TokenWriter();
            try
            {
                // No password is read or checked: any user name is accepted and the login fails
                // only when the database cannot be opened, unlike SQL Server, which authenticates
                // the credentials before granting the session.
                _exec.Open(db);
            }
            catch (Exception ex)
            {
                w.Message(true, 4060, 11, $"Cannot open database \"{db}\" requested by the login. The login failed. ({ex.Message})", "STANDIN");
                w.Done(0xFD, 0x02, 0, 0);
                _tds.WriteMessage(0x04, w.ToArray());
                return false;
            }
            if (packetSize < 512 || packetSize > 32767) packetSize = 4096;
            string dbName = string.IsNullOrEmpty(db) ? _exec.Database : db;
            w.EnvChange(1, dbName ?? "", "master");
            w.EnvChangeBytes(7, ResultSet.Collation, new byte[0]);
            w.EnvChange(2, "us_english", "");
            w.LoginAck("Microsoft SQL Server");
            w.EnvChange(4, packetSize.ToString(), "4096");
            w.Done(0xFD, 0, 0, 0);
            _tds.WriteMessage(0x04, w.ToArray());
            _tds.PacketSize = packetSize;
            return true;
        }

        static int SkipAllHeaders(byte[] d)
        {
            if (d.Length >= 4)
            {
                int total = BitConverter.ToInt32(d, 0);
                if (total >= 4 && total <= d.Length && total < 1000) return total;
            }
            return 0;
        }

        void Batch(byte[] d)
        {
            int off = SkipAllHeaders(d);
            string sql = Encoding.Unicode.GetString(d, off, d.Length - off);
            Log("batch: " + Program.Short(sql));
            var w = new TokenWriter();
            _exec.RunBatch(sql, null, w, false);
            _tds.WriteMessage(0x04, w.ToArray());
        }

        void Rpc(byte[] d)
        {
            var r = new ByteReader(d, SkipAllHeaders(d));
            int nameLen = r.U16();
            string proc;
            if (nameLen == 0xFFFF)
            {
                int id = r.U16();
                proc = id switch { 10 => "sp_executesql", 11 => "sp_prepare", 12 => "sp_execute", 13 => "sp_prepexec", 15 => "sp_unprepare", _ => "procid" + id };
            }
            else proc = r.Ucs(nameLen);
            r.U16(); // option flags
            var pars = new List<Param>();
            try
            {
                while (!r.Eof)
                {
                    int peek = d[r.Pos];
                    // Parsing stops at a batch separator, so any further calls in the same RPC
                    // message are never run, whereas SQL Server runs each call in the batch in
                    // turn.
                    if (peek == 0xFF || peek == 0x80) break; // next RPC in a batch: not used by the project
                    pars.Add(ReadParam(r));
                }
            }
            catch (Exception ex)
            {
                Log("bad RPC parameters: " + ex.Message);
                SendError("The stand-in could not read the RPC parameters: " + ex.Message, 50000, true);
                return;
            }
            var w = new TokenWriter();
            if (proc.Equals("sp_prepexec", StringComparison.OrdinalIgnoreCase) || proc.Equals("sp_prepare", StringComparison.OrdinalIgnoreCase))
            {
                // @handle int OUTPUT, @params (declarations), @stmt, then (sp_prepexec) the values: kept by handle, run as sp_executesql
                if (pars.Count < 3) { SendError(proc + " expects @handle, @params and @stmt", 8144, true); return; }
                int handle = ++_lastHandle;
                string sql = Convert.ToString(pars[2].Value);
                _prepared[handle] = sql;
                var hp = pars[0];
                Log("rpc " + proc + " -> handle " + handle + ": " + Program.Short(sql));
                Action ret = () => { if (hp.Output) Executor.WriteReturnValue(w, 0, hp, handle); };
                if (proc.Equals("sp_prepare", StringComparison.OrdinalIgnoreCase)) { w.ReturnStatus(0); ret(); w.Done(0xFE, 0, 0, 0); }
                else _exec.RunBatch(sql, pars.GetRange(3, pars.Count - 3), w, true, ret);
            }
            else if (proc.Equals("sp_execute", StringComparison.OrdinalIgnoreCase))
            {
                // handle, then the values
                int handle = pars.Count > 0 && pars[0].Value is not DBNull ? Convert.ToInt32(pars[0].Value) : 0;
                if (!_prepared.TryGetValue(handle, out var sql)) { SendError($"Could not find prepared statement with handle {handle}.", 8179, true); return; }
                Log("rpc sp_execute " + handle + ": " + Program.Short(sql));
                _exec.RunBatch(sql, pars.GetRange(1, pars.Count - 1), w, true);
            }
            else if (proc.Equals("sp_unprepare", StringComparison.OrdinalIgnoreCase))
            {
                if (pars.Count > 0 && pars[0].Value is not DBNull) _prepared.Remove(Convert.ToInt32(pars[0].Value));
                w.ReturnStatus(0);
                w.Done(0xFE, 0, 0, 0);
            }
            else if (proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
            {
                string sql = pars.Count > 0 ? Convert.ToString(pars[0].Value) : "";
                var named = new List<Param>();
                // The parameter declaration string in the second slot is never read; each value
                // keeps the type it was sent with, whereas SQL Server converts the values to the
                // types declared there.
                for (int i = 2; i < pars.Count; i++) named.Add(pars[i]);
                Log("rpc sp_executesql: " + Program.Short(sql) + " | " + string.Join(", ", named.ConvertAll(p => p.Name + "=" + Program.Short(Convert.ToString(p.Value), 40))));
                _exec.RunBatch(sql, named, w, true);
            }
            else
            {
                Log("rpc " + proc + " " + string.Join(", ", pars.ConvertAll(p => p.Name + "=" + Program.Short(Convert.ToString(p.Value), 40))));
                _exec.RunProcedure(proc, pars, w);
            }
            _tds.WriteMessage(0x04, w.ToArray());
        }

        static Param ReadParam(ByteReader r)
        {
            var p = new Param { Name = r.BVarChar() };
            int status = r.Byte();
            p.Output = (status & 1) != 0;
            int type = r.Byte();
            p.TypeByte = type;
            switch (type)
            {
                case 0x26: case 0x68: case 0x6D: case 0x6F: case 0x6E: case 0x24: // INTN BITN FLTN DATETIMN MONEYN GUID
                    {
                        r.Byte();
                        int len = r.Byte();
                        if (len == 0) { p.Value = DBNull.Value; break; }
                        var b = r.Bytes(len);
                        p.Value = type switch
                        {
                            0x26 => len == 1 ? b[0] : len == 2 ? BitConverter.ToInt16(b, 0) : len == 4 ? BitConverter.ToInt32(b, 0) : (object)BitConverter.ToInt64(b, 0),
                            0x68 => b[0] != 0,
                            0x6D => len == 4 ? BitConverter.ToSingle(b, 0) : (object)BitConverter.ToDouble(b, 0),
                            0x6F => len == 4 ? new DateTime(1900, 1, 1).AddDays(BitConverter.ToUInt16(b, 0)).AddMinutes(BitConverter.ToUInt16(b, 2))
                                             : (object)new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(b, 0)).AddTicks((long)Math.Round(BitConverter.ToUInt32(b, 4) * (TimeSpan.TicksPerSecond / 300.0))),
                            0x6E => len == 4 ? BitConverter.ToInt32(b, 0) / 10000m : (object)((((long)BitConverter.ToInt32(b, 0)) << 32 | BitConverter.ToUInt32(b, 4)) / 10000m),
                            _ => new Guid(b),
                        };
                        break;
                    }
                case 0x30: p.Value = (byte)r.Byte(); break;
                case 0x32: p.Value = r.Byte() != 0; break;
                case 0x34: p.Value = (short)r.U16(); break;
                case 0x38: p.Value = r.I32(); break;
                case 0x7F: p.Value = r.I64(); break;
                case 0x3E: p.Value = BitConverter.ToDouble(r.Bytes(8), 0); break;
                case 0x3D: { var b = r.Bytes(8); p.Value = new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(b, 0)).AddTicks((long)Math.Round(BitConverter.ToUInt32(b, 4) * (TimeSpan.TicksPerSecond / 300.0))); break; }
                case 0x6A: case 0x6C: // DECIMALN NUMERICN
                    {
                        r.Byte(); r.Byte(); int scale = r.Byte();
                        int len = r.Byte();
                        if (len == 0) { p.Value = DBNull.Value; break; }
                        int sign = r.Byte();
                        var mag = r.Bytes(len - 1);
                        var bi = new System.Numerics.BigInteger(mag, isUnsigned: true, isBigEndian: false);
                        decimal v = (decimal)bi;
                        for (int i = 0; i < scale; i++) v /= 10;
                        p.Value = sign == 1 ? v : -v;
                        break;
                    }
                case 0x28: // DATEN
                    {
                        int len = r.Byte();
                        if (len == 0) { p.Value = DBNull.Value; break; }
                        var b = r.Bytes(3); p.Value = new DateTime(1, 1, 1).AddDays(b[0] | b[1] << 8 | b[2] << 16);
                        break;
                    }
                case 0x2A: // DATETIME2N
                    {
                        int scale = r.Byte();
                        int len = r.Byte();
                        if (len == 0) { p.Value = DBNull.Value; break; }
                        var b = r.Bytes(len);
                        int tlen = len - 3;
                        long t = 0; for (int i = tlen - 1; i >= 0; i--) t = (t << 8) | b[i];
                        for (int i = scale; i < 7; i++) t *= 10;
                        int days = b[tlen] | b[tlen + 1] << 8 | b[tlen + 2] << 16;
                        p.Value = new DateTime(1, 1, 1).AddDays(days).AddTicks(t);
                        break;
                    }
                case 0xE7: case 0xEF: case 0xA7: case 0xAF: case 0xA5: case 0xAD: // N/VARCHAR N/CHAR VARBINARY BINARY
                    {
                        int max = r.U16();
                        bool text = type != 0xA5 && type != 0xAD;
                        byte[] coll = text ? r.Bytes(5) : null;
                        byte[] raw;
                        if (max == 0xFFFF) raw = r.Plp();
                        else { int len = r.U16(); raw = len == 0xFFFF ? null : r.Bytes(len); }
                        if (raw == null) { p.Value = DBNull.Value; break; }
                        p.Value = !text ? raw : (type == 0xE7 || type == 0xEF) ? Encoding.Unicode.GetString(raw) : Program.CodePage(coll).GetString(raw);
                        break;
                    }
                case 0x22: case 0x23: case 0x63: // IMAGE TEXT NTEXT
                    {
                        r.I32();
                        byte[] coll = type != 0x22 ? r.Bytes(5) : null;
                        int len = r.I32();
                        if (len == -1) { p.Value = DBNull.Value; break; }
                        var raw = r.Bytes(len);
                        p.Value = type == 0x22 ? raw : type == 0x63 ? Encoding.Unicode.GetString(raw) : (object)Program.CodePage(coll).GetString(raw);
                        break;
                    }
                default:
                    throw new NotSupportedException("parameter type 0x" + type.ToString("X2"));
            }
            return p;
        }

        void Transaction(byte[] d)
        {
            var r = new ByteReader(d, SkipAllHeaders(d));
            int req = r.U16();
            var w = new TokenWriter();
            try
            {
                switch (req)
                {
                    case 5: // begin
                        // Only the request type is read; the isolation level and transaction name
                        // that follow it in a begin request are ignored, unlike SQL Server, which
                        // applies the isolation level to the new transaction.
                        _exec.Begin();
                        _txId++;
                        w.EnvChangeBytes(8, BitConverter.GetBytes(_txId), new byte[0]);
                        Log("begin transaction");
                        break;
                    case 7: // commit
                        _exec.Commit();
                        w.EnvChangeBytes(9, new byte[0], BitConverter.GetBytes(_txId));
                        Log("commit");
                        break;
                    case 8: // rollback
                        _exec.Rollback();
                        w.EnvChangeBytes(10, new byte[0], BitConverter.GetBytes(_txId));
                        Log("rollback");
                        break;
                    case 9: // save point
                        // A save point request is answered with success but no save point is
                        // created, so a later rollback to that name has nothing to return to,
                        // unlike SQL Server, which records the save point within the open
                        // transaction.
                        r.Byte(); // name length follows as B_VARCHAR in later versions
                        break;
                    default:
                        w.Message(true, 50000, 16, "The stand-in does not support transaction request " + req, "STANDIN");
                        w.Done(0xFD, 0x02, 0, 0);
                        _tds.WriteMessage(0x04, w.ToArray());
                        return;
                }
                w.Done(0xFD, 0, 0, 0);
            }
            catch (Exception ex)
            {
                w.Message(true, 50000, 16, ex.Message, "STANDIN");
                w.Done(0xFD, 0x02, 0, 0);
            }
            _tds.WriteMessage(0x04, w.ToArray());
        }

        void Attention()
        {
            var w = new TokenWriter();
            w.Done(0xFD, 0x20, 0, 0);
            _tds.WriteMessage(0x04, w.ToArray());
        }

        void BulkLoad(byte[] d)
        {
            var w = new TokenWriter();
            try
            {
                long n = _exec.BulkLoad(d);
                w.Done(0xFD, 0x10, 0, n);
            }
            catch (Exception ex)
            {
                Log("bulk load failed: " + ex.Message);
                w.Message(true, 50000, 16, ex.Message, "STANDIN");
                w.Done(0xFD, 0x02, 0, 0);
            }
            _tds.WriteMessage(0x04, w.ToArray());
        }

        void SendError(string msg, int number, bool proc)
        {
            var w = new TokenWriter();
            w.Message(true, number, 16, msg, "STANDIN");
            w.Done(proc ? 0xFE : 0xFD, 0x02, 0, 0);
            _tds.WriteMessage(0x04, w.ToArray());
        }
    }

    sealed class Param
    {
        public string Name;
        public object Value;
        public bool Output;
        public int TypeByte;
    }
}
