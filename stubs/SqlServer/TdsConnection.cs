// Stand-in for SQL Server: one client connection speaking TDS 7.4 as Mono's System.Data.SqlClient uses it
// (PRELOGIN without TLS, LOGIN7 with password change, SQL_BATCH, RPC sp_executesql, transaction requests).
using System.Buffers.Binary;
using System.Net.Sockets;
using System.Text;

namespace SqlServerStandIn;

sealed class TdsConnection
{
    static int nextSpid = 51;
    static long nextTransaction;
    readonly IEngine engine;
    readonly TdsPackets io;
    ISession session;
    long transaction;

    TdsConnection(IEngine engine, Stream stream)
    {
        this.engine = engine;
        io = new TdsPackets(stream, (short)Interlocked.Increment(ref nextSpid));
    }

    /// <summary>Serves one accepted client until it disconnects (runs on its own thread).</summary>
    public static void Serve(IEngine engine, TcpClient client)
    {
        try
        {
            client.NoDelay = true;
            using var stream = client.GetStream();
            new TdsConnection(engine, stream).Loop();
        }
        catch (Exception e) when (e is IOException or SocketException or EndOfStreamException) { }
        catch (Exception e) { Console.Error.WriteLine("conexión: " + e); }
        finally { client.Close(); }
    }

    void Loop()
    {
        while (true)
        {
            byte[] msg = io.Read(out byte type, out byte status);
            if (msg == null) return;
            switch (type)
            {
                case 0x12: PreLogin(); break;
                case 0x10: if (!Login(msg)) return; break;
                case 0x01:
                case 0x03:
                case 0x0E:
                    if (session == null) return;
                    bool reset = (status & 0x08) != 0;
                    if (reset) session.Reset();
                    var w = new TdsWriter();
                    if (reset) { w.U8(0xE3); w.U16(3); w.U8(18); w.U8(0); w.U8(0); } // reset acknowledged
                    if (type == 0x01) Batch(msg, w); else if (type == 0x03) Rpc(msg, w); else Transaction(msg, w);
                    io.Write(0x04, w.ToArray());
                    break;
                case 0x06: // ATTENTION: nothing is running any more; acknowledge it
                    var a = new TdsWriter(); a.Done(0xFD, 0x20, 0, 0); io.Write(0x04, a.ToArray());
                    break;
                default:
                    var e = new TdsWriter();
                    e.Error(new SqlServerException(40000, $"Tipo de mensaje TDS {type} no soportado."));
                    e.Done(0xFD, 0x02, 0, 0);
                    io.Write(0x04, e.ToArray());
                    break;
            }
        }
    }

    #region Login
    void PreLogin()
    {
        // Options: VERSION, ENCRYPTION (2 = not supported: no TLS), INSTOPT (0 = instance matches), MARS off.
        byte[] version = { 11, 0, 0x08, 0x34, 0, 0 };
        var w = new TdsWriter();
        int dataStart = 4 * 5 + 1;
        (int token, byte[] data)[] options = { (0, version), (1, new byte[] { 2 }), (2, new byte[] { 0 }), (4, new byte[] { 0 }) };
        int offset = dataStart;
        foreach (var (token, data) in options)
        {
            w.U8(token); w.U8(offset >> 8); w.U8(offset); w.U8(data.Length >> 8); w.U8(data.Length);
            offset += data.Length;
        }
        w.U8(0xFF);
        foreach (var (_, data) in options) w.Bytes(data);
        io.Write(0x04, w.ToArray());
    }

    /// <summary>LOGIN7: checks the login with the engine. False when it failed (the connection is then closed).</summary>
    bool Login(byte[] m)
    {
        int packetSize = BinaryPrimitives.ReadInt32LittleEndian(m.AsSpan(8));
        bool changePassword = (m[27] & 0x01) != 0;
        string user = Field(m, 40, false), password = Field(m, 44, true), database = Field(m, 68, false);
        string newPassword = changePassword ? Field(m, 86, true) : null;
        var w = new TdsWriter();
        try
        {
            session = engine.Login(user, password, newPassword, database);
        }
        catch (Exception ex)
        {
            var err = ex as SqlServerException ?? new SqlServerException(18456, $"Login failed for user '{user}'.", 14);
            if (ex is not SqlServerException) Console.Error.WriteLine("login: " + ex);
            w.Error(err);
            w.Done(0xFD, 0x02, 0, 0);
            io.Write(0x04, w.ToArray());
            return false;
        }
        if (packetSize < 512 || packetSize > 32767) packetSize = 4096;
        w.EnvChange(1, session.Database, "master");
        w.EnvChangeBytes(7, TdsWriter.Collation);
        w.U8(0xAD); int mark = w.Mark();
        w.U8(1); w.Bytes(new byte[] { 0x74, 0x00, 0x00, 0x04 }); w.BVarChar("Microsoft SQL Server");
        w.Bytes(new byte[] { 11, 0, 0x08, 0x34 });
        w.Patch(mark);
        w.EnvChange(4, packetSize.ToString(), "4096");
        w.Done(0xFD, 0, 0, 0);
        io.Write(0x04, w.ToArray());
        io.PacketSize = packetSize;
        return true;
    }

    /// <summary>A LOGIN7 string field (offset and length in characters at at); passwords are unscrambled.</summary>
    static string Field(byte[] m, int at, bool password)
    {
        int ib = BinaryPrimitives.ReadUInt16LittleEndian(m.AsSpan(at));
        int cch = BinaryPrimitives.ReadUInt16LittleEndian(m.AsSpan(at + 2));
        if (cch == 0 || ib + cch * 2 > m.Length) return "";
        var b = m.AsSpan(ib, cch * 2).ToArray();
        if (password)
            for (int i = 0; i < b.Length; i++) { int x = b[i] ^ 0xA5; b[i] = (byte)((x << 4) | (x >> 4)); }
        return Encoding.Unicode.GetString(b);
    }
    #endregion

    #region Batch and RPC
    void Batch(byte[] m, TdsWriter w)
    {
        int headers = BinaryPrimitives.ReadInt32LittleEndian(m);
        Run(Encoding.Unicode.GetString(m, headers, m.Length - headers), Array.Empty<Param>(), w, false);
    }

    void Rpc(byte[] m, TdsWriter w)
    {
        var r = new TdsReader(m) { Pos = BinaryPrimitives.ReadInt32LittleEndian(m) };
        int nameLength = r.U16();
        int procId = 0;
        string proc = null;
        if (nameLength == 0xFFFF) procId = r.U16(); else proc = r.Unicode(nameLength * 2);
        r.U16(); // option flags
        var values = new List<Param>();
        try
        {
            while (r.Pos < m.Length && m[r.Pos] is not (0x80 or 0xFE or 0xFF))
            {
                string name = r.Unicode(r.U8() * 2);
                r.U8(); // status flags
                values.Add(new Param(name, TdsParams.Read(r)));
            }
        }
        catch (SqlServerException e) { new TdsSink(w, true).Finish(e); return; }

        string bare = proc?.Split('.')[^1].Trim('[', ']').ToLowerInvariant();
        if (procId == 10 || bare == "sp_executesql")
            Run(values.Count > 0 ? values[0].Value as string ?? "" : "", values.Skip(2).ToList(), w, true);
        else if (bare == "sp_reset_connection")
        {
            session.Reset();
            new TdsSink(w, true).Finish(null);
        }
        else if (proc != null)
            Run("EXEC " + proc + " " + string.Join(", ", values.Select(p => p.Name + "=" + p.Name)), values, w, true);
        else
            new TdsSink(w, true).Finish(new SqlServerException(2812, $"Could not find stored procedure id {procId}."));
    }

    /// <summary>
    /// Transaction manager request (SqlConnection.BeginTransaction, SqlTransaction.Commit and Rollback, and the
    /// rollback of a connection closed with its transaction open): runs the T-SQL statement and answers with the
    /// ENVCHANGE that gives (8) or ends (9 commit, 10 rollback) the transaction's 8-byte descriptor.
    /// </summary>
    void Transaction(byte[] m, TdsWriter w)
    {
        int request = BinaryPrimitives.ReadUInt16LittleEndian(m.AsSpan(BinaryPrimitives.ReadInt32LittleEndian(m)));
        var (sql, envChange) = request switch
        {
            5 => ("BEGIN TRANSACTION", 8),
            7 => ("COMMIT TRANSACTION", 9),
            8 => ("ROLLBACK TRANSACTION", 10),
            _ => (null, 0)
        };
        try
        {
            // Only begin (5), commit (7) and rollback (8) requests are served, and the name and
            // flag fields after the request type are never read. A save-point request (9) gets
            // error 40000 here, whereas SQL Server carries it out.
            if (sql == null) throw new SqlServerException(40000, $"Petición de transacción {request} no soportada.");
            session.Execute(sql, Array.Empty<Param>(), new TdsSink(new TdsWriter(), false));
        }
        catch (Exception e)
        {
            new TdsSink(w, false).Finish(e as SqlServerException ?? new SqlServerException(50000, "Error interno del servidor: " + e.Message));
            return;
        }
        if (envChange == 8) transaction = Interlocked.Increment(ref nextTransaction);
        w.U8(0xE3); int mark = w.Mark(); w.U8(envChange);
        if (envChange == 8) { w.U8(8); w.U64((ulong)transaction); w.U8(0); }
        else { w.U8(0); w.U8(8); w.U64((ulong)transaction); }
        w.Patch(mark);
        w.Done(0xFD, 0, 0, 0);
    }

    void Run(string sql, IReadOnlyList<Param> parameters, TdsWriter w, bool rpc)
    {
        var sink = new TdsSink(w, rpc);
        SqlServerException err = null;
        try { session.Execute(sql, parameters, sink); }
        catch (SqlServerException e) { err = e; }
        catch (Exception e)
        {
            Console.Error.WriteLine("error interno: " + e);
            err = new SqlServerException(50000, "Error interno del servidor: " + e.Message);
        }
        sink.Finish(err);
    }
    #endregion
}
