// Stands in for Microsoft SQL Server in this project's tests and runs: a TDS server on 127.0.0.1 that
// keeps the ERP database in a SQLite file and runs the project's T-SQL on it.
//
//   dotnet run --project stubs/SqlServer -- [--port 14330] [--db FILE] [--schema FILE] [--verbose] [SCRIPT.sql ...]
//
// --port   TCP port on 127.0.0.1 (default 14330).
// --db     SQLite file; it is deleted and created anew at every start (default: a file in the temp folder).
// --schema the schema script loaded first (default: db/erp.sql in the nearest folder, going up from the
//          current folder and then from the program's folder, that has one; a missing file only warns).
// Further arguments are T-SQL scripts (the user's own data) run after the schema, in order.
// Once ready it prints "listening on 127.0.0.1:PORT". Connect with
//   Server=127.0.0.1,14330;Database=ERP;User Id=sa;Password=x;
using System.Net;
using System.Net.Sockets;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServerStandIn;

static class Program
{
    public static bool Verbose;

    static int Main(string[] args)
    {
        int port = 14330;
        string db = null, schema = null;
        var scripts = new List<string>();
        for (int i = 0; i < args.Length; i++)
            switch (args[i])
            {
                case "--port": port = int.Parse(args[++i]); break;
                case "--db": db = args[++i]; break;
                case "--schema": schema = args[++i]; break;
                case "--verbose": Verbose = true; break;
                default: scripts.Add(args[i]); break;
            }
        db ??= Path.Combine(Path.GetTempPath(), $"sqlserver-standin-{port}.db");
        foreach (var f in new[] { db, db + "-wal", db + "-shm" }) File.Delete(f);
        schema ??= FindSchema(Directory.GetCurrentDirectory()) ?? FindSchema(AppContext.BaseDirectory) ?? "db/erp.sql";

        using (var s = new Session(db))
        {
            s.Raw(Catalog.SysViews);
            if (File.Exists(schema)) s.ExecuteScript(File.ReadAllText(schema), schema);
            else Console.Error.WriteLine($"warning: schema script {schema} not found; starting with an empty database");
            foreach (var f in scripts) s.ExecuteScript(File.ReadAllText(f), f);
        }

        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Console.WriteLine($"listening on 127.0.0.1:{port}");
        while (true)
        {
            var client = listener.AcceptTcpClient();
            new Thread(() => Serve(client, db)) { IsBackground = true }.Start();
        }
    }

    static string FindSchema(string dir)
    {
        for (var d = new DirectoryInfo(dir); d != null; d = d.Parent)
            if (File.Exists(Path.Combine(d.FullName, "db", "erp.sql"))) return Path.Combine(d.FullName, "db", "erp.sql");
        return null;
    }

    static void Serve(TcpClient client, string db)
    {
        try
        {
            client.NoDelay = true;
            using (client)
            using (var session = new Session(db))
                new TdsSession(client.GetStream(), session).Run();
        }
        catch (Exception e) { Console.Error.WriteLine($"connection closed: {e}"); }
    }
}

