// Stand-in for SQL Server: the TDS wire format (packets, tokens, type encodings) as SqlClient reads and writes it.
using System.Net.Sockets;
using System.Text;

namespace SqlServerStandIn;

/// <summary>Reads whole TDS messages (one or more packets up to end-of-message) and writes reply messages.</summary>
sealed class TdsStream
{
    readonly NetworkStream _net;
    public int PacketSize = 4096;

    public TdsStream(NetworkStream net) { _net = net; }

    /// <summary>Reads one message; returns false at end of stream. Status of the first packet tells the reset flag.</summary>
    public bool ReadMessage(out byte type, out byte status, out byte[] data)
    {
        type = 0; status = 0; data = null;
        var ms = new MemoryStream();
        var header = new byte[8];
        bool first = true;
        while (true)
        {
            if (!ReadExact(header, 8)) return false;
            int len = (header[2] << 8) | header[3];
            var body = new byte[len - 8];
            if (!ReadExact(body, body.Length)) return false;
            if (first) { type = header[0]; status = header[1]; first = false; }
            ms.Write(body, 0, body.Length);
            if ((header[1] & 0x01) != 0) break;
        }
        data = ms.ToArray();
        return true;
    }

    bool ReadExact(byte[] buf, int count)
    {
        int off = 0;
        while (off < count)
        {
            int n = _net.Read(buf, off, count - off);
            if (n <= 0) return false;
            off += n;
        }
        return true;
    }

    /// <summary>Sends a reply (packet type 4, tabular result), split into packets of the agreed size.</summary>
    public void WriteMessage(byte[] payload, byte type = 0x04)
    {
        int max = PacketSize - 8, off = 0; byte id = 1;
        do
        {
            int n = Math.Min(max, payload.Length - off);
            bool last = off + n >= payload.Length;
            var pkt = new byte[n + 8];
            pkt[0] = type; pkt[1] = (byte)(last ? 1 : 0);
            pkt[2] = (byte)((n + 8) >> 8); pkt[3] = (byte)(n + 8);
            pkt[6] = id++;
            Buffer.BlockCopy(payload, off, pkt, 8, n);
            _net.Write(pkt, 0, pkt.Length);
            off += n;
        } while (off < payload.Length);
        _net.Flush();
    }
}

/// <summary>Little-endian reader over a message body.</summary>
sealed class TdsReader
{
    public readonly byte[] Buf; public int Pos;
    public TdsReader(byte[] buf, int pos = 0) { Buf = buf; Pos = pos; }
    public bool Eof => Pos >= Buf.Length;
    public byte U8() => Buf[Pos++];
    public ushort U16() { var v = BitConverter.ToUInt16(Buf, Pos); Pos += 2; return v; }
    public int I32() { var v = BitConverter.ToInt32(Buf, Pos); Pos += 4; return v; }
    public uint U32() { var v = BitConverter.ToUInt32(Buf, Pos); Pos += 4; return v; }
    public ulong U64() { var v = BitConverter.ToUInt64(Buf, Pos); Pos += 8; return v; }
    public byte[] Bytes(int n) { var b = new byte[n]; Buffer.BlockCopy(Buf, Pos, b, 0, n); Pos += n; return b; }
    public string UStr(int chars) { var s = Encoding.Unicode.GetString(Buf, Pos, chars * 2); Pos += chars * 2; return s; }
    public string BVarChar() => UStr(U8());
    /// <summary>Partially length-prefixed value (the MAX types); null when the total is the null marker.</summary>
    public byte[] Plp()
    {
        ulong total = U64();
        if (total == ulong.MaxValue) return null;
        var ms = new MemoryStream();
        while (true) { uint n = U32(); if (n == 0) break; ms.Write(Buf, Pos, (int)n); Pos += (int)n; }
        return ms.ToArray();
    }
}

/// <summary>Builds a reply out of TDS tokens.</summary>
sealed class TdsWriter
{
    public readonly MemoryStream Ms = new MemoryStream();
    public void U8(int v) => Ms.WriteByte((byte)v);
    public void U16(int v) { U8(v); U8(v >> 8); }
    public void I32(int v) => Ms.Write(BitConverter.GetBytes(v));
    public void U32(uint v) => Ms.Write(BitConverter.GetBytes(v));
    public void I64(long v) => Ms.Write(BitConverter.GetBytes(v));
    public void Raw(byte[] b) => Ms.Write(b);
    public void BVarChar(string s) { s ??= ""; U8(s.Length); Raw(Encoding.Unicode.GetBytes(s)); }
    public void UsVarChar(string s) { s ??= ""; U16(s.Length); Raw(Encoding.Unicode.GetBytes(s)); }
    public byte[] ToArray() => Ms.ToArray();
    public int Length => (int)Ms.Length;

    /// <summary>Writes a token whose body is prefixed by its 2-byte length.</summary>
    public void Token(int token, Action<TdsWriter> body)
    {
        var inner = new TdsWriter(); body(inner);
        U8(token); U16(inner.Length); Raw(inner.ToArray());
    }

    public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 }; // Latin1_General CI_AS, LCID 1033

    public void EnvChange(int type, string newValue, string oldValue) =>
        Token(0xE3, w => { w.U8(type); w.BVarChar(newValue); w.BVarChar(oldValue); });

    public void EnvChangeBytes(int type, byte[] newValue, byte[] oldValue) =>
        Token(0xE3, w => { w.U8(type); w.U8(newValue.Length); w.Raw(newValue); w.U8(oldValue.Length); w.Raw(oldValue); });

    public void Info(int token, int number, int state, int cls, string msg, int line = 1) =>
        Token(token, w =>
        {
            w.I32(number); w.U8(state); w.U8(cls); w.UsVarChar(msg);
            w.BVarChar(Program.ServerName); w.BVarChar(""); w.I32(line);
        });

    public void Error(int number, int cls, string msg) => Info(0xAA, number, 1, cls, msg);

    public const int DoneMore = 0x01, DoneError = 0x02, DoneCount = 0x10, DoneAttn = 0x20;

    /// <summary>DONE (0xFD), DONEPROC (0xFE) or DONEINPROC (0xFF) with status, current command and row count.</summary>
    public void Done(int token, int status, int curCmd, long rows)
    {
        U8(token); U16(status); U16(curCmd); I64(rows);
    }
}
