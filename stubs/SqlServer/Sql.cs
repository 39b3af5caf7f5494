// Stand-in for SQL Server: a small T-SQL tokenizer and rewriter that turns the statements the
// programs send into PostgreSQL statements (names, literals, CONVERT, TOP, +, DDL types, ...).
using System.Globalization;
using System.Text;

namespace SqlServerStandIn;

enum Tk { Word, Quoted, Str, Num, Param, Var, Op, Raw }

sealed class Token
{
    public Tk Kind; public string Text; public bool Stringy;
    public Token(Tk k, string t) { Kind = k; Text = t; }
    public string Up => Text.ToUpperInvariant();
    public bool Is(string word) => (Kind == Tk.Word) && string.Equals(Text, word, StringComparison.OrdinalIgnoreCase);
    public bool IsOp(string op) => Kind == Tk.Op && Text == op;
    public bool IsIdent => Kind == Tk.Quoted || (Kind == Tk.Word && !Sql.Keywords.Contains(Up));
    public string Name => Text.ToLowerInvariant();
    public override string ToString() => Text;
}

static class Sql
{
    public static readonly HashSet<string> Keywords = new(StringComparer.OrdinalIgnoreCase)
    {
        "SELECT","FROM","WHERE","AND","OR","NOT","LIKE","AS","ON","IN","IS","NULL","CASE","WHEN","THEN","ELSE","END",
        "BETWEEN","SET","VALUES","INSERT","INTO","UPDATE","DELETE","JOIN","INNER","LEFT","RIGHT","OUTER","CROSS","FULL",
        "ORDER","GROUP","BY","HAVING","UNION","ALL","EXCEPT","INTERSECT","DISTINCT","TOP","EXISTS","ASC","DESC","ESCAPE",
        "OFFSET","FETCH","ROWS","ONLY","NEXT","WITH","CREATE","TABLE","DROP","ALTER","USE","GO","OUTPUT","APPLY","ANY","SOME",
        "PRIMARY","KEY","UNIQUE","CONSTRAINT","DEFAULT","IDENTITY","REFERENCES","FOREIGN","CHECK","CLUSTERED","NONCLUSTERED"
    };

    static readonly HashSet<string> StatementStarts = new(StringComparer.OrdinalIgnoreCase)
    {
        "SELECT","INSERT","UPDATE","DELETE","USE","BACKUP","RESTORE","EXEC","EXECUTE","CREATE","DROP","ALTER","DECLARE",
        "SET","BEGIN","COMMIT","ROLLBACK","TRUNCATE","PRINT","IF","SAVE"
    };

    public static bool IsStatementStart(string w) => StatementStarts.Contains(w);

    public static List<Token> Tokenize(string s)
    {
        var list = new List<Token>();
        int i = 0, n = s.Length;
        while (i < n)
        {
            char c = s[i];
            if (char.IsWhiteSpace(c)) { i++; continue; }
            if (c == '-' && i + 1 < n && s[i + 1] == '-') { while (i < n && s[i] != '\n') i++; continue; }
            if (c == '/' && i + 1 < n && s[i + 1] == '*')
            {
                int depth = 0;
                while (i < n)
                {
                    if (i + 1 < n && s[i] == '/' && s[i + 1] == '*') { depth++; i += 2; }
                    else if (i + 1 < n && s[i] == '*' && s[i + 1] == '/') { depth--; i += 2; if (depth == 0) break; }
                    else i++;
                }
                continue;
            }
            // The N prefix is dropped, so N'...' reads like '...', whereas SQL Server types the
            // first as nvarchar and the second as varchar.
            if ((c == 'N' || c == 'n') && i + 1 < n && s[i + 1] == '\'') { i++; c = '\''; }
            if (c == '\'')
            {
                var sb = new StringBuilder(); i++;
                // A string without its closing quote runs to the end of the text, whereas SQL
                // Server rejects the batch for an unclosed quotation mark.
                while (i < n) { if (s[i] == '\'') { if (i + 1 < n && s[i + 1] == '\'') { sb.Append('\''); i += 2; continue; } i++; break; } sb.Append(s[i++]); }
                list.Add(new Token(Tk.Str, sb.ToString()));
                continue;
            }
            // Double quotes always mark an identifier here; SQL Server does so only with
            // QUOTED_IDENTIFIER ON and otherwise reads them as a string.
            if (c == '[' || c == '"')
            {
                char close = c == '[' ? ']' : '"'; var sb = new StringBuilder(); i++;
                while (i < n) { if (s[i] == close) { if (i + 1 < n && s[i + 1] == close) { sb.Append(close); i += 2; continue; } i++; break; } sb.Append(s[i++]); }
                list.Add(new Token(Tk.Quoted, sb.ToString()));
                continue;
            }
            if (c == '@')
            {
                int st = i; i++;
                bool v = i < n && s[i] == '@'; if (v) i++;
                while (i < n && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '$' || s[i] == '#' || s[i] == '@')) i++;
                list.Add(new Token(v ? Tk.Var : Tk.Param, s.Substring(st, i - st)));
                continue;
            }
            if (c == '0' && i + 1 < n && (s[i + 1] == 'x' || s[i + 1] == 'X'))
            {
                int st = i + 2; i += 2;
                while (i < n && Uri.IsHexDigit(s[i])) i++;
                list.Add(new Token(Tk.Raw, "'\\x" + s.Substring(st, i - st) + "'::bytea"));
                continue;
            }
            if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(s[i + 1])))
            {
                int st = i;
                while (i < n && (char.IsDigit(s[i]) || s[i] == '.')) i++;
                if (i < n && (s[i] == 'e' || s[i] == 'E') && i + 1 < n && (char.IsDigit(s[i + 1]) || ((s[i + 1] == '+' || s[i + 1] == '-') && i + 2 < n && char.IsDigit(s[i + 2]))))
                { i += 2; while (i < n && char.IsDigit(s[i])) i++; }
                list.Add(new Token(Tk.Num, s.Substring(st, i - st)));
                continue;
            }
            if (char.IsLetter(c) || c == '_' || c == '#')
            {
                int st = i;
                while (i < n && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '$' || s[i] == '#' || s[i] == '@')) i++;
                list.Add(new Token(Tk.Word, s.Substring(st, i - st)));
                continue;
            }
            string two = i + 1 < n ? s.Substring(i, 2) : "";
            if (two == "<=" || two == ">=" || two == "<>" || two == "!=" || two == "!<" || two == "!>")
            { list.Add(new Token(Tk.Op, two == "!<" ? ">=" : two == "!>" ? "<=" : two)); i += 2; continue; }
            list.Add(new Token(Tk.Op, c.ToString())); i++;
        }
        return list;
    }

    /// <summary>Splits a batch into statements: at ';' and where a new statement keyword starts at depth 0.</summary>
    public static List<List<Token>> Split(List<Token> toks)
    {
        var result = new List<List<Token>>();
        var cur = new List<Token>();
        int depth = 0;
        bool sawValues = false, sawSet = false;
        for (int i = 0; i < toks.Count; i++)
        {
            var t = toks[i];
            if (t.IsOp("(")) depth++;
            else if (t.IsOp(")")) depth--;
            if (depth == 0 && t.IsOp(";")) { if (cur.Count > 0) result.Add(cur); cur = new List<Token>(); sawValues = sawSet = false; continue; }
            if (depth == 0 && cur.Count > 0 && t.Kind == Tk.Word && StatementStarts.Contains(t.Text))
            {
                var first = cur[0]; var prev = cur[^1];
                bool cont = false;
                string u = t.Up;
                if (u == "IF" && (prev.Is("TABLE") || prev.Is("VIEW") || prev.Is("INDEX") || prev.Is("DATABASE") || prev.Is("PROCEDURE") || prev.Is("FUNCTION") || prev.Is("SCHEMA") || prev.Is("COLUMN") || prev.Is("CONSTRAINT"))) cont = true;
                else if (prev.Is("UNION") || prev.Is("ALL") || prev.Is("EXCEPT") || prev.Is("INTERSECT") || prev.Is("ON") || prev.Is("FOR") || prev.IsOp("(")) cont = true;
                else if (u == "SELECT" && first.Is("INSERT") && !sawValues) cont = true;
                else if (u == "SELECT" && (first.Is("CREATE") || first.Is("ALTER")) && prev.Is("AS")) cont = true;
                else if (u == "SET" && first.Is("UPDATE") && !sawSet) cont = true;
                else if (u == "EXEC" || u == "EXECUTE") cont = first.Is("INSERT") && !sawValues;
                else if ((first.Is("BEGIN") || first.Is("COMMIT") || first.Is("ROLLBACK") || first.Is("SAVE")) && cur.Count == 1 && (u == "TRANSACTION" || u == "TRAN")) cont = true;
                else if (u == "SET" && first.Is("ALTER")) cont = true;
                else if (first.Is("IF")) cont = true;
                if (!cont) { result.Add(cur); cur = new List<Token>(); sawValues = sawSet = false; }
            }
            if (depth == 0 && t.Is("VALUES")) sawValues = true;
            if (depth == 0 && t.Is("SET")) sawSet = true;
            cur.Add(t);
        }
        if (cur.Count > 0) result.Add(cur);
        return result;
    }

    /// <summary>Splits a script at lines holding only GO.</summary>
    public static List<string> SplitGo(string script)
    {
        var parts = new List<string>(); var sb = new StringBuilder();
        foreach (var line in script.Replace("\r", "").Split('\n'))
        {
            if (line.Trim().Equals("GO", StringComparison.OrdinalIgnoreCase)) { parts.Add(sb.ToString()); sb.Clear(); }
            else sb.Append(line).Append('\n');
        }
        parts.Add(sb.ToString());
        return parts.Where(p => p.Trim().Length > 0).ToList();
    }

    /// <summary>The PostgreSQL type for a SQL Server type starting at toks[i]; i moves past it.</summary>
    public static string MapType(List<Token> toks, ref int i)
    {
        string name = toks[i].Text.ToLowerInvariant(); i++;
        var args = new List<string>();
        if (i < toks.Count && toks[i].IsOp("("))
        {
            i++;
            while (i < toks.Count && !toks[i].IsOp(")")) { if (!toks[i].IsOp(",")) args.Add(toks[i].Text.ToLowerInvariant()); i++; }
            i++;
        }
        if (name == "double" && i < toks.Count && toks[i].Is("precision")) { i++; return "double precision"; }
        string a0 = args.Count > 0 ? args[0] : null;
        switch (name)
        {
            case "int": case "integer": return "integer";
            case "bigint": return "bigint";
            // tinyint holds only 0 to 255 in SQL Server, but smallint also takes negatives and
            // values up to 32767.
            case "smallint": case "tinyint": return "smallint";
            case "bit": return "boolean";
            case "float": return a0 != null && int.TryParse(a0, out var p) && p <= 24 ? "real" : "double precision";
            case "real": return "real";
            case "money": return "numeric(19,4)";
            case "smallmoney": return "numeric(10,4)";
            case "decimal": case "numeric": return args.Count == 0 ? "numeric(18,0)" : "numeric(" + string.Join(",", args) + ")";
            case "char": case "nchar": return a0 == null ? "char(1)" : "char(" + a0 + ")";
            // A missing length gives unbounded text, while SQL Server defaults a declared varchar
            // to length 1; sysname, nvarchar(128) there, also becomes text.
            case "varchar": case "nvarchar": case "sysname": return a0 == null || a0 == "max" ? "text" : "varchar(" + a0 + ")";
            case "text": case "ntext": case "xml": case "sql_variant": return "text";
            // SQL Server rounds datetime to .000, .003 or .007 seconds, while timestamp(3) keeps
            // any millisecond.
            case "datetime": return "timestamp(3)";
            case "smalldatetime": return "timestamp(0)";
            // SQL Server allows datetime2 precision up to 7 and defaults to 7; here both cap at 6,
            // keeping microseconds only.
            case "datetime2": return "timestamp(" + Math.Min(6, a0 == null ? 6 : int.Parse(a0)) + ")";
            case "date": return "date";
            case "time": return "time";
            // SQL Server keeps each datetimeoffset value's own offset, while timestamptz keeps
            // only the instant.
            case "datetimeoffset": return "timestamptz";
            case "image": case "varbinary": case "binary": case "rowversion": return "bytea";
            case "uniqueidentifier": return "uuid";
            // Unknown type names pass through unchanged, whereas SQL Server refuses a type it
            // cannot find.
            default: return args.Count == 0 ? name : name + "(" + string.Join(",", args) + ")";
        }
    }

    public static bool IsCharType(string pgType) => pgType == "text" || pgType.StartsWith("varchar") || pgType.StartsWith("char");

    /// <summary>
    /// NUL characters are removed, whereas SQL Server strings can hold them.
    /// </summary>
    public static string Quote(string s) => "'" + s.Replace("\0", "").Replace("'", "''") + "'";

    /// <summary>A parameter value written as a PostgreSQL literal (strings stay untyped so PostgreSQL converts them to the column's type, as SQL Server does).</summary>
    public static string Literal(object v)
    {
        switch (v)
        {
            case null: case DBNull: return "NULL";
            case string s: return Quote(s);
            case bool b: return b ? "true" : "false";
            case byte or short or int or long or decimal: return Convert.ToString(v, CultureInfo.InvariantCulture);
            case double d: return d.ToString("R", CultureInfo.InvariantCulture) + "::float8";
            case float f: return f.ToString("R", CultureInfo.InvariantCulture) + "::float4";
            case DateTime dt: return "'" + dt.ToString("yyyy-MM-dd HH:mm:ss.fffffff", CultureInfo.InvariantCulture) + "'::timestamp";
            case DateTimeOffset dto: return "'" + dto.ToString("yyyy-MM-dd HH:mm:ss.fffffffzzz", CultureInfo.InvariantCulture) + "'::timestamptz";
            case TimeSpan ts: return "'" + ts.ToString("c", CultureInfo.InvariantCulture) + "'::time";
            case Guid g: return "'" + g + "'::uuid";
            case byte[] bytes: return "'\\x" + Convert.ToHexString(bytes) + "'::bytea";
            default: return Quote(Convert.ToString(v, CultureInfo.InvariantCulture));
        }
    }
}
