// Stand-in for SQL Server: the start — serve TDS on 127.0.0.1:<port>, or load a T-SQL script through the stand-in.
using Npgsql;

namespace SqlServerStandIn;

public static class Program
{
    const string DefaultPg = "Host=127.0.0.1;Port=55432;Username=postgres;Include Error Detail=true";

    public static int Main(string[] args)
    {
        string pg = Environment.GetEnvironmentVariable("SQLSTANDIN_PG") ?? DefaultPg;
        var rest = new List<string>();
        bool fresh = false;
        for (int i = 0; i < args.Length; i++)
        {
            if (args[i] == "--pg" && i + 1 < args.Length) pg = args[++i];
            else if (args[i] == "--fresh") fresh = true;
            else rest.Add(args[i]);
        }
        if (rest.Count >= 3 && rest[0] == "--load") return Load(pg, rest[1], rest.Skip(2).ToList(), fresh);
        if (rest.Count != 1 || !int.TryParse(rest[0], out int port))
        {
            Console.Error.WriteLine("usage: SqlServerStandIn <port> [--pg <PostgreSQL connection string>]");
            Console.Error.WriteLine("       SqlServerStandIn --load <database> <script.sql>... [--fresh] [--pg <PostgreSQL connection string>]");
            return 2;
        }
        new Server(port, pg).Run();
        return 0;
    }

    /// <summary>
    /// Runs T-SQL scripts in order (batches split at GO lines) on a database, creating the database first when it is
    /// missing; with --fresh an existing database is dropped first.
    /// </summary>
    static int Load(string pg, string database, List<string> files, bool fresh)
    {
        var master = new Engine(pg, _ => true);
        master.Open("master");
        string quoted = "[" + database.Replace("]", "]]") + "]";
        if (fresh) Report(master.RunBatch("IF DB_ID(N'" + database.Replace("'", "''") + "') IS NOT NULL DROP DATABASE " + quoted));
        var exists = master.RunBatch("SELECT 1 FROM sys.databases WHERE name = N'" + Engine.PgDatabase(database).Replace("'", "''") + "'");
        if (!exists.OfType<ResultItem>().Any(r => r.Rows.Count > 0)) Report(master.RunBatch("CREATE DATABASE " + quoted));
        master.Dispose();
        var engine = new Engine(pg, _ => true);
        engine.Open(database);
        int failures = 0;
        foreach (var file in files)
        {
            var batch = new System.Text.StringBuilder();
            foreach (var line in File.ReadAllLines(file).Append("GO"))
            {
                // Only a bare GO line ends a batch here. A line such as GO 5 is added to the batch
                // as text, whereas sqlcmd runs the batch that many times.
                if (line.Trim().Equals("GO", StringComparison.OrdinalIgnoreCase))
                {
                    if (batch.ToString().Trim().Length > 0) failures += Report(engine.RunBatch(batch.ToString()));
                    batch.Clear();
                    continue;
                }
                batch.AppendLine(line);
            }
            if (failures == 0) Console.WriteLine("loaded " + file + " into " + database);
        }
        engine.Dispose();
        if (failures > 0) Console.WriteLine(failures + " statement(s) failed");
        return failures == 0 ? 0 : 1;
    }

    static int Report(List<Item> items)
    {
        int n = 0;
        foreach (var e in items.OfType<ErrorItem>().Where(e => e.Class > 10))
        {
            Console.Error.WriteLine($"Msg {e.Number}, Level {e.Class}, Line {e.Line}: {e.Message}");
            n++;
        }
        return n;
    }
}
