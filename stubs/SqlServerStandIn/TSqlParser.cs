// Stand-in for SQL Server: splits T-SQL text into tokens and statements (batches, blocks, IF/WHILE, DECLARE, SET, EXEC...).
using System.Text;

namespace SqlServerStandIn;

public enum TK { Word, QIdent, Str, NStr, Num, Var, SysVar, Temp, Sym, Binary, Raw }

public sealed class Tok
{
    public TK Kind;
    public string Text;   // as written
    public string Value;  // identifier or string contents
    public int Line;
    public Tok(TK kind, string text, string value, int line) { Kind = kind; Text = text; Value = value; Line = line; }
    public bool Is(string word) => (Kind == TK.Word) && string.Equals(Text, word, StringComparison.OrdinalIgnoreCase);
    public bool IsSym(string s) => Kind == TK.Sym && Text == s;
    public bool IsIdent => Kind == TK.Word || Kind == TK.QIdent;
    public override string ToString() => Text;
}

public static class TSqlLexer
{
    public static List<Tok> Lex(string sql)
    {
        var list = new List<Tok>();
        int i = 0, n = sql.Length, line = 1;
        while (i < n)
        {
            char c = sql[i];
            if (c == '\n') { line++; i++; continue; }
            if (char.IsWhiteSpace(c)) { i++; continue; }
            if (c == '-' && i + 1 < n && sql[i + 1] == '-') { while (i < n && sql[i] != '\n') i++; continue; }
            if (c == '/' && i + 1 < n && sql[i + 1] == '*')
            {
                int depth = 0;
                do
                {
                    if (sql[i] == '\n') line++;
                    if (i + 1 < n && sql[i] == '/' && sql[i + 1] == '*') { depth++; i += 2; }
                    else if (i + 1 < n && sql[i] == '*' && sql[i + 1] == '/') { depth--; i += 2; }
                    else i++;
                } while (i < n && depth > 0);
                continue;
            }
            int start = i;
            if ((c == 'N' || c == 'n') && i + 1 < n && sql[i + 1] == '\'')
            {
                i++;
                string v = ReadQuoted(sql, ref i, '\'', '\'', ref line);
                list.Add(new Tok(TK.NStr, sql.Substring(start, i - start), v, line));
                continue;
            }
            if (c == '\'')
            {
                string v = ReadQuoted(sql, ref i, '\'', '\'', ref line);
                list.Add(new Tok(TK.Str, sql.Substring(start, i - start), v, line));
                continue;
            }
            if (c == '[')
            {
                string v = ReadQuoted(sql, ref i, '[', ']', ref line);
                list.Add(new Tok(TK.QIdent, sql.Substring(start, i - start), v, line));
                continue;
            }
            // Double quotes always give an identifier here, as SQL Server does with
            // QUOTED_IDENTIFIER ON. With that option OFF, SQL Server reads them as a string
            // instead.
            if (c == '"')
            {
                string v = ReadQuoted(sql, ref i, '"', '"', ref line);
                list.Add(new Tok(TK.QIdent, sql.Substring(start, i - start), v, line));
                continue;
            }
            if (c == '0' && i + 1 < n && (sql[i + 1] == 'x' || sql[i + 1] == 'X'))
            {
                i += 2;
                while (i < n && Uri.IsHexDigit(sql[i])) i++;
                list.Add(new Tok(TK.Binary, sql.Substring(start, i - start), sql.Substring(start + 2, i - start - 2), line));
                continue;
            }
            if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(sql[i + 1])))
            {
                while (i < n && (char.IsDigit(sql[i]) || sql[i] == '.')) i++;
                if (i < n && (sql[i] == 'e' || sql[i] == 'E') && i + 1 < n && (char.IsDigit(sql[i + 1]) || sql[i + 1] == '-' || sql[i + 1] == '+'))
                {
                    i += 2;
                    while (i < n && char.IsDigit(sql[i])) i++;
                }
                list.Add(new Tok(TK.Num, sql.Substring(start, i - start), null, line));
                continue;
            }
            if (c == '@' || c == '#')
            {
                TK kind = c == '#' ? TK.Temp : TK.Var;
                i++;
                if (c == '@' && i < n && sql[i] == '@') { kind = TK.SysVar; i++; }
                while (i < n && sql[i] == '#') i++;
                while (i < n && IsWordChar(sql[i])) i++;
                list.Add(new Tok(kind, sql.Substring(start, i - start), sql.Substring(start, i - start).TrimStart('@', '#'), line));
                continue;
            }
            if (IsWordStart(c))
            {
                while (i < n && IsWordChar(sql[i])) i++;
                list.Add(new Tok(TK.Word, sql.Substring(start, i - start), null, line));
                continue;
            }
            string two = i + 1 < n ? sql.Substring(i, 2) : null;
            if (two == "<>" || two == "!=" || two == ">=" || two == "<=" || two == "+=" || two == "-=" || two == "*=" || two == "/=" || two == "!<" || two == "!>")
            {
                list.Add(new Tok(TK.Sym, two, null, line));
                i += 2;
                continue;
            }
            list.Add(new Tok(TK.Sym, c.ToString(), null, line));
            i++;
        }
        return list;
    }

    static bool IsWordStart(char c) => char.IsLetter(c) || c == '_';
    static bool IsWordChar(char c) => char.IsLetterOrDigit(c) || c == '_' || c == '$';

    static string ReadQuoted(string sql, ref int i, char open, char close, ref int line)
    {
        var sb = new StringBuilder();
        i++;
        while (i < sql.Length)
        {
            char c = sql[i];
            if (c == '\n') line++;
            if (c == close)
            {
                if (i + 1 < sql.Length && sql[i + 1] == close) { sb.Append(close); i += 2; continue; }
                i++;
                return sb.ToString();
            }
            sb.Append(c);
            i++;
        }
        throw new TSqlException(105, 15, "Unclosed quotation mark after the character string '" + sb + "'.");
    }
}

/// <summary>An error that goes back to the client as a TDS ERROR token with a SQL Server number.</summary>
public sealed class TSqlException : Exception
{
    public int Number;
    public byte Class;
    public TSqlException(int number, byte cls, string message) : base(message) { Number = number; Class = cls; }
}

public abstract class Stmt { public int Line; }
public sealed class GenericStmt : Stmt { public List<Tok> Toks; }
public sealed class BlockStmt : Stmt { public List<Stmt> Body = new(); }
public sealed class IfStmt : Stmt { public List<Tok> Cond; public Stmt Then; public Stmt Else; }
public sealed class WhileStmt : Stmt { public List<Tok> Cond; public Stmt Body; }
public sealed class DeclareStmt : Stmt { public List<(string Name, List<Tok> Type, List<Tok> Init)> Vars = new(); }
public sealed class SetVarStmt : Stmt { public string Name; public string Op; public List<Tok> Expr; }
public sealed class SetOptionStmt : Stmt { public List<Tok> Toks; }
public sealed class SelectAssignStmt : Stmt { public List<(string Name, string Op, List<Tok> Expr)> Assigns = new(); public List<Tok> Rest; }
public sealed class ExecStmt : Stmt { public string ReturnVar; public string Proc; public List<(string Name, List<Tok> Expr, bool Output)> Args = new(); public List<Tok> Dynamic; }
public sealed class ReturnStmt : Stmt { public List<Tok> Expr; }
public sealed class TranStmt : Stmt { public string Kind; }
public sealed class CreateProcStmt : Stmt { public string Name; public bool Alter; public string Params; public string Body; }
public sealed class PrintStmt : Stmt { public List<Tok> Expr; }
public sealed class RaiseStmt : Stmt { public List<Tok> Args; public bool Throw; }
public sealed class BreakStmt : Stmt { public bool Continue; }
public sealed class NoopStmt : Stmt { }

public static class TSqlParser
{
    static readonly HashSet<string> StartWords = new(StringComparer.OrdinalIgnoreCase)
    {
        "SELECT", "INSERT", "UPDATE", "DELETE", "DECLARE", "SET", "IF", "ELSE", "BEGIN", "END", "EXEC", "EXECUTE",
        "CREATE", "ALTER", "DROP", "RETURN", "WHILE", "PRINT", "TRUNCATE", "WITH", "MERGE", "USE", "COMMIT",
        "ROLLBACK", "SAVE", "RAISERROR", "THROW", "BREAK", "CONTINUE", "GRANT", "DENY", "REVOKE", "GO"
    };

    public static List<Stmt> Parse(string sql)
    {
        var p = new Parser(sql, TSqlLexer.Lex(sql));
        var list = new List<Stmt>();
        while (!p.AtEnd)
        {
            var s = p.Statement();
            if (s != null) list.Add(s);
        }
        return list;
    }

    sealed class Parser
    {
        readonly string _sql;
        readonly List<Tok> _t;
        int _i;
        public Parser(string sql, List<Tok> t) { _sql = sql; _t = t; }
        public bool AtEnd { get { while (_i < _t.Count && _t[_i].IsSym(";")) _i++; return _i >= _t.Count; } }
        Tok Peek(int k = 0) => _i + k < _t.Count ? _t[_i + k] : null;

        public Stmt Statement()
        {
            if (AtEnd) return null;
            var t = Peek();
            int line = t.Line;
            Stmt s = StatementCore();
            if (s != null) s.Line = line;
            return s;
        }

        Stmt StatementCore()
        {
            var t = Peek();
            if (t.Is("GO")) { _i++; return null; }
            if (t.Is("BEGIN"))
            {
                var n = Peek(1);
                if (n != null && (n.Is("TRAN") || n.Is("TRANSACTION") || n.Is("DISTRIBUTED")))
                {
                    _i += 2;
                    while (Peek() != null && (Peek().Is("TRAN") || Peek().Is("TRANSACTION"))) _i++;
                    SkipOptionalName();
                    return new TranStmt { Kind = "BEGIN" };
                }
                if (n != null && (n.Is("TRY") || n.Is("CATCH"))) { _i += 2; return BlockUntilEnd(); }
                _i++;
                return BlockUntilEnd();
            }
            if (t.Is("COMMIT") || t.Is("ROLLBACK") || (t.Is("SAVE") && Peek(1) != null && (Peek(1).Is("TRAN") || Peek(1).Is("TRANSACTION"))))
            {
                _i++;
                if (Peek() != null && (Peek().Is("TRAN") || Peek().Is("TRANSACTION") || Peek().Is("WORK"))) _i++;
                string name = SkipOptionalName();
                return new TranStmt { Kind = t.Is("SAVE") ? "SAVE" : t.Text.ToUpperInvariant() + (name != null && t.Is("ROLLBACK") ? ":" + name : "") };
            }
            if (t.Is("IF"))
            {
                _i++;
                var cond = Until(stopAtStart: true);
                var then = Statement();
                Stmt els = null;
                if (Peek() != null && Peek().Is("ELSE")) { _i++; els = Statement(); }
                return new IfStmt { Cond = cond, Then = then, Else = els };
            }
            if (t.Is("WHILE"))
            {
                _i++;
                var cond = Until(stopAtStart: true);
                return new WhileStmt { Cond = cond, Body = Statement() };
            }
            if (t.Is("BREAK") || t.Is("CONTINUE")) { _i++; return new BreakStmt { Continue = t.Is("CONTINUE") }; }
            if (t.Is("DECLARE")) { _i++; return Declare(); }
            if (t.Is("SET") && Peek(1) != null && Peek(1).Kind == TK.Var)
            {
                _i++;
                string name = Peek().Value;
                _i++;
                string op = Peek().Text;
                _i++;
                return new SetVarStmt { Name = name, Op = op, Expr = Until(stopAtStart: true) };
            }
            if (t.Is("SET")) { _i++; return new SetOptionStmt { Toks = Until(stopAtStart: true) }; }
            if (t.Is("SELECT") && Peek(1) != null && Peek(1).Kind == TK.Var && Peek(2) != null && Peek(2).Kind == TK.Sym && (Peek(2).Text == "=" || Peek(2).Text.Length == 2 && Peek(2).Text[1] == '='))
                return SelectAssign();
            if (t.Is("EXEC") || t.Is("EXECUTE")) { _i++; return Exec(); }
            if (t.Is("RETURN")) { _i++; return new ReturnStmt { Expr = Until(stopAtStart: true) }; }
            if (t.Is("PRINT")) { _i++; return new PrintStmt { Expr = Until(stopAtStart: true) }; }
            if (t.Is("RAISERROR") || t.Is("THROW")) { _i++; return new RaiseStmt { Throw = t.Is("THROW"), Args = Until(stopAtStart: true) }; }
            if ((t.Is("CREATE") || t.Is("ALTER")) && Peek(1) != null && (Peek(1).Is("PROCEDURE") || Peek(1).Is("PROC")))
                return CreateProc(t.Is("ALTER"));
            if (t.Is("END") || t.Is("ELSE"))
                throw new TSqlException(156, 15, "Incorrect syntax near the keyword '" + t.Text + "'.");
            var toks = Until(stopAtStart: false);
            if (toks.Count == 0) throw new TSqlException(102, 15, "Incorrect syntax near '" + t.Text + "'.");
            return new GenericStmt { Toks = toks };
        }

        string SkipOptionalName()
        {
            var t = Peek();
            if (t != null && (t.Kind == TK.QIdent || t.Kind == TK.Var || (t.Kind == TK.Word && !StartWords.Contains(t.Text) && !t.Is("WITH"))))
            {
                _i++;
                return t.Value ?? t.Text;
            }
            return null;
        }

        BlockStmt BlockUntilEnd()
        {
            var b = new BlockStmt();
            while (true)
            {
                while (Peek() != null && Peek().IsSym(";")) _i++;
                var t = Peek();
                if (t == null) throw new TSqlException(102, 15, "Incorrect syntax near the end of the batch: BEGIN without END.");
                if (t.Is("END"))
                {
                    _i++;
                    if (Peek() != null && (Peek().Is("TRY") || Peek().Is("CATCH"))) _i++;
                    if (Peek() != null && Peek().Is("BEGIN") && Peek(1) != null && Peek(1).Is("CATCH"))
                    {
                        // BEGIN CATCH ... END CATCH after a TRY block: skipped when the TRY block ran without error.
                        _i += 2;
                        // The CATCH block is parsed and its statements are thrown away, so they
                        // never run here. SQL Server runs them when the TRY block raises an error.
                        BlockUntilEnd();
                    }
                    return b;
                }
                var s = Statement();
                if (s != null) b.Body.Add(s);
            }
        }

        Stmt Declare()
        {
            var d = new DeclareStmt();
            while (true)
            {
                var v = Peek();
                if (v == null || v.Kind != TK.Var) throw new TSqlException(102, 15, "Incorrect syntax near 'DECLARE'.");
                _i++;
                if (Peek() != null && Peek().Is("AS")) _i++;
                var type = new List<Tok>();
                int depth = 0;
                while (Peek() != null)
                {
                    var t = Peek();
                    if (depth == 0 && (t.IsSym(",") || t.IsSym("=") || t.IsSym(";") || (t.Kind == TK.Word && StartWords.Contains(t.Text) && type.Count > 0 && !(type.Count > 0 && type[0].Is("TABLE"))))) break;
                    if (t.IsSym("(")) depth++;
                    if (t.IsSym(")")) depth--;
                    type.Add(t);
                    _i++;
                    if (depth == 0 && type.Count > 1 && type[0].Is("TABLE") && t.IsSym(")")) break;
                }
                List<Tok> init = null;
                if (Peek() != null && Peek().IsSym("=")) { _i++; init = Until(stopAtStart: true, stopAtComma: true); }
                d.Vars.Add((v.Value, type, init));
                if (Peek() != null && Peek().IsSym(",")) { _i++; continue; }
                return d;
            }
        }

        Stmt SelectAssign()
        {
            _i++; // SELECT
            var s = new SelectAssignStmt();
            while (true)
            {
                string name = Peek().Value;
                string op = Peek(1).Text;
                _i += 2;
                var expr = Until(stopAtStart: true, stopAtComma: true, stopAtFrom: true);
                s.Assigns.Add((name, op, expr));
                if (Peek() != null && Peek().IsSym(",") && Peek(1) != null && Peek(1).Kind == TK.Var && Peek(2) != null && Peek(2).Kind == TK.Sym && Peek(2).Text.EndsWith("="))
                {
                    _i++;
                    continue;
                }
                break;
            }
            var n = Peek();
            s.Rest = n != null && (n.Is("FROM") || n.Is("WHERE") || n.Is("GROUP") || n.Is("ORDER")) ? Until(stopAtStart: false) : new List<Tok>();
            return s;
        }

        Stmt Exec()
        {
            var e = new ExecStmt();
            if (Peek() != null && Peek().IsSym("("))
            {
                e.Dynamic = Until(stopAtStart: true);
                return e;
            }
            if (Peek() != null && Peek().Kind == TK.Var && Peek(1) != null && Peek(1).IsSym("="))
            {
                e.ReturnVar = Peek().Value;
                _i += 2;
            }
            var name = new StringBuilder();
            while (Peek() != null && (Peek().IsIdent || Peek().IsSym(".")) && !(name.Length > 0 && Peek().IsIdent && !_t[_i - 1].IsSym(".")))
            {
                var t = Peek();
                name.Append(t.IsSym(".") ? "." : (t.Value ?? t.Text));
                _i++;
            }
            e.Proc = name.ToString();
            var args = Until(stopAtStart: true);
            int depth = 0;
            var cur = new List<Tok>();
            void Flush()
            {
                if (cur.Count == 0) return;
                string pname = null;
                bool output = false;
                if (cur.Count > 2 && cur[0].Kind == TK.Var && cur[1].IsSym("=")) { pname = cur[0].Value; cur.RemoveRange(0, 2); }
                if (cur.Count > 1 && (cur[^1].Is("OUTPUT") || cur[^1].Is("OUT"))) { output = true; cur.RemoveAt(cur.Count - 1); }
                e.Args.Add((pname, cur, output));
                cur = new List<Tok>();
            }
            foreach (var t in args)
            {
                if (t.IsSym("(")) depth++;
                if (t.IsSym(")")) depth--;
                if (depth == 0 && t.IsSym(",")) { Flush(); continue; }
                cur.Add(t);
            }
            Flush();
            return e;
        }

        Stmt CreateProc(bool alter)
        {
            _i += 2;
            var name = new StringBuilder();
            while (Peek() != null && (Peek().IsIdent || Peek().IsSym(".")) && !Peek().Is("AS"))
            {
                name.Append(Peek().IsSym(".") ? "." : (Peek().Value ?? Peek().Text));
                _i++;
            }
            int paramStart = _i;
            int depth = 0;
            while (Peek() != null && !(depth == 0 && Peek().Is("AS")))
            {
                if (Peek().IsSym("(")) depth++;
                if (Peek().IsSym(")")) depth--;
                _i++;
            }
            if (Peek() == null) throw new TSqlException(102, 15, "Incorrect syntax near 'PROCEDURE': AS is missing.");
            var paramToks = _t.GetRange(paramStart, _i - paramStart);
            _i++; // AS
            var body = Peek() == null ? "" : BodyText(Peek());
            _i = _t.Count;
            string full = name.ToString();
            string shortName = full.Contains('.') ? full.Substring(full.LastIndexOf('.') + 1) : full;
            return new CreateProcStmt { Name = shortName, Alter = alter, Params = string.Join(" ", paramToks.Select(x => x.Text)), Body = body };
        }

        string BodyText(Tok first)
        {
            // The body is the rest of the batch; it is stored as written and run by the stand-in's interpreter.
            var lines = _sql.Split('\n');
            var sb = new StringBuilder();
            for (int l = first.Line - 1; l < lines.Length; l++) sb.Append(lines[l]).Append('\n');
            string text = sb.ToString();
            var toks = TSqlLexer.Lex(text);
            // Drop whatever stood before AS on the first line (the header's tail).
            int idx = text.IndexOf(first.Text, StringComparison.Ordinal);
            return idx >= 0 && toks.Count > 0 && toks[0].Line == 1 ? text.Substring(idx) : text;
        }

        /// <summary>Tokens up to the start of the next statement (at depth 0, outside CASE), or ';'.</summary>
        List<Tok> Until(bool stopAtStart, bool stopAtComma = false, bool stopAtFrom = false)
        {
            var res = new List<Tok>();
            int depth = 0, caseDepth = 0;
            string first = null;
            bool sawSet = false, sawSelectOrValues = false;
            while (_i < _t.Count)
            {
                var t = _t[_i];
                if (depth == 0 && t.IsSym(";")) break;
                if (depth == 0 && stopAtComma && t.IsSym(",")) break;
                if (depth == 0 && caseDepth == 0 && stopAtFrom && (t.Is("FROM") || t.Is("WHERE") || t.Is("ORDER") || t.Is("GROUP"))) break;
                if (t.Kind == TK.Word)
                {
                    if (t.Is("CASE")) caseDepth++;
                    else if (t.Is("END") && caseDepth > 0) { caseDepth--; res.Add(t); _i++; continue; }
                    if (depth == 0 && caseDepth == 0 && res.Count > 0 && StartWords.Contains(t.Text) && IsNewStatement(res, t, first, sawSet, sawSelectOrValues, stopAtStart))
                        break;
                    if (depth == 0 && res.Count == 0) first = t.Text.ToUpperInvariant();
                    if (depth == 0 && t.Is("SET")) sawSet = true;
                    if (depth == 0 && (t.Is("SELECT") || t.Is("VALUES"))) sawSelectOrValues = true;
                }
                if (t.IsSym("(")) depth++;
                if (t.IsSym(")")) { if (depth == 0) break; depth--; }
                res.Add(t);
                _i++;
            }
            return res;
        }

        static bool IsNewStatement(List<Tok> res, Tok t, string first, bool sawSet, bool sawSelectOrValues, bool stopAtStart)
        {
            var prev = res[^1];
            string w = t.Text.ToUpperInvariant();
            if (first == null && stopAtStart) return true; // condition of IF/WHILE, value of SET
            switch (w)
            {
                case "SELECT":
                    if (prev.Is("UNION") || prev.Is("ALL") || prev.Is("EXCEPT") || prev.Is("INTERSECT") || prev.IsSym("(") || prev.Is("AS") && first == "CREATE") return false;
                    if (first == "INSERT" && !sawSelectOrValues) return false;
                    if (first == "CREATE" || first == "ALTER") return !(res.Any(x => x.Is("VIEW")) && prev.Is("AS"));
                    return true;
                case "WITH":
                    return false; // T-SQL asks for ';' before a common table expression
                case "ROLLBACK":
                    return !prev.Is("WITH");
                case "IF":
                    return !prev.Is("TABLE") && !prev.Is("VIEW") && !prev.Is("PROCEDURE") && !prev.Is("PROC") && !prev.Is("INDEX") && !prev.Is("FUNCTION");
                case "SET":
                    return !(first == "UPDATE" && !sawSet) && first != "ALTER" && first != "CREATE" && first != "MERGE" && !prev.Is("DELETE") && !prev.Is("UPDATE");
                case "UPDATE":
                case "DELETE":
                    return !prev.Is("ON") && !prev.Is("FOR") && !prev.Is("OF") && !prev.IsSym(",") && !prev.Is("THEN") && !prev.Is("AFTER");
                case "INSERT":
                    return !prev.Is("FOR") && !prev.Is("THEN") && !prev.IsSym(",") && !prev.Is("AFTER") && !prev.Is("OF");
                case "END":
                case "ELSE":
                    return true;
                case "BEGIN":
                    return true;
                case "DROP":
                case "ALTER":
                    return first != "ALTER";
                case "CREATE":
                    return true;
                default:
                    return true;
            }
        }
    }
}
