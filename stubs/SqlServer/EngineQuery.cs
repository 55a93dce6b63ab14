// Stand-in for SQL Server's T-SQL engine: translation of T-SQL expressions, queries and INSERT/UPDATE/
// DELETE (ScriptDom AST) into SQLite SQL, resolving names case-insensitively against the catalog and
// typing every expression as SQL Server would (result column types, implicit conversions).
using System.Globalization;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServerStandIn;

/// <summary>
/// Turns ScriptDom trees for T-SQL expressions, predicates, SELECT queries and INSERT, UPDATE and
/// DELETE into SQLite SQL text. Each expression is paired in X with a SQL Server type, so result
/// column types and implicit conversions (emitted as tsql_cast by Cv) follow SQL Server's rules.
/// Names resolve case-insensitively through a chain of Scope objects: each holds the Src entries of
/// one FROM clause and links by Outer, so subqueries can reach enclosing sources. Each referenced
/// variable becomes a single $p parameter, added once to Prm with its current frame value. Queries
/// come back as Q, whose select items are aliased _c0, _c1 and so on, the names used by outer
/// queries, set operations and ORDER BY. One Tr serves one statement, and its table alias counter
/// and parameter list keep growing across calls.
/// </summary>
sealed record Col(string Name, TT T, string Sql);
sealed class Src { public string Alias, SqlAlias; public List<Col> Cols; }
sealed class Scope { public List<Src> Srcs = new(); public Scope Outer; public bool Agg; }
readonly record struct X(string S, TT T);
sealed class Q { public string Sql; public List<Col> Cols; public List<(string Var, AssignmentKind K)> Assign; }

/// <summary>Translates one statement; variables become SQLite parameters bound from the frame.</summary>
sealed class Tr
{
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
    readonly Run R; readonly Frame F;
    public readonly List<(string Name, object Value)> Prm = new();
    readonly Dictionary<string, string> varPrm = new(StringComparer.OrdinalIgnoreCase);
    readonly string now = DateTime.Now.ToString(Conv.IsoFmt, Inv);
    int aliasCount;
    SqliteEngine Eng => R.E;
    public Tr(Run r, Frame f) { R = r; F = f; }
    string NewSqlAlias() => "t" + aliasCount++;
    static string Qi(string s) => SqliteEngine.Qi(s);
    static string Lit(object v) => v switch
    {
        null => "NULL", string s => Err.Q(s), double d => D(d), decimal m => D((double)m), _ => Convert.ToString(v, Inv)
    };
    static string D(double d) { var s = d.ToString("R", Inv); return s.Contains('.') || s.Contains('E') ? s : s + ".0"; }
    static string Name(ColumnReferenceExpression c) => c.MultiPartIdentifier.Identifiers.Last().Value;

    // ---------------- conversions and typing ----------------
    public static X Cv(X x, TT to, int style = 0)
    {
        if (x.T.Null) return new X("NULL", to);
        var f = x.T;
        bool noop = f.K == to.K && to.K switch
        {
            SqlKind.NVarChar => to.L >= f.L && (!to.Fixed || f.Fixed && f.L == to.L),
            SqlKind.Decimal => to.P == 0 || to.S == f.S && to.P >= f.P,
            SqlKind.DateTime => !to.Date || f.Date,
            _ => true
        } || f.K == SqlKind.Bit && to.K is SqlKind.Int or SqlKind.BigInt || f.K == SqlKind.Int && to.K == SqlKind.BigInt;
        if (noop && style <= 0) return new X(x.S, to.K == SqlKind.Decimal && to.P == 0 ? f : to);
        int flags = (to.Fixed ? 1 : 0) | (to.Date ? 2 : 0);
        return new X($"tsql_cast({x.S},{(int)f.K},{f.S},{(int)to.K},{to.P},{to.S},{Math.Min(to.L, 1 << 30)},{flags},{style})",
            to.K == SqlKind.Decimal && to.P == 0 ? TT.Dec(38, 10) : to);
    }
    static TT Target(TT t) => t.K switch { SqlKind.Decimal => TT.AnyDec, SqlKind.NVarChar => TT.Str(8000), SqlKind.DateTime => TT.DateTime, SqlKind.Bit => TT.Bit, _ => t };
    static X AsStr(X x) => x.T.IsStr || x.T.Null ? x : Cv(x, TT.Str(30));
    static X Dt(X x) => x.T.K == SqlKind.DateTime && !x.T.Null ? x : Cv(x, TT.DateTime);

    static (X, X) Unify(X a, X b)
    {
        if (a.T.Null || b.T.Null || a.T.K == b.T.K || a.T.IsNum && b.T.IsNum) return (a, b);
        return a.T.Rank > b.T.Rank ? (a, Cv(b, Target(a.T))) : (Cv(a, Target(b.T)), b);
    }
    static string Cmp(X a, string op, X b)
    {
        (a, b) = Unify(a, b);
        return a.T.IsStr && b.T.IsStr ? $"({a.S}) {op} ({b.S}) COLLATE tsql_ci" : $"({a.S}) {op} ({b.S})";
    }
    static TT Common(IEnumerable<X> xs)
    {
        var nn = xs.Where(x => !x.T.Null).Select(x => x.T).ToList();
        if (nn.Count == 0) return TT.NullT;
        var top = nn.MaxBy(t => t.Rank);
        if (top.IsStr) return TT.Str(nn.Where(t => t.IsStr).Max(t => t.L));
        if (top.K != SqlKind.Decimal) return top;
        var ds = nn.Where(t => t.IsNum && t.K != SqlKind.Float).Select(t => t.PS).ToList();
        int s = ds.Max(p => p.s), ip = ds.Max(p => p.p - p.s);
        return TT.Dec(Math.Min(38, ip + s), Math.Min(s, 38 - Math.Min(ip, 38)));
    }
    static TT DecResult(BinaryExpressionType op, (int p, int s) a, (int p, int s) b)
    {
        int p, s;
        switch (op)
        {
            case BinaryExpressionType.Multiply: p = a.p + b.p + 1; s = a.s + b.s; break;
            case BinaryExpressionType.Divide: s = Math.Max(6, a.s + b.p + 1); p = a.p - a.s + b.s + s; break;
            case BinaryExpressionType.Modulo: s = Math.Max(a.s, b.s); p = Math.Min(a.p - a.s, b.p - b.s) + s; break;
            default: s = Math.Max(a.s, b.s); p = Math.Max(a.p - a.s, b.p - b.s) + s + 1; break;
        }
        if (p > 38) { s = Math.Max(Math.Min(s, 6), s - (p - 38)); p = 38; }
        return TT.Dec(p, s);
    }

    public X Arith(BinaryExpressionType op, X a, X b)
    {
        if (op == BinaryExpressionType.Add && (a.T.IsStr || b.T.IsStr) && (a.T.IsStr || a.T.Null) && (b.T.IsStr || b.T.Null))
            return a.T.Null || b.T.Null ? new X("NULL", TT.Str(Math.Max(a.T.L, b.T.L))) : new X($"({a.S} || {b.S})", TT.Str(Math.Min(8000, a.T.L + b.T.L)));
        if (a.T.Null && b.T.Null) return new X("NULL", TT.Int);
        if (a.T.Null || b.T.Null) return new X("NULL", a.T.Null ? b.T : a.T);
        if (a.T.K == SqlKind.DateTime || b.T.K == SqlKind.DateTime)
        {
            if (op is not (BinaryExpressionType.Add or BinaryExpressionType.Subtract)) throw Err.E(8117, $"Operand data type datetime is invalid for {op.ToString().ToLowerInvariant()} operator.");
            string Days(X x) => x.T.IsNum ? x.S : $"(julianday({Dt(x).S}) - 2415020.5)";
            return new X($"tsql_adddays({Days(a)} {(op == BinaryExpressionType.Add ? "+" : "-")} {Days(b)})", TT.DateTime);
        }
        if (a.T.IsStr && b.T.IsStr) throw Err.E(8117, $"Operand data type varchar is invalid for {op.ToString().ToLowerInvariant()} operator.");
        if (a.T.IsStr) a = Cv(a, Target(b.T));
        if (b.T.IsStr) b = Cv(b, Target(a.T));
        TT rt = a.T.K == SqlKind.Float || b.T.K == SqlKind.Float ? TT.Float
            : a.T.K == SqlKind.Decimal || b.T.K == SqlKind.Decimal ? DecResult(op, a.T.PS, b.T.PS)
            : a.T.K == SqlKind.BigInt || b.T.K == SqlKind.BigInt ? TT.BigInt : TT.Int;
        bool intish = rt.K is SqlKind.Int or SqlKind.BigInt;
        string s = op switch
        {
            BinaryExpressionType.Add => $"({a.S} + {b.S})",
            BinaryExpressionType.Subtract => $"({a.S} - {b.S})",
            BinaryExpressionType.Multiply => $"({a.S} * {b.S})",
            BinaryExpressionType.Divide => $"tsql_div({a.S}, {b.S}, {(intish ? 1 : 0)})",
            BinaryExpressionType.Modulo => $"tsql_div({a.S}, {b.S}, 2)",
            BinaryExpressionType.BitwiseAnd => $"({a.S} & {b.S})",
            BinaryExpressionType.BitwiseOr => $"({a.S} | {b.S})",
            BinaryExpressionType.BitwiseXor => $"(({a.S} | {b.S}) - ({a.S} & {b.S}))",
            _ => throw Err.E(102, $"Operator {op} is not supported.")
        };
        return new X(s, rt);
    }

    // ---------------- expressions ----------------
    public X Var(string name)
    {
        if (!F.V.TryGetValue(name, out var v)) throw Err.E(137, $"Must declare the scalar variable \"{name}\".");
        if (!varPrm.TryGetValue(name, out var p)) { p = "$p" + varPrm.Count; varPrm[name] = p; Prm.Add((p, v.V)); }
        return new X(p, v.T);
    }

    public X E(ScalarExpression e, Scope sc)
    {
        switch (e)
        {
            case IntegerLiteral i:
                { var v = long.Parse(i.Value, Inv); return new X(v.ToString(Inv), v > int.MaxValue || v < int.MinValue ? TT.BigInt : TT.Int); }
            case NumericLiteral nl:
                {
                    var s = nl.Value; int dot = s.IndexOf('.'); int scale = dot < 0 ? 0 : s.Length - dot - 1;
                    int p = s.Replace(".", "").TrimStart('0').Length;
                    return new X(D(double.Parse(s, Inv)), TT.Dec(Math.Max(Math.Max(p, scale), 1), scale));
                }
            case RealLiteral rl: return new X(D(double.Parse(rl.Value, Inv)), TT.Float);
            case MoneyLiteral ml: return new X(D(double.Parse(ml.Value.TrimStart('$'), Inv)), TT.Dec(19, 4));
            case StringLiteral sl: return new X(Err.Q(sl.Value), TT.Str(Math.Max(1, sl.Value.Length)));
            case NullLiteral: return new X("NULL", TT.NullT);
            case IdentifierLiteral il: return new X(Err.Q(il.Value), TT.Str(il.Value.Length));
            case VariableReference vr: return Var(vr.Name);
            case GlobalVariableExpression g: return Global(g.Name);
            case ColumnReferenceExpression c: return Column(c, sc);
            case ParenthesisExpression p: { var x = E(p.Expression, sc); return new X("(" + x.S + ")", x.T); }
            case UnaryExpression u:
                {
                    var x = E(u.Expression, sc);
                    if (x.T.IsStr && u.UnaryExpressionType != UnaryExpressionType.Positive) throw Err.E(8117, "Operand data type varchar is invalid for minus operator.");
                    return u.UnaryExpressionType switch
                    {
                        UnaryExpressionType.Negative => new X("(-" + x.S + ")", x.T),
                        UnaryExpressionType.BitwiseNot => new X("(~" + x.S + ")", x.T),
                        _ => x
                    };
                }
            case BinaryExpression b: return Arith(b.BinaryExpressionType, E(b.FirstExpression, sc), E(b.SecondExpression, sc));
            case FunctionCall fc: return Func(fc, sc);
            case LeftFunctionCall lf: { var s = AsStr(E(lf.Parameters[0], sc)); return new X($"tsql_left({s.S}, {Cv(E(lf.Parameters[1], sc), TT.Int).S})", s.T); }
            case RightFunctionCall rf: { var s = AsStr(E(rf.Parameters[0], sc)); return new X($"tsql_right({s.S}, {Cv(E(rf.Parameters[1], sc), TT.Int).S})", s.T); }
            case ConvertCall cv:
                return Cv(E(cv.Parameter, sc), SqliteEngine.TypeOf(cv.DataType, true), cv.Style == null ? 0 : int.Parse(((Literal)cv.Style).Value, Inv));
            case CastCall cc: return Cv(E(cc.Parameter, sc), SqliteEngine.TypeOf(cc.DataType, true));
            case CoalesceExpression co:
                {
                    var xs = co.Expressions.Select(x => E(x, sc)).ToList(); var t = Common(xs);
                    return new X("coalesce(" + string.Join(", ", xs.Select(x => Cv(x, t).S)) + ")", t);
                }
            case NullIfExpression ni:
                {
                    var a = E(ni.FirstExpression, sc); var b = E(ni.SecondExpression, sc);
                    return new X($"CASE WHEN {Cmp(a, "=", b)} THEN NULL ELSE {a.S} END", a.T);
                }
            case IIfCall ii: return Case(new[] { (B(ii.Predicate, sc), E(ii.ThenExpression, sc)) }, E(ii.ElseExpression, sc));
            case SearchedCaseExpression ce:
                return Case(ce.WhenClauses.Select(w => (B(w.WhenExpression, sc), E(w.ThenExpression, sc))).ToList(), ce.ElseExpression == null ? null : E(ce.ElseExpression, sc));
            case SimpleCaseExpression se:
                {
                    var inp = E(se.InputExpression, sc);
                    return Case(se.WhenClauses.Select(w => (Cmp(inp, "=", E(w.WhenExpression, sc)), E(w.ThenExpression, sc))).ToList(), se.ElseExpression == null ? null : E(se.ElseExpression, sc));
                }
            case ScalarSubquery sq:
                {
                    var q = Query(sq.QueryExpression, sc, true);
                    if (q.Cols.Count != 1) throw Err.E(116, "Only one expression can be specified in the select list when the subquery is not introduced with EXISTS.");
                    return new X("(" + q.Sql + ")", q.Cols[0].T);
                }
            case ParameterlessCall pc:
                return pc.ParameterlessCallType == ParameterlessCallType.CurrentTimestamp ? new X(Err.Q(now), TT.DateTime) : new X(Err.Q(R.S.User), TT.Str(128));
        }
        // Any other expression node raises error 102 here, such as a TRY_CAST or TRY_CONVERT call,
        // which SQL Server evaluates.
        throw Err.E(102, $"Expression not supported by the SQL Server stand-in: {e.GetType().Name}.");
    }

    X Case(IEnumerable<(string c, X v)> whens, X? els)
    {
        var w = whens.ToList();
        var t = Common(w.Select(x => x.v).Concat(els is X e ? new[] { e } : Array.Empty<X>()));
        return new X("CASE " + string.Join(" ", w.Select(x => $"WHEN {x.c} THEN {Cv(x.v, t).S}")) + (els is X e2 ? " ELSE " + Cv(e2, t).S : "") + " END", t);
    }

    X Global(string name) => name.ToUpperInvariant() switch
    {
        "@@ROWCOUNT" => new X(R.S.RowCount.ToString(Inv), TT.Int),
        "@@IDENTITY" => new X(Lit(R.S.Identity), TT.Dec(38, 0)),
        "@@ERROR" => new X(R.S.Error.ToString(Inv), TT.Int),
        "@@TRANCOUNT" => new X(R.S.TranCount.ToString(Inv), TT.Int),
        "@@FETCH_STATUS" => new X("-1", TT.Int),
        "@@SPID" => new X("52", TT.Int),
        "@@SERVERNAME" or "@@SERVICENAME" => new X("'SQLEXPRESS'", TT.Str(128)),
        "@@VERSION" => new X("'Microsoft SQL Server (stand-in on SQLite)'", TT.Str(300)),
        "@@LANGUAGE" => new X(R.S.DateFormat == "dmy" ? "'Español'" : "'us_english'", TT.Str(128)),
        _ => throw Err.E(137, $"Must declare the scalar variable \"{name}\".")
    };

    X Column(ColumnReferenceExpression c, Scope sc)
    {
        if (c.ColumnType == ColumnType.Wildcard) throw Err.E(102, "Incorrect syntax near '*'.");
        var ids = c.MultiPartIdentifier.Identifiers.Select(i => i.Value).ToList();
        var col = ids[^1]; var qual = ids.Count > 1 ? ids[^2] : null;
        for (var s = sc; s != null; s = s.Outer)
        {
            Src hit = null; Col hc = null;
            foreach (var src in s.Srcs)
            {
                if (qual != null && !src.Alias.Equals(qual, StringComparison.OrdinalIgnoreCase)) continue;
                var cc = src.Cols.FirstOrDefault(x => x.Name.Equals(col, StringComparison.OrdinalIgnoreCase));
                if (cc == null) { if (qual != null) throw Err.E(207, $"Invalid column name '{col}'."); continue; }
                if (hit != null) throw Err.E(209, $"Ambiguous column name '{col}'.");
                hit = src; hc = cc;
            }
            if (hit != null) return new X(hit.SqlAlias == null ? hc.Sql : hit.SqlAlias + "." + hc.Sql, hc.T);
        }
        if (qual != null) throw Err.E(4104, $"The multi-part identifier \"{string.Join(".", ids)}\" could not be bound.");
        throw Err.E(207, $"Invalid column name '{col}'.");
    }

    static string DatePartArg(ScalarExpression e) => Conv.Part(e switch
    {
        ColumnReferenceExpression c => Name(c), StringLiteral s => s.Value, IdentifierLiteral i => i.Value,
        _ => throw Err.E(1023, "Invalid parameter 1 specified for datepart.")
    });
    static string Obj(string n) => n.Contains('.') ? n[(n.LastIndexOf('.') + 1)..].Trim('[', ']') : n.Trim('[', ']');

    X Func(FunctionCall fc, Scope sc)
    {
        var name = fc.FunctionName.Value.ToUpperInvariant();
        var ps = fc.Parameters;
        if (fc.CallTarget != null) throw Err.E(4121, $"Cannot find either column \"{fc.CallTarget}\" or the user-defined function or aggregate \"{fc.FunctionName.Value}\", or the name is ambiguous.");
        X P(int i) => E(ps[i], sc);
        void Need(int min, int max) { if (ps.Count < min || ps.Count > max) throw Err.E(174, $"The {name.ToLowerInvariant()} function requires {min} argument(s)."); }
        string dist = fc.UniqueRowFilter == UniqueRowFilter.Distinct ? "DISTINCT " : "";
        switch (name)
        {
            case "ISNULL":
                { Need(2, 2); var a = P(0); var b = P(1); var t = a.T.Null ? b.T : a.T; return new X($"coalesce({Cv(a, t).S}, {Cv(b, t).S})", t); }
            // The OVER clause of a call is never read, so COUNT(*) OVER () is translated as a
            // plain grouped aggregate rather than the window function SQL Server computes.
            case "COUNT": case "COUNT_BIG":
                Need(1, 1); sc.Agg = true;
                var ct = name == "COUNT" ? TT.Int : TT.BigInt;
                if (ps[0] is ColumnReferenceExpression { ColumnType: ColumnType.Wildcard }) return new X("count(*)", ct);
                return new X($"count({dist}{P(0).S})", ct);
            case "SUM": case "AVG":
                {
                    Need(1, 1); sc.Agg = true; var a = P(0);
                    if (a.T.IsStr || a.T.K == SqlKind.Bit || a.T.K == SqlKind.DateTime) throw Err.E(8117, $"Operand data type {a.T.Name} is invalid for {name.ToLowerInvariant()} operator.");
                    if (name == "SUM") return new X($"sum({dist}{a.S})", a.T.K == SqlKind.Decimal ? TT.Dec(38, a.T.S) : a.T.Null ? TT.Int : a.T);
                    if (a.T.K is SqlKind.Int or SqlKind.BigInt) return new X($"tsql_cast(avg({dist}{a.S}),{(int)SqlKind.Float},0,{(int)a.T.K},0,0,0,0,0)", a.T);
                    return new X($"avg({dist}{a.S})", a.T.K == SqlKind.Decimal ? TT.Dec(38, Math.Max(6, (int)a.T.S)) : TT.Float);
                }
            case "MAX": case "MIN":
                { Need(1, 1); sc.Agg = true; var a = P(0); return new X($"{name.ToLowerInvariant()}({dist}{a.S}{(a.T.IsStr ? " COLLATE tsql_ci" : "")})", a.T); }
            // SYSDATETIME, and SYSUTCDATETIME below, are typed datetime here, whereas SQL Server
            // returns datetime2(7).
            case "GETDATE": case "SYSDATETIME": case "CURRENT_TIMESTAMP": return new X(Err.Q(now), TT.DateTime);
            case "GETUTCDATE": case "SYSUTCDATETIME": return new X(Err.Q(DateTime.UtcNow.ToString(Conv.IsoFmt, Inv)), TT.DateTime);
            case "DATEADD":
                { Need(3, 3); var d = Dt(P(2)); return new X($"tsql_dateadd('{DatePartArg(ps[0])}', {Cv(P(1), TT.Int).S}, {d.S})", TT.DateTime with { Date = d.T.Date }); }
            case "DATEDIFF": Need(3, 3); return new X($"tsql_datediff('{DatePartArg(ps[0])}', {Dt(P(1)).S}, {Dt(P(2)).S})", TT.Int);
            case "DATEPART": Need(2, 2); return new X($"tsql_datepart('{DatePartArg(ps[0])}', {Dt(P(1)).S})", TT.Int);
            case "YEAR": case "MONTH": case "DAY":
                Need(1, 1); return new X($"tsql_datepart('{Conv.Part(name)}', {Dt(P(0)).S})", TT.Int);
            case "LEN": Need(1, 1); return new X($"tsql_len({AsStr(P(0)).S})", TT.Int);
            case "UPPER": case "LOWER": { Need(1, 1); var a = AsStr(P(0)); return new X($"tsql_{name.ToLowerInvariant()}({a.S})", a.T); }
            case "LTRIM": case "RTRIM": case "TRIM": { Need(1, 1); var a = AsStr(P(0)); return new X($"{name.ToLowerInvariant()}({a.S}, ' ')", a.T); }
            case "SUBSTRING":
                { Need(3, 3); var a = AsStr(P(0)); return new X($"tsql_substring({a.S}, {Cv(P(1), TT.Int).S}, {Cv(P(2), TT.Int).S})", a.T); }
            case "REPLACE": Need(3, 3); return new X($"tsql_replace({AsStr(P(0)).S}, {AsStr(P(1)).S}, {AsStr(P(2)).S})", TT.Str(8000));
            case "CHARINDEX":
                Need(2, 3); return new X($"tsql_charindex({AsStr(P(0)).S}, {AsStr(P(1)).S}{(ps.Count > 2 ? ", " + Cv(P(2), TT.Int).S : "")})", TT.Int);
            case "REPLICATE": Need(2, 2); return new X($"tsql_replicate({AsStr(P(0)).S}, {Cv(P(1), TT.Int).S})", TT.Str(8000));
            case "SPACE": Need(1, 1); return new X($"tsql_replicate(' ', {Cv(P(0), TT.Int).S})", TT.Str(8000));
            case "REVERSE": { Need(1, 1); var a = AsStr(P(0)); return new X($"tsql_reverse({a.S})", a.T); }
            case "CONCAT":
                {
                    var xs = ps.Select(p => AsStr(E(p, sc))).ToList();
                    return new X("(" + string.Join(" || ", xs.Select(x => $"coalesce({x.S}, '')")) + ")", TT.Str(Math.Min(8000, xs.Sum(x => x.T.L))));
                }
            case "ABS": { Need(1, 1); var a = P(0); return new X($"abs({a.S})", a.T); }
            case "ROUND":
                {
                    Need(2, 3); var a = P(0); if (a.T.IsStr) a = Cv(a, TT.Float);
                    return new X($"tsql_round({a.S}, {Cv(P(1), TT.Int).S}{(ps.Count > 2 ? ", " + P(2).S : "")})", a.T);
                }
            case "FLOOR": case "CEILING":
                { Need(1, 1); var a = P(0); if (a.T.IsStr) a = Cv(a, TT.Float); return new X($"tsql_{name.ToLowerInvariant()}({a.S})", a.T.K == SqlKind.Decimal ? TT.Dec(a.T.P, 0) : a.T); }
            case "POWER": { Need(2, 2); var a = P(0); return new X($"tsql_power({a.S}, {P(1).S})", a.T.K is SqlKind.Int or SqlKind.BigInt ? a.T : TT.Float); }
            case "SQRT": Need(1, 1); return new X($"tsql_power({P(0).S}, 0.5)", TT.Float);
            // All six return the same session user value here. SQL Server separates login names
            // (SUSER_SNAME, ORIGINAL_LOGIN, SYSTEM_USER) from database user names (USER_NAME,
            // CURRENT_USER), and USER_NAME and SUSER_NAME take an id argument that is not read
            // here.
            case "SUSER_SNAME": case "SUSER_NAME": case "USER_NAME": case "ORIGINAL_LOGIN": case "SYSTEM_USER": case "CURRENT_USER":
                return new X(Err.Q(R.S.User), TT.Str(128));
            // Any database id argument is not read, so the current database name is always
            // returned.
            case "DB_NAME": return new X(Err.Q(R.S.Database), TT.Str(128));
            case "SCOPE_IDENTITY": return new X(Lit(F.ScopeId), TT.Dec(38, 0));
            case "IDENT_CURRENT":
                { var t = Obj(((StringLiteral)ps[0]).Value); return new X(Lit(Eng.Ident.TryGetValue(t, out var v) ? v : null), TT.Dec(38, 0)); }
            case "OBJECT_ID":
                {
                    // The result is a number derived from the upper-cased name's hash, not the
                    // catalog object id SQL Server returns. Only the part after the last dot is
                    // looked up, so the schema is dropped, and the object type argument that SQL
                    // Server accepts is not read.
                    var o = Obj(((StringLiteral)ps[0]).Value);
                    return new X(Eng.Exists(o) ? (Math.Abs(o.ToUpperInvariant().GetHashCode()) % 1000000000 + 1).ToString(Inv) : "NULL", TT.Int);
                }
            case "ERROR_MESSAGE": return new X(Lit(R.CatchErr?.Message), TT.Str(4000));
            case "ERROR_NUMBER": return new X(Lit(R.CatchErr?.Number), TT.Int);
            case "ERROR_SEVERITY": return new X(Lit(R.CatchErr?.Severity), TT.Int);
            case "ERROR_STATE": return new X(Lit(R.CatchErr?.State), TT.Int);
            case "ERROR_LINE": return new X(Lit(R.CatchErr?.LineNumber), TT.Int);
            // This is always NULL, unlike SQL Server, which gives the name of the procedure or
            // trigger where the caught error occurred.
            case "ERROR_PROCEDURE": return new X("NULL", TT.Str(128));
        }
        // Any built-in function not listed, such as ROW_NUMBER or DATENAME, gets error 195 here,
        // though SQL Server provides it.
        throw Err.E(195, $"'{fc.FunctionName.Value}' is not a recognized built-in function name.");
    }

    // ---------------- predicates ----------------
    public string B(BooleanExpression b, Scope sc)
    {
        switch (b)
        {
            case BooleanComparisonExpression c:
                return Cmp(E(c.FirstExpression, sc), c.ComparisonType switch
                {
                    BooleanComparisonType.Equals => "=", BooleanComparisonType.GreaterThan => ">", BooleanComparisonType.LessThan => "<",
                    BooleanComparisonType.GreaterThanOrEqualTo or BooleanComparisonType.NotLessThan => ">=",
                    BooleanComparisonType.LessThanOrEqualTo or BooleanComparisonType.NotGreaterThan => "<=",
                    _ => "<>"
                }, E(c.SecondExpression, sc));
            case BooleanBinaryExpression bb:
                return $"({B(bb.FirstExpression, sc)} {(bb.BinaryExpressionType == BooleanBinaryExpressionType.And ? "AND" : "OR")} {B(bb.SecondExpression, sc)})";
            case BooleanNotExpression nb: return $"(NOT {B(nb.Expression, sc)})";
            case BooleanParenthesisExpression pb: return $"({B(pb.Expression, sc)})";
            case BooleanIsNullExpression isn: return $"({E(isn.Expression, sc).S} IS {(isn.IsNot ? "NOT " : "")}NULL)";
            case LikePredicate lp:
                return $"({(lp.NotDefined ? "NOT " : "")}tsql_like({AsStr(E(lp.FirstExpression, sc)).S}, {AsStr(E(lp.SecondExpression, sc)).S}{(lp.EscapeExpression != null ? ", " + AsStr(E(lp.EscapeExpression, sc)).S : "")}))";
            case InPredicate ip:
                {
                    var a = E(ip.Expression, sc); string not = ip.NotDefined ? "NOT " : "";
                    if (ip.Subquery != null)
                    {
                        var q = Query(ip.Subquery.QueryExpression, sc);
                        var t = q.Cols[0].T; var lhs = a;
                        if (!lhs.T.Null && lhs.T.K != t.K && !(lhs.T.IsNum && t.IsNum) && lhs.T.Rank < t.Rank) lhs = Cv(lhs, Target(t));
                        return $"(({lhs.S}){(lhs.T.IsStr && t.IsStr ? " COLLATE tsql_ci" : "")} {not}IN ({q.Sql}))";
                    }
                    var items = ip.Values.Select(v => E(v, sc)).ToList();
                    var top = Common(items.Append(a));
                    if (!a.T.Null && a.T.K != top.K && !(a.T.IsNum && top.IsNum)) a = Cv(a, Target(top));
                    var its = items.Select(x => x.T.Null || x.T.K == a.T.K || x.T.IsNum && a.T.IsNum ? x : Cv(x, Target(a.T))).ToList();
                    return $"(({a.S}){(a.T.IsStr ? " COLLATE tsql_ci" : "")} {not}IN ({string.Join(", ", its.Select(x => x.S))}))";
                }
            case ExistsPredicate ep: return $"(EXISTS ({Query(ep.Subquery.QueryExpression, sc).Sql}))";
            case BooleanTernaryExpression t:
                {
                    var a = E(t.FirstExpression, sc);
                    var s = $"({Cmp(a, ">=", E(t.SecondExpression, sc))} AND {Cmp(a, "<=", E(t.ThirdExpression, sc))})";
                    return t.TernaryExpressionType == BooleanTernaryExpressionType.NotBetween ? "(NOT " + s + ")" : s;
                }
        }
        throw Err.E(102, $"Predicate not supported by the SQL Server stand-in: {b.GetType().Name}.");
    }

    // ---------------- queries ----------------
    public Q Query(QueryExpression qe, Scope outer, bool scalar = false)
    {
        switch (qe)
        {
            case QuerySpecification qs: return Spec(qs, outer, scalar);
            case QueryParenthesisExpression qp: return Query(qp.QueryExpression, outer, scalar);
            case BinaryQueryExpression bq:
                {
                    var l = Query(bq.FirstQueryExpression, outer); var r = Query(bq.SecondQueryExpression, outer);
                    if (l.Cols.Count != r.Cols.Count) throw Err.E(205, "All queries combined using a UNION, INTERSECT or EXCEPT operator must have an equal number of expressions in their target lists.");
                    var types = l.Cols.Select((c, i) => Common(new[] { new X("", c.T), new X("", r.Cols[i].T) })).ToList();
                    string Side(Q q) => "SELECT " + string.Join(", ", q.Cols.Select((c, i) => Cv(new X(c.Sql, c.T), types[i]).S + " AS _c" + i)) + " FROM (" + q.Sql + ")";
                    var cols = l.Cols.Select((c, i) => new Col(c.Name, types[i], "_c" + i)).ToList();
                    var op = bq.BinaryQueryExpressionType switch { BinaryQueryExpressionType.Except => "EXCEPT", BinaryQueryExpressionType.Intersect => "INTERSECT", _ => bq.All ? "UNION ALL" : "UNION" };
                    return new Q { Sql = Side(l) + " " + op + " " + Side(r) + Order(bq.OrderByClause, null, cols), Cols = cols };
                }
        }
        throw Err.E(102, "Query form not supported by the SQL Server stand-in.");
    }

    Q Spec(QuerySpecification qs, Scope outer, bool scalar)
    {
        var sc = new Scope { Outer = outer };
        string from = qs.FromClause == null ? "" : " FROM " + string.Join(", ", qs.FromClause.TableReferences.Select(t => TableRef(t, sc)));
        string where = qs.WhereClause?.SearchCondition == null ? "" : " WHERE " + B(qs.WhereClause.SearchCondition, sc);
        string group = qs.GroupByClause == null ? "" : " GROUP BY " + string.Join(", ", qs.GroupByClause.GroupingSpecifications.Select(g =>
        {
            var x = E(((ExpressionGroupingSpecification)g).Expression, sc);
            return x.T.IsStr ? x.S + " COLLATE tsql_ci" : x.S;
        }));
        var cols = new List<Col>(); var sel = new List<string>(); List<(string, AssignmentKind)> assign = null;
        void Add(X x, string name) { cols.Add(new Col(name, x.T.Null ? TT.Int : x.T, "_c" + cols.Count)); sel.Add(x.S); }
        foreach (var el in qs.SelectElements)
            switch (el)
            {
                case SelectScalarExpression s:
                    Add(E(s.Expression, sc), s.ColumnName?.Value ?? (s.Expression is ColumnReferenceExpression cr ? Name(cr) : "")); break;
                case SelectStarExpression st:
                    {
                        var qual = st.Qualifier?.Identifiers.Last().Value;
                        var srcs = sc.Srcs.Where(s => qual == null || s.Alias.Equals(qual, StringComparison.OrdinalIgnoreCase)).ToList();
                        if (srcs.Count == 0) throw qual == null ? Err.E(263, "Must specify table to select from.") : Err.E(4104, $"The multi-part identifier \"{qual}\" could not be bound.");
                        foreach (var s in srcs) foreach (var c in s.Cols) Add(new X(s.SqlAlias + "." + c.Sql, c.T), c.Name);
                        break;
                    }
                case SelectSetVariable sv:
                    (assign ??= new()).Add((sv.Variable.Name, sv.AssignmentKind)); Add(E(sv.Expression, sc), ""); break;
            }
        if (assign != null && assign.Count != cols.Count) throw Err.E(141, "A SELECT statement that assigns a value to a variable must not be combined with data-retrieval operations.");
        string having = qs.HavingClause == null ? "" : " HAVING " + B(qs.HavingClause.SearchCondition, sc);
        string order = Order(qs.OrderByClause, sc, cols);
        string limit = "";
        if (qs.TopRowFilter != null)
        {
            // TOP ... PERCENT is rejected here although SQL Server supports it. WITH TIES is not
            // read, so rows tied with the last one are not added as SQL Server would add them.
            if (qs.TopRowFilter.Percent) throw Err.E(102, "TOP PERCENT is not supported by the SQL Server stand-in.");
            limit = " LIMIT " + Cv(E(qs.TopRowFilter.Expression, sc), TT.BigInt).S;
        }
        if (qs.OffsetClause != null)
            limit = " LIMIT " + (qs.OffsetClause.FetchExpression == null ? "-1" : Cv(E(qs.OffsetClause.FetchExpression, sc), TT.BigInt).S) + " OFFSET " + Cv(E(qs.OffsetClause.OffsetExpression, sc), TT.BigInt).S;
        bool distinct = qs.UniqueRowFilter == UniqueRowFilter.Distinct;
        if (scalar && group == "" && !sc.Agg && limit == "" && !distinct && sel.Count == 1) sel[0] = $"tsql_one({sel[0]})";
        var sql = "SELECT " + (distinct ? "DISTINCT " : "") + string.Join(", ", sel.Select((s, i) => s + " AS _c" + i)) + from + where + group + having + order + limit;
        return new Q { Sql = sql, Cols = cols, Assign = assign };
    }

    string Order(OrderByClause ob, Scope sc, List<Col> cols)
    {
        if (ob == null) return "";
        var parts = new List<string>();
        foreach (var el in ob.OrderByElements)
        {
            var ex = el.Expression; int idx = -1; string s; TT t;
            if (ex is ColumnReferenceExpression cr && cr.MultiPartIdentifier.Count == 1) idx = cols.FindIndex(c => c.Name.Equals(Name(cr), StringComparison.OrdinalIgnoreCase));
            if (ex is IntegerLiteral il)
            {
                idx = int.Parse(il.Value, Inv) - 1;
                if (idx < 0 || idx >= cols.Count) throw Err.E(108, $"The ORDER BY position number {il.Value} is out of range of the number of items in the select list.");
            }
            if (idx >= 0) { s = cols[idx].Sql; t = cols[idx].T; }
            else
            {
                if (sc == null) throw Err.E(104, "ORDER BY items must appear in the select list if the statement contains a UNION, INTERSECT or EXCEPT operator.");
                var x = E(ex, sc); s = x.S; t = x.T;
            }
            parts.Add(s + (t.IsStr ? " COLLATE tsql_ci" : "") + (el.SortOrder == SortOrder.Descending ? " DESC" : ""));
        }
        return " ORDER BY " + string.Join(", ", parts);
    }

    static readonly (string, TT)[] InfoCols =
    {
        ("TABLE_CATALOG", TT.Str(128)), ("TABLE_SCHEMA", TT.Str(128)), ("TABLE_NAME", TT.Str(128)), ("COLUMN_NAME", TT.Str(128)),
        ("ORDINAL_POSITION", TT.Int), ("COLUMN_DEFAULT", TT.Str(4000)), ("IS_NULLABLE", TT.Str(3)), ("DATA_TYPE", TT.Str(128)),
        ("CHARACTER_MAXIMUM_LENGTH", TT.Int), ("NUMERIC_PRECISION", TT.Int), ("NUMERIC_SCALE", TT.Int)
    };
    static readonly (string, TT)[] InfoTables = { ("TABLE_CATALOG", TT.Str(128)), ("TABLE_SCHEMA", TT.Str(128)), ("TABLE_NAME", TT.Str(128)), ("TABLE_TYPE", TT.Str(10)) };

    public Q ViewQuery(View v)
    {
        var q = Query(v.Def.SelectStatement.QueryExpression, null);
        if (v.Def.Columns.Count > 0)
        {
            if (v.Def.Columns.Count != q.Cols.Count) throw Err.E(8159, $"'{v.Name}' has fewer columns than were specified in the column list.");
            q.Cols = q.Cols.Select((c, i) => c with { Name = v.Def.Columns[i].Value }).ToList();
        }
        var dup = q.Cols.GroupBy(c => c.Name, StringComparer.OrdinalIgnoreCase).FirstOrDefault(g => g.Count() > 1 || g.Key == "");
        if (dup != null) throw dup.Key == "" ? Err.E(4511, $"Create View or Function failed because no column name was specified for column {q.Cols.FindIndex(c => c.Name == "") + 1}.")
                                             : Err.E(4506, $"Column names in each view or function must be unique. Column name '{dup.Key}' in view or function '{v.Name}' is specified more than once.");
        return q;
    }

    string TableRef(TableReference t, Scope sc)
    {
        switch (t)
        {
            case NamedTableReference nt:
                {
                    var name = nt.SchemaObject.BaseIdentifier.Value; var schema = nt.SchemaObject.SchemaIdentifier?.Value;
                    var src = new Src { Alias = nt.Alias?.Value ?? name, SqlAlias = NewSqlAlias() };
                    sc.Srcs.Add(src);
                    if (schema != null && schema.Equals("information_schema", StringComparison.OrdinalIgnoreCase))
                    {
                        var (tbl, defs) = name.ToUpperInvariant() switch
                        {
                            "COLUMNS" => ("__info_columns", InfoCols), "TABLES" => ("__info_tables", InfoTables),
                            _ => throw Err.E(208, $"Invalid object name '{schema}.{name}'.")
                        };
                        src.Cols = defs.Select(d => new Col(d.Item1, d.Item2, d.Item1)).ToList();
                        return $"{tbl} AS {src.SqlAlias}";
                    }
                    if (Eng.Tables.TryGetValue(name, out var tb))
                    {
                        src.Cols = tb.Cols.Select(c => new Col(c.Name, c.T, Qi(c.Name))).ToList();
                        return $"{Qi(tb.Name)} AS {src.SqlAlias}";
                    }
                    if (Eng.Views.TryGetValue(name, out var v))
                    {
                        var q = ViewQuery(v); src.Cols = q.Cols;
                        return $"({q.Sql}) AS {src.SqlAlias}";
                    }
                    throw Err.E(208, $"Invalid object name '{(schema != null ? schema + "." : "")}{name}'.");
                }
            case QueryDerivedTable dt:
                {
                    var q = Query(dt.QueryExpression, null);
                    var cols = dt.Columns.Count > 0 ? q.Cols.Select((c, i) => c with { Name = dt.Columns[i].Value }).ToList() : q.Cols;
                    var src = new Src { Alias = dt.Alias.Value, SqlAlias = NewSqlAlias(), Cols = cols };
                    sc.Srcs.Add(src);
                    return $"({q.Sql}) AS {src.SqlAlias}";
                }
            case QualifiedJoin qj:
                {
                    var l = TableRef(qj.FirstTableReference, sc); var r = TableRef(qj.SecondTableReference, sc);
                    var kw = qj.QualifiedJoinType switch { QualifiedJoinType.LeftOuter => "LEFT JOIN", QualifiedJoinType.RightOuter => "RIGHT JOIN", QualifiedJoinType.FullOuter => "FULL JOIN", _ => "JOIN" };
                    return $"{l} {kw} {r} ON {B(qj.SearchCondition, sc)}";
                }
            // CROSS JOIN is the only unqualified join handled, so CROSS APPLY and OUTER APPLY
            // reach error 102 here, while SQL Server supports both.
            case UnqualifiedJoin uj when uj.UnqualifiedJoinType == UnqualifiedJoinType.CrossJoin:
                return $"{TableRef(uj.FirstTableReference, sc)} CROSS JOIN {TableRef(uj.SecondTableReference, sc)}";
            case JoinParenthesisTableReference jp: return "(" + TableRef(jp.Join, sc) + ")";
        }
        throw Err.E(102, $"Table source not supported by the SQL Server stand-in: {t.GetType().Name}.");
    }

    // ---------------- DML ----------------
    Table Target(TableReference tr)
    {
        var nt = tr as NamedTableReference ?? throw Err.E(102, "Only tables can be modified in the SQL Server stand-in.");
        var name = nt.SchemaObject.BaseIdentifier.Value;
        if (Eng.Tables.TryGetValue(name, out var t)) return t;
        // Every view target is refused with error 4405, while SQL Server allows modifying a view
        // when the change touches a single base table.
        if (Eng.Views.ContainsKey(name)) throw Err.E(4405, $"View or function '{name}' is not updatable because the modification affects multiple base tables.");
        throw Err.E(208, $"Invalid object name '{name}'.");
    }

    public (string Sql, Table T, bool IdExplicit) Insert(InsertSpecification ins)
    {
        var t = Target(ins.Target); var empty = new Scope();
        var idc = t.Cols.FirstOrDefault(c => c.Identity);
        bool idOn = R.S.IdentityInsert != null && R.S.IdentityInsert.Equals(t.Name, StringComparison.OrdinalIgnoreCase);
        var cols = ins.Columns.Count > 0
            ? ins.Columns.Select(c => t.Col(Name(c)) ?? throw Err.E(207, $"Invalid column name '{Name(c)}'.")).ToList()
            : t.Cols.Where(c => !c.Identity).ToList();
        bool idExplicit = idc != null && cols.Contains(idc);
        if (idExplicit && !idOn) throw Err.E(544, $"Cannot insert explicit value for identity column in table '{t.Name}' when IDENTITY_INSERT is set to OFF.");
        if (idc != null && idOn && !idExplicit) throw Err.E(545, $"Explicit value must be specified for identity column in table '{t.Name}' either when IDENTITY_INSERT is set to ON or when a replication user is inserting into a NOT FOR REPLICATION identity column.");
        string Def(TCol c) => c.Default == null ? "NULL" : Cv(E(c.Default, empty), c.T, -1).S;
        var extra = new List<(TCol c, string s)>();
        if (idc != null && !idExplicit) extra.Add((idc, $"tsql_nextid({Err.Q(t.Name)})"));
        foreach (var c in t.Cols) if (!cols.Contains(c) && !c.Identity && c.Default != null) extra.Add((c, Def(c)));
        var colList = string.Join(", ", cols.Concat(extra.Select(x => x.c)).Select(c => Qi(c.Name)));
        string head = $"INSERT INTO {Qi(t.Name)} ({colList}) ";
        switch (ins.InsertSource)
        {
            case ValuesInsertSource vs when vs.IsDefaultValues:
                return (extra.Count == 0 ? $"INSERT INTO {Qi(t.Name)} DEFAULT VALUES" : head + "VALUES (" + string.Join(", ", extra.Select(x => x.s)) + ")", t, false);
            case ValuesInsertSource vs:
                var rows = vs.RowValues.Select(rv =>
                {
                    if (rv.ColumnValues.Count != cols.Count)
                        throw rv.ColumnValues.Count > cols.Count ? Err.E(110, "There are fewer columns in the INSERT statement than values specified in the VALUES clause. The number of values in the VALUES clause must match the number of columns specified in the INSERT statement.")
                                                                 : Err.E(109, "There are more columns in the INSERT statement than values specified in the VALUES clause. The number of values in the VALUES clause must match the number of columns specified in the INSERT statement.");
                    return "(" + string.Join(", ", rv.ColumnValues.Select((v, i) => v is DefaultLiteral ? Def(cols[i]) : Cv(E(v, empty), cols[i].T, -1).S).Concat(extra.Select(x => x.s))) + ")";
                });
                return (head + "VALUES " + string.Join(", ", rows), t, idExplicit);
            case SelectInsertSource ss:
                {
                    var q = Query(ss.Select, null);
                    if (q.Cols.Count != cols.Count) throw Err.E(q.Cols.Count > cols.Count ? 121 : 120, "The select list for the INSERT statement contains " + (q.Cols.Count > cols.Count ? "more" : "fewer") + " items than the insert list. The number of SELECT values must match the number of INSERT columns.");
                    return (head + "SELECT " + string.Join(", ", q.Cols.Select((c, i) => Cv(new X(c.Sql, c.T), cols[i].T, -1).S).Concat(extra.Select(x => x.s))) + " FROM (" + q.Sql + ")", t, idExplicit);
                }
        }
        throw Err.E(102, "INSERT form not supported by the SQL Server stand-in.");
    }

    Scope TargetScope(TableReference tr, Table t, out string a)
    {
        var sc = new Scope(); a = NewSqlAlias();
        sc.Srcs.Add(new Src { Alias = (tr as NamedTableReference)?.Alias?.Value ?? ((NamedTableReference)tr).SchemaObject.BaseIdentifier.Value, SqlAlias = a, Cols = t.Cols.Select(c => new Col(c.Name, c.T, Qi(c.Name))).ToList() });
        return sc;
    }

    public string Update(UpdateSpecification u)
    {
        // UPDATE ... FROM and SET @variable inside UPDATE are both rejected here, though SQL
        // Server accepts each of them. The OUTPUT clause is not read either.
        if (u.FromClause != null) throw Err.E(102, "UPDATE ... FROM is not supported by the SQL Server stand-in.");
        var t = Target(u.Target); var sc = TargetScope(u.Target, t, out var a);
        var sets = u.SetClauses.Select(s =>
        {
            var asc = s as AssignmentSetClause ?? throw Err.E(102, "SET clause not supported by the SQL Server stand-in.");
            if (asc.Column == null) throw Err.E(102, "SET @variable in UPDATE is not supported by the SQL Server stand-in.");
            var c = t.Col(Name(asc.Column)) ?? throw Err.E(207, $"Invalid column name '{Name(asc.Column)}'.");
            if (c.Identity) throw Err.E(8102, $"Cannot update identity column '{c.Name}'.");
            var v = E(asc.NewValue, sc);
            if (asc.AssignmentKind != AssignmentKind.Equals) v = Arith(Compound(asc.AssignmentKind), new X(a + "." + Qi(c.Name), c.T), v);
            return $"{Qi(c.Name)} = {Cv(v, c.T, -1).S}";
        }).ToList();
        var where = u.WhereClause?.SearchCondition == null ? "" : " WHERE " + B(u.WhereClause.SearchCondition, sc);
        var top = u.TopRowFilter == null ? "" : $" AND rowid IN (SELECT rowid FROM {Qi(t.Name)} AS {a}{where} LIMIT {Cv(E(u.TopRowFilter.Expression, sc), TT.BigInt).S})";
        return $"UPDATE {Qi(t.Name)} AS {a} SET {string.Join(", ", sets)}{(where == "" && top != "" ? " WHERE 1" : where)}{top}";
    }

    public string Delete(DeleteSpecification d)
    {
        // DELETE with a second FROM clause is rejected here, though SQL Server accepts it to
        // delete through a join.
        if (d.FromClause != null) throw Err.E(102, "DELETE ... FROM ... JOIN is not supported by the SQL Server stand-in.");
        var t = Target(d.Target); var sc = TargetScope(d.Target, t, out var a);
        var where = d.WhereClause?.SearchCondition == null ? "" : " WHERE " + B(d.WhereClause.SearchCondition, sc);
        return $"DELETE FROM {Qi(t.Name)} AS {a}{where}";
    }

    public static BinaryExpressionType Compound(AssignmentKind k) => k switch
    {
        AssignmentKind.AddEquals => BinaryExpressionType.Add, AssignmentKind.SubtractEquals => BinaryExpressionType.Subtract,
        AssignmentKind.MultiplyEquals => BinaryExpressionType.Multiply, AssignmentKind.DivideEquals => BinaryExpressionType.Divide,
        AssignmentKind.ModEquals => BinaryExpressionType.Modulo, AssignmentKind.BitwiseAndEquals => BinaryExpressionType.BitwiseAnd,
        AssignmentKind.BitwiseOrEquals => BinaryExpressionType.BitwiseOr, _ => BinaryExpressionType.BitwiseXor
    };
}
