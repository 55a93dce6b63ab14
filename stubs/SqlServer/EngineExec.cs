// Stand-in for SQL Server's T-SQL engine: runs a batch statement by statement — variables, IF/WHILE,
// EXEC of stored procedures (positional, named, bare-word and sp_executesql arguments), RAISERROR,
// result sets, DDL (tables, views, procedures, logins) — with SQL Server's error behaviour: statement
// errors (RAISERROR, key violations) let the batch go on, conversion and name errors end it; the first
// error reaches the client after the results.
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServerStandIn;

sealed class Var { public TT T; public object V; }
sealed class Frame
{
    public readonly Dictionary<string, Var> V = new(StringComparer.OrdinalIgnoreCase);
    public object ScopeId; public long? Ret; public string Proc; public int Depth;
}

sealed class Run
{
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
    public readonly SqliteEngine E; public readonly Session S; readonly IResultSink sink;
    readonly List<SqlServerException> pending = new();
    int tryDepth; public SqlServerException CatchErr; string text;
    enum Flow { Next, Break, Continue, Return }
    public Run(SqliteEngine e, Session s, IResultSink k) { E = e; S = s; sink = k; }

    public void Batch(string sql, IReadOnlyList<Param> ps)
    {
        text = sql;
        try
        {
            var script = E.Parse(sql);
            // GO is honoured as a batch separator inside one request, which the server itself does
            // not accept; each batch starts with fresh variables built from the same parameters,
            // and a batch that leaves a statement error stops the batches after it.
            foreach (var b in script.Batches)
            {
                var f = new Frame();
                foreach (var p in ps)
                {
                    var (v, t) = Conv.In(p.Value);
                    f.V[p.Name.StartsWith('@') ? p.Name : "@" + p.Name] = new Var { T = t, V = v };
                }
                foreach (var st in b.Statements) if (Stmt(st, f) == Flow.Return) break;
                if (pending.Count > 0) break;
            }
        }
        catch (SqlServerException) when (pending.Count > 0) { }
        // Only the first statement error reaches the client, as one exception after the results,
        // whereas SQL Server sends every error message.
        if (pending.Count > 0) throw pending[0];
    }

    static bool StatementLevel(SqlServerException e) =>
        !e.Data.Contains("abort") && e.Number is 50000 or 2627 or 2601 or 547 or 515 or 512 or 8152 or 8134 or 544 or 545 or 2812 or 201 or 8144 or 8145
            or 2714 or 15025 or 15118 or 3902 or 3903 or 4405 or 8102;

    Flow Stmts(IEnumerable<TSqlStatement> list, Frame f)
    {
        foreach (var s in list) { var r = Stmt(s, f); if (r != Flow.Next) return r; }
        return Flow.Next;
    }

    Flow Stmt(TSqlStatement st, Frame f)
    {
        try
        {
            var r = Do(st, f);
            if (st is not (IfStatement or WhileStatement or BeginEndBlockStatement or TryCatchStatement)) S.Error = 0;
            return r;
        }
        catch (SqlServerException e) when (tryDepth == 0 && StatementLevel(e))
        {
            S.Error = e.Number; pending.Add(e);
            return Flow.Next;
        }
    }

    Flow Do(TSqlStatement st, Frame f)
    {
        switch (st)
        {
            case SelectStatement ss: Select(ss, f); break;
            case InsertStatement ins:
                {
                    var tr = new Tr(this, f); var (sql, t, idx) = tr.Insert(ins.InsertSpecification);
                    E.LastIdent = null;
                    Dml(tr, sql, "INSERT", t.Name);
                    if (E.LastIdent is long id) { f.ScopeId = id; S.Identity = id; E.SaveIdent(t.Name); }
                    if (idx)
                    {
                        var ic = t.Cols.First(c => c.Identity);
                        if (E.Scalar($"SELECT max({SqliteEngine.Qi(ic.Name)}) FROM {SqliteEngine.Qi(t.Name)}") is long mx && (!E.Ident.TryGetValue(t.Name, out var cur) || cur < mx))
                        { E.Ident[t.Name] = mx; E.SaveIdent(t.Name); }
                    }
                    break;
                }
            case UpdateStatement us: { var tr = new Tr(this, f); Dml(tr, tr.Update(us.UpdateSpecification), "UPDATE", null); break; }
            case DeleteStatement ds: { var tr = new Tr(this, f); Dml(tr, tr.Delete(ds.DeleteSpecification), "DELETE", null); break; }
            case DeclareVariableStatement dv:
                foreach (var d in dv.Declarations)
                {
                    // Table variables end in error 102 here, although SQL Server supports DECLARE
                    // @t TABLE.
                    if (d.DataType == null) throw Err.E(102, "Table variables are not supported by the SQL Server stand-in.");
                    if (f.V.ContainsKey(d.VariableName.Value)) throw Err.E(134, $"The variable name '{d.VariableName.Value}' has already been declared. Variable names must be unique within a query batch or stored procedure.");
                    var v = new Var { T = SqliteEngine.TypeOf(d.DataType, false) };
                    f.V[d.VariableName.Value] = v;
                    if (d.Value != null) Assign(f, d.VariableName.Value, d.Value, AssignmentKind.Equals);
                }
                break;
            case SetVariableStatement sv:
                if (sv.Expression == null) throw Err.E(102, "SET form not supported by the SQL Server stand-in.");
                Assign(f, sv.Variable.Name, sv.Expression, sv.AssignmentKind); break;
            case IfStatement ifs:
                if (Cond(ifs.Predicate, f)) return Stmt(ifs.ThenStatement, f);
                return ifs.ElseStatement != null ? Stmt(ifs.ElseStatement, f) : Flow.Next;
            case WhileStatement ws:
                while (Cond(ws.Predicate, f))
                {
                    var r = Stmt(ws.Statement, f);
                    if (r == Flow.Break) break;
                    if (r == Flow.Return) return r;
                }
                break;
            case BeginEndBlockStatement be: return Stmts(be.StatementList.Statements, f);
            case BreakStatement: return Flow.Break;
            case ContinueStatement: return Flow.Continue;
            case ReturnStatement rs:
                if (rs.Expression != null) f.Ret = Convert.ToInt64(Eval(rs.Expression, f, TT.Int).v ?? 0L, Inv);
                return Flow.Return;
            case ExecuteStatement es: Exec(es, f); break;
            case RaiseErrorStatement re: RaiseError(re, f); break;
            case ThrowStatement th:
                {
                    SqlServerException e;
                    if (th.ErrorNumber == null) e = CatchErr ?? throw Err.E(10704, "To rethrow an error, a THROW statement must be used inside a CATCH block.");
                    else e = new SqlServerException(Convert.ToInt32(Eval(th.ErrorNumber, f, TT.Int).v, Inv), (string)Eval(th.Message, f, TT.Str(2048)).v ?? "", 16,
                        (byte)Convert.ToInt32(Eval(th.State, f, TT.Int).v, Inv));
                    e.Data["abort"] = true; throw e;
                }
            case TryCatchStatement tc:
                {
                    tryDepth++;
                    Flow r;
                    try { r = Stmts(tc.TryStatements.Statements, f); tryDepth--; }
                    catch (SqlServerException e)
                    {
                        tryDepth--;
                        var prev = CatchErr; CatchErr = e;
                        try { r = Stmts(tc.CatchStatements.Statements, f); } finally { CatchErr = prev; }
                    }
                    return r;
                }
            // PRINT sends nothing, whereas SQL Server returns the text to the client as an
            // informational message.
            case PrintStatement: break;
            case PredicateSetStatement ps:
                // Only NOCOUNT takes effect; other options of this kind, such as ANSI_NULLS or
                // QUOTED_IDENTIFIER, are accepted and ignored.
                if (ps.Options.HasFlag(SetOptions.NoCount)) S.NoCount = ps.IsOn; break;
            case SetCommandStatement sc:
                // SET LANGUAGE only picks the date order (mdy for names starting with us_ or for
                // English, dmy for any other name), accepts names SQL Server would reject as
                // unknown and leaves message language unchanged.
                foreach (var c in sc.Commands.OfType<GeneralSetCommand>())
                {
                    var v = (c.Parameter as Literal)?.Value ?? "";
                    if (c.CommandType == GeneralSetCommandType.DateFormat)
                    {
                        v = v.ToLowerInvariant();
                        if (v is not ("dmy" or "mdy" or "ymd" or "ydm" or "myd" or "dym")) throw Err.E(2741, "SET DATEFORMAT date order is not supported.");
                        S.DateFormat = v;
                    }
                    else if (c.CommandType == GeneralSetCommandType.Language)
                        S.DateFormat = v.StartsWith("us_", StringComparison.OrdinalIgnoreCase) || v.Equals("English", StringComparison.OrdinalIgnoreCase) ? "mdy" : "dmy";
                }
                break;
            case SetIdentityInsertStatement si:
                {
                    var n = si.Table.BaseIdentifier.Value;
                    if (!E.Tables.ContainsKey(n)) throw Err.E(208, $"Invalid object name '{n}'.");
                    S.IdentityInsert = si.IsOn ? n : null; break;
                }
            case BeginTransactionStatement:
                if (S.TranCount++ == 0) E.Raw("BEGIN"); break;
            case CommitTransactionStatement:
                if (S.TranCount == 0) throw Err.E(3902, "The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION.");
                if (--S.TranCount == 0) E.Raw("COMMIT"); break;
            case RollbackTransactionStatement:
                if (S.TranCount == 0) throw Err.E(3903, "The ROLLBACK TRANSACTION request has no corresponding BEGIN TRANSACTION.");
                // A ROLLBACK naming a savepoint still rolls back the whole transaction here, and
                // SAVE TRANSACTION falls to the unsupported-statement error, unlike SQL Server.
                S.TranCount = 0; E.Raw("ROLLBACK"); break;
            case CreateTableStatement ct: CreateTable(ct); break;
            case ViewStatementBody vb: CreateView(vb); break;
            case ProcedureStatementBody pb: CreateProc(pb); break;
            case DropObjectsStatement dr: Drop(dr); break;
            case CreateIndexStatement ci:
                {
                    var t = E.Tables.GetValueOrDefault(ci.OnName.BaseIdentifier.Value) ?? throw Err.E(208, $"Invalid object name '{ci.OnName.BaseIdentifier.Value}'.");
                    var cols = ci.Columns.Select(c => SqliteEngine.Qi(t.Col(c.Column.MultiPartIdentifier.Identifiers.Last().Value)?.Name
                        ?? throw Err.E(1911, $"Column name '{c.Column.MultiPartIdentifier.Identifiers.Last().Value}' does not exist in the target table or view.")));
                    // INCLUDE columns, WHERE filters and CLUSTERED options are not carried over;
                    // only the key columns and UNIQUE reach SQLite.
                    E.Raw($"CREATE {(ci.Unique ? "UNIQUE " : "")}INDEX {SqliteEngine.Qi(ci.Name.Value)} ON {SqliteEngine.Qi(t.Name)} ({string.Join(", ", cols)})");
                    break;
                }
            case CreateLoginStatement cl:
                {
                    var src = cl.Source as PasswordCreateLoginSource ?? throw Err.E(102, "Only SQL logins WITH PASSWORD are supported by the SQL Server stand-in.");
                    bool policy = src.Options.OfType<OnOffPrincipalOption>().FirstOrDefault(o => o.OptionKind == PrincipalOptionKind.CheckPolicy)?.OptionState != OptionState.Off;
                    E.CreateLogin(cl.Name.Value, ((Literal)src.Password).Value, src.MustChange, policy);
                    break;
                }
            case AlterLoginOptionsStatement al:
                foreach (var o in al.Options.OfType<PasswordAlterPrincipalOption>())
                {
                    var pw = ((Literal)o.Password).Value;
                    if (E.Scalar("SELECT policy FROM __tsql_logins WHERE name=$n COLLATE NOCASE", ("$n", al.Name.Value)) is not long pol)
                        throw Err.E(15151, $"Cannot alter the login '{al.Name.Value}', because it does not exist or you do not have permission.");
                    if (pol != 0) SqliteEngine.CheckPolicy(al.Name.Value, pw);
                    E.Raw("UPDATE __tsql_logins SET pw=$p, must_change=$m WHERE name=$n COLLATE NOCASE", ("$p", pw), ("$m", o.MustChange ? 1 : 0), ("$n", al.Name.Value));
                }
                break;
            case CreateDatabaseStatement cd:
                // CREATE DATABASE only renames the engine's single database and relabels the
                // catalog rows; unlike SQL Server, it brings no second database into being.
                E.DbName = cd.DatabaseName.Value;
                E.Raw("INSERT OR REPLACE INTO __tsql_meta VALUES ('db', $v)", ("$v", E.DbName));
                E.Raw("UPDATE __info_columns SET TABLE_CATALOG=$v; UPDATE __info_tables SET TABLE_CATALOG=$v", ("$v", E.DbName));
                break;
            // USE, users, roles, permissions, schemas and isolation levels are accepted with no
            // effect, so nothing that SQL Server would deny is denied here.
            case UseStatement:
            case CreateUserStatement: case AlterUserStatement: case GrantStatement: case DenyStatement: case RevokeStatement:
            case AlterRoleStatement: case CreateRoleStatement: case CreateSchemaStatement: case AlterDatabaseStatement:
            case SetTransactionIsolationLevelStatement: case SetOnOffStatement:
                break;
            default:
                throw Err.E(102, $"Statement not supported by the SQL Server stand-in: {st.GetType().Name}.");
        }
        return Flow.Next;
    }

    // ---------------- SQLite execution ----------------
    SqliteCommand Cmd(Tr tr, string sql)
    {
        var c = E.Db.CreateCommand(); c.CommandText = sql;
        foreach (var (n, v) in tr.Prm) c.Parameters.AddWithValue(n, v ?? DBNull.Value);
        return c;
    }

    T Guard<T>(Func<T> f, string verb, string table)
    {
        E.FnError = null;
        try { return f(); }
        catch (SqliteException ex)
        {
            if (E.FnError != null) { var e = E.FnError; E.FnError = null; throw e; }
            throw Map(ex, verb, table);
        }
    }

    SqlServerException Map(SqliteException ex, string verb, string table)
    {
        var m = Regex.Match(ex.Message, @"constraint failed: ([^.\s']+)\.([^\s',]+)");
        string tn = m.Success ? m.Groups[1].Value : table ?? "?", cn = m.Success ? m.Groups[2].Value : "?";
        var t = E.Tables.GetValueOrDefault(tn);
        string db = S.Database;
        switch (ex.SqliteExtendedErrorCode)
        {
            case 1555: case 2067:
                {
                    var cols = Regex.Match(ex.Message, @"failed: ([^']*)").Groups[1].Value.Split(", ").Select(x => x[(x.IndexOf('.') + 1)..]).ToList();
                    var keys = t?.Keys ?? new();
                    var key = keys.Where(k => k.Cols.Count == cols.Count && k.Cols.All(c => cols.Contains(c, StringComparer.OrdinalIgnoreCase)))
                        .Concat(keys.Where(k => k.Pk == (ex.SqliteExtendedErrorCode == 1555))).Append(("PK__" + tn, true, null)).First();
                    return Err.E(2627, $"Violation of {(key.Pk ? "PRIMARY KEY" : "UNIQUE KEY")} constraint '{key.Name}'. Cannot insert duplicate key in object 'dbo.{t?.Name ?? tn}'.", 14);
                }
            case 1299:
                return Err.E(515, $"Cannot insert the value NULL into column '{cn}', table '{db}.dbo.{t?.Name ?? tn}'; column does not allow nulls. {verb} fails.");
            case 787:
                {
                    var fk = E.Tables.GetValueOrDefault(table ?? "")?.Fks.FirstOrDefault() ?? ("FK", "?");
                    return Err.E(547, $"The {verb} statement conflicted with the FOREIGN KEY constraint \"{fk.Name}\". The conflict occurred in database \"{db}\", table \"dbo.{fk.Ref}\".");
                }
            case 275: return Err.E(547, $"The {verb} statement conflicted with the CHECK constraint. The conflict occurred in database \"{db}\", table \"dbo.{tn}\".");
        }
        return Err.E(8180, "SQL Server stand-in (SQLite): " + ex.Message);
    }

    List<object[]> Rows(Tr tr, string sql) => Guard(() =>
    {
        using var c = Cmd(tr, sql); using var r = c.ExecuteReader();
        var rows = new List<object[]>();
        while (r.Read()) { var a = new object[r.FieldCount]; r.GetValues(a); for (int i = 0; i < a.Length; i++) if (a[i] is DBNull) a[i] = null; rows.Add(a); }
        return rows;
    }, "SELECT", null);

    void Dml(Tr tr, string sql, string verb, string table)
    {
        if (table == null) table = Regex.Match(sql, "^(?:UPDATE|DELETE FROM) \"((?:[^\"]|\"\")*)\"").Groups[1].Value.Replace("\"\"", "\"");
        int n = Guard(() => { using var c = Cmd(tr, sql); return c.ExecuteNonQuery(); }, verb, table);
        S.RowCount = n;
        sink.Done(S.NoCount ? null : n);
    }

    void Select(SelectStatement ss, Frame f)
    {
        // SELECT INTO ends in error 102, whereas SQL Server creates the target table.
        if (ss.Into != null) throw Err.E(102, "SELECT INTO is not supported by the SQL Server stand-in.");
        var tr = new Tr(this, f);
        var q = tr.Query(ss.QueryExpression, null);
        var rows = Rows(tr, q.Sql);
        S.RowCount = rows.Count;
        if (q.Assign != null)
        {
            foreach (var row in rows)
                for (int i = 0; i < q.Assign.Count; i++) SetVar(f, q.Assign[i].Var, q.Assign[i].K, row[i], q.Cols[i].T);
            return;
        }
        sink.Columns(q.Cols.Select(c => c.T.ToColumn(c.Name)).ToList());
        foreach (var row in rows) sink.Row(row.Select((v, i) => Conv.Out(v, q.Cols[i].T)).ToArray());
        sink.Done(S.NoCount ? null : rows.Count);
    }

    /// <summary>Evaluates an expression (no FROM) converted to 'to' (null: its own type).</summary>
    public (object v, TT t) Eval(ScalarExpression e, Frame f, TT to = null)
    {
        var tr = new Tr(this, f);
        var x = tr.E(e, new Scope());
        if (to != null) x = Tr.Cv(x, to);
        return (Rows(tr, "SELECT " + x.S)[0][0], x.T);
    }

    bool Cond(BooleanExpression b, Frame f)
    {
        var tr = new Tr(this, f);
        var sql = "SELECT CASE WHEN " + tr.B(b, new Scope()) + " THEN 1 ELSE 0 END";
        return Convert.ToInt64(Rows(tr, sql)[0][0], Inv) == 1;
    }

    void Assign(Frame f, string name, ScalarExpression e, AssignmentKind k)
    {
        if (!f.V.TryGetValue(name, out var v)) throw Err.E(137, $"Must declare the scalar variable \"{name}\".");
        var tr = new Tr(this, f);
        var x = tr.E(e, new Scope());
        if (k != AssignmentKind.Equals) x = tr.Arith(Tr.Compound(k), tr.Var(name), x);
        x = Tr.Cv(x, v.T);
        v.V = Rows(tr, "SELECT " + x.S)[0][0];
    }

    void SetVar(Frame f, string name, AssignmentKind k, object val, TT t)
    {
        if (!f.V.TryGetValue(name, out var v)) throw Err.E(137, $"Must declare the scalar variable \"{name}\".");
        if (k != AssignmentKind.Equals)
        {
            var tr = new Tr(this, f);
            tr.Prm.Add(("$val", val));
            var x = Tr.Cv(tr.Arith(Tr.Compound(k), tr.Var(name), new X("$val", t)), v.T);
            v.V = Rows(tr, "SELECT " + x.S)[0][0];
        }
        else v.V = Conv.To(val, t.K, t.S, v.T, 0, S.DateFormat);
    }

    // ---------------- EXEC ----------------
    void Exec(ExecuteStatement es, Frame f)
    {
        var spec = es.ExecuteSpecification;
        if (spec.ExecutableEntity is ExecutableStringList sl)
        {
            var sb = new StringBuilder();
            foreach (var s in sl.Strings) sb.Append(s is StringLiteral l ? l.Value : Eval(s, f, TT.Str(1 << 30)).v as string);
            var saved = text; text = sb.ToString();
            try { foreach (var b in E.Parse(text).Batches) foreach (var st in b.Statements) if (Stmt(st, new Frame { Depth = f.Depth + 1 }) == Flow.Return) break; }
            finally { text = saved; }
            return;
        }
        var pr = (ExecutableProcedureReference)spec.ExecutableEntity;
        var pname = pr.ProcedureReference?.ProcedureReference?.Name.BaseIdentifier.Value ?? throw Err.E(102, "EXEC @variable is not supported by the SQL Server stand-in.");
        if (!E.Procs.TryGetValue(pname, out var proc))
        {
            // An unknown procedure whose name starts with sp_ succeeds without doing anything,
            // where SQL Server would run the system procedure or report 2812.
            if (pname.StartsWith("sp_", StringComparison.OrdinalIgnoreCase)) return;   // sp_addrolemember and other administration: nothing to do here
            throw Err.E(2812, $"Could not find stored procedure '{pname}'.");
        }
        var prms = proc.Def.Parameters;
        var nf = new Frame { Proc = proc.Name, Depth = f.Depth + 1 };
        if (nf.Depth > 32) throw Err.E(217, "Maximum stored procedure, function, trigger, or view nesting level exceeded (limit 32).");
        var outs = new List<(string p, string v)>();
        int pos = 0; bool named = false;
        foreach (var a in pr.Parameters)
        {
            ProcedureParameter target;
            if (a.Variable != null)
            {
                named = true;
                target = prms.FirstOrDefault(p => p.VariableName.Value.Equals(a.Variable.Name, StringComparison.OrdinalIgnoreCase))
                    ?? throw Err.E(8145, $"{a.Variable.Name} is not a parameter for procedure {proc.Name}.");
            }
            else
            {
                if (named) throw Err.E(119, $"Must pass parameter number {pos + 2} and subsequent parameters as '@name = value'. After the form '@name = value' has been used, all subsequent parameters must be passed in the form '@name = value'.");
                if (pos >= prms.Count) throw Err.E(8144, $"Procedure or function {proc.Name} has too many arguments specified.");
                target = prms[pos++];
            }
            if (a.ParameterValue is DefaultLiteral) continue;
            var pt = SqliteEngine.TypeOf(target.DataType, false);
            var (v, t) = Arg(a.ParameterValue, f);
            nf.V[target.VariableName.Value] = new Var { T = pt, V = ArgConv(v, t, pt) };
            if (a.IsOutput && a.ParameterValue is VariableReference vr && target.Modifier == ParameterModifier.Output) outs.Add((target.VariableName.Value, vr.Name));
        }
        foreach (var p in prms)
        {
            if (nf.V.ContainsKey(p.VariableName.Value)) continue;
            var pt = SqliteEngine.TypeOf(p.DataType, false);
            if (p.Value == null)
            {
                if (p.Modifier == ParameterModifier.Output) { nf.V[p.VariableName.Value] = new Var { T = pt }; continue; }
                throw Err.E(201, $"Procedure or function '{proc.Name}' expects parameter '{p.VariableName.Value}', which was not supplied.");
            }
            var (v, t) = Arg(p.Value, new Frame());
            nf.V[p.VariableName.Value] = new Var { T = pt, V = ArgConv(v, t, pt) };
        }
        bool nc = S.NoCount; string df = S.DateFormat;
        try { Stmts(proc.Def.StatementList.Statements, nf); }
        finally { S.NoCount = nc; S.DateFormat = df; }
        foreach (var (p, v) in outs) SetVar(f, v, AssignmentKind.Equals, nf.V[p].V, nf.V[p].T);
        if (spec.Variable != null) SetVar(f, spec.Variable.Name, AssignmentKind.Equals, nf.Ret ?? 0L, TT.Int);
    }

    (object, TT) Arg(ScalarExpression e, Frame f) => e switch
    {
        IdentifierLiteral il => (il.Value, TT.Str(il.Value.Length)),
        ColumnReferenceExpression c when c.MultiPartIdentifier.Count == 1 => (c.MultiPartIdentifier[0].Value, TT.Str(c.MultiPartIdentifier[0].Value.Length)),
        VariableReference vr => f.V.TryGetValue(vr.Name, out var v) ? (v.V, v.T) : throw Err.E(137, $"Must declare the scalar variable \"{vr.Name}\"."),
        _ => Eval(e, f)
    };

    object ArgConv(object v, TT from, TT to)
    {
        try { return Conv.To(v, from.K, from.S, to, 0, S.DateFormat); }
        catch (SqlServerException e) when (e.Number is 245 or 8114 or 241 or 242 or 248)
        {
            throw Err.E(8114, $"Error converting data type {(from.IsStr ? "varchar" : from.Name)} to {(to.K == SqlKind.Decimal ? "numeric" : to.Name)}.");
        }
    }

    void RaiseError(RaiseErrorStatement re, Frame f)
    {
        var (m, mt) = Eval(re.FirstParameter, f);
        int sev = Convert.ToInt32(Eval(re.SecondParameter, f).v, Inv), state = Convert.ToInt32(Eval(re.ThirdParameter, f).v ?? 1L, Inv);
        var args = re.OptionalParameters.Select(p => Eval(p, f).v).ToList();
        // No user-defined messages exist here, so a numeric message id always yields the not-found
        // text.
        string msg = mt.IsStr ? (string)m : $"Error {m}, severity {sev}, state {state} was raised, but no message with that error number was found in sys.messages.";
        int ai = 0;
        // Width and precision are matched but not applied, and o is not formatted as octal, unlike
        // SQL Server's RAISERROR formatting.
        msg = Regex.Replace(msg ?? "", @"%%|%[-+ 0#]*(\d+|\*)?(\.\d+)?(hh|h|l|I64)?([dioxXsu])", x =>
        {
            if (x.Value == "%%") return "%";
            if (ai >= args.Count) return "(null)";
            var a = args[ai++];
            return a == null ? "(null)" : x.Groups[4].Value is "x" ? Convert.ToInt64(a, Inv).ToString("x") : x.Groups[4].Value is "X" ? Convert.ToInt64(a, Inv).ToString("X") : Conv.Str(a);
        });
        // Severity 10 or lower returns silently, whereas SQL Server sends the message to the
        // client as information.
        if (sev <= 10) return;
        // Severity is capped at 25 without SQL Server's WITH LOG requirement above 18 or its
        // ending of the connection at 20 and over.
        throw new SqlServerException(mt.IsStr ? 50000 : Convert.ToInt32(m, Inv), msg, (byte)Math.Min(sev, 25), (byte)state);
    }

    // ---------------- DDL ----------------
    string Text(TSqlFragment fr) => text.Substring(fr.StartOffset, fr.FragmentLength);

    void CreateTable(CreateTableStatement ct)
    {
        var name = ct.SchemaObjectName.BaseIdentifier.Value;
        // Temporary tables end in error 102, while SQL Server creates them in tempdb.
        if (name.StartsWith('#')) throw Err.E(102, "Temporary tables are not supported by the SQL Server stand-in.");
        if (E.Exists(name)) throw Err.E(2714, $"There is already an object named '{name}' in the database.");
        var t = E.TableDef(ct);
        foreach (var c in t.Cols.Where(c => c.Default != null)) new Tr(this, new Frame()).E(c.Default, new Scope());
        E.Raw(E.SqliteDdl(t, ct));
        E.Tables[name] = t;
        E.SaveObject("T", name, Text(ct));
        E.SaveInfo(t.Name, false, t.Cols.Select(c => (c.Name, c.T, !c.NotNull)));
    }

    void CreateView(ViewStatementBody vb)
    {
        var name = vb.SchemaObjectName.BaseIdentifier.Value;
        bool alter = vb is AlterViewStatement || vb is CreateOrAlterViewStatement && E.Views.ContainsKey(name);
        if (!alter && E.Exists(name)) throw Err.E(2714, $"There is already an object named '{name}' in the database.");
        if (vb is AlterViewStatement && !E.Views.ContainsKey(name)) throw Err.E(208, $"Invalid object name '{name}'.");
        var v = new View { Name = name, Def = vb };
        var q = new Tr(this, new Frame()).ViewQuery(v);
        E.Views[name] = v;
        E.SaveObject("V", name, Text(vb));
        E.SaveInfo(name, true, q.Cols.Select(c => (c.Name, c.T, true)));
    }

    void CreateProc(ProcedureStatementBody pb)
    {
        var name = pb.ProcedureReference.Name.BaseIdentifier.Value;
        bool alter = pb is AlterProcedureStatement || pb is CreateOrAlterProcedureStatement && E.Procs.ContainsKey(name);
        if (!alter && E.Exists(name)) throw Err.E(2714, $"There is already an object named '{name}' in the database.");
        if (pb is AlterProcedureStatement && !E.Procs.ContainsKey(name)) throw Err.E(208, $"Invalid object name '{name}'.");
        foreach (var p in pb.Parameters) SqliteEngine.TypeOf(p.DataType, false);
        E.Procs[name] = new Proc { Name = name, Def = pb };
        E.SaveObject("P", name, Text(pb));
    }

    void Drop(DropObjectsStatement dr)
    {
        foreach (var o in dr.Objects)
        {
            var n = o.BaseIdentifier.Value;
            // Only DROP TABLE, VIEW and PROCEDURE can find an object; any other DROP of this kind,
            // such as DROP FUNCTION, reports 3701, or is skipped under IF EXISTS.
            bool found = dr switch
            {
                DropTableStatement => E.Tables.ContainsKey(n), DropViewStatement => E.Views.ContainsKey(n), DropProcedureStatement => E.Procs.ContainsKey(n), _ => false
            };
            if (!found)
            {
                if (dr.IsIfExists) continue;
                throw Err.E(3701, $"Cannot drop the object '{n}', because it does not exist or you do not have permission.");
            }
            if (dr is DropTableStatement) { E.Raw($"DROP TABLE {SqliteEngine.Qi(E.Tables[n].Name)}"); E.Tables.Remove(n); E.Ident.Remove(n); E.Raw("DELETE FROM __tsql_ident WHERE name=$n COLLATE NOCASE", ("$n", n)); }
            else if (dr is DropViewStatement) E.Views.Remove(n);
            else E.Procs.Remove(n);
            E.DropObject(n);
        }
    }
}
