// Stand-in for SQL Server: the seam between the TDS listener (Tds*.cs) and the T-SQL engine that
// runs on SQLite (Engine*.cs).
namespace SqlServerStandIn;

/// <summary>Column types as the listener sends them on the wire (TDS type in the comment).</summary>
public enum SqlKind { Bit, Int, BigInt, Decimal, Float, DateTime, NVarChar }

/// <summary>A result column. Precision/Scale for Decimal, Length (characters) for NVarChar.</summary>
public sealed record Column(string Name, SqlKind Kind, byte Precision = 18, byte Scale = 0, int Length = 4000);

/// <summary>A parameter of sp_executesql or a procedure: value is null, bool, int, long, decimal, double, DateTime or string.</summary>
public sealed record Param(string Name, object Value);

/// <summary>
/// A SQL Server error: Number as SQL Server numbers it (18456, 18488, 15118, 2627, 50000, 102, 207, 208, 241, 245, 512 ...).
/// </summary>
public sealed class SqlServerException : Exception
{
    public int Number { get; }
    public byte Severity { get; }
    public byte State { get; }
    public int LineNumber { get; }
    public SqlServerException(int number, string message, byte severity = 16, byte state = 1, int lineNumber = 1)
        : base(message) { Number = number; Severity = severity; State = state; LineNumber = lineNumber; }
}

/// <summary>Receives what a batch produces, in order. Row values: DBNull/null, bool, int, long, decimal, double, DateTime, string.</summary>
public interface IResultSink
{
    void Columns(IReadOnlyList<Column> columns);
    void Row(object[] values);
    /// <summary>End of one statement: rowCount is the rows selected or affected, null when none applies.</summary>
    void Done(long? rowCount);
}

public interface IEngine
{
    /// <summary>
    /// Checks a SQL login. newPassword is the LOGIN7 change-password field (null when absent).
    /// Throws SqlServerException 18456 (wrong login), 18488 (must change), 15118 (new password too simple),
    /// 4060 (unknown database). Returns the session that later batches run in.
    /// </summary>
    ISession Login(string user, string password, string newPassword, string database);
}

public interface ISession
{
    string User { get; }
    string Database { get; }
    /// <summary>Runs a SQL batch or an sp_executesql statement (parameters named with their @).</summary>
    void Execute(string sql, IReadOnlyList<Param> parameters, IResultSink sink);
    /// <summary>sp_reset_connection: the pooled connection is reused.</summary>
    void Reset();
}
