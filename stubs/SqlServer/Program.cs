// Stand-in for SQL Server: a TDS server on 127.0.0.1 (port from --port or SQLSERVER_PORT, default 1433)
// that hands every statement on to PostgreSQL through Npgsql, one PostgreSQL connection per client
// connection, in the database the client names (lower-cased; master is PostgreSQL's "postgres").
//
// Usage:
//   dotnet SqlServerStandIn.dll [--port 1433] [--pg "Host=127.0.0.1;Port=5432;Username=postgres"]
//                               [--backup-dir .data/backups] [--pg-bin /usr/lib/postgresql/15/bin] [--trace]
//   dotnet SqlServerStandIn.dll --run X.sql   runs a T-SQL script (batches separated by lines holding only
//                                             GO) and stops at the first error. A script either creates its
//                                             database itself (CREATE DATABASE [X] / GO / USE [X] / GO / ...)
//                                             or, without CREATE DATABASE, runs in a new database named X
//                                             after the file.
// Supported DDL: CREATE TABLE with SQL Server types, IDENTITY(s,i), NULL/NOT NULL, DEFAULT, PRIMARY KEY,
// UNIQUE, FOREIGN KEY ... REFERENCES; CLUSTERED, index WITH (...) options and ON [PRIMARY] are ignored.
// Settings may also come from SQLSERVER_PG, SQLSERVER_BACKUP_DIR, SQLSERVER_PG_BIN, SQLSERVER_TRACE=1.
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using Npgsql;

namespace SqlServerStandIn;

static class Program
{
    public static string ServerName = "STANDIN";
    public static string PgConnectionString = "Host=127.0.0.1;Port=5432;Username=postgres;Pooling=true;Options=-c DateStyle=ISO,MDY";
    public static string BackupDir = ".data/backups";
    public static string PgBin;
    public static bool Trace;

    static int Main(string[] args)
    {
        int port = int.TryParse(Environment.GetEnvironmentVariable("SQLSERVER_PORT"), out var p) ? p : 1433;
        PgConnectionString = Environment.GetEnvironmentVariable("SQLSERVER_PG") ?? PgConnectionString;
        BackupDir = Environment.GetEnvironmentVariable("SQLSERVER_BACKUP_DIR") ?? BackupDir;
        PgBin = Environment.GetEnvironmentVariable("SQLSERVER_PG_BIN");
        Trace = Environment.GetEnvironmentVariable("SQLSERVER_TRACE") == "1";
        string run = null;
        for (int i = 0; i < args.Length; i++)
        {
            string Next() => args[++i];
            switch (args[i])
            {
                case "--port": port = int.Parse(Next()); break;
                case "--pg": PgConnectionString = Next(); break;
                case "--backup-dir": BackupDir = Next(); break;
                case "--pg-bin": PgBin = Next(); break;
                case "--trace": Trace = true; break;
                case "--run": run = Next(); break;
                default: Console.Error.WriteLine("unknown option " + args[i]); return 2;
            }
        }
        if (!PgConnectionString.Contains("DateStyle", StringComparison.OrdinalIgnoreCase)) PgConnectionString += ";Options=-c DateStyle=ISO,MDY";
        PgConnectionString += ";Include Error Detail=true";
        PgBin ??= Directory.Exists("/usr/lib/postgresql") ? Directory.GetDirectories("/usr/lib/postgresql").OrderBy(d => int.TryParse(Path.GetFileName(d), out var v) ? v : 0).Select(d => Path.Combine(d, "bin")).LastOrDefault() : null;
        if (run != null) return RunScript(run);

        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Console.WriteLine($"SQL Server stand-in listening on 127.0.0.1:{port}, PostgreSQL: {PgConnectionString}");
        while (true)
        {
            var client = listener.AcceptTcpClient();
            client.NoDelay = true;
            new Thread(() => { using (client) new Session(new TdsStream(client.GetStream())).Run(); }) { IsBackground = true }.Start();
        }
    }

    static int RunScript(string file)
    {
        var s = new Session(null);
        string script = File.ReadAllText(file);
        var toks = Sql.Tokenize(script);
        bool createsDb = toks.Where((t, i) => t.Is("CREATE") && i + 1 < toks.Count && toks[i + 1].Is("DATABASE")).Any();
        if (createsDb) s.Connect("master");
        else
        {   // a script without CREATE DATABASE builds the database named by its file
            string db = Path.GetFileNameWithoutExtension(file);
            try { CreateDatabase(db); }
            catch (Exception e) { Console.Error.WriteLine($"{file}: {e.Message}"); return 1; }
            s.Connect(db);
        }
        foreach (var batch in Sql.SplitGo(script))
        {
            if (!s.Batch(batch, null, new TdsWriter(), false))
            {
                Console.Error.WriteLine($"{file}: {string.Join("; ", s.Errors)}\nin batch:\n{batch}");
                return 1;
            }
        }
        return 0;
    }

    // ---------------------------------------------------------------- helpers installed in every database
    const string HelperSql = """
        CREATE OR REPLACE FUNCTION ident_current(t text) RETURNS numeric LANGUAGE plpgsql AS $f$
        DECLARE s text; v numeric;
        BEGIN
          SELECT pg_get_serial_sequence(c.oid::regclass::text, a.attname) INTO s
            FROM pg_class c JOIN pg_namespace n ON n.oid = c.relnamespace JOIN pg_attribute a ON a.attrelid = c.oid
           WHERE c.relname = lower(regexp_replace(t, '^.*\.|[\[\]"]', '', 'g')) AND n.nspname = 'public' AND a.attidentity <> '' LIMIT 1;
          IF s IS NULL THEN RETURN NULL; END IF;
          EXECUTE 'SELECT last_value FROM ' || s INTO v;
          RETURN v;
        END $f$;
        CREATE OR REPLACE FUNCTION scope_identity() RETURNS numeric LANGUAGE plpgsql STABLE AS $f$
        BEGIN RETURN lastval(); EXCEPTION WHEN others THEN RETURN NULL; END $f$;
        CREATE OR REPLACE FUNCTION getdate() RETURNS timestamp(3) LANGUAGE sql STABLE AS 'SELECT localtimestamp(3)';
        CREATE OR REPLACE FUNCTION sysdatetime() RETURNS timestamp LANGUAGE sql STABLE AS 'SELECT localtimestamp';
        CREATE OR REPLACE FUNCTION len(text) RETURNS integer LANGUAGE sql IMMUTABLE AS 'SELECT length(rtrim($1))';
        CREATE OR REPLACE FUNCTION charindex(text, text) RETURNS integer LANGUAGE sql IMMUTABLE AS 'SELECT strpos($2, $1)';
        CREATE OR REPLACE FUNCTION db_id(text) RETURNS integer LANGUAGE sql STABLE AS $f$SELECT oid::int FROM pg_database WHERE datname = lower($1) OR ($1 ILIKE 'master' AND datname = 'postgres')$f$;
        CREATE OR REPLACE FUNCTION object_id(text) RETURNS integer LANGUAGE sql STABLE AS $f$SELECT to_regclass(lower(regexp_replace($1, '^.*\.|[\[\]"]', '', 'g')))::oid::int$f$;
        CREATE OR REPLACE FUNCTION serverproperty(text) RETURNS text LANGUAGE sql IMMUTABLE AS $f$SELECT CASE lower($1) WHEN 'engineedition' THEN '3' WHEN 'productversion' THEN '11.0.2100.60' WHEN 'edition' THEN 'Standard Edition' END$f$;
        CREATE OR REPLACE FUNCTION tsql_concat(text, text) RETURNS text LANGUAGE sql IMMUTABLE AS 'SELECT $1 || $2';
        CREATE OR REPLACE FUNCTION tsql_booleq(boolean, integer) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT $1 = ($2 <> 0)';
        CREATE OR REPLACE FUNCTION tsql_boolne(boolean, integer) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT $1 <> ($2 <> 0)';
        DO $f$ BEGIN
          IF NOT EXISTS (SELECT 1 FROM pg_operator WHERE oprname = '+' AND oprleft = 'text'::regtype AND oprright = 'text'::regtype) THEN
            CREATE OPERATOR + (LEFTARG = text, RIGHTARG = text, FUNCTION = tsql_concat);
          END IF;
          IF NOT EXISTS (SELECT 1 FROM pg_operator WHERE oprname = '=' AND oprleft = 'boolean'::regtype AND oprright = 'integer'::regtype) THEN
            CREATE OPERATOR = (LEFTARG = boolean, RIGHTARG = integer, FUNCTION = tsql_booleq);
            CREATE OPERATOR <> (LEFTARG = boolean, RIGHTARG = integer, FUNCTION = tsql_boolne);
          END IF;
        END $f$;
        CREATE COLLATION IF NOT EXISTS tsql_ci (provider = icu, locale = 'und-u-ks-level2', deterministic = false);
        CREATE OR REPLACE VIEW tsql_information_schema_tables AS
          SELECT current_database()::text COLLATE tsql_ci AS table_catalog, 'dbo'::text COLLATE tsql_ci AS table_schema,
                 coalesce(obj_description(c.oid, 'pg_class'), c.relname)::text COLLATE tsql_ci AS table_name,
                 (CASE c.relkind WHEN 'v' THEN 'VIEW' ELSE 'BASE TABLE' END)::text AS table_type
            FROM pg_class c JOIN pg_namespace n ON n.oid = c.relnamespace
           WHERE n.nspname = 'public' AND c.relkind IN ('r', 'v', 'p') AND c.relname NOT LIKE 'tsql\_%';
        CREATE OR REPLACE VIEW tsql_information_schema_columns AS
          SELECT t.table_catalog, t.table_schema, t.table_name,
                 coalesce(col_description(a.attrelid, a.attnum), a.attname)::text COLLATE tsql_ci AS column_name,
                 a.attnum::int AS ordinal_position, (CASE WHEN a.attnotnull THEN 'NO' ELSE 'YES' END)::text AS is_nullable,
                 format_type(a.atttypid, a.atttypmod)::text AS data_type
            FROM pg_attribute a JOIN pg_class c ON c.oid = a.attrelid JOIN tsql_information_schema_tables t
                 ON t.table_name = coalesce(obj_description(c.oid, 'pg_class'), c.relname)
            JOIN pg_namespace n ON n.oid = c.relnamespace AND n.nspname = 'public'
           WHERE a.attnum > 0 AND NOT a.attisdropped;
        UPDATE pg_cast SET castcontext = 'a' WHERE castsource = 'integer'::regtype AND casttarget = 'boolean'::regtype AND castcontext <> 'a';
        """;

    static readonly ConcurrentDictionary<string, bool> HelpersDone = new();
    static readonly object HelperLock = new();

    /// <summary>
    /// These helpers cover only part of SQL Server's functions. scope_identity returns PostgreSQL's
    /// lastval(), the last value any sequence gave in this session, so unlike SQL Server it is not
    /// limited to identity values from the current scope. charindex uses strpos, which matches
    /// case-sensitively, where SQL Server's default case-insensitive collation would find a match
    /// regardless of case.
    /// </summary>
    public static void EnsureHelpers(NpgsqlConnection c)
    {
        if (HelpersDone.ContainsKey(c.Database)) return;
        lock (HelperLock)
        {
            if (HelpersDone.ContainsKey(c.Database)) return;
            using (var cmd = new NpgsqlCommand(HelperSql, c)) cmd.ExecuteNonQuery();
            HelpersDone[c.Database] = true;
        }
    }

    // ---------------------------------------------------------------- catalog cache
    public sealed class CatalogData
    {
        public readonly Dictionary<string, string[]> Pk = new();
        public readonly HashSet<string> TextColumns = new();
        public readonly Dictionary<(uint, short), string> Declared = new();
    }

    static readonly ConcurrentDictionary<string, CatalogData> Catalogs = new();
    public static void ClearCatalog() => Catalogs.Clear();

    public static CatalogData Catalog(NpgsqlConnection c)
    {
        if (Catalogs.TryGetValue(c.Database, out var cd)) return cd;
        cd = new CatalogData();
        const string pub = "JOIN pg_namespace n ON n.oid = c.relnamespace AND n.nspname = 'public'";
        using (var cmd = new NpgsqlCommand($"SELECT c.relname, a.attname FROM pg_index i JOIN pg_class c ON c.oid = i.indrelid {pub} JOIN pg_attribute a ON a.attrelid = c.oid AND a.attnum = ANY(i.indkey) WHERE i.indisprimary ORDER BY c.relname, array_position(i.indkey::int2[], a.attnum)", c))
        using (var r = cmd.ExecuteReader())
        {
            var d = new Dictionary<string, List<string>>();
            while (r.Read()) { if (!d.TryGetValue(r.GetString(0), out var l)) d[r.GetString(0)] = l = new(); l.Add(r.GetString(1)); }
            foreach (var kv in d) cd.Pk[kv.Key] = kv.Value.ToArray();
        }
        using (var cmd = new NpgsqlCommand($"SELECT a.attname, a.atttypid IN ('text'::regtype, 'varchar'::regtype, 'bpchar'::regtype), a.attrelid::int8, a.attnum, col_description(a.attrelid, a.attnum) FROM pg_attribute a JOIN pg_class c ON c.oid = a.attrelid {pub} WHERE c.relkind IN ('r', 'v') AND a.attnum > 0 AND NOT a.attisdropped", c))
        using (var r = cmd.ExecuteReader())
            while (r.Read())
            {
                if (r.GetBoolean(1)) cd.TextColumns.Add(r.GetString(0));
                if (!r.IsDBNull(4)) cd.Declared[((uint)r.GetInt64(2), r.GetInt16(3))] = r.GetString(4);
            }
        Catalogs[c.Database] = cd;
        return cd;
    }

    // ---------------------------------------------------------------- databases, backup, restore
    static NpgsqlConnection Master()
    {
        var c = new NpgsqlConnection(new NpgsqlConnectionStringBuilder(PgConnectionString) { Database = "postgres" }.ConnectionString);
        c.Open(); return c;
    }

    static bool Exists(NpgsqlConnection m, string pgName)
    {
        using var cmd = new NpgsqlCommand("SELECT 1 FROM pg_database WHERE datname = @n", m);
        cmd.Parameters.AddWithValue("n", pgName);
        return cmd.ExecuteScalar() != null;
    }

    public static void CreateDatabase(string name)
    {
        string pg = Session.PgName(name);
        using (var m = Master())
        {
            if (Exists(m, pg)) throw new SqlError(1801, $"Database '{name}' already exists. Choose a different database name.");
            string create = $"CREATE DATABASE \"{pg.Replace("\"", "")}\" TEMPLATE template0 ENCODING 'UTF8'";
            // ICU ordering sorts text alphabetically regardless of case, as SQL Server's default collation does.
            try { using var cmd = new NpgsqlCommand(create + " LOCALE_PROVIDER icu ICU_LOCALE 'und'", m); cmd.ExecuteNonQuery(); }
            catch (PostgresException) { using var cmd = new NpgsqlCommand(create, m); cmd.ExecuteNonQuery(); }
        }
        HelpersDone.TryRemove(pg, out _);
        using var c = new NpgsqlConnection(new NpgsqlConnectionStringBuilder(PgConnectionString) { Database = pg }.ConnectionString);
        c.Open(); EnsureHelpers(c);
    }

    public static void DropDatabase(string name, bool ifExists)
    {
        string pg = Session.PgName(name);
        NpgsqlConnection.ClearAllPools();
        using var m = Master();
        if (!ifExists && !Exists(m, pg)) throw new SqlError(3701, $"Cannot drop the database '{name}', because it does not exist or you do not have permission.");
        // WITH (FORCE) ends other sessions still connected to the database, where SQL Server
        // refuses to drop a database that is in use and raises error 3702.
        using var cmd = new NpgsqlCommand($"DROP DATABASE {(ifExists ? "IF EXISTS " : "")}\"{pg.Replace("\"", "")}\" WITH (FORCE)", m);
        cmd.ExecuteNonQuery();
        HelpersDone.TryRemove(pg, out _); ClearCatalog();
    }

    /// <summary>A Windows path such as D:\x.bak becomes BackupDir/D/x.bak; relative paths go under BackupDir.</summary>
    public static string MapPath(string p)
    {
        if (string.IsNullOrEmpty(p)) throw new ArgumentException("no file given");
        if (Regex.IsMatch(p, @"^[A-Za-z]:[\\/]")) p = Path.Combine(BackupDir, p.Substring(0, 1), p.Substring(3).Replace('\\', '/'));
        else if (p.StartsWith(@"\\")) p = Path.Combine(BackupDir, p.TrimStart('\\').Replace('\\', '/'));
        else if (!Path.IsPathRooted(p)) p = Path.Combine(BackupDir, p.Replace('\\', '/'));
        return Path.GetFullPath(p);
    }

    static void PgTool(string tool, params string[] args)
    {
        var cs = new NpgsqlConnectionStringBuilder(PgConnectionString);
        var psi = new ProcessStartInfo(PgBin != null ? Path.Combine(PgBin, tool) : tool) { RedirectStandardError = true, RedirectStandardOutput = true };
        foreach (var a in new[] { "-h", cs.Host, "-p", cs.Port.ToString(), "-U", cs.Username }.Concat(args)) psi.ArgumentList.Add(a);
        if (cs.Password != null) psi.Environment["PGPASSWORD"] = cs.Password;
        using var proc = Process.Start(psi);
        string err = proc.StandardError.ReadToEnd(); proc.StandardOutput.ReadToEnd();
        proc.WaitForExit();
        if (proc.ExitCode != 0) throw new InvalidOperationException($"{tool} failed: {err.Trim()}");
    }

    public static void Backup(string db, string path)
    {
        string file = MapPath(path);
        Directory.CreateDirectory(Path.GetDirectoryName(file));
        // The file written is a pg_dump archive in custom format rather than a SQL Server backup,
        // so only Restore here can read it back and a SQL Server instance could not restore it.
        PgTool("pg_dump", "-Fc", "-f", file, Session.PgName(db));
    }

    public static void Restore(string db, string path)
    {
        string file = MapPath(path), pg = Session.PgName(db);
        if (!File.Exists(file)) throw new SqlError(3201, $"Cannot open backup device '{path}'. Operating system error 2(The system cannot find the file specified.).");
        using (var m = Master()) if (!Exists(m, pg)) CreateDatabase(db);
        PgTool("pg_restore", "--clean", "--if-exists", "--no-owner", "--single-transaction", "-d", pg, file);
        ClearCatalog();
    }

    public static void DeleteFile(string path)
    {
        string file = MapPath(path);
        if (File.Exists(file)) File.Delete(file);
    }
}

/// <summary>An error with SQL Server's number, raised by the statements the stand-in carries out itself.</summary>
sealed class SqlError : Exception
{
    public readonly int Number;
    public SqlError(int number, string message) : base(message) { Number = number; }
}
