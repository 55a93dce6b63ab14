// Stand-in for SQL Server Express (instance SQLEXPRESS, SQL logins): the program's System.Data.SqlClient talks TDS
// to this listener, which runs the T-SQL on a SQLite file (engine in Engine*.cs), and answers the SQL Browser on UDP.
// Usage: dotnet run --project stubs/SqlServer -- <sqlite-file> [schema.sql ...] [--port 1433] [--browser-port 1434]
using System.Net;
using System.Net.Sockets;
using System.Text;
using SqlServerStandIn;

int port = 1433, browserPort = 1434;
var files = new List<string>();
for (int i = 0; i < args.Length; i++)
{
    if (args[i] == "--port" && i + 1 < args.Length) port = int.Parse(args[++i]);
    else if (args[i] == "--browser-port" && i + 1 < args.Length) browserPort = int.Parse(args[++i]);
    else files.Add(args[i]);
}
if (files.Count == 0)
{
    Console.Error.WriteLine("uso: SqlServerStandIn <archivo-sqlite> [esquema.sql ...] [--port 1433] [--browser-port 1434]");
    return 2;
}

IEngine engine = new SqliteEngine(files[0], files.Skip(1).ToList());
var listener = new TcpListener(IPAddress.Loopback, port);
listener.Start();
var browser = new UdpClient(new IPEndPoint(IPAddress.Loopback, browserPort));
new Thread(() => Browser(browser, port)) { IsBackground = true }.Start();
Console.WriteLine($"listening on 127.0.0.1:{port}");
while (true)
{
    var client = listener.AcceptTcpClient();
    new Thread(() => TdsConnection.Serve(engine, client)) { IsBackground = true }.Start();
}

// SQL Browser: 0x02/0x03 (all instances) or 0x04 + instance name -> 0x05, length, the instance's description.
static void Browser(UdpClient udp, int tcpPort)
{
    byte[] text = Encoding.ASCII.GetBytes(
        $"ServerName;{Environment.MachineName};InstanceName;SQLEXPRESS;IsClustered;No;Version;10.0.0.0;tcp;{tcpPort};;");
    byte[] reply = new byte[3 + text.Length];
    reply[0] = 0x05; reply[1] = (byte)text.Length; reply[2] = (byte)(text.Length >> 8);
    text.CopyTo(reply, 3);
    while (true)
    {
        try
        {
            IPEndPoint from = null;
            byte[] req = udp.Receive(ref from);
            if (req.Length == 0 || req[0] is not (0x02 or 0x03 or 0x04)) continue;
            if (req[0] == 0x04 && !Encoding.ASCII.GetString(req, 1, req.Length - 1).TrimEnd('\0')
                    .Equals("SQLEXPRESS", StringComparison.OrdinalIgnoreCase)) continue;
            udp.Send(reply, reply.Length, from);
        }
        catch (SocketException) { }
    }
}
