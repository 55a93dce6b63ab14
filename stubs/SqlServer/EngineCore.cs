// Stand-in for SQL Server's T-SQL engine: the database (tables, views, stored procedures, SQL logins)
// kept in one SQLite file. The schema scripts (T-SQL with GO) run once, when the file is new; the
// T-SQL the program sends is parsed with ScriptDom, queries are translated to SQLite and control flow
// (variables, IF, WHILE, EXEC, RAISERROR) is interpreted here (EngineExec.cs, EngineQuery.cs).
using System.Globalization;
using Microsoft.Data.Sqlite;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServerStandIn;

sealed class TCol
{
    public string Name; public TT T; public bool NotNull, Identity; public long Seed = 1, Incr = 1; public ScalarExpression Default;
}
sealed class Table
{
    public string Name; public List<TCol> Cols = new(); public List<(string Name, bool Pk, List<string> Cols)> Keys = new();
    public List<(string Name, string Ref)> Fks = new();
    public TCol Col(string n) => Cols.FirstOrDefault(c => c.Name.Equals(n, StringComparison.OrdinalIgnoreCase));
}
sealed class View { public string Name; public ViewStatementBody Def; public List<Col> Cols; }
sealed class Proc { public string Name; public ProcedureStatementBody Def; }

public sealed class SqliteEngine : IEngine
{
    internal readonly object Gate = new();
    internal readonly SqliteConnection Db;
    internal readonly Dictionary<string, Table> Tables = new(StringComparer.OrdinalIgnoreCase);
    internal readonly Dictionary<string, View> Views = new(StringComparer.OrdinalIgnoreCase);
    internal readonly Dictionary<string, Proc> Procs = new(StringComparer.OrdinalIgnoreCase);
    internal readonly Dictionary<string, long> Ident = new(StringComparer.OrdinalIgnoreCase);
    internal Session Cur;
    internal SqlServerException FnError;
    internal long? LastIdent;
    internal string DbName;
    readonly TSql160Parser parser = new(true);

    public SqliteEngine(string sqliteFile, IReadOnlyList<string> schemaScriptPaths)
    {
        bool fresh = !File.Exists(sqliteFile) || new FileInfo(sqliteFile).Length == 0;
        Db = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = sqliteFile, Pooling = false }.ToString());
        Db.Open();
        Register();
        Raw("PRAGMA journal_mode=WAL; PRAGMA synchronous=NORMAL; PRAGMA foreign_keys=ON;");
        if (!fresh) { Load(); return; }
        try
        {
            Raw(@"CREATE TABLE __tsql_objects(seq INTEGER PRIMARY KEY, kind TEXT, name TEXT, sql TEXT);
                  CREATE TABLE __tsql_ident(name TEXT PRIMARY KEY, last INTEGER);
                  CREATE TABLE __tsql_logins(name TEXT PRIMARY KEY, pw TEXT, must_change INTEGER, policy INTEGER);
                  CREATE TABLE __tsql_meta(k TEXT PRIMARY KEY, v TEXT);
                  CREATE TABLE __info_columns(TABLE_CATALOG TEXT COLLATE tsql_ci, TABLE_SCHEMA TEXT COLLATE tsql_ci, TABLE_NAME TEXT COLLATE tsql_ci,
                    COLUMN_NAME TEXT COLLATE tsql_ci, ORDINAL_POSITION INTEGER, COLUMN_DEFAULT TEXT, IS_NULLABLE TEXT, DATA_TYPE TEXT COLLATE tsql_ci,
                    CHARACTER_MAXIMUM_LENGTH INTEGER, NUMERIC_PRECISION INTEGER, NUMERIC_SCALE INTEGER);
                  CREATE TABLE __info_tables(TABLE_CATALOG TEXT COLLATE tsql_ci, TABLE_SCHEMA TEXT COLLATE tsql_ci, TABLE_NAME TEXT COLLATE tsql_ci, TABLE_TYPE TEXT);");
            var sys = new Session(this, "sa", "master");
            foreach (var path in schemaScriptPaths)
            {
                var text = File.ReadAllText(path);
                try { sys.Execute(text, Array.Empty<Param>(), new NullSink()); }
                catch (SqlServerException e) { throw new InvalidOperationException($"{path}: error {e.Number}: {e.Message}", e); }
            }
        }
        catch
        {
            Db.Close();
            foreach (var f in new[] { sqliteFile, sqliteFile + "-wal", sqliteFile + "-shm" }) File.Delete(f);
            throw;
        }
    }

    sealed class NullSink : IResultSink
    {
        public void Columns(IReadOnlyList<Column> columns) { }
        public void Row(object[] values) { }
        public void Done(long? rowCount) { }
    }

    internal void Raw(string sql, params (string, object)[] ps)
    {
        using var c = Db.CreateCommand(); c.CommandText = sql;
        foreach (var (n, v) in ps) c.Parameters.AddWithValue(n, v ?? DBNull.Value);
        c.ExecuteNonQuery();
    }
    internal object Scalar(string sql, params (string, object)[] ps)
    {
        using var c = Db.CreateCommand(); c.CommandText = sql;
        foreach (var (n, v) in ps) c.Parameters.AddWithValue(n, v ?? DBNull.Value);
        var r = c.ExecuteScalar(); return r is DBNull ? null : r;
    }

    internal TSqlScript Parse(string sql)
    {
        var f = parser.Parse(new StringReader(sql), out var errs);
        // Every parse error becomes number 102 carrying the ScriptDom parser's message, and only
        // the first one is reported; SQL Server words its syntax errors in its own way.
        if (errs.Count > 0) throw new SqlServerException(102, errs[0].Message, 15, 1, errs[0].Line);
        return (TSqlScript)f;
    }

    // ---- catalog ----
    void Load()
    {
        DbName = Scalar("SELECT v FROM __tsql_meta WHERE k='db'") as string;
        using (var c = Db.CreateCommand())
        {
            c.CommandText = "SELECT name, last FROM __tsql_ident";
            using var r = c.ExecuteReader();
            while (r.Read()) Ident[r.GetString(0)] = r.GetInt64(1);
        }
        var defs = new List<(string kind, string sql)>();
        using (var c = Db.CreateCommand())
        {
            c.CommandText = "SELECT kind, sql FROM __tsql_objects ORDER BY seq";
            using var r = c.ExecuteReader();
            while (r.Read()) defs.Add((r.GetString(0), r.GetString(1)));
        }
        foreach (var (kind, sql) in defs)
        {
            var st = Parse(sql).Batches[0].Statements[0];
            switch (st)
            {
                case CreateTableStatement ct: Tables[ct.SchemaObjectName.BaseIdentifier.Value] = TableDef(ct); break;
                case ViewStatementBody v: Views[v.SchemaObjectName.BaseIdentifier.Value] = new View { Name = v.SchemaObjectName.BaseIdentifier.Value, Def = v }; break;
                case ProcedureStatementBody p: Procs[p.ProcedureReference.Name.BaseIdentifier.Value] = new Proc { Name = p.ProcedureReference.Name.BaseIdentifier.Value, Def = p }; break;
            }
        }
    }

    internal bool Exists(string name) => Tables.ContainsKey(name) || Views.ContainsKey(name) || Procs.ContainsKey(name);

    internal void SaveObject(string kind, string name, string sql)
    {
        Raw("DELETE FROM __tsql_objects WHERE name=$n COLLATE NOCASE", ("$n", name));
        Raw("INSERT INTO __tsql_objects(kind, name, sql) VALUES ($k,$n,$s)", ("$k", kind), ("$n", name), ("$s", sql));
    }
    internal void DropObject(string name)
    {
        Raw("DELETE FROM __tsql_objects WHERE name=$n COLLATE NOCASE", ("$n", name));
        Raw("DELETE FROM __info_columns WHERE TABLE_NAME=$n; DELETE FROM __info_tables WHERE TABLE_NAME=$n", ("$n", name));
    }
    internal void SaveInfo(string name, bool view, IEnumerable<(string Name, TT T, bool Nullable)> cols)
    {
        Raw("DELETE FROM __info_columns WHERE TABLE_NAME=$n; DELETE FROM __info_tables WHERE TABLE_NAME=$n", ("$n", name));
        Raw("INSERT INTO __info_tables VALUES ($d,'dbo',$n,$t)", ("$d", DbName ?? "master"), ("$n", name), ("$t", view ? "VIEW" : "BASE TABLE"));
        int i = 0;
        foreach (var (n, t, nl) in cols)
            Raw("INSERT INTO __info_columns VALUES ($d,'dbo',$t,$c,$o,NULL,$nl,$dt,$len,$p,$s)", ("$d", DbName ?? "master"), ("$t", name), ("$c", n),
                ("$o", ++i), ("$nl", nl ? "YES" : "NO"), ("$dt", t.Name), ("$len", t.IsStr ? t.L : null), ("$p", t.K == SqlKind.Decimal ? t.P : null), ("$s", t.K == SqlKind.Decimal ? t.S : null));
    }

    internal static TT TypeOf(DataTypeReference d, bool cast)
    {
        var sd = d as SqlDataTypeReference;
        var ps = sd?.Parameters.Select(p => p is MaxLiteral ? 1 << 30 : int.Parse(p.Value, CultureInfo.InvariantCulture)).ToList() ?? new List<int>();
        int len = ps.Count > 0 ? ps[0] : cast ? 30 : 1;
        switch (sd?.SqlDataTypeOption)
        {
            // SMALLINT and TINYINT are held as INT, so they are checked only against the INT
            // range, unlike SQL Server, which rejects values outside their narrower ranges.
            case SqlDataTypeOption.Int: case SqlDataTypeOption.SmallInt: case SqlDataTypeOption.TinyInt: return TT.Int;
            case SqlDataTypeOption.BigInt: return TT.BigInt;
            case SqlDataTypeOption.Bit: return TT.Bit;
            case SqlDataTypeOption.Decimal: case SqlDataTypeOption.Numeric:
                return TT.Dec(ps.Count > 0 ? ps[0] : 18, ps.Count > 1 ? ps[1] : 0);
            case SqlDataTypeOption.Money: return TT.Dec(19, 4);
            case SqlDataTypeOption.SmallMoney: return TT.Dec(10, 4);
            case SqlDataTypeOption.Float: case SqlDataTypeOption.Real: return TT.Float;
            // DATETIME2 and SMALLDATETIME share the DATETIME type here, whereas in SQL Server
            // their range and precision differ.
            case SqlDataTypeOption.DateTime: case SqlDataTypeOption.SmallDateTime: case SqlDataTypeOption.DateTime2: return TT.DateTime;
            case SqlDataTypeOption.Date: return TT.DateTime with { Date = true };
            case SqlDataTypeOption.Char: case SqlDataTypeOption.NChar: return TT.Str(len) with { Fixed = true };
            case SqlDataTypeOption.VarChar: case SqlDataTypeOption.NVarChar: return TT.Str(len);
            case SqlDataTypeOption.Text: case SqlDataTypeOption.NText: return TT.Str(1 << 30);
            // UNIQUEIDENTIFIER is held as a 36-character string, with none of the GUID format
            // checking SQL Server applies.
            case SqlDataTypeOption.UniqueIdentifier: return TT.Str(36);
        }
        // Types not listed above, such as TIME, DATETIMEOFFSET or VARBINARY, end in error 2715
        // here although SQL Server supports them; of the named alias types, only sysname is
        // accepted.
        var n = d.Name.BaseIdentifier.Value.ToLowerInvariant();
        if (n == "sysname") return TT.Str(128);
        throw Err.E(2715, $"Column, parameter, or variable: Cannot find data type {d.Name.BaseIdentifier.Value}.");
    }

    /// <summary>
    /// DECIMAL and MONEY values are stored as SQLite REAL, a binary floating value, not as SQL
    /// Server's exact decimal; every text column gets the one case-insensitive collation, and
    /// declared collations are ignored.
    /// </summary>
    internal static string SqliteType(TT t) => t.K switch
    {
        SqlKind.Bit or SqlKind.Int or SqlKind.BigInt => "INTEGER", SqlKind.Decimal or SqlKind.Float => "REAL",
        SqlKind.DateTime => "TEXT", _ => "TEXT COLLATE tsql_ci"
    };
    internal static string Qi(string n) => "\"" + n.Replace("\"", "\"\"") + "\"";

    internal Table TableDef(CreateTableStatement ct)
    {
        var t = new Table { Name = ct.SchemaObjectName.BaseIdentifier.Value };
        foreach (var cd in ct.Definition.ColumnDefinitions)
        {
            var c = new TCol { Name = cd.ColumnIdentifier.Value, T = TypeOf(cd.DataType, false), Default = cd.DefaultConstraint?.Expression };
            if (cd.IdentityOptions != null)
            {
                c.Identity = true; c.NotNull = true;
                if (cd.IdentityOptions.IdentitySeed != null) c.Seed = long.Parse(Lit(cd.IdentityOptions.IdentitySeed));
                if (cd.IdentityOptions.IdentityIncrement != null) c.Incr = long.Parse(Lit(cd.IdentityOptions.IdentityIncrement));
            }
            // CHECK constraints, at column or table level, have no case in either switch and are
            // dropped, so rows that SQL Server would refuse are accepted.
            foreach (var k in cd.Constraints)
                switch (k)
                {
                    case NullableConstraintDefinition n: c.NotNull = !n.Nullable; break;
                    case DefaultConstraintDefinition dc: c.Default = dc.Expression; break;
                    case UniqueConstraintDefinition u:
                        t.Keys.Add((KeyName(u.ConstraintIdentifier, u.IsPrimaryKey ? "PK__" : "UQ__", t.Name), u.IsPrimaryKey, new List<string> { c.Name }));
                        if (u.IsPrimaryKey) c.NotNull = true; break;
                    case ForeignKeyConstraintDefinition fk: t.Fks.Add((KeyName(fk.ConstraintIdentifier, "FK__", t.Name), fk.ReferenceTableName.BaseIdentifier.Value)); break;
                }
            t.Cols.Add(c);
        }
        foreach (var k in ct.Definition.TableConstraints)
            switch (k)
            {
                case UniqueConstraintDefinition u:
                    var cols = u.Columns.Select(x => x.Column.MultiPartIdentifier.Identifiers.Last().Value).ToList();
                    t.Keys.Add((KeyName(u.ConstraintIdentifier, u.IsPrimaryKey ? "PK__" : "UQ__", t.Name), u.IsPrimaryKey, cols));
                    if (u.IsPrimaryKey) foreach (var n in cols) { var c = t.Col(n) ?? throw Err.E(1911, $"Column name '{n}' does not exist in the target table or view."); c.NotNull = true; }
                    break;
                case ForeignKeyConstraintDefinition fk: t.Fks.Add((KeyName(fk.ConstraintIdentifier, "FK__", t.Name), fk.ReferenceTableName.BaseIdentifier.Value)); break;
            }
        return t;
    }
    static string KeyName(Identifier i, string pre, string t) => string.IsNullOrEmpty(i?.Value) ? pre + t : i.Value;
    static string Lit(ScalarExpression e) => e is UnaryExpression { UnaryExpressionType: UnaryExpressionType.Negative } u ? "-" + Lit(u.Expression) : ((Literal)e).Value;

    /// <summary>CREATE TABLE in SQLite: typed columns, text columns with the CI collation, keys and foreign keys.</summary>
    internal string SqliteDdl(Table t, CreateTableStatement ct)
    {
        var parts = new List<string>();
        var pk = t.Keys.FirstOrDefault(k => k.Pk);
        bool rowid = pk.Cols?.Count == 1 && t.Col(pk.Cols[0]) is { Identity: true } ic && ic.T.K is SqlKind.Int or SqlKind.BigInt;
        foreach (var c in t.Cols)
            parts.Add(Qi(c.Name) + " " + (rowid && c.Name.Equals(pk.Cols[0], StringComparison.OrdinalIgnoreCase) ? "INTEGER PRIMARY KEY" : SqliteType(c.T)) + (c.NotNull ? " NOT NULL" : ""));
        foreach (var k in t.Keys)
            if (!(rowid && k.Pk)) parts.Add((k.Pk ? "PRIMARY KEY (" : "UNIQUE (") + string.Join(",", k.Cols.Select(n => Qi(t.Col(n)?.Name ?? n))) + ")");
        IEnumerable<ForeignKeyConstraintDefinition> fks = ct.Definition.TableConstraints.OfType<ForeignKeyConstraintDefinition>();
        foreach (var cd in ct.Definition.ColumnDefinitions)
            foreach (var fk in cd.Constraints.OfType<ForeignKeyConstraintDefinition>())
            {
                if (fk.Columns.Count == 0) fk.Columns.Add(cd.ColumnIdentifier);
                fks = fks.Append(fk);
            }
        foreach (var fk in fks)
        {
            var rn = fk.ReferenceTableName.BaseIdentifier.Value;
            var rt = rn.Equals(t.Name, StringComparison.OrdinalIgnoreCase) ? t : Tables.GetValueOrDefault(rn)
                ?? throw Err.E(1767, $"Foreign key references invalid table '{rn}'.");
            var rc = fk.ReferencedTableColumns.Count > 0 ? fk.ReferencedTableColumns.Select(i => rt.Col(i.Value)?.Name ?? i.Value).ToList()
                : rt.Keys.First(k => k.Pk).Cols;
            // Only ON DELETE CASCADE and ON DELETE SET NULL are carried over; ON UPDATE actions
            // and ON DELETE SET DEFAULT, which SQL Server supports, fall back to SQLite's default
            // of no action.
            parts.Add("FOREIGN KEY (" + string.Join(",", fk.Columns.Select(i => Qi(t.Col(i.Value)?.Name ?? i.Value))) + ") REFERENCES " + Qi(rt.Name) + "(" + string.Join(",", rc.Select(Qi)) + ")"
                + (fk.DeleteAction == DeleteUpdateAction.Cascade ? " ON DELETE CASCADE" : "") + (fk.DeleteAction == DeleteUpdateAction.SetNull ? " ON DELETE SET NULL" : ""));
        }
        return $"CREATE TABLE {Qi(t.Name)} ({string.Join(", ", parts)})";
    }

    internal long NextId(string table)
    {
        var t = Tables[table]; var c = t.Cols.First(x => x.Identity);
        long v = Ident.TryGetValue(t.Name, out var last) ? last + c.Incr : c.Seed;
        Ident[t.Name] = v; LastIdent = v;
        return v;
    }
    internal void SaveIdent(string table) =>
        Raw("INSERT OR REPLACE INTO __tsql_ident(name, last) VALUES ($n, $v)", ("$n", Tables[table].Name), ("$v", Ident[Tables[table].Name]));

    // ---- SQLite functions with T-SQL meaning ----
    void Register()
    {
        Db.CreateCollation("tsql_ci", (a, b) => Conv.Compare(a, b));
        F("tsql_cast", a => Conv.To(a[0], (SqlKind)L(a[1]), (int)L(a[2]),
            new TT((SqlKind)L(a[3]), (byte)L(a[4]), (byte)L(a[5]), (int)L(a[6]), false, (L(a[7]) & 1) != 0, (L(a[7]) & 2) != 0), (int)L(a[8]), Cur?.DateFormat ?? "dmy"));
        F("tsql_like", a => Conv.Like(a[0], a[1], a.Length > 2 ? a[2] : null));
        F("tsql_dateadd", a => Conv.DateAdd((string)a[0], a[1], a[2]));
        F("tsql_datediff", a => Conv.DateDiff((string)a[0], a[1], a[2]));
        F("tsql_datepart", a => Conv.DatePart((string)a[0], a[1]));
        F("tsql_round", a => Conv.Round(a[0], a[1], a.Length > 2 ? a[2] : null));
        F("tsql_div", a => Conv.Div(a[0], a[1], a[2]));
        F("tsql_charindex", a => Conv.CharIndex(a[0], a[1], a.Length > 2 ? a[2] : null));
        F("tsql_replace", a => Conv.Replace(a[0], a[1], a[2]));
        F("tsql_substring", a => Conv.Substring(a[0], a[1], a[2]));
        F("tsql_left", a => a[0] == null || a[1] == null ? null : Conv.Substring(a[0], 1L, a[1]));
        F("tsql_right", a =>
        {
            if (a[0] == null || a[1] == null) return null;
            var s = (string)a[0]; var n = (int)Math.Min(s.Length, L(a[1]));
            if (n < 0) throw Err.E(536, "Invalid length parameter passed to the RIGHT function.");
            return s.Substring(s.Length - n);
        });
        F("tsql_len", a => a[0] == null ? null : (long)((string)a[0]).TrimEnd(' ').Length);
        F("tsql_upper", a => (a[0] as string)?.ToUpperInvariant());
        F("tsql_lower", a => (a[0] as string)?.ToLowerInvariant());
        F("tsql_replicate", a => a[0] == null || a[1] == null ? null : string.Concat(Enumerable.Repeat((string)a[0], (int)Math.Max(0, L(a[1])))));
        F("tsql_reverse", a => a[0] == null ? null : new string(((string)a[0]).Reverse().ToArray()));
        F("tsql_floor", a => a[0] == null ? null : a[0] is long ? a[0] : Math.Floor(Convert.ToDouble(a[0], CultureInfo.InvariantCulture)));
        F("tsql_ceiling", a => a[0] == null ? null : a[0] is long ? a[0] : Math.Ceiling(Convert.ToDouble(a[0], CultureInfo.InvariantCulture)));
        F("tsql_power", a => a[0] == null || a[1] == null ? null : Math.Pow(Convert.ToDouble(a[0], CultureInfo.InvariantCulture), Convert.ToDouble(a[1], CultureInfo.InvariantCulture)));
        F("tsql_nextid", a => NextId((string)a[0]));
        F("tsql_adddays", a => a[0] == null ? null : new DateTime(1900, 1, 1).AddDays(Convert.ToDouble(a[0], CultureInfo.InvariantCulture)).ToString(Conv.IsoFmt, CultureInfo.InvariantCulture));
        Db.CreateAggregate("tsql_one", (0, (object)null), ((int, object) acc, object x) =>
        {
            if (acc.Item1 >= 1)
                throw FnError = Err.E(512, "Subquery returned more than 1 value. This is not permitted when the subquery follows =, !=, <, <= , >, >= or when the subquery is used as an expression.");
            return (acc.Item1 + 1, x is DBNull ? null : x);
        }, ((int, object) acc) => acc.Item2, false);
    }
    static long L(object o) => Convert.ToInt64(o, CultureInfo.InvariantCulture);
    void F(string name, Func<object[], object> f) => Db.CreateFunction(name, (object[] a) =>
    {
        for (int i = 0; i < a.Length; i++) if (a[i] is DBNull) a[i] = null;
        try { return f(a); }
        catch (SqlServerException e) { FnError ??= e; throw; }
    }, false);

    // ---- logins ----
    public ISession Login(string user, string password, string newPassword, string database)
    {
        lock (Gate)
        {
            string pw = null, name = null; bool must = false, policy = true;
            using (var c = Db.CreateCommand())
            {
                c.CommandText = "SELECT name, pw, must_change, policy FROM __tsql_logins";
                using var r = c.ExecuteReader();
                while (r.Read())
                    if (r.GetString(0).Equals(user ?? "", StringComparison.OrdinalIgnoreCase))
                    { name = r.GetString(0); pw = r.GetString(1); must = r.GetInt64(2) != 0; policy = r.GetInt64(3) != 0; }
            }
            if (name == null || pw != password) throw new SqlServerException(18456, $"Login failed for user '{user}'.", 14, 1, 0);
            if (newPassword != null)
            {
                if (policy) CheckPolicy(name, newPassword);
                Raw("UPDATE __tsql_logins SET pw=$p, must_change=0 WHERE name=$n", ("$p", newPassword), ("$n", name));
            }
            else if (must) throw new SqlServerException(18488, $"Login failed for user '{user}'. Reason: The password of the account must be changed.", 14, 1, 0);
            // The engine holds one database, so a login naming any other database fails with 4060,
            // while SQL Server serves every database on the instance.
            if (!string.IsNullOrEmpty(database) && DbName != null && !database.Equals(DbName, StringComparison.OrdinalIgnoreCase))
                throw new SqlServerException(4060, $"Cannot open database \"{database}\" requested by the login. The login failed.", 11, 1, 0);
            return new Session(this, name, DbName ?? (string.IsNullOrEmpty(database) ? "master" : database));
        }
    }

    internal static void CheckPolicy(string user, string pw)
    {
        // A fixed rule stands in for the operating-system policy that SQL Server consults: at
        // least eight characters, three of the four character classes, and a login name of three
        // or more characters must not appear in the password. For example, Garden42x passes with
        // upper, lower and digit, while garden42x fails with only two classes.
        int kinds = (pw.Any(char.IsUpper) ? 1 : 0) + (pw.Any(char.IsLower) ? 1 : 0) + (pw.Any(char.IsDigit) ? 1 : 0) + (pw.Any(c => !char.IsLetterOrDigit(c)) ? 1 : 0);
        if (pw.Length < 8 || kinds < 3 || (user.Length >= 3 && pw.Contains(user, StringComparison.OrdinalIgnoreCase)))
            throw Err.E(15118, "Password validation failed. The password does not meet the operating system policy requirements because it is not complex enough.");
    }
    internal void CreateLogin(string name, string pw, bool mustChange, bool policy)
    {
        if (Scalar("SELECT 1 FROM __tsql_logins WHERE name=$n COLLATE NOCASE", ("$n", name)) != null)
            throw Err.E(15025, $"The server principal '{name}' already exists.");
        if (policy) CheckPolicy(name, pw);
        Raw("INSERT INTO __tsql_logins VALUES ($n,$p,$m,$c)", ("$n", name), ("$p", pw), ("$m", mustChange ? 1 : 0), ("$c", policy ? 1 : 0));
    }
}

/// <summary>A connection's session: login, SET options, @@ROWCOUNT, @@IDENTITY, open transaction.</summary>
sealed class Session : ISession
{
    internal readonly SqliteEngine E;
    public string User { get; }
    public string Database { get; }
    internal bool NoCount; internal string DateFormat = "dmy"; internal long RowCount; internal object Identity; internal int Error, TranCount;
    internal string IdentityInsert;
    internal Session(SqliteEngine e, string user, string db) { E = e; User = user; Database = db; }

    public void Execute(string sql, IReadOnlyList<Param> parameters, IResultSink sink)
    {
        lock (E.Gate)
        {
            E.Cur = this;
            try { new Run(E, this, sink).Batch(sql, parameters ?? Array.Empty<Param>()); }
            finally { E.Cur = null; }
        }
    }

    public void Reset()
    {
        lock (E.Gate)
        {
            if (TranCount > 0) { TranCount = 0; try { E.Raw("ROLLBACK"); } catch (SqliteException) { } }
            NoCount = false; DateFormat = "dmy"; IdentityInsert = null; RowCount = 0; Identity = null; Error = 0;
        }
    }
}
