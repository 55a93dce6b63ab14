// Stand-in for SQL Server: RPC parameter values (TYPE_INFO + value) as SqlClient sends them.
using System.Buffers.Binary;
using System.Numerics;
using System.Text;

namespace SqlServerStandIn;

/// <summary>
/// Any type code other than those listed is refused with an error here, though SQL Server accepts
/// many more parameter types.
/// </summary>
sealed class TdsReader
{
    readonly byte[] b;
    public int Pos;
    public TdsReader(byte[] bytes) => b = bytes;
    public int U8() => b[Pos++];
    public int U16() { int v = BinaryPrimitives.ReadUInt16LittleEndian(b.AsSpan(Pos)); Pos += 2; return v; }
    public int I32() { int v = BinaryPrimitives.ReadInt32LittleEndian(b.AsSpan(Pos)); Pos += 4; return v; }
    public ulong U64() { ulong v = BinaryPrimitives.ReadUInt64LittleEndian(b.AsSpan(Pos)); Pos += 8; return v; }
    public byte[] Bytes(int n) { var v = b.AsSpan(Pos, n).ToArray(); Pos += n; return v; }
    public string Unicode(int byteCount) => Encoding.Unicode.GetString(Bytes(byteCount));
}

static class TdsParams
{
    static readonly DateTime Base1900 = new(1900, 1, 1);

    /// <summary>Reads one parameter's TYPE_INFO and value: null, bool, int, long, decimal, double, DateTime or string.</summary>
    public static object Read(TdsReader r)
    {
        int type = r.U8();
        switch (type)
        {
            case 0x1F: return null; // NULLTYPE
            case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24: // INTN BITN FLTN MONEYN DATETIMN GUIDN
            {
                r.U8();
                int n = r.U8();
                if (n == 0) return null;
                var v = r.Bytes(n);
                switch (type)
                {
                    case 0x26:
                        return n switch { 1 => (object)(int)v[0], 2 => (int)BinaryPrimitives.ReadInt16LittleEndian(v), 4 => BinaryPrimitives.ReadInt32LittleEndian(v), _ => BinaryPrimitives.ReadInt64LittleEndian(v) };
                    case 0x68: return v[0] != 0;
                    case 0x6D: return n == 4 ? BinaryPrimitives.ReadSingleLittleEndian(v) : BinaryPrimitives.ReadDoubleLittleEndian(v);
                    case 0x6E:
                        return (n == 4 ? BinaryPrimitives.ReadInt32LittleEndian(v)
                            : ((long)BinaryPrimitives.ReadInt32LittleEndian(v) << 32) | BinaryPrimitives.ReadUInt32LittleEndian(v.AsSpan(4))) / 10000m;
                    case 0x6F:
                        return n == 4
                            ? Base1900.AddDays(BinaryPrimitives.ReadUInt16LittleEndian(v)).AddMinutes(BinaryPrimitives.ReadUInt16LittleEndian(v.AsSpan(2)))
                            : Base1900.AddDays(BinaryPrimitives.ReadInt32LittleEndian(v)).AddTicks((BinaryPrimitives.ReadUInt32LittleEndian(v.AsSpan(4)) * 100000L + 1) / 3);
                    default: return new Guid(v).ToString();
                }
            }
            case 0x6A: case 0x6C: // DECIMALN NUMERICN
            {
                r.U8(); r.U8();
                int scale = r.U8(), n = r.U8();
                if (n == 0) return null;
                bool positive = r.U8() == 1;
                var mag = new BigInteger(r.Bytes(n - 1), isUnsigned: true);
                // Digits past a scale of 28 are dropped, and a magnitude above decimal.MaxValue
                // throws, so this stub takes fewer numeric values than SQL Server, which holds up
                // to 38 digits.
                for (; scale > 28; scale--) mag /= 10;
                if (mag > new BigInteger(decimal.MaxValue)) throw new SqlServerException(8115, "Arithmetic overflow error converting numeric to data type numeric.");
                int[] bits = decimal.GetBits((decimal)mag);
                return new decimal(bits[0], bits[1], bits[2], !positive, (byte)scale);
            }
            case 0x28: // DATEN
            {
                int n = r.U8();
                return n == 0 ? null : DateTime.MinValue.AddDays(Int24(r.Bytes(3)));
            }
            case 0x2A: // DATETIME2N
            {
                int scale = r.U8(), n = r.U8();
                if (n == 0) return null;
                var time = r.Bytes(n - 3);
                long units = 0;
                for (int i = time.Length - 1; i >= 0; i--) units = (units << 8) | time[i];
                for (int i = scale; i < 7; i++) units *= 10;
                return DateTime.MinValue.AddDays(Int24(r.Bytes(3))).AddTicks(units);
            }
            case 0xE7: case 0xEF: case 0xA7: case 0xAF: // NVARCHAR NCHAR VARCHAR CHAR
            {
                int max = r.U16();
                // The collation is skipped, and VARCHAR and CHAR bytes are always read as Latin1,
                // whereas SQL Server decodes them by the collation's code page.
                r.Bytes(5); // collation
                byte[] data;
                if (max == 0xFFFF) data = Plp(r);
                else { int n = r.U16(); data = n == 0xFFFF ? null : r.Bytes(n); }
                if (data == null) return null;
                return type is 0xE7 or 0xEF ? Encoding.Unicode.GetString(data) : Encoding.Latin1.GetString(data);
            }
            default:
                throw new SqlServerException(8016, $"Tipo de parámetro TDS 0x{type:X2} no soportado.");
        }
    }

    static int Int24(byte[] v) => v[0] | (v[1] << 8) | (v[2] << 16);

    static byte[] Plp(TdsReader r)
    {
        if (r.U64() == ulong.MaxValue) return null;
        var ms = new MemoryStream();
        for (int n; (n = r.I32()) != 0;) ms.Write(r.Bytes(n));
        return ms.ToArray();
    }
}
