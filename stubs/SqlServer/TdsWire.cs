// Stand-in for SQL Server: TDS packets (framing of messages) and the token stream writer.
using System.Buffers.Binary;
using System.Text;

namespace SqlServerStandIn;

/// <summary>Reads and writes TDS messages: 8-byte packet headers, only status bit 0x01 ends a message.</summary>
sealed class TdsPackets
{
    readonly Stream stream;
    readonly short spid;
    byte packetId;
    public int PacketSize = 4096;

    public TdsPackets(Stream stream, short spid) { this.stream = stream; this.spid = spid; }

    /// <summary>The next whole message, or null when the client closed. status is the first packet's status.</summary>
    public byte[] Read(out byte type, out byte status)
    {
        type = 0; status = 0;
        var header = new byte[8];
        var body = new MemoryStream();
        for (bool first = true; ; first = false)
        {
            int got = 0;
            while (got < 8)
            {
                int n = stream.Read(header, got, 8 - got);
                if (n == 0) return null;
                got += n;
            }
            if (first) { type = header[0]; status = header[1]; }
            int len = BinaryPrimitives.ReadUInt16BigEndian(header.AsSpan(2));
            var data = new byte[Math.Max(0, len - 8)];
            stream.ReadExactly(data);
            body.Write(data);
            if ((header[1] & 0x01) != 0) return body.ToArray();
        }
    }

    /// <summary>Sends one message split into packets of the negotiated size.</summary>
    public void Write(byte type, byte[] payload)
    {
        int max = PacketSize - 8, pos = 0;
        var packet = new byte[PacketSize];
        do
        {
            int n = Math.Min(max, payload.Length - pos);
            bool last = pos + n == payload.Length;
            packet[0] = type;
            packet[1] = (byte)(last ? 0x01 : 0x00);
            BinaryPrimitives.WriteUInt16BigEndian(packet.AsSpan(2), (ushort)(n + 8));
            BinaryPrimitives.WriteInt16BigEndian(packet.AsSpan(4), spid);
            packet[6] = ++packetId;
            packet[7] = 0;
            Array.Copy(payload, pos, packet, 8, n);
            stream.Write(packet, 0, n + 8);
            pos += n;
        } while (pos < payload.Length);
        stream.Flush();
    }
}

/// <summary>Builds a token stream (little-endian, UTF-16 strings).</summary>
sealed class TdsWriter
{
    public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
    public static string ServerName = Environment.MachineName + "\\SQLEXPRESS";
    readonly MemoryStream ms = new();

    public void U8(int v) => ms.WriteByte((byte)v);
    public void U16(int v) { U8(v); U8(v >> 8); }
    public void U32(uint v) { U16((int)(v & 0xFFFF)); U16((int)(v >> 16)); }
    public void U64(ulong v) { U32((uint)v); U32((uint)(v >> 32)); }
    public void Bytes(ReadOnlySpan<byte> b) => ms.Write(b);
    public void BVarChar(string s) { s = Cut(s ?? "", 255); U8(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
    public void UsVarChar(string s) { s = Cut(s ?? "", 65535); U16(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
    static string Cut(string s, int max) => s.Length > max ? s[..max] : s;
    public byte[] ToArray() => ms.ToArray();

    /// <summary>Writes a 2-byte length placeholder; Patch fills it with the bytes written since.</summary>
    public int Mark() { U16(0); return (int)ms.Length; }
    public void Patch(int mark)
    {
        int len = (int)ms.Length - mark;
        var buf = ms.GetBuffer();
        buf[mark - 2] = (byte)len; buf[mark - 1] = (byte)(len >> 8);
    }

    public void EnvChange(int type, string newValue, string oldValue)
    {
        U8(0xE3); int m = Mark(); U8(type); BVarChar(newValue); BVarChar(oldValue); Patch(m);
    }

    public void EnvChangeBytes(int type, byte[] newValue)
    {
        U8(0xE3); int m = Mark(); U8(type); U8(newValue.Length); Bytes(newValue); U8(0); Patch(m);
    }

    public void Error(SqlServerException e)
    {
        U8(0xAA); int m = Mark();
        U32((uint)e.Number); U8(e.State); U8(e.Severity);
        UsVarChar(e.Message); BVarChar(ServerName); BVarChar(""); U32((uint)e.LineNumber);
        Patch(m);
    }

    /// <summary>DONE (0xFD), DONEPROC (0xFE) or DONEINPROC (0xFF).</summary>
    public void Done(int token, int status, int curCmd, long count)
    {
        U8(token); U16(status); U16(curCmd); U64((ulong)count);
    }
}
