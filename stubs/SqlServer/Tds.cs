// Part of the SQL Server stand-in (see Program.cs): TDS packet framing and the tokens the stand-in writes.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;

namespace SqlServerStandIn
{
    /// <summary>Reads whole TDS messages (one or more packets up to EOM) and writes responses split into packets.</summary>
    sealed class TdsStream
    {
        readonly Stream _s;
        public int PacketSize = 4096;
        public TdsStream(Stream s) { _s = s; }

        /// <summary>Returns the message type and its payload, or null at end of stream.</summary>
        public (byte type, byte status, byte[] data)? ReadMessage()
        {
            var ms = new MemoryStream();
            byte type = 0, firstStatus = 0;
            bool first = true;
            while (true)
            {
                var hdr = new byte[8];
                if (!ReadExact(hdr, 8)) return null;
                int len = (hdr[2] << 8) | hdr[3];
                if (first) { type = hdr[0]; firstStatus = hdr[1]; first = false; }
                var body = new byte[len - 8];
                if (!ReadExact(body, body.Length)) return null;
                ms.Write(body, 0, body.Length);
                if ((hdr[1] & 0x01) != 0) break;
            }
            return (type, firstStatus, ms.ToArray());
        }

        bool ReadExact(byte[] buf, int n)
        {
            int off = 0;
            while (off < n)
            {
                int r = _s.Read(buf, off, n - off);
                if (r <= 0) return false;
                off += r;
            }
            return true;
        }

        public void WriteMessage(byte type, byte[] data)
        {
            int max = Math.Max(512, PacketSize) - 8;
            int off = 0;
            byte id = 1;
            do
            {
                int n = Math.Min(max, data.Length - off);
                bool last = off + n >= data.Length;
                var pkt = new byte[n + 8];
                pkt[0] = type; pkt[1] = (byte)(last ? 1 : 0);
                pkt[2] = (byte)((n + 8) >> 8); pkt[3] = (byte)(n + 8);
                // Every packet on every connection carries the same session id in bytes 4 and 5,
                // where a real SQL Server gives each session its own.
                pkt[4] = 0; pkt[5] = 0x33; pkt[6] = id++; pkt[7] = 0;
                Buffer.BlockCopy(data, off, pkt, 8, n);
                _s.Write(pkt, 0, pkt.Length);
                off += n;
            } while (off < data.Length);
            _s.Flush();
        }
    }

    /// <summary>Builds a token stream (little-endian) for one response message.</summary>
    sealed class TokenWriter
    {
        readonly MemoryStream _m = new MemoryStream();
        public byte[] ToArray() => _m.ToArray();
        public long Length => _m.Length;
        public void Byte(int b) => _m.WriteByte((byte)b);
        public void Bytes(byte[] b) => _m.Write(b, 0, b.Length);
        public void U16(int v) { Byte(v); Byte(v >> 8); }
        public void I32(int v) { Byte(v); Byte(v >> 8); Byte(v >> 16); Byte(v >> 24); }
        public void U32(uint v) => I32((int)v);
        public void I64(long v) { I32((int)v); I32((int)(v >> 32)); }
        public void UcsRaw(string s) => Bytes(Encoding.Unicode.GetBytes(s));
        public void BVarChar(string s) { s ??= ""; if (s.Length > 255) s = s.Substring(0, 255); Byte(s.Length); UcsRaw(s); }
        public void USVarChar(string s) { s ??= ""; if (s.Length > 65535) s = s.Substring(0, 65535); U16(s.Length); UcsRaw(s); }

        // token helpers --------------------------------------------------------------------------
        public void EnvChange(int type, string newV, string oldV)
        {
            var t = new TokenWriter(); t.Byte(type); t.BVarChar(newV); t.BVarChar(oldV);
            var b = t.ToArray(); Byte(0xE3); U16(b.Length); Bytes(b);
        }
        public void EnvChangeBytes(int type, byte[] newV, byte[] oldV)
        {
            var t = new TokenWriter(); t.Byte(type);
            t.Byte(newV.Length); t.Bytes(newV); t.Byte(oldV.Length); t.Bytes(oldV);
            var b = t.ToArray(); Byte(0xE3); U16(b.Length); Bytes(b);
        }
        public void Done(int token, int status, int curCmd, long rows)
        {
            Byte(token); U16(status); U16(curCmd); I64(rows);
        }
        public void Message(bool error, int number, int cls, string msg, string server, int line = 1)
        {
            var t = new TokenWriter();
            t.I32(number); t.Byte(1); t.Byte(cls); t.USVarChar(msg); t.BVarChar(server); t.BVarChar(""); t.I32(line);
            var b = t.ToArray(); Byte(error ? 0xAA : 0xAB); U16(b.Length); Bytes(b);
        }
        public void LoginAck(string prog)
        {
            var t = new TokenWriter();
            // The login answer names the same TDS version and program version whatever the client
            // asked for, unlike a real SQL Server, which reports its own.
            t.Byte(1); t.Byte(0x74); t.Byte(0); t.Byte(0); t.Byte(4); /* TDS 7.4, high byte first */ t.BVarChar(prog); t.Byte(11); t.Byte(0); t.Byte(0x0B); t.Byte(0xB8);
            var b = t.ToArray(); Byte(0xAD); U16(b.Length); Bytes(b);
        }
        public void ReturnStatus(int v) { Byte(0x79); I32(v); }
    }
}
