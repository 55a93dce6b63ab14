// Stand-in for SQL Server: result sets as TDS tokens (COLMETADATA, ROW, DONE/DONEINPROC, RETURNSTATUS, DONEPROC).
using System.Globalization;
using System.Numerics;
using System.Text;

namespace SqlServerStandIn;

/// <summary>Writes what the engine produces for one SQL_BATCH or RPC into a token stream.</summary>
sealed class TdsSink : IResultSink
{
    const int MaxChars = 4000;
    static readonly DateTime Base1900 = new(1900, 1, 1);
    readonly TdsWriter w;
    readonly bool rpc;
    IReadOnlyList<Column> cols;
    long rows;
    bool pending;
    int pendingStatus, pendingCmd;
    long pendingCount;

    public TdsSink(TdsWriter writer, bool rpc) { w = writer; this.rpc = rpc; }

    #region IResultSink
    public void Columns(IReadOnlyList<Column> columns)
    {
        if (cols != null) Done(rows);
        Flush();
        if (columns.Count == 0) return;
        cols = columns; rows = 0;
        w.U8(0x81); w.U16(columns.Count);
        foreach (var c in columns)
        {
            // Every column goes out with user type 0 and the same fixed flags whatever its
            // nullability, whereas SQL Server reports each column's own.
            w.U32(0); w.U16(0x0009); // user type; nullable, updatable unknown
            switch (c.Kind)
            {
                case SqlKind.Bit: w.U8(0x68); w.U8(1); break;
                case SqlKind.Int: w.U8(0x26); w.U8(4); break;
                case SqlKind.BigInt: w.U8(0x26); w.U8(8); break;
                case SqlKind.Decimal: w.U8(0x6A); w.U8(DecimalLength(Precision(c))); w.U8(Precision(c)); w.U8(Scale(c)); break;
                case SqlKind.Float: w.U8(0x6D); w.U8(8); break;
                case SqlKind.DateTime: w.U8(0x6F); w.U8(8); break;
                // Every kind not listed above is sent as NVARCHAR with one fixed collation,
                // whereas SQL Server sends each column's own type and collation.
                default: w.U8(0xE7); w.U16(IsMax(c) ? 0xFFFF : Math.Max(1, c.Length) * 2); w.Bytes(TdsWriter.Collation); break;
            }
            w.BVarChar(c.Name);
        }
    }

    public void Row(object[] values)
    {
        if (cols == null) return;
        rows++;
        var row = new TdsWriter(); // the whole row first: a bad value must not leave half a ROW token
        row.U8(0xD1);
        for (int i = 0; i < cols.Count; i++)
        {
            var c = cols[i];
            object v = i < values.Length ? values[i] : null;
            if (v is DBNull) v = null;
            var inv = CultureInfo.InvariantCulture;
            switch (c.Kind)
            {
                case SqlKind.Bit:
                    if (v == null) row.U8(0); else { row.U8(1); row.U8(Convert.ToBoolean(v, inv) ? 1 : 0); }
                    break;
                case SqlKind.Int:
                    if (v == null) row.U8(0); else { row.U8(4); row.U32((uint)Convert.ToInt32(v, inv)); }
                    break;
                case SqlKind.BigInt:
                    if (v == null) row.U8(0); else { row.U8(8); row.U64((ulong)Convert.ToInt64(v, inv)); }
                    break;
                case SqlKind.Decimal:
                    if (v == null) row.U8(0); else WriteDecimal(row, Convert.ToDecimal(v, inv), Precision(c), Scale(c));
                    break;
                case SqlKind.Float:
                    if (v == null) row.U8(0); else { row.U8(8); row.U64((ulong)BitConverter.DoubleToInt64Bits(Convert.ToDouble(v, inv))); }
                    break;
                case SqlKind.DateTime:
                    if (v == null) row.U8(0); else WriteDateTime(row, Convert.ToDateTime(v, inv));
                    break;
                default:
                    WriteString(row, v == null ? null : Convert.ToString(v, inv), IsMax(c));
                    break;
            }
        }
        w.Bytes(row.ToArray());
    }

    public void Done(long? rowCount)
    {
        Flush();
        pending = true;
        pendingStatus = rowCount.HasValue ? 0x10 : 0;
        pendingCmd = cols != null ? 0xC1 : 0xC3; // SELECT, or a statement that changes rows
        pendingCount = rowCount ?? 0;
        cols = null;
    }
    #endregion

    #region End of the reply
    /// <summary>Closes the reply: final DONE, or DONEINPROC/RETURNSTATUS/DONEPROC for an RPC; err adds ERROR and the error bit.</summary>
    public void Finish(SqlServerException err)
    {
        if (cols != null && err == null) Done(rows); // a result cut by an error gets no DONE: the reader meets the ERROR
        if (err != null || rpc) Flush();
        if (err != null) w.Error(err);
        int status = err != null ? 0x02 : 0;
        if (rpc)
        {
            // The RETURNSTATUS value here is always 0, whereas SQL Server sends the procedure's
            // return value.
            if (err == null) { w.U8(0x79); w.U32(0); }
            w.Done(0xFE, status, 0, 0);
        }
        else if (pending && err == null) { pending = false; w.Done(0xFD, pendingStatus, pendingCmd, pendingCount); }
        else w.Done(0xFD, status, 0, 0);
    }

    /// <summary>Writes the previous statement's DONE with the MORE bit: more tokens follow.</summary>
    void Flush()
    {
        if (!pending) return;
        pending = false;
        w.Done(rpc ? 0xFF : 0xFD, pendingStatus | 0x01, pendingCmd, pendingCount);
    }
    #endregion

    #region Values
    static bool IsMax(Column c) => c.Length > MaxChars || c.Length < 0;
    static byte Precision(Column c) => (byte)Math.Clamp((int)c.Precision, 1, 38);
    static byte Scale(Column c) => Math.Min(c.Scale, Precision(c));
    static int DecimalLength(int precision) => precision <= 9 ? 5 : precision <= 19 ? 9 : precision <= 28 ? 13 : 17;

    static void WriteDecimal(TdsWriter w, decimal d, byte precision, byte scale)
    {
        d = Math.Round(d, Math.Min((int)scale, 28), MidpointRounding.AwayFromZero);
        int[] bits = decimal.GetBits(d);
        var mag = (new BigInteger((uint)bits[2]) << 64) | (new BigInteger((uint)bits[1]) << 32) | (uint)bits[0];
        mag *= BigInteger.Pow(10, scale - ((bits[3] >> 16) & 0xFF));
        byte[] b = mag.ToByteArray(isUnsigned: true, isBigEndian: false);
        int len = DecimalLength(precision) - 1;
        if (b.Length > len) len = 16;
        w.U8(len + 1);
        w.U8(d < 0 ? 0 : 1);
        for (int i = 0; i < len; i++) w.U8(i < b.Length ? b[i] : 0);
    }

    static void WriteDateTime(TdsWriter w, DateTime t)
    {
        int days = (int)(t.Date - Base1900).TotalDays;
        long ticks300 = (long)Math.Round(t.TimeOfDay.Ticks * 300.0 / TimeSpan.TicksPerSecond);
        if (ticks300 >= 300L * 86400) { days++; ticks300 = 0; }
        w.U8(8); w.U32((uint)days); w.U32((uint)ticks300);
    }

    static void WriteString(TdsWriter w, string s, bool plp)
    {
        if (plp)
        {
            if (s == null) { w.U64(ulong.MaxValue); return; }
            byte[] b = Encoding.Unicode.GetBytes(s);
            w.U64((ulong)b.Length);
            if (b.Length > 0) { w.U32((uint)b.Length); w.Bytes(b); }
            w.U32(0);
            return;
        }
        if (s == null) { w.U16(0xFFFF); return; }
        if (s.Length > MaxChars) s = s[..MaxChars];
        w.U16(s.Length * 2); w.Bytes(Encoding.Unicode.GetBytes(s));
    }
    #endregion
}
