// Stand-in for SQL Server (not part of the product): a minimal TDS server on 127.0.0.1 that hands every request on to PostgreSQL through Npgsql.
using System.Net;
using System.Net.Sockets;

int port = int.TryParse(Environment.GetEnvironmentVariable("TDS_PORT"), out var p) ? p : 14330;
string pg = Environment.GetEnvironmentVariable("PG_CONNECTION") is { Length: > 0 } s ? s
    : "Host=127.0.0.1;Port=54329;Username=postgres;Database=dabirkhane;Pooling=true";

var listener = new TcpListener(IPAddress.Loopback, port);
listener.Start();
Console.WriteLine($"TDS stand-in listening on 127.0.0.1:{port}");
while (true)
{
    var client = listener.AcceptTcpClient();
    new Thread(() =>
    {
        try { new TdsSession(client, pg).Run(); }
        catch (Exception e) { Console.WriteLine($"session ended: {e.Message}"); }
        finally { client.Close(); }
    }) { IsBackground = true }.Start();
}
