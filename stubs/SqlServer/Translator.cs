// Stand-in for SQL Server: rewrites one T-SQL statement (as tokens) into PostgreSQL, or recognises
// the statements the stand-in carries out itself (USE, BACKUP, RESTORE, xp_delete_file, CREATE DATABASE, ...).
using System.Text;

namespace SqlServerStandIn;

enum StmtKind { Sql, Use, Backup, Restore, DeleteFile, CreateDatabase, DropDatabase, Begin, Commit, Rollback, Noop, NoCount, NoCountOff, If }

interface ICatalog
{
    /// <summary>Primary key columns (lower case) of a table, or null.</summary>
    string[] PrimaryKey(string table);
    /// <summary>Whether some table has a character column of that (lower case) name.</summary>
    bool IsTextColumn(string column);
}

sealed class Translated
{
    public StmtKind Kind = StmtKind.Sql;
    public string Pg;                 // the PostgreSQL statement
    public string Arg, Path;          // database name / file path for the special statements
    public int CurCmd = 0xC1;         // TDS current-command code for DONE (SELECT 0xC1, INSERT 0xC3, DELETE 0xC4, UPDATE 0xC5)
    public readonly Dictionary<string, string> Names = new(); // lower-case name -> the case the statement wrote (aliases first)
    public readonly HashSet<string> Aliases = new();           // lower-case names written after AS
    public readonly List<string> After = new();               // statements to run after (column-name comments)
    public bool IsDdl;
    public List<Token> Cond;                                  // IF: the condition, the statement run when true / false, and those after
    public List<List<Token>> Then, Else;
}

static class Translator
{
    static readonly HashSet<string> Aggregates = new(StringComparer.OrdinalIgnoreCase) { "COUNT", "COUNT_BIG", "SUM", "MAX", "MIN", "AVG", "STDEV", "VAR", "STRING_AGG" };
    static readonly HashSet<string> StringFuncs = new(StringComparer.OrdinalIgnoreCase) { "LOWER", "UPPER", "LTRIM", "RTRIM", "TRIM", "SUBSTRING", "REPLACE", "LEFT", "RIGHT", "CONCAT", "TO_CHAR", "REVERSE", "STR", "NCHAR", "CHAR" };

    public static Translated Translate(List<Token> src, IReadOnlyDictionary<string, object> pars, long rowCount, ICatalog cat)
    {
        var tr = new Translated();
        var t = new List<Token>(src);
        // Case of names as written: aliases (after AS) win over other mentions.
        for (int i = 0; i < t.Count; i++)
            if (t[i].Kind == Tk.Quoted || (t[i].Kind == Tk.Word && !Sql.Keywords.Contains(t[i].Text) && !(i + 1 < t.Count && t[i + 1].IsOp("("))))
            {
                bool alias = i > 0 && t[i - 1].Is("AS");
                if (alias) tr.Aliases.Add(t[i].Name);
                if (alias || !tr.Names.ContainsKey(t[i].Name)) tr.Names[t[i].Name] = t[i].Text;
            }
        if (t.Count == 0) { tr.Kind = StmtKind.Noop; return tr; }
        string first = t[0].Kind == Tk.Word ? t[0].Up : "";
        // The first string literal from there on, or the value of a parameter in its place (BACKUP ... TO DISK = @Path).
        string Str(int from) { for (int i = from; i < t.Count; i++) if (t[i].Kind == Tk.Str) return t[i].Text; else if (t[i].Kind == Tk.Param && pars != null && pars.TryGetValue(t[i].Name, out var v)) return v as string; return null; }
        string Ident(int i) => i < t.Count ? t[i].Text : "";

        switch (first)
        {
            case "USE": tr.Kind = StmtKind.Use; tr.Arg = Ident(1); return tr;
            case "BACKUP": tr.Kind = StmtKind.Backup; tr.Arg = Ident(2); tr.Path = Str(3); return tr;
            case "RESTORE": tr.Kind = StmtKind.Restore; tr.Arg = Ident(2); tr.Path = Str(3); return tr;
            case "EXEC": case "EXECUTE":
                if (t.Any(x => x.Kind == Tk.Word && x.Text.Equals("xp_delete_file", StringComparison.OrdinalIgnoreCase)))
                { tr.Kind = StmtKind.DeleteFile; tr.Path = Str(1); return tr; }
                tr.Kind = StmtKind.Noop; return tr; // other procedures (sp_reset_connection, ...) do nothing here
            case "BEGIN": tr.Kind = StmtKind.Begin; return tr;
            case "COMMIT": tr.Kind = StmtKind.Commit; return tr;
            case "ROLLBACK": tr.Kind = StmtKind.Rollback; return tr;
            case "SET":
                if (t.Count > 2 && t[1].Is("NOCOUNT")) { tr.Kind = t[2].Is("ON") ? StmtKind.NoCount : StmtKind.NoCountOff; return tr; }
                tr.Kind = StmtKind.Noop; return tr; // session options (ANSI_NULLS, QUOTED_IDENTIFIER, IDENTITY_INSERT, ...)
            // PRINT sends nothing here; SQL Server returns the text to the client as an
            // informational message.
            case "PRINT": tr.Kind = StmtKind.Noop; return tr;
            // DECLARE fails here, while SQL Server accepts local variable declarations.
            case "DECLARE": throw new NotSupportedException("DECLARE statements are not supported by the SQL Server stand-in.");
            case "IF": If(t, tr); return tr;
            case "CREATE": case "DROP":
                if (t.Count > 2 && t[1].Is("DATABASE")) { tr.Kind = first == "CREATE" ? StmtKind.CreateDatabase : StmtKind.DropDatabase; tr.Arg = t[^1].Text; tr.Path = t[2].Is("IF") ? "if exists" : null; return tr; }
                tr.IsDdl = true; break;
            case "ALTER":
                // ALTER DATABASE changes nothing here, unlike SQL Server, which applies the
                // database settings.
                if (t.Count > 1 && t[1].Is("DATABASE")) { tr.Kind = StmtKind.Noop; return tr; }
                // ALTER TABLE ... CHECK/NOCHECK CONSTRAINT is ignored, so constraints stay
                // enforced. In SQL Server these statements turn constraint checking on or off.
                if (t.Count > 4 && t.Skip(3).Take(2).Any(x => x.Is("CHECK") || x.Is("NOCHECK")) && t.Skip(3).Take(2).Any(x => x.Is("CONSTRAINT"))) { tr.Kind = StmtKind.Noop; return tr; }
                tr.IsDdl = true; break;
            case "TRUNCATE": tr.CurCmd = 0xC4; break;
            case "INSERT": tr.CurCmd = 0xC3; break;
            case "DELETE": tr.CurCmd = 0xC4; break;
            case "UPDATE": tr.CurCmd = 0xC5; break;
        }

        DropSchemaPrefixes(t);
        for (int i = 0; i + 2 < t.Count; i++)
            if ((t[i].Is("INFORMATION_SCHEMA") || (t[i].Kind == Tk.Quoted && t[i].Name == "information_schema")) && t[i + 1].IsOp(".") && (t[i + 2].Name is "tables" or "columns"))
            { t[i] = new Token(Tk.Raw, "tsql_information_schema_" + t[i + 2].Name); t.RemoveRange(i + 1, 2); }
        if (first == "CREATE" && t.Count > 1 && t[1].Is("TABLE")) CreateTable(t, tr);
        Functions(t);
        if (first == "INSERT" && t.Count > 1 && !t[1].Is("INTO")) t.Insert(1, new Token(Tk.Word, "INTO"));
        if (first == "DELETE" && t.Count > 1 && !t[1].Is("FROM")) t.Insert(1, new Token(Tk.Word, "FROM"));
        TableHints(t);
        Output(t);
        foreach (var x in t) if (x.Is("LIKE")) x.Text = "ILIKE"; // SQL Server's default collation is case-insensitive
        // Dropping WITH CHECK/NOCHECK means PostgreSQL validates existing rows against the new
        // constraint. SQL Server skips that validation under WITH NOCHECK.
        if (first == "ALTER") for (int i = 1; i + 1 < t.Count; i++) if (t[i].Is("WITH") && (t[i + 1].Is("CHECK") || t[i + 1].Is("NOCHECK"))) { t.RemoveRange(i, 2); break; }
        if (first == "SELECT") PrimaryKeyOrder(t, cat);
        Top(t);
        Concat(t, 0, t.Count, pars, cat);
        tr.Pg = Render(t, pars, rowCount);
        return tr;
    }

    /// <summary>IF cond statement [ELSE statement]: the statements that follow the IF are kept after each branch.</summary>
    static void If(List<Token> t, Translated tr)
    {
        int d = 0, c = -1, els = -1, cases = 0;
        for (int i = 1; i < t.Count; i++)
        {
            if (t[i].IsOp("(")) d++; else if (t[i].IsOp(")")) d--;
            else if (d == 0 && c < 0 && t[i].Kind == Tk.Word && Sql.IsStatementStart(t[i].Text)) c = i;
            else if (d == 0 && c > 0 && t[i].Is("CASE")) cases++;
            else if (d == 0 && c > 0 && t[i].Is("END")) cases--;
            else if (d == 0 && c > 0 && cases == 0 && t[i].Is("ELSE")) { els = i; break; }
        }
        // An IF whose branch is a BEGIN ... END block fails here; SQL Server runs such blocks.
        if (c < 0 || t[c].Is("BEGIN")) throw new NotSupportedException("IF without a single statement is not supported by the SQL Server stand-in.");
        tr.Kind = StmtKind.If; tr.Cond = t.GetRange(1, c - 1);
        tr.Then = Sql.Split(t.GetRange(c, (els < 0 ? t.Count : els) - c));
        tr.Else = els < 0 ? new() { new() } : Sql.Split(t.GetRange(els + 1, t.Count - els - 1));
        if (els >= 0) { tr.Else.AddRange(tr.Then.Skip(1)); tr.Then = tr.Then.Take(1).Concat(tr.Else.Skip(1)).ToList(); }
        else { tr.Else.AddRange(tr.Then.Skip(1)); }
    }

    /// <summary>Drops "dbo." and database prefixes: [db].[dbo].[T] and dbo.T become T.</summary>
    static void DropSchemaPrefixes(List<Token> t)
    {
        for (int i = 0; i + 1 < t.Count; i++)
        {
            if ((t[i].Kind == Tk.Word || t[i].Kind == Tk.Quoted) && t[i].Text.Equals("dbo", StringComparison.OrdinalIgnoreCase) && t[i + 1].IsOp("."))
            {
                int start = i;
                if (i >= 2 && t[i - 1].IsOp(".") && (t[i - 2].Kind == Tk.Word || t[i - 2].Kind == Tk.Quoted)) start = i - 2;
                t.RemoveRange(start, i + 2 - start); i = start - 1;
            }
            else if (i + 2 < t.Count && (t[i].Kind == Tk.Word || t[i].Kind == Tk.Quoted) && t[i + 1].IsOp(".") && t[i + 2].IsOp("."))
            { t.RemoveRange(i, 3); i--; } // db..T
        }
    }

    static int Close(List<Token> t, int open)
    {
        int d = 0;
        for (int i = open; i < t.Count; i++) { if (t[i].IsOp("(")) d++; else if (t[i].IsOp(")") && --d == 0) return i; }
        return t.Count - 1;
    }

    static readonly Dictionary<string, string> DateStyles = new()
    {
        ["101"] = "MM/DD/YYYY", ["1"] = "MM/DD/YY", ["103"] = "DD/MM/YYYY", ["3"] = "DD/MM/YY", ["104"] = "DD.MM.YYYY", ["105"] = "DD-MM-YYYY",
        ["102"] = "YYYY.MM.DD", ["111"] = "YYYY/MM/DD", ["112"] = "YYYYMMDD", ["108"] = "HH24:MI:SS", ["120"] = "YYYY-MM-DD HH24:MI:SS",
        ["121"] = "YYYY-MM-DD HH24:MI:SS.MS", ["126"] = "YYYY-MM-DD\"T\"HH24:MI:SS.MS", ["23"] = "YYYY-MM-DD"
    };

    /// <summary>CONVERT(type, expr[, style]) to CAST, CAST types mapped, and T-SQL functions to their PostgreSQL forms.</summary>
    static void Functions(List<Token> t)
    {
        for (int i = 0; i < t.Count; i++)
        {
            var w = t[i];
            bool call = w.Kind == Tk.Word && i + 1 < t.Count && t[i + 1].IsOp("(");
            if (!call) continue;
            string u = w.Up;
            if (u == "CONVERT")
            {
                int open = i + 1, close = Close(t, open), j = open + 1;
                string type = Sql.MapType(t, ref j);
                int comma = j; // t[comma] is ','
                int d = 0, styleComma = -1;
                for (int k = comma + 1; k < close; k++) { if (t[k].IsOp("(")) d++; else if (t[k].IsOp(")")) d--; else if (d == 0 && t[k].IsOp(",")) { styleComma = k; break; } }
                var expr = t.GetRange(comma + 1, (styleComma < 0 ? close : styleComma) - comma - 1);
                string style = styleComma < 0 ? null : t[styleComma + 1].Text;
                var repl = new List<Token>();
                bool chars = Sql.IsCharType(type);
                // A style missing from DateStyles, or a style given for a non-character target, is
                // ignored and the value is plainly cast. SQL Server honours every style it
                // defines, including styles for parsing strings into dates.
                if (chars && style != null && DateStyles.TryGetValue(style, out var fmt))
                {
                    repl.Add(new Token(Tk.Word, "CAST") { Stringy = true }); repl.Add(new Token(Tk.Op, "("));
                    repl.Add(new Token(Tk.Word, "to_char")); repl.Add(new Token(Tk.Op, "("));
                    repl.AddRange(expr); repl.Add(new Token(Tk.Op, ",")); repl.Add(new Token(Tk.Raw, Sql.Quote(fmt))); repl.Add(new Token(Tk.Op, ")"));
                }
                else { repl.Add(new Token(Tk.Word, "CAST") { Stringy = chars }); repl.Add(new Token(Tk.Op, "(")); repl.AddRange(expr); }
                repl.Add(new Token(Tk.Word, "AS")); repl.Add(new Token(Tk.Raw, type)); repl.Add(new Token(Tk.Op, ")"));
                t.RemoveRange(i, close - i + 1); t.InsertRange(i, repl);
            }
            else if (u == "CAST" || u == "TRY_CAST")
            {
                // TRY_CAST becomes CAST, so a failed conversion raises a PostgreSQL error. SQL
                // Server's TRY_CAST gives NULL instead.
                w.Text = "CAST";
                int close = Close(t, i + 1), d = 0;
                for (int k = i + 2; k < close; k++)
                {
                    if (t[k].IsOp("(")) d++; else if (t[k].IsOp(")")) d--;
                    else if (d == 0 && t[k].Is("AS"))
                    {
                        int j = k + 1; string type = Sql.MapType(t, ref j);
                        w.Stringy = Sql.IsCharType(type);
                        t.RemoveRange(k + 1, j - k - 1); t.Insert(k + 1, new Token(Tk.Raw, type)); break;
                    }
                }
            }
            else if (u == "ISNULL") w.Text = "COALESCE";
            else if (u == "COUNT")
            {   // SQL Server's COUNT is int; PostgreSQL's is bigint.
                int close = Close(t, i + 1);
                t.Insert(close + 1, new Token(Tk.Raw, "::integer"));
            }
            else if (u == "COUNT_BIG") w.Text = "count";
            else if (u == "NEWID") w.Text = "gen_random_uuid";
            else if (u == "DATALENGTH") w.Text = "octet_length";
        }
    }

    /// <summary>OUTPUT INSERTED.x / DELETED.x becomes RETURNING x at the end of the statement.</summary>
    static void Output(List<Token> t)
    {
        int d = 0, start = -1, end = t.Count;
        for (int i = 1; i < t.Count; i++)
        {
            if (t[i].IsOp("(")) d++; else if (t[i].IsOp(")")) d--;
            else if (d == 0 && start < 0 && t[i].Is("OUTPUT")) start = i;
            else if (d == 0 && start >= 0 && (t[i].Is("VALUES") || t[i].Is("SELECT") || t[i].Is("WHERE") || t[i].Is("FROM") || t[i].Is("DEFAULT"))) { end = i; break; }
        }
        if (start < 0) return;
        var ret = t.GetRange(start + 1, end - start - 1);
        for (int i = ret.Count - 2; i >= 0; i--)
            if ((ret[i].Is("INSERTED") || ret[i].Is("DELETED")) && ret[i + 1].IsOp(".")) ret.RemoveRange(i, 2);
        t.RemoveRange(start, end - start);
        t.Add(new Token(Tk.Word, "RETURNING"));
        t.AddRange(ret);
    }

    /// <summary>Removes table hints such as WITH (NOLOCK).</summary>
    static void TableHints(List<Token> t)
    {
        // Locking hints are removed, so NOLOCK reads keep PostgreSQL's isolation rather than
        // reading uncommitted rows as SQL Server does. UPDLOCK, HOLDLOCK and TABLOCK do not take
        // the extra locks SQL Server would take.
        for (int i = 1; i + 2 < t.Count; i++)
            if (t[i].Is("WITH") && t[i + 1].IsOp("(") && (t[i + 2].Is("NOLOCK") || t[i + 2].Is("ROWLOCK") || t[i + 2].Is("UPDLOCK") || t[i + 2].Is("READPAST") || t[i + 2].Is("HOLDLOCK") || t[i + 2].Is("TABLOCK")))
                t.RemoveRange(i, Close(t, i + 1) - i + 1);
    }

    /// <summary>CREATE TABLE: SQL Server column types, IDENTITY, CLUSTERED, index options and filegroups; records the declared names as comments.</summary>
    static void CreateTable(List<Token> t, Translated tr)
    {
        int open = t.FindIndex(x => x.IsOp("("));
        if (open < 0) return;
        string table = string.Join("", t.GetRange(2, open - 2).Select(x => x.Kind == Tk.Quoted ? "\"" + x.Name + "\"" : x.Text));
        var declared = t[open - 1].Text;
        tr.After.Add($"COMMENT ON TABLE {table} IS {Sql.Quote(declared)}");
        int close = Close(t, open);
        // Trailing "ON [PRIMARY] TEXTIMAGE_ON [PRIMARY]" after the column list.
        if (close + 1 < t.Count) t.RemoveRange(close + 1, t.Count - close - 1);
        int d = 0;
        bool elementStart = true;
        for (int i = open + 1; i < t.Count && i <= close; i++)
        {
            var x = t[i];
            if (x.IsOp("(")) { d++; elementStart = false; continue; }
            if (x.IsOp(")")) { d--; continue; }
            if (d == 0 && x.IsOp(",")) { elementStart = true; continue; }
            if (elementStart && d == 0)
            {
                elementStart = false;
                if (x.Is("CONSTRAINT") || x.Is("PRIMARY") || x.Is("UNIQUE") || x.Is("FOREIGN") || x.Is("CHECK") || x.Is("INDEX")) continue;
                tr.After.Add($"COMMENT ON COLUMN {table}.\"{x.Name}\" IS {Sql.Quote(x.Text)}");
                int j = i + 1; string type = Sql.MapType(t, ref j);
                t.RemoveRange(i + 1, j - i - 1); t.Insert(i + 1, new Token(Tk.Raw, type));
                close = Close(t, open);
                i++;
                continue;
            }
            if (x.Is("IDENTITY"))
            {
                string seed = "1", inc = "1"; int end = i;
                if (i + 1 < t.Count && t[i + 1].IsOp("(")) { end = Close(t, i + 1); var nums = t.GetRange(i + 2, end - i - 2).Where(y => y.Kind == Tk.Num).ToList(); if (nums.Count > 0) seed = nums[0].Text; if (nums.Count > 1) inc = nums[1].Text; }
                t.RemoveRange(i, end - i + 1);
                t.Insert(i, new Token(Tk.Raw, $"GENERATED BY DEFAULT AS IDENTITY (START WITH {seed} INCREMENT BY {inc})"));
                close = Close(t, open); continue;
            }
            if (x.Is("CLUSTERED") || x.Is("NONCLUSTERED") || (d > 0 && (x.Is("ASC") || x.Is("DESC"))) || x.Is("ROWGUIDCOL") || x.Is("SPARSE"))
            { t.RemoveAt(i); i--; close--; continue; }
            // A column COLLATE clause is dropped, so comparisons use PostgreSQL's default
            // collation rather than the one SQL Server would apply to that column.
            if (x.Is("COLLATE")) { t.RemoveRange(i, 2); i--; close -= 2; continue; }
            if (x.Is("WITH") && i + 1 < t.Count && t[i + 1].IsOp("("))
            { int e = Close(t, i + 1); t.RemoveRange(i, e - i + 1); i--; close = Close(t, open); continue; }
            if (x.Is("ON") && i + 1 < t.Count && (t[i + 1].Is("PRIMARY") || t[i + 1].Kind == Tk.Quoted))
            { t.RemoveRange(i, 2); i--; close -= 2; continue; }
            if (x.Is("NOT") && i + 2 < t.Count && t[i + 1].Is("FOR") && t[i + 2].Is("REPLICATION")) { t.RemoveRange(i, 3); i--; close -= 3; }
        }
    }

    /// <summary>A plain one-table SELECT without ORDER BY gets ORDER BY the primary key, as SQL Server's clustered key returns rows.</summary>
    static void PrimaryKeyOrder(List<Token> t, ICatalog cat)
    {
        int d = 0, from = -1;
        for (int i = 0; i < t.Count; i++)
        {
            var x = t[i];
            if (x.IsOp("(")) { d++; continue; }
            if (x.IsOp(")")) { d--; continue; }
            if (d != 0) continue;
            if (x.Is("JOIN") || x.Is("UNION") || x.Is("EXCEPT") || x.Is("INTERSECT") || x.Is("ORDER") || x.Is("GROUP") || x.Is("HAVING") || x.Is("DISTINCT") || x.Is("INTO") || x.Is("APPLY") || x.Is("OFFSET")) return;
            if (from < 0 && x.Is("FROM")) from = i;
            else if (from < 0 && x.Kind == Tk.Word && Aggregates.Contains(x.Text) && i + 1 < t.Count && t[i + 1].IsOp("(")) return;
            else if (from >= 0 && x.IsOp(",")) return;
        }
        if (from < 0 || from + 1 >= t.Count || !t[from + 1].IsIdent) return;
        var table = t[from + 1];
        int k = from + 2;
        Token alias = null;
        if (k < t.Count && t[k].Is("AS")) k++;
        if (k < t.Count && t[k].IsIdent) alias = t[k++];
        if (k < t.Count && !t[k].Is("WHERE")) return;
        var pk = cat.PrimaryKey(table.Name);
        if (pk == null || pk.Length == 0) return;
        string q = alias != null ? Ref(alias) : Ref(table);
        t.Add(new Token(Tk.Raw, "ORDER BY " + string.Join(", ", pk.Select(c => q + ".\"" + c + "\""))));
    }

    static string Ref(Token x) => x.Kind == Tk.Quoted ? "\"" + x.Name.Replace("\"", "\"\"") + "\"" : x.Text;

    /// <summary>SELECT [DISTINCT] TOP (n) ... becomes SELECT ... LIMIT n at the end of that query.</summary>
    static void Top(List<Token> t)
    {
        for (int i = t.Count - 1; i >= 0; i--)
        {
            if (!t[i].Is("TOP")) continue;
            int sel = i - 1;
            if (sel >= 0 && (t[sel].Is("DISTINCT") || t[sel].Is("ALL"))) sel--;
            if (sel < 0 || !t[sel].Is("SELECT")) continue;
            int end = i + 1;
            List<Token> n;
            if (end < t.Count && t[end].IsOp("(")) { int c = Close(t, end); n = t.GetRange(end + 1, c - end - 1); end = c + 1; }
            else { n = new List<Token> { t[end] }; end++; }
            // PERCENT is skipped, so TOP 10 PERCENT becomes LIMIT 10, which is ten rows. SQL
            // Server returns ten percent of the rows.
            if (end < t.Count && t[end].Is("PERCENT")) end++;
            // WITH TIES is skipped, so rows tied with the last row are cut off, although SQL
            // Server would include them.
            if (end + 1 < t.Count && t[end].Is("WITH") && t[end + 1].Is("TIES")) end += 2;
            t.RemoveRange(i, end - i);
            int d = 0, pos = t.Count;
            for (int k = sel + 1; k < t.Count; k++)
            {
                if (t[k].IsOp("(")) d++;
                else if (t[k].IsOp(")")) { if (d == 0) { pos = k; break; } d--; }
                else if (d == 0 && (t[k].Is("UNION") || t[k].Is("EXCEPT") || t[k].Is("INTERSECT"))) { pos = k; break; }
            }
            var lim = new List<Token> { new Token(Tk.Word, "LIMIT") };
            lim.AddRange(n);
            t.InsertRange(pos, lim);
        }
    }

    /// <summary>Within each run "a + b + c" at one depth, + becomes || when some operand is a string.</summary>
    static void Concat(List<Token> t, int start, int end, IReadOnlyDictionary<string, object> pars, ICatalog cat)
    {
        var pluses = new List<int>(); bool stringy = false;
        int i = start;
        void Finish() { if (stringy) foreach (var p in pluses) t[p].Text = "||"; pluses.Clear(); stringy = false; }
        while (i < end)
        {
            var x = t[i];
            int next = i + 1; bool isOperand = true, s = false;
            if (x.IsOp("(")) { int c = Close(t, i); Concat(t, i + 1, c, pars, cat); next = c + 1; }
            else if (x.Kind == Tk.Str) s = true;
            else if (x.Kind == Tk.Param) s = pars != null && pars.TryGetValue(x.Name, out var v) && v is string;
            else if (x.Kind == Tk.Num || x.Kind == Tk.Var || x.Kind == Tk.Raw) { }
            else if (x.Kind == Tk.Word && i + 1 < end && t[i + 1].IsOp("("))
            {
                int c = Close(t, i + 1); Concat(t, i + 2, c, pars, cat); next = c + 1;
                s = x.Stringy || StringFuncs.Contains(x.Text);
                if (next < end && t[next].Kind == Tk.Raw && t[next].Text.StartsWith("::")) next++;
            }
            else if (x.IsIdent || x.Is("NULL"))
            {
                int j = i;
                while (j + 2 < end && t[j + 1].IsOp(".") && t[j + 2].IsIdent) j += 2;
                s = cat != null && t[j].IsIdent && cat.IsTextColumn(t[j].Name);
                next = j + 1;
            }
            else isOperand = false;
            if (!isOperand) { Finish(); i++; continue; }
            stringy |= s;
            if (next < end && t[next].IsOp("+")) { pluses.Add(next); i = next + 1; }
            else { Finish(); i = next; }
        }
        Finish();
    }

    static string Render(List<Token> t, IReadOnlyDictionary<string, object> pars, long rowCount)
    {
        var sb = new StringBuilder();
        for (int i = 0; i < t.Count; i++)
        {
            var x = t[i];
            // @@TRANCOUNT always renders as 0 and @@VERSION as a fixed string, whereas SQL Server
            // reports the open transaction count and its own version. @@ROWCOUNT is fixed to the
            // rowCount passed in when the statement is translated.
            string s = x.Kind switch
            {
                Tk.Quoted => "\"" + x.Name.Replace("\"", "\"\"") + "\"",
                Tk.Str => Sql.Quote(x.Text),
                Tk.Param => pars != null && pars.TryGetValue(x.Name, out var v) ? Sql.Literal(v) : x.Text,
                Tk.Var => x.Up switch
                {
                    "@@ROWCOUNT" => rowCount.ToString(),
                    "@@IDENTITY" => "scope_identity()",
                    "@@VERSION" => Sql.Quote("Microsoft SQL Server 2012 - 11.0.2100.60 (stand-in on PostgreSQL)"),
                    "@@SPID" => "pg_backend_pid()",
                    "@@TRANCOUNT" => "0",
                    _ => "NULL"
                },
                _ => x.Text
            };
            if (sb.Length > 0 && !x.IsOp(".") && !(i > 0 && t[i - 1].IsOp(".")) && !(x.Kind == Tk.Raw && x.Text.StartsWith("::"))) sb.Append(' ');
            sb.Append(s);
        }
        return sb.ToString();
    }
}
