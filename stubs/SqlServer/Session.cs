// Stand-in for SQL Server: one client connection (PRELOGIN, LOGIN7, SQL batches, RPC, transactions,
// attention), carried out on one PostgreSQL connection to the database the client names.
using System.Diagnostics;
using System.Net.Sockets;
using System.Text;
using Npgsql;

namespace SqlServerStandIn;

sealed partial class Session : ICatalog
{
    readonly TdsStream _io;
    NpgsqlConnection _pg;
    string _db = "master", _loginDb = "master";
    bool _noCount, _inTx, _closeAfterReply;
    string _lastSql;
    long _txId;
    static long _nextTx = 1;
    public readonly List<string> Errors = new();

    public Session(TdsStream io) { _io = io; }

    public static string PgName(string db)
    {
        string l = db.ToLowerInvariant();
        // The four system databases share PostgreSQL's postgres database, so objects made in
        // tempdb, msdb or model also appear in master, unlike SQL Server, where each is a separate
        // database.
        return l is "master" or "tempdb" or "msdb" or "model" ? "postgres" : l;
    }

    // ---------------------------------------------------------------- connection loop
    public void Run()
    {
        try
        {
            while (_io.ReadMessage(out byte type, out byte status, out byte[] data))
            {
                if ((status & 0x18) != 0) Reset((status & 0x10) == 0);
                var w = new TdsWriter();
                switch (type)
                {
                    case 0x12: PreLogin(data); continue;
                    case 0x10: Login(data, w); break;
                    case 0x01: SqlBatch(data, w); break;
                    case 0x03: Rpc(data, w); break;
                    case 0x0E: TransactionManager(data, w); break;
                    // An attention gets only its acknowledging DONE, because each message runs to
                    // its end before the next one is read; no request is ever cancelled, unlike
                    // SQL Server, which stops the running batch.
                    case 0x06: w.Done(0xFD, TdsWriter.DoneAttn, 0, 0); break;
                    default: w.Error(50000, 16, "Unsupported TDS message type " + type); w.Done(0xFD, TdsWriter.DoneError, 0, 0); break;
                }
                _io.WriteMessage(w.ToArray());
                if (_closeAfterReply) break;
            }
        }
        catch (IOException) { }
        catch (SocketException) { }
        catch (Exception e) { Console.Error.WriteLine("session: " + e); }
        finally { try { _pg?.Dispose(); } catch { } }
    }

    void PreLogin(byte[] data)
    {
        // Encryption is answered as not supported, so no TLS handshake follows as it would with
        // SQL Server, and clients that require encryption cannot connect.
        var opts = new List<(byte tok, byte[] val)>
        {
            (0, new byte[] { 11, 0, 0x08, 0x34, 0, 0 }), // version 11.0.2100
            (1, new byte[] { 2 }),                       // ENCRYPT_NOT_SUP
            (2, new byte[] { 0 }),
            (3, new byte[4]),
            (4, new byte[] { 0 }),
        };
        var ms = new MemoryStream();
        int off = opts.Count * 5 + 1;
        foreach (var (tok, val) in opts) { ms.WriteByte(tok); ms.WriteByte((byte)(off >> 8)); ms.WriteByte((byte)off); ms.WriteByte(0); ms.WriteByte((byte)val.Length); off += val.Length; }
        ms.WriteByte(0xFF);
        foreach (var (_, val) in opts) ms.Write(val);
        _io.WriteMessage(ms.ToArray());
    }

    void Login(byte[] d, TdsWriter w)
    {
        uint tdsVersion = BitConverter.ToUInt32(d, 4);
        int packetSize = BitConverter.ToInt32(d, 8);
        string Field(int at) { int o = BitConverter.ToUInt16(d, at), n = BitConverter.ToUInt16(d, at + 2); return Encoding.Unicode.GetString(d, o, n * 2); }
        string db = Field(68);
        if (string.IsNullOrEmpty(db)) db = "master";
        if (packetSize >= 512 && packetSize <= 32767) _io.PacketSize = packetSize;
        // The login's user name and password are never checked, so any login naming an openable
        // database succeeds, where SQL Server refuses unknown credentials with error 18456.
        try { Open(db); }
        catch (Exception e)
        {
            w.Error(4060, 11, $"Cannot open database \"{db}\" requested by the login. The login failed. ({e.Message})");
            w.Error(18456, 14, $"Login failed for user '{Field(40)}'.");
            w.Done(0xFD, TdsWriter.DoneError, 0, 0);
            _closeAfterReply = true;
            return;
        }
        _loginDb = db;
        w.EnvChange(1, db, "master");
        w.Info(0xAB, 5701, 2, 0, $"Changed database context to '{db}'.");
        w.EnvChangeBytes(7, TdsWriter.Collation, Array.Empty<byte>());
        w.EnvChange(2, "us_english", "");
        w.Info(0xAB, 5703, 1, 0, "Changed language setting to us_english.");
        w.Token(0xAD, x =>
        {
            x.U8(1);
            uint v = tdsVersion >= 0x74000004u ? 0x74000004u : tdsVersion >= 0x730B0003u ? 0x730B0003u : 0x72090002u;
            x.U8((int)(v >> 24)); x.U8((int)(v >> 16)); x.U8((int)(v >> 8)); x.U8((int)v);
            x.BVarChar("Microsoft SQL Server"); x.U8(11); x.U8(0); x.U8(0x08); x.U8(0x34);
        });
        w.EnvChange(4, _io.PacketSize.ToString(), "4096");
        w.Done(0xFD, 0, 0, 0);
    }

    public void Connect(string db) { Open(db); _loginDb = db; }

    void Open(string db)
    {
        var cs = new NpgsqlConnectionStringBuilder(Program.PgConnectionString) { Database = PgName(db) };
        var c = new NpgsqlConnection(cs.ConnectionString);
        c.Open();
        Program.EnsureHelpers(c);
        _pg?.Dispose();
        _pg = c; _db = db;
    }

    void Reset(bool withTx)
    {
        // Only NOCOUNT, the open transaction and the current database are reset, while SQL
        // Server's connection reset also drops temporary tables and restores other SET options.
        _noCount = false;
        if (withTx && _inTx) { try { Exec("ROLLBACK"); } catch { } _inTx = false; }
        if (!string.Equals(_db, _loginDb, StringComparison.OrdinalIgnoreCase)) { try { Open(_loginDb); } catch { } }
    }

    int Exec(string sql) { using var cmd = new NpgsqlCommand(sql, _pg); return cmd.ExecuteNonQuery(); }

    static int SkipAllHeaders(byte[] d) => d.Length >= 4 ? BitConverter.ToInt32(d, 0) is var n && n >= 4 && n <= d.Length && n < 1000 ? n : 0 : 0;

    // ---------------------------------------------------------------- batches and RPC
    void SqlBatch(byte[] d, TdsWriter w)
    {
        int off = SkipAllHeaders(d);
        string sql = Encoding.Unicode.GetString(d, off, d.Length - off);
        Batch(sql, null, w, false);
    }

    void Rpc(byte[] d, TdsWriter w)
    {
        var r = new TdsReader(d, SkipAllHeaders(d));
        while (!r.Eof)
        {
            int nameLen = r.U16(); string proc;
            if (nameLen == 0xFFFF) { int id = r.U16(); proc = id switch { 10 => "sp_executesql", 11 => "sp_prepare", 12 => "sp_execute", 13 => "sp_prepexec", 15 => "sp_unprepare", _ => "proc" + id }; }
            else proc = r.UStr(nameLen);
            r.U16(); // option flags
            var pars = new List<(string name, object value)>();
            while (!r.Eof && r.Buf[r.Pos] != 0x80 && r.Buf[r.Pos] != 0xFF && r.Buf[r.Pos] != 0xFE)
            {
                string name = r.BVarChar(); r.U8();
                pars.Add((name, TdsTypes.ReadParam(r)));
            }
            // Other sp_ procedures, sp_prepare, sp_execute, sp_prepexec and sp_unprepare among
            // them, run nothing yet report return status 0, where SQL Server would act on them.
            bool ok = true;
            string lp = proc.ToLowerInvariant();
            if (lp.EndsWith("sp_executesql") && pars.Count > 0)
            {
                var dict = new Dictionary<string, object>();
                foreach (var (n, v) in pars.Skip(2)) dict[n.ToLowerInvariant()] = v;
                ok = Batch(pars[0].value as string ?? "", dict, w, true);
            }
            else if (lp.EndsWith("sp_reset_connection")) Reset(true);
            else if (!lp.StartsWith("sp_"))
            {   // a stored procedure called by name: EXEC name @p...
                var dict = new Dictionary<string, object>();
                foreach (var (n, v) in pars) dict[n.ToLowerInvariant()] = v;
                ok = Batch("EXEC " + proc + " " + string.Join(", ", dict.Keys), dict, w, true);
            }
            w.U8(0x79); w.I32(ok ? 0 : 1);
            w.Done(0xFE, ok ? 0 : TdsWriter.DoneError, 0xE0, 0);
            if (!r.Eof) { r.U8(); } // batch separator
        }
        // the last DONEPROC is final: ensure MORE is not set (it never is here)
    }

    /// <summary>Runs each statement of a batch; writes results and DONE tokens. Stops at the first error.</summary>
    public bool Batch(string sql, IReadOnlyDictionary<string, object> pars, TdsWriter w, bool inProc)
    {
        int doneToken = inProc ? 0xFF : 0xFD;
        int lastDone = -1;
        long rowCount = 0;
        bool ok = true;
        List<List<Token>> stmts;
        try { stmts = Sql.Split(Sql.Tokenize(sql)); }
        catch (Exception e) { stmts = new(); ok = Fail(w, 102, "Incorrect syntax: " + e.Message, doneToken, ref lastDone); }
        bool stop = false;
        for (int si = 0; si < stmts.Count; si++)
        {
            var st = stmts[si];
            // Any error ends the batch here, while SQL Server goes on to the next statement after
            // statement-level errors such as a duplicate key (2627).
            if (stop) break;
            Translated tr = null;
            for (int attempt = 0; attempt < 2; attempt++)
            {
            int mark = w.Length;
            try
            {
                if (_pg.FullState != System.Data.ConnectionState.Open) Open(_db); // PostgreSQL ended it (database dropped or restored)
                _lastSql = string.Join(" ", st);
                tr = Translator.Translate(st, pars, rowCount, this);
                if (tr.Pg != null) _lastSql += "\n    as: " + tr.Pg;
                if (Program.Trace) Console.WriteLine($"[{_db}] {tr.Kind} {tr.Pg ?? tr.Arg}");
                long count = -1; int curCmd = tr.CurCmd;
                switch (tr.Kind)
                {
                    case StmtKind.Sql:
                        if (_inTx) Exec("SAVEPOINT tsql_statement");
                        count = Execute(tr, w, out bool rows);
                        if (tr.IsDdl) { Program.ClearCatalog(); count = -1; }
                        break;
                    case StmtKind.Use:
                        string old = _db; Open(tr.Arg);
                        w.EnvChange(1, tr.Arg, old);
                        w.Info(0xAB, 5701, 1, 0, $"Changed database context to '{tr.Arg}'.");
                        curCmd = 0; break;
                    case StmtKind.CreateDatabase: Program.CreateDatabase(tr.Arg); curCmd = 0; break;
                    case StmtKind.DropDatabase: Program.DropDatabase(tr.Arg, tr.Path != null); curCmd = 0; break;
                    case StmtKind.Backup: Program.Backup(tr.Arg, tr.Path); curCmd = 0; break;
                    case StmtKind.Restore: Program.Restore(tr.Arg, tr.Path); curCmd = 0; break;
                    case StmtKind.DeleteFile: Program.DeleteFile(tr.Path); curCmd = 0; break;
                    case StmtKind.NoCount: _noCount = true; curCmd = 0; break;
                    case StmtKind.NoCountOff: _noCount = false; curCmd = 0; break;
                    case StmtKind.Begin: BeginTx(w); curCmd = 0; break;
                    case StmtKind.Commit: EndTx(w, true); curCmd = 0; break;
                    case StmtKind.Rollback: EndTx(w, false); curCmd = 0; break;
                    case StmtKind.If:
                        var cond = new List<Token> { new(Tk.Word, "SELECT"), new(Tk.Word, "CASE"), new(Tk.Word, "WHEN") };
                        cond.AddRange(tr.Cond); cond.Add(new(Tk.Raw, "THEN 1 ELSE 0 END"));
                        using (var cmd = new NpgsqlCommand(Translator.Translate(cond, pars, rowCount, this).Pg, _pg))
                            stmts.InsertRange(si + 1, (Convert.ToInt32(cmd.ExecuteScalar()) == 1 ? tr.Then : tr.Else).Where(x => x.Count > 0));
                        goto next;
                    default: curCmd = 0; break;
                }
                if (count >= 0) rowCount = count;
                int status = TdsWriter.DoneMore | (count >= 0 && !_noCount ? TdsWriter.DoneCount : 0);
                lastDone = w.Length;
                w.Done(doneToken, status, curCmd, Math.Max(count, 0));
            next:
                break;
            }
            catch (Exception e) when (attempt == 0 && !_inTx && ConnectionLost(e))
            {   // the PostgreSQL connection was ended under us: open it again and run the statement once more
                w.Ms.SetLength(mark);
                try { Open(_db); } catch { }
            }
            catch (PostgresException e) { ok = Fail(w, e, doneToken, ref lastDone); stop = true; break; }
            catch (SqlError e) { ok = Fail(w, e.Number, e.Message, doneToken, ref lastDone); stop = true; break; }
            catch (NotSupportedException e) { ok = Fail(w, 156, e.Message, doneToken, ref lastDone); stop = true; break; }
            catch (Exception e) { Console.Error.WriteLine(e); ok = Fail(w, 50000, e.Message, doneToken, ref lastDone); stop = true; break; }
            }
        }
        if (!inProc)
        {
            if (lastDone < 0) { lastDone = w.Length; w.Done(0xFD, 0, 0, 0); }
            var buf = w.Ms.GetBuffer();
            buf[lastDone + 1] &= unchecked((byte)~TdsWriter.DoneMore);
        }
        return ok;
    }

    bool ConnectionLost(Exception e) =>
        e is PostgresException pe ? pe.SqlState.StartsWith("57P") : e is NpgsqlException || _pg.FullState != System.Data.ConnectionState.Open;

    bool Fail(TdsWriter w, int number, string msg, int doneToken, ref int lastDone)
    {
        Errors.Add(msg);
        Console.WriteLine($"{DateTime.Now:HH:mm:ss} [{_db}] error {number}: {msg}\n    in: {_lastSql}");
        w.Error(number, 16, msg);
        lastDone = w.Length;
        w.Done(doneToken, TdsWriter.DoneError | TdsWriter.DoneMore, 0, 0);
        return false;
    }

    bool Fail(TdsWriter w, PostgresException e, int doneToken, ref int lastDone)
    {
        var (num, msg) = Errors2.Map(e);
        if (_inTx) { try { Exec("ROLLBACK TO SAVEPOINT tsql_statement"); } catch { } } // only the failed statement is undone, as in SQL Server
        return Fail(w, num, msg, doneToken, ref lastDone);
    }

    long Execute(Translated tr, TdsWriter w, out bool hadRows)
    {
        hadRows = false;
        Program.Catalog(_pg); // loaded before a reader holds the connection
        using var cmd = new NpgsqlCommand(tr.Pg, _pg);
        long count;
        using (var rd = cmd.ExecuteReader())
        {
            if (rd.FieldCount > 0)
            {
                count = TdsTypes.WriteResult(rd, tr, w, this);
                hadRows = true;
            }
            else count = rd.RecordsAffected;
        }
        foreach (var a in tr.After) Exec(a);
        return count;
    }

    // ---------------------------------------------------------------- transactions
    void TransactionManager(byte[] d, TdsWriter w)
    {
        var r = new TdsReader(d, SkipAllHeaders(d));
        int req = r.U16();
        try
        {
            switch (req)
            {
                case 5: BeginTx(w); break;                     // TM_BEGIN_XACT
                case 7: EndTx(w, true); break;                 // TM_COMMIT_XACT
                // A savepoint name that TM_ROLLBACK_XACT may carry is not read, so the whole
                // transaction is rolled back, where SQL Server would roll back only to that
                // savepoint.
                case 8: EndTx(w, false); break;                // TM_ROLLBACK_XACT
                case 9: Exec("SAVEPOINT sp_" + (r.Pos + 1 < d.Length ? r.BVarChar() : "x")); break; // TM_SAVE_XACT
                default: break;                                // TM_GET_DTC_ADDRESS etc.: nothing
            }
            w.Done(0xFD, 0, 0, 0);
        }
        catch (Exception e) { w.Error(3902, 16, e.Message); w.Done(0xFD, TdsWriter.DoneError, 0, 0); }
    }

    void BeginTx(TdsWriter w)
    {
        // A BEGIN inside an open transaction does not nest: PostgreSQL only warns, and the first
        // COMMIT ends everything, while SQL Server counts nested transactions and commits only at
        // the outermost one.
        Exec("BEGIN");
        _inTx = true; _txId = Interlocked.Increment(ref _nextTx);
        w.EnvChangeBytes(8, BitConverter.GetBytes(_txId), Array.Empty<byte>());
    }

    void EndTx(TdsWriter w, bool commit)
    {
        Exec(commit ? "COMMIT" : "ROLLBACK");
        var old = BitConverter.GetBytes(_txId);
        _inTx = false; _txId = 0;
        w.EnvChangeBytes(commit ? 9 : 10, Array.Empty<byte>(), old);
    }

    // ---------------------------------------------------------------- catalog (cached per database)
    public string Db => PgName(_db);
    public string[] PrimaryKey(string table) => Program.Catalog(_pg).Pk.TryGetValue(table, out var pk) ? pk : null;
    public bool IsTextColumn(string column) => Program.Catalog(_pg).TextColumns.Contains(column);
    public string DeclaredName(uint tableOid, short attnum) => Program.Catalog(_pg).Declared.TryGetValue((tableOid, attnum), out var n) ? n : null;
}

static class Errors2
{
    static string Quoted(string m) => System.Text.RegularExpressions.Regex.Match(m, "\"([^\"]*)\"[^\"]*$").Groups[1].Value;

    /// <summary>A PostgreSQL error as SQL Server's error number and message.</summary>
    public static (int, string) Map(PostgresException e) => e.SqlState switch
    {
        "23505" => (2627, $"Violation of {(e.ConstraintName?.EndsWith("_pkey") == true ? "PRIMARY KEY" : "UNIQUE KEY")} constraint '{e.ConstraintName}'. Cannot insert duplicate key in object 'dbo.{e.TableName}'. The duplicate key value is {System.Text.RegularExpressions.Regex.Match(e.Detail ?? "", @"=(\(.*\)) already").Groups[1].Value}."),
        "23502" => (515, $"Cannot insert the value NULL into column '{e.ColumnName}', table '{e.TableName}'; column does not allow nulls. INSERT fails."),
        "23503" => (547, $"The statement conflicted with the FOREIGN KEY constraint \"{e.ConstraintName}\". {e.Detail}"),
        "42P01" => (208, $"Invalid object name '{Quoted(e.MessageText)}'."),
        "42703" => (207, $"Invalid column name '{Quoted(e.MessageText)}'."),
        "22P02" or "22007" or "22008" => (245, "Conversion failed: " + e.MessageText),
        "22001" => (8152, "String or binary data would be truncated. " + e.MessageText),
        "22012" => (8134, "Divide by zero error encountered."),
        "42601" => (102, "Incorrect syntax: " + e.MessageText),
        _ => (50000, e.MessageText)
    };
}
