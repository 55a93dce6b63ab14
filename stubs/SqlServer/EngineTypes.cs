// Stand-in for SQL Server's T-SQL engine (the database side of the server the program talks to):
// column types, SQL Server's implicit/explicit conversions, d-m-y dates, the CI_AS collation and the
// scalar functions, as SQLite functions over the stored values (datetime = ISO text, bit = 0/1,
// int = integer, decimal/float = real, strings = text).
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn;

/// <summary>A T-SQL type: kind, precision/scale (decimal), length (strings; char(n) when Fixed), Null = the NULL literal, Date = date (no time).</summary>
sealed record TT(SqlKind K, byte P = 18, byte S = 0, int L = 4000, bool Null = false, bool Fixed = false, bool Date = false)
{
    public static readonly TT Int = new(SqlKind.Int, 10), BigInt = new(SqlKind.BigInt, 19), Bit = new(SqlKind.Bit, 1),
        Float = new(SqlKind.Float, 53), DateTime = new(SqlKind.DateTime, 23, 3), NullT = new(SqlKind.Int, 10, 0, 4000, true),
        AnyDec = new(SqlKind.Decimal, 0, 0);
    public static TT Str(int l) => new(SqlKind.NVarChar, 0, 0, Math.Max(1, l));
    public static TT Dec(int p, int s) => new(SqlKind.Decimal, (byte)Math.Min(38, Math.Max(1, p)), (byte)Math.Min(38, Math.Max(0, s)));
    public bool IsStr => K == SqlKind.NVarChar && !Null;
    public bool IsNum => !Null && K is SqlKind.Bit or SqlKind.Int or SqlKind.BigInt or SqlKind.Decimal or SqlKind.Float;
    public int Rank => Null ? 0 : K switch { SqlKind.DateTime => 7, SqlKind.Float => 6, SqlKind.Decimal => 5, SqlKind.BigInt => 4, SqlKind.Int => 3, SqlKind.Bit => 2, _ => 1 };
    public (int p, int s) PS => K switch { SqlKind.Bit => (1, 0), SqlKind.Int => (10, 0), SqlKind.BigInt => (19, 0), SqlKind.Decimal => (P == 0 ? 38 : P, S), _ => (38, 10) };
    public string Name => K switch
    {
        SqlKind.Bit => "bit", SqlKind.Int => "int", SqlKind.BigInt => "bigint", SqlKind.Decimal => "decimal", SqlKind.Float => "float",
        SqlKind.DateTime => Date ? "date" : "datetime", _ => Fixed ? "char" : "varchar"
    };
    public Column ToColumn(string name) => new(name, K, K == SqlKind.Decimal ? (byte)(P == 0 ? 38 : P) : P, S, Math.Min(4000, Math.Max(1, L)));
}

static class Err
{
    public static SqlServerException E(int n, string msg, byte sev = 16) => new(n, msg, sev);
    public static string Q(string s) => "'" + s.Replace("'", "''") + "'";
}

/// <summary>Value conversions with SQL Server's rules and error numbers; values are in their stored form.</summary>
static class Conv
{
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
    static readonly CompareInfo Ci = CultureInfo.GetCultureInfo("es-ES").CompareInfo;
    public const string IsoFmt = "yyyy-MM-dd HH:mm:ss.fff";
    static readonly string[] Mon = { "Jan", "Feb", "Mar", "Apr", "May", "Jun", "Jul", "Aug", "Sep", "Oct", "Nov", "Dec" };
    static readonly string[] MonEs = { "ene", "feb", "mar", "abr", "may", "jun", "jul", "ago", "sep", "oct", "nov", "dic" };

    /// <summary>CI_AS comparison: case-insensitive, accent-sensitive, trailing spaces ignored.</summary>
    public static int Compare(string a, string b) => Ci.Compare(a.TrimEnd(' '), b.TrimEnd(' '), CompareOptions.IgnoreCase);
    public static bool Eq(string a, string b) => Compare(a, b) == 0;

    static string SqlName(SqlKind k, bool nat = false) => k switch
    {
        SqlKind.Int => "int", SqlKind.BigInt => "bigint", SqlKind.Bit => "bit", SqlKind.Decimal => "numeric",
        SqlKind.Float => "float", SqlKind.DateTime => "datetime", _ => nat ? "nvarchar" : "varchar"
    };

    /// <summary>Converts a stored value of kind 'from' (scale fs) to type 'to'. style: CONVERT style, -1 for a column assignment (strict length).</summary>
    public static object To(object v, SqlKind from, int fs, TT to, int style, string dateFormat)
    {
        if (v == null || v is DBNull) return null;
        switch (to.K)
        {
            case SqlKind.NVarChar:
                {
                    string s = from switch
                    {
                        SqlKind.NVarChar => v as string ?? Str(v),
                        SqlKind.DateTime => FormatDate(ParseIso(v), style < 0 ? 0 : style),
                        SqlKind.Decimal => Math.Round(ToDec(v), Math.Min(fs, 28), MidpointRounding.AwayFromZero).ToString("F" + fs, Inv),
                        SqlKind.Float => FloatStr(Convert.ToDouble(v, Inv)),
                        SqlKind.Bit => Convert.ToInt64(v, Inv) != 0 ? "1" : "0",
                        _ => Convert.ToInt64(v, Inv).ToString(Inv)
                    };
                    if (s.Length > to.L)
                    {
                        if (style == -1 && s.TrimEnd(' ').Length > to.L) throw Err.E(8152, "String or binary data would be truncated.");
                        s = s.Substring(0, to.L);
                    }
                    if (to.Fixed && s.Length < to.L) s = s.PadRight(to.L);
                    return s;
                }
            case SqlKind.Bit:
                if (v is string bs)
                {
                    var t = bs.Trim();
                    if (t.Equals("true", StringComparison.OrdinalIgnoreCase)) return 1L;
                    if (t.Equals("false", StringComparison.OrdinalIgnoreCase)) return 0L;
                    if (decimal.TryParse(t, NumberStyles.Float, Inv, out var d)) return d != 0 ? 1L : 0L;
                    throw Err.E(245, $"Conversion failed when converting the {SqlName(from)} value '{bs}' to data type bit.");
                }
                return Convert.ToDouble(v, Inv) != 0 ? 1L : 0L;
            case SqlKind.Int:
            case SqlKind.BigInt:
                {
                    long r;
                    if (v is string s)
                    {
                        // A datetime string becomes whole days since 1900-01-01 with the fraction
                        // cut off, so 2020-01-01 18:00 gives the same number as midnight that day.
                        // SQL Server rounds datetime to int instead, so times from noon on move to
                        // the next day.
                        if (from == SqlKind.DateTime) return (long)(ParseIso(v) - new DateTime(1900, 1, 1)).TotalDays;
                        var t = s.Trim();
                        if (t.Length == 0) return 0L; // SQL Server converts '' to 0 for int
                        if (!long.TryParse(t, NumberStyles.AllowLeadingSign, Inv, out r))
                            throw Err.E(245, $"Conversion failed when converting the {SqlName(from)} value '{s}' to data type {SqlName(to.K)}.");
                    }
                    else if (v is double dd) { dd = Math.Truncate(dd); if (Math.Abs(dd) > 9.2e18) throw Overflow(from, to); r = (long)dd; }
                    else r = Convert.ToInt64(v, Inv);
                    if (to.K == SqlKind.Int && (r > int.MaxValue || r < int.MinValue))
                        throw v is string ? Err.E(248, $"The conversion of the {SqlName(from)} value '{v}' overflowed an int column.") : Overflow(from, to);
                    return r;
                }
            case SqlKind.Decimal:
            case SqlKind.Float:
                {
                    decimal d; double f;
                    if (v is string s)
                    {
                        if (from == SqlKind.DateTime) return (ParseIso(v) - new DateTime(1900, 1, 1)).TotalDays;
                        var t = s.Trim();
                        if (to.K == SqlKind.Float)
                        {
                            if (t.Length == 0) return 0.0; // and to 0 for float
                            if (!double.TryParse(t, NumberStyles.Float, Inv, out f)) throw Err.E(8114, $"Error converting data type {SqlName(from)} to float.");
                            return f;
                        }
                        if (!decimal.TryParse(t, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, Inv, out d))
                            throw Err.E(8114, $"Error converting data type {SqlName(from)} to numeric.");
                    }
                    else if (to.K == SqlKind.Float) return Convert.ToDouble(v, Inv);
                    else d = ToDec(v);
                    if (to.K == SqlKind.Float) return (double)d;
                    if (to.P == 0) return (double)d;
                    d = Math.Round(d, Math.Min((int)to.S, 28), MidpointRounding.AwayFromZero);
                    if (Math.Abs(d) >= Pow10(to.P - to.S)) throw Overflow(from, to);
                    return (double)d;
                }
            case SqlKind.DateTime:
                {
                    DateTime dt;
                    if (from == SqlKind.DateTime) dt = ParseIso(v);
                    else if (v is string s) dt = ParseDate(s, style, dateFormat);
                    else dt = new DateTime(1900, 1, 1).AddDays(Convert.ToDouble(v, Inv));
                    if (to.Date) dt = dt.Date;
                    return dt.ToString(IsoFmt, Inv);
                }
        }
        return v;
    }

    static SqlServerException Overflow(SqlKind from, TT to) =>
        Err.E(8115, $"Arithmetic overflow error converting {SqlName(from)} to data type {(to.K == SqlKind.Decimal ? "numeric" : SqlName(to.K))}.");
    static decimal Pow10(int n) { decimal r = 1; for (int i = 0; i < n; i++) r *= 10; return r; }
    public static decimal ToDec(object v) => v switch
    {
        double d => double.IsFinite(d) ? (decimal)d : throw Err.E(8115, "Arithmetic overflow error converting float to data type numeric."),
        long l => l, string s => decimal.Parse(s, NumberStyles.Float, Inv), _ => Convert.ToDecimal(v, Inv)
    };
    /// <summary>
    /// Below a million the text keeps up to five decimals, so 123.456789 gives 123.45679. SQL
    /// Server's style 0 for float keeps six significant digits there and would give 123.457. From a
    /// million on, both use a six-digit mantissa such as 1.23457e+006.
    /// </summary>
    static string FloatStr(double d) => Math.Abs(d) < 1e6 || d == 0 ? d.ToString("0.#####", Inv) : d.ToString("0.#####e+000", Inv);
    public static string Str(object v) => v switch { double d => d.ToString("R", Inv), IFormattable f => f.ToString(null, Inv), _ => v.ToString() };

    public static DateTime ParseIso(object v) => v is string s
        ? DateTime.ParseExact(s, new[] { IsoFmt, "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd" }, Inv, DateTimeStyles.None)
        : throw Err.E(241, "Conversion failed when converting date and/or time from character string.");

    static readonly Regex RxNum = new(@"^(\d{1,4})([-/.])(\d{1,2})\2(\d{1,4})(?:(?:\s+|T)(.*))?$", RegexOptions.Compiled);
    static readonly Regex RxMon = new(@"^([A-Za-zñÑ]{3,})\.?\s+(\d{1,2}),?\s+(\d{4})(?:\s+(.*))?$|^(\d{1,2})\s+([A-Za-zñÑ]{3,})\.?\s+(\d{4})(?:\s+(.*))?$", RegexOptions.Compiled);
    static readonly Regex RxTime = new(@"^(\d{1,2}):(\d{1,2})(?::(\d{1,2})(?:[.:](\d{1,3}))?)?\s*([AaPp][Mm])?$", RegexOptions.Compiled);

    /// <summary>String to datetime as SQL Server does with SET DATEFORMAT (dmy for the Spanish login); CONVERT styles 101/103/104/105/110/112/120/121/23.</summary>
    public static DateTime ParseDate(string s, int style, string fmt)
    {
        var t = s.Trim();
        if (style is 101 or 110 or 1 or 10) fmt = "mdy";
        else if (style is 103 or 104 or 105 or 3 or 4 or 5) fmt = "dmy";
        int y, m, d; string time = null;
        Match mm;
        if (Regex.IsMatch(t, @"^\d{8}(\s|$)"))
        {
            y = int.Parse(t[..4]); m = int.Parse(t.Substring(4, 2)); d = int.Parse(t.Substring(6, 2));
            time = t.Length > 8 ? t[8..].Trim() : null;
        }
        else if ((mm = RxNum.Match(t)).Success)
        {
            var a = mm.Groups[1].Value; int b = int.Parse(mm.Groups[3].Value); var c = mm.Groups[4].Value;
            time = mm.Groups[5].Success ? mm.Groups[5].Value : null;
            // A four-digit first part is always read here as year-month-day. SQL Server reads such
            // a datetime string by SET DATEFORMAT, so under dmy it takes '2020-01-02' as 1
            // February, while this code takes it as 2 January.
            if (a.Length == 4) { y = int.Parse(a); m = b; d = int.Parse(c); }
            else
            {
                if (c.Length == 3) throw Bad();
                y = int.Parse(c); if (c.Length <= 2) y += y < 50 ? 2000 : 1900;
                if (fmt == "mdy") { m = int.Parse(a); d = b; }
                else if (fmt == "ymd" || fmt == "ydm" || fmt == "myd" || fmt == "dym") { d = int.Parse(a); m = b; }
                else { d = int.Parse(a); m = b; }
            }
        }
        else if ((mm = RxMon.Match(t)).Success)
        {
            bool first = mm.Groups[1].Success;
            var mon = (first ? mm.Groups[1].Value : mm.Groups[6].Value).ToLowerInvariant();
            m = Array.FindIndex(Mon, x => mon.StartsWith(x.ToLowerInvariant())) + 1;
            if (m == 0) m = Array.FindIndex(MonEs, x => mon.StartsWith(x)) + 1;
            if (m == 0) throw Bad();
            d = int.Parse(first ? mm.Groups[2].Value : mm.Groups[5].Value);
            y = int.Parse(first ? mm.Groups[3].Value : mm.Groups[7].Value);
            var tg = first ? mm.Groups[4] : mm.Groups[8];
            time = tg.Success ? tg.Value : null;
        }
        else if (RxTime.IsMatch(t)) { y = 1900; m = 1; d = 1; time = t; }
        else throw Bad();
        int hh = 0, mi = 0, ss = 0, ms = 0;
        if (!string.IsNullOrWhiteSpace(time))
        {
            var tm = RxTime.Match(time.Trim().TrimEnd('Z'));
            if (!tm.Success) throw Bad();
            hh = int.Parse(tm.Groups[1].Value); mi = int.Parse(tm.Groups[2].Value);
            if (tm.Groups[3].Success) ss = int.Parse(tm.Groups[3].Value);
            if (tm.Groups[4].Success) ms = int.Parse(tm.Groups[4].Value.PadRight(3, '0'));
            if (tm.Groups[5].Success)
            {
                if (hh > 12) throw Bad();
                bool pm = char.ToLower(tm.Groups[5].Value[0]) == 'p';
                if (hh == 12) hh = 0;
                if (pm) hh += 12;
            }
            if (hh > 23 || mi > 59 || ss > 59) throw Bad();
        }
        if (m < 1 || m > 12 || d < 1 || y < 1753 || y > 9999 || d > System.DateTime.DaysInMonth(y, m))
            throw Err.E(242, "The conversion of a varchar data type to a datetime data type resulted in an out-of-range value.");
        // Milliseconds are kept exactly as parsed. SQL Server's datetime stores them in steps of
        // about 1/300 second, so .001 is stored there as .000 and .005 as .007.
        return new DateTime(y, m, d, hh, mi, ss, ms);
    }
    static SqlServerException Bad() => Err.E(241, "Conversion failed when converting date and/or time from character string.");

    public static string FormatDate(DateTime d, int style)
    {
        string Mdy(string sep) => d.ToString($"MM'{sep}'dd'{sep}'yyyy", Inv);
        string Dmy(string sep) => d.ToString($"dd'{sep}'MM'{sep}'yyyy", Inv);
        switch (style)
        {
            case 1: return d.ToString("MM/dd/yy", Inv);
            case 3: return d.ToString("dd/MM/yy", Inv);
            case 4: return d.ToString("dd.MM.yy", Inv);
            case 5: return d.ToString("dd-MM-yy", Inv);
            case 101: return Mdy("/");
            case 103: return Dmy("/");
            case 104: return Dmy(".");
            case 105: return Dmy("-");
            case 108: case 8: return d.ToString("HH:mm:ss", Inv);
            case 110: return Mdy("-");
            case 112: return d.ToString("yyyyMMdd", Inv);
            case 23: return d.ToString("yyyy-MM-dd", Inv);
            case 120: case 20: return d.ToString("yyyy-MM-dd HH:mm:ss", Inv);
            case 121: case 21: return d.ToString(IsoFmt, Inv);
            case 126: return d.ToString("yyyy-MM-ddTHH:mm:ss.fff", Inv);
            default:
                int h = d.Hour % 12; if (h == 0) h = 12;
                return $"{Mon[d.Month - 1]} {d.Day,2} {d.Year} {h,2}:{d.Minute:00}{(d.Hour < 12 ? "AM" : "PM")}";
        }
    }

    /// <summary>A stored value as the .NET value the listener sends for the type.</summary>
    public static object Out(object v, TT t)
    {
        if (v == null || v is DBNull) return DBNull.Value;
        switch (t.K)
        {
            case SqlKind.Bit: return v is string s ? Convert.ToInt64(To(s, SqlKind.NVarChar, 0, TT.Bit, 0, "dmy")) != 0 : Convert.ToDouble(v, Inv) != 0;
            case SqlKind.Int: return v is string si ? (int)(long)To(si, SqlKind.NVarChar, 0, TT.Int, 0, "dmy") : Convert.ToInt32(v is double d0 ? Math.Truncate(d0) : v, Inv);
            case SqlKind.BigInt: return v is string sb ? (long)To(sb, SqlKind.NVarChar, 0, TT.BigInt, 0, "dmy") : Convert.ToInt64(v is double d1 ? Math.Truncate(d1) : v, Inv);
            case SqlKind.Decimal: return Math.Round(v is string sd ? decimal.Parse(sd, NumberStyles.Float, Inv) : ToDec(v), Math.Min((int)t.S, 28), MidpointRounding.AwayFromZero);
            case SqlKind.Float: return Convert.ToDouble(v, Inv);
            case SqlKind.DateTime: return v is string ? ParseIso(v) : new DateTime(1900, 1, 1).AddDays(Convert.ToDouble(v, Inv));
            default: return v as string ?? Str(v);
        }
    }

    /// <summary>A .NET value (sp_executesql parameter) in stored form, with its T-SQL type.</summary>
    public static (object, TT) In(object v) => v switch
    {
        null or DBNull => (null, TT.Str(4000)),
        bool b => (b ? 1L : 0L, TT.Bit),
        int i => ((long)i, TT.Int),
        short i => ((long)i, TT.Int),
        byte i => ((long)i, TT.Int),
        long l => (l, TT.BigInt),
        decimal d => ((double)d, TT.Dec(Math.Max(18, d.Scale + 1), d.Scale)),
        double f => (f, TT.Float),
        float f => ((double)f, TT.Float),
        DateTime dt => (dt.ToString(IsoFmt, Inv), TT.DateTime),
        string s => (s, TT.Str(Math.Max(s.Length, 1))),
        _ => (v.ToString(), TT.Str(4000))
    };

    // ---- functions used by the translated SQL ----
    public static object DateAdd(string part, object n, object d)
    {
        if (n == null || d == null) return null;
        var t = ParseIso(d); double k = Convert.ToDouble(n, Inv); int ki = (int)Math.Truncate(k);
        t = Part(part) switch
        {
            "yy" => t.AddYears(ki), "mm" => t.AddMonths(ki), "qq" => t.AddMonths(3 * ki), "wk" => t.AddDays(7 * ki),
            "hh" => t.AddHours(ki), "mi" => t.AddMinutes(ki), "ss" => t.AddSeconds(ki), "ms" => t.AddMilliseconds(ki), _ => t.AddDays(ki)
        };
        return t.ToString(IsoFmt, Inv);
    }
    public static object DateDiff(string part, object a, object b)
    {
        if (a == null || b == null) return null;
        DateTime x = ParseIso(a), y = ParseIso(b);
        return Part(part) switch
        {
            "yy" => (long)(y.Year - x.Year),
            "mm" => (long)((y.Year - x.Year) * 12 + y.Month - x.Month),
            "qq" => (long)((y.Year - x.Year) * 4 + (y.Month - 1) / 3 - (x.Month - 1) / 3),
            "wk" => (long)Math.Floor((y.Date.AddDays(-(int)y.DayOfWeek) - x.Date.AddDays(-(int)x.DayOfWeek)).TotalDays / 7),
            "hh" => (long)Math.Floor((Trunc(y, 'h') - Trunc(x, 'h')).TotalHours),
            "mi" => (long)Math.Floor((Trunc(y, 'm') - Trunc(x, 'm')).TotalMinutes),
            "ss" => (long)Math.Floor((Trunc(y, 's') - Trunc(x, 's')).TotalSeconds),
            "ms" => (long)(y - x).TotalMilliseconds,
            _ => (long)(y.Date - x.Date).TotalDays
        };
    }
    static DateTime Trunc(DateTime d, char u) => u == 'h' ? new DateTime(d.Year, d.Month, d.Day, d.Hour, 0, 0) : u == 'm' ? new DateTime(d.Year, d.Month, d.Day, d.Hour, d.Minute, 0) : new DateTime(d.Year, d.Month, d.Day, d.Hour, d.Minute, d.Second);
    public static object DatePart(string part, object d)
    {
        if (d == null) return null;
        var t = ParseIso(d);
        // Here dw always counts Monday as 1, and wk always starts weeks on Monday, with week 1
        // holding 1 January. SQL Server derives both from the session's DATEFIRST, which is 1
        // under Spanish but 7 under us_english.
        return (long)(Part(part) switch
        {
            "yy" => t.Year, "mm" => t.Month, "qq" => (t.Month - 1) / 3 + 1, "dy" => t.DayOfYear, "dw" => ((int)t.DayOfWeek + 6) % 7 + 1,
            "wk" => CultureInfo.InvariantCulture.Calendar.GetWeekOfYear(t, CalendarWeekRule.FirstDay, DayOfWeek.Monday),
            "hh" => t.Hour, "mi" => t.Minute, "ss" => t.Second, "ms" => t.Millisecond, _ => t.Day
        });
    }
    /// <summary>
    /// The abbreviation w for weekday, and the parts microsecond, nanosecond and iso_week, raise
    /// error 155 here, though SQL Server accepts them.
    /// </summary>
    public static string Part(string p) => p.ToLowerInvariant() switch
    {
        "year" or "yy" or "yyyy" => "yy", "month" or "mm" or "m" => "mm", "quarter" or "qq" or "q" => "qq",
        "dayofyear" or "dy" or "y" => "dy", "day" or "dd" or "d" => "dd", "week" or "wk" or "ww" => "wk", "weekday" or "dw" => "dw",
        "hour" or "hh" => "hh", "minute" or "mi" or "n" => "mi", "second" or "ss" or "s" => "ss", "millisecond" or "ms" => "ms",
        var x => throw Err.E(155, $"'{x}' is not a recognized datepart option.")
    };

    static readonly Dictionary<string, Regex> LikeCache = new();
    public static object Like(object v, object p, object esc)
    {
        if (v == null || p == null) return null;
        string pat = (string)p; char e = esc is string es && es.Length > 0 ? es[0] : '\0';
        var key = pat + "\u0001" + e;
        if (!LikeCache.TryGetValue(key, out var rx))
        {
            var sb = new StringBuilder("^");
            for (int i = 0; i < pat.Length; i++)
            {
                char c = pat[i];
                if (c == e && e != '\0' && i + 1 < pat.Length) { sb.Append(Regex.Escape(pat[++i].ToString())); continue; }
                if (c == '%') sb.Append(".*");
                else if (c == '_') sb.Append('.');
                else if (c == '[')
                {
                    int j = pat.IndexOf(']', i + 1);
                    if (j < 0) { sb.Append(@"\["); continue; }
                    var body = pat.Substring(i + 1, j - i - 1);
                    bool neg = body.StartsWith('^'); if (neg) body = body[1..];
                    sb.Append('[').Append(neg ? "^" : "").Append(body.Replace("\\", "\\\\").Replace("[", "\\[")).Append(']');
                    i = j;
                }
                else sb.Append(Regex.Escape(c.ToString()));
            }
            sb.Append(" *$");
            if (LikeCache.Count > 2000) LikeCache.Clear();
            LikeCache[key] = rx = new Regex(sb.ToString(), RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.CultureInvariant);
        }
        return rx.IsMatch((string)v) ? 1L : 0L;
    }

    public static object Round(object v, object n, object trunc)
    {
        if (v == null || n == null) return null;
        int k = Convert.ToInt32(n, Inv); bool tr = trunc != null && Convert.ToInt64(trunc, Inv) != 0;
        if (v is long l)
        {
            if (k >= 0) return l;
            long f = (long)Pow10(-k); long q = l / f * f;
            return tr || Math.Abs(l - q) * 2 < f ? q : q + Math.Sign(l) * f;
        }
        decimal d = ToDec(v);
        if (k >= 0) return (double)(tr ? Math.Truncate(d * Pow10(k)) / Pow10(k) : Math.Round(d, Math.Min(k, 28), MidpointRounding.AwayFromZero));
        var p = Pow10(-k);
        return (double)((tr ? Math.Truncate(d / p) : Math.Round(d / p, MidpointRounding.AwayFromZero)) * p);
    }

    public static object Div(object a, object b, object mode)
    {
        if (a == null || b == null) return null;
        long md = Convert.ToInt64(mode, Inv);
        if (Convert.ToDouble(b, Inv) == 0) throw Err.E(8134, "Divide by zero error encountered.");
        if (md == 1) return Convert.ToInt64(a, Inv) / Convert.ToInt64(b, Inv);
        if (md == 2) return a is long x && b is long y ? x % y : (object)(Convert.ToDouble(a, Inv) % Convert.ToDouble(b, Inv));
        return Convert.ToDouble(a, Inv) / Convert.ToDouble(b, Inv);
    }

    public static object CharIndex(object find, object s, object start)
    {
        if (find == null || s == null) return null;
        int st = start == null ? 0 : Math.Max(0, Convert.ToInt32(start, Inv) - 1);
        var str = (string)s;
        if (st >= str.Length) return 0L;
        // An empty search string is found at position st+1 here, so a start of 0 gives 1. SQL
        // Server's CHARINDEX returns 0 for an empty search string.
        return (long)(Ci.IndexOf(str, (string)find, st, CompareOptions.IgnoreCase) + 1);
    }
    public static object Replace(object s, object a, object b)
    {
        if (s == null || a == null || b == null) return null;
        string str = (string)s, f = (string)a, r = (string)b;
        if (f.Length == 0) return str;
        var sb = new StringBuilder(); int i = 0;
        while (true)
        {
            int j = Ci.IndexOf(str.AsSpan(i), f.AsSpan(), CompareOptions.IgnoreCase, out int len);
            if (j < 0) break;
            j += i;
            sb.Append(str, i, j - i).Append(r); i = j + Math.Max(1, len);
        }
        return sb.Append(str, i, str.Length - i).ToString();
    }
    public static object Substring(object s, object st, object ln)
    {
        if (s == null || st == null || ln == null) return null;
        var str = (string)s; long a = Convert.ToInt64(st, Inv), n = Convert.ToInt64(ln, Inv);
        if (n < 0) throw Err.E(537, "Invalid length parameter passed to the LEFT or SUBSTRING function.");
        long end = a + n; a = Math.Max(a, 1); end = Math.Min(end, str.Length + 1);
        return end <= a ? "" : str.Substring((int)a - 1, (int)(end - a));
    }
}
