// Stand-in for SQL Server: rewrites the tokens of one T-SQL statement into PostgreSQL text with $n parameters.
using System.Text;
using Npgsql;
using NpgsqlTypes;

namespace SqlServerStandIn;

/// <summary>What a rewrite needs from the session: variables, @@ values, and the parameters it binds.</summary>
public sealed class RewriteContext
{
    public readonly List<NpgsqlParameter> Params = new();
    public readonly Dictionary<string, string> Names;
    readonly Dictionary<string, string> _boundVars = new(StringComparer.OrdinalIgnoreCase);
    public Func<string, Variable> Variable;
    public Func<string, object> SysVar;

    public RewriteContext(Dictionary<string, string> names) { Names = names; }

    public string Bind(object value, NpgsqlDbType? type, string castTo = null)
    {
        var p = new NpgsqlParameter { Value = value ?? DBNull.Value };
        if (type.HasValue) p.NpgsqlDbType = type.Value;
        Params.Add(p);
        string s = "$" + Params.Count;
        return castTo != null ? "CAST(" + s + " AS " + castTo + ")" : s;
    }

    public string BindVariable(string name)
    {
        if (_boundVars.TryGetValue(name, out var s)) return s;
        var v = Variable(name);
        if (v.Table != null) return v.Table;
        s = Bind(v.Value, v.DbType, v.PgType);
        _boundVars[name] = s;
        return s;
    }

    public void NoteName(string original)
    {
        string low = TSqlRewriter.Fold(original);
        if (!Names.ContainsKey(low)) Names[low] = original;
    }
}

/// <summary>A T-SQL variable: its value, its PostgreSQL type and the parameter type it binds with; a table
/// variable names its temporary table instead.</summary>
public sealed class Variable
{
    public string Table;
    public object Value;
    public string PgType;
    public string TSqlType;
    public NpgsqlDbType? DbType;
}

public static class TSqlRewriter
{
    /// <summary>PostgreSQL folds unquoted names by ASCII letters only; quoted names are folded the same way here.</summary>
    public static string Fold(string s)
    {
        var c = s.ToCharArray();
        for (int i = 0; i < c.Length; i++) if (c[i] >= 'A' && c[i] <= 'Z') c[i] = (char)(c[i] + 32);
        return new string(c);
    }

    public static string QuoteName(string name) => "\"" + Fold(name).Replace("\"", "\"\"") + "\"";

    static readonly Dictionary<string, string> DateUnits = new(StringComparer.OrdinalIgnoreCase)
    {
        ["year"] = "year", ["yy"] = "year", ["yyyy"] = "year", ["quarter"] = "quarter", ["qq"] = "quarter", ["q"] = "quarter",
        ["month"] = "month", ["mm"] = "month", ["m"] = "month", ["dayofyear"] = "dayofyear", ["dy"] = "dayofyear", ["y"] = "dayofyear",
        ["day"] = "day", ["dd"] = "day", ["d"] = "day", ["week"] = "week", ["wk"] = "week", ["ww"] = "week",
        ["weekday"] = "weekday", ["dw"] = "weekday", ["w"] = "weekday", ["hour"] = "hour", ["hh"] = "hour",
        ["minute"] = "minute", ["mi"] = "minute", ["n"] = "minute", ["second"] = "second", ["ss"] = "second", ["s"] = "second",
        ["millisecond"] = "millisecond", ["ms"] = "millisecond",
    };

    static readonly HashSet<string> TableHints = new(StringComparer.OrdinalIgnoreCase)
    { "NOLOCK", "READUNCOMMITTED", "READCOMMITTED", "ROWLOCK", "UPDLOCK", "HOLDLOCK", "PAGLOCK", "TABLOCK", "TABLOCKX", "XLOCK", "READPAST", "SERIALIZABLE", "REPEATABLEREAD", "NOWAIT" };

    /// <summary>A T-SQL type (tokens as written) as PostgreSQL's type, and how a parameter of it binds.</summary>
    public static (string Pg, NpgsqlDbType? Db) MapType(List<Tok> type)
    {
        if (type.Count == 0) return ("text", NpgsqlDbType.Text);
        int k = 0;
        if (type.Count > 2 && type[1].IsSym(".")) k = 2; // sys.sysname, dbo.x
        string name = (type[k].Value ?? type[k].Text).ToLowerInvariant();
        var args = new List<string>();
        for (int i = k + 1; i < type.Count; i++)
            if (type[i].Kind == TK.Num || type[i].Is("max")) args.Add(type[i].Text.ToLowerInvariant());
        string a0 = args.Count > 0 ? args[0] : null;
        switch (name)
        {
            case "int": case "integer": return ("integer", NpgsqlDbType.Integer);
            case "bigint": return ("bigint", NpgsqlDbType.Bigint);
            // tinyint becomes smallint, so a column or cast here accepts negative values and
            // values over 255, which SQL Server's 0 to 255 tinyint rejects.
            case "smallint": case "tinyint": return ("smallint", NpgsqlDbType.Smallint);
            case "bit": return ("boolean", NpgsqlDbType.Boolean);
            case "decimal": case "numeric":
                return (args.Count == 0 ? "numeric(18,0)" : "numeric(" + string.Join(",", args) + ")", NpgsqlDbType.Numeric);
            case "money": return ("numeric(19,4)", NpgsqlDbType.Numeric);
            case "smallmoney": return ("numeric(10,4)", NpgsqlDbType.Numeric);
            case "float": return (a0 != null && int.Parse(a0) <= 24 ? "real" : "double precision", NpgsqlDbType.Double);
            case "real": return ("real", NpgsqlDbType.Real);
            case "nvarchar": case "varchar": case "nchar": case "char": case "character": case "nationalcharacter":
                if (a0 == null || a0 == "max") return (name.EndsWith("char") && !name.Contains("var") && a0 == null ? "char(1)" : "text", NpgsqlDbType.Text);
                return ((name.Contains("var") ? "varchar(" : "char(") + a0 + ")", NpgsqlDbType.Text);
            case "ntext": case "text": case "xml": case "sql_variant": return ("text", NpgsqlDbType.Text);
            case "sysname": return ("varchar(128)", NpgsqlDbType.Text);
            case "datetime": return ("timestamp(3)", NpgsqlDbType.Timestamp);
            case "smalldatetime": return ("timestamp(0)", NpgsqlDbType.Timestamp);
            // datetime2 with seven fractional digits still gets timestamp(6), so digits past
            // microseconds are rounded away here; SQL Server keeps 100 ns steps.
            case "datetime2": return ("timestamp" + (a0 != null ? "(" + Math.Min(6, int.Parse(a0)) + ")" : ""), NpgsqlDbType.Timestamp);
            case "date": return ("date", NpgsqlDbType.Date);
            case "time": return ("time", NpgsqlDbType.Time);
            case "datetimeoffset": return ("timestamptz", NpgsqlDbType.TimestampTz);
            case "uniqueidentifier": return ("uuid", NpgsqlDbType.Uuid);
            case "varbinary": case "binary": case "image": case "rowversion": case "timestamp": return ("bytea", NpgsqlDbType.Bytea);
            default: return (name, null);
        }
    }

    public static string Emit(List<Tok> toks, RewriteContext ctx) => new Emitter(toks, ctx).Run();

    sealed class Emitter
    {
        readonly List<Tok> _t;
        readonly RewriteContext _c;
        readonly List<string> _out = new();
        readonly Dictionary<int, string> _limits = new();
        readonly HashSet<int> _applyDepths = new();
        bool _applyAliasDue;
        int _depth;
        string _first;
        bool _inUpdateSet;

        public Emitter(List<Tok> t, RewriteContext c) { _t = t; _c = c; }

        Tok At(int i) => i < _t.Count ? _t[i] : null;

        void Put(string s) => _out.Add(s);

        public string Run()
        {
            _first = _t.Count > 0 && _t[0].Kind == TK.Word ? _t[0].Text.ToUpperInvariant() : null;
            for (int i = 0; i < _t.Count; i++) i = One(i);
            if (_applyAliasDue) Put("ON TRUE");
            if (_limits.TryGetValue(0, out var lim)) Put("LIMIT " + lim);
            var sb = new StringBuilder();
            string prev = null;
            foreach (var s in _out)
            {
                if (prev != null && !(prev == "." || prev == "(" || s == "." || s == "," || s == ")" || prev.EndsWith("::"))) sb.Append(' ');
                sb.Append(s);
                prev = s;
            }
            return sb.ToString();
        }

        /// <summary>Emits the token at i (and what belongs to it); returns the index of the last token used.</summary>
        int One(int i)
        {
            var t = _t[i];
            if (_applyAliasDue)
            {
                if (t.Is("AS")) { Put("AS"); return i; }
                if (t.IsIdent && !IsKeyword(t)) { Name(t); Put("ON TRUE"); _applyAliasDue = false; return i; }
                Put("ON TRUE");
                _applyAliasDue = false;
            }
            // [db].[dbo].[x], db..x and dbo.x lose their database and schema.
            if (t.IsIdent && At(i + 1) != null && At(i + 1).IsSym("."))
            {
                // Because the database part is dropped as well, db..x and db.dbo.x resolve in the
                // current PostgreSQL database, whereas SQL Server reads from the named database.
                var n2 = At(i + 2);
                if (n2 != null && n2.IsSym(".")) return i + 1;
                if (n2 != null && n2.IsIdent && IsDbo(n2) && At(i + 3) != null && At(i + 3).IsSym(".")) return i + 3;
                if (IsDbo(t)) return i + 1;
            }
            switch (t.Kind)
            {
                case TK.QIdent: Name(t); return i;
                case TK.Str:
                    if (_out.Count > 0 && _out[^1].Equals("AS", StringComparison.OrdinalIgnoreCase)) { Put("\"" + t.Value.Replace("\"", "\"\"") + "\""); _c.Names[t.Value] = t.Value; }
                    else Put(t.Text);
                    return i;
                case TK.NStr: Put("'" + t.Value.Replace("'", "''") + "'"); return i;
                case TK.Num: Put(t.Text); return i;
                case TK.Binary: Put("'\\x" + t.Value + "'::bytea"); return i;
                case TK.Var: Put(_c.BindVariable(t.Value)); return i;
                case TK.SysVar: Put(SysVar(t.Value)); return i;
                case TK.Temp: Put("\"tmp_" + Fold(t.Value).Replace("\"", "") + "\""); return i;
                case TK.Raw: Put(t.Text); return i;
                case TK.Sym: return Sym(i);
            }
            return Word(i);
        }

        static bool IsDbo(Tok t) => string.Equals(t.Value ?? t.Text, "dbo", StringComparison.OrdinalIgnoreCase);

        void Name(Tok t)
        {
            string v = t.Value ?? t.Text;
            _c.NoteName(v);
            Put(QuoteName(v));
        }

        string SysVar(string name)
        {
            switch (name.ToUpperInvariant())
            {
                case "IDENTITY": return _c.Bind(_c.SysVar("IDENTITY"), NpgsqlDbType.Numeric, "numeric(38,0)");
                case "ROWCOUNT": return _c.Bind(Convert.ToInt32(_c.SysVar("ROWCOUNT")), NpgsqlDbType.Integer);
                case "TRANCOUNT": return _c.Bind(_c.SysVar("TRANCOUNT"), NpgsqlDbType.Integer);
                case "ERROR": return _c.Bind(_c.SysVar("ERROR"), NpgsqlDbType.Integer);
                // @@SPID gives the PostgreSQL backend process id here, not a SQL Server session
                // id.
                case "SPID": return "pg_backend_pid()";
                case "VERSION": return _c.Bind("Microsoft SQL Server stand-in on " + _c.SysVar("VERSION"), NpgsqlDbType.Text);
                // @@SERVERNAME is fixed to 'localhost' in this stub, where SQL Server gives its
                // own instance name.
                case "SERVERNAME": return "'localhost'";
                // @@FETCH_STATUS is always -1 in this stub, so a WHILE @@FETCH_STATUS = 0 loop
                // never runs its body; SQL Server gives 0 after each successful fetch.
                case "FETCH_STATUS": return _c.Bind(-1, NpgsqlDbType.Integer);
                default: throw new TSqlException(137, 15, "Must declare the scalar variable \"@@" + name + "\".");
            }
        }

        int Sym(int i)
        {
            var t = _t[i];
            if (t.IsSym("("))
            {
                _depth++;
                Put("(");
                return i;
            }
            if (t.IsSym(")"))
            {
                if (_limits.TryGetValue(_depth, out var lim)) { Put("LIMIT " + lim); _limits.Remove(_depth); }
                _depth--;
                Put(")");
                if (_applyDepths.Remove(_depth)) _applyAliasDue = true;
                return i;
            }
            if (t.IsSym(";")) return i;
            Put(t.Text);
            return i;
        }

        int Word(int i)
        {
            var t = _t[i];
            string w = t.Text.ToUpperInvariant();
            var next = At(i + 1);
            bool call = next != null && next.IsSym("(");
            switch (w)
            {
                case "SELECT":
                {
                    if (ForXmlPathConcat(i, out int last)) return last;
                    Put("SELECT");
                    int j = i + 1;
                    if (At(j) != null && (At(j).Is("DISTINCT") || At(j).Is("ALL"))) { Put(At(j).Text.ToUpperInvariant()); j++; }
                    if (At(j) != null && At(j).Is("TOP"))
                    {
                        j++;
                        List<Tok> expr;
                        if (At(j) != null && At(j).IsSym("(")) { int close = Match(j); expr = _t.GetRange(j + 1, close - j - 1); j = close + 1; }
                        else { expr = new List<Tok> { At(j) }; j++; }
                        // PERCENT is dropped, so TOP (10) PERCENT yields LIMIT 10 and returns ten
                        // rows, where SQL Server returns ten percent of the rows.
                        if (At(j) != null && At(j).Is("PERCENT")) j++;
                        // WITH TIES is dropped too, so LIMIT stops at exactly n rows; SQL Server
                        // also returns rows that tie with the last one on the ORDER BY.
                        if (At(j) != null && At(j).Is("WITH") && At(j + 1) != null && At(j + 1).Is("TIES")) j += 2;
                        _limits[_depth] = Sub(expr);
                    }
                    return j - 1;
                }
                case "INSERT":
                    Put("INSERT");
                    if (next != null && !next.Is("INTO")) Put("INTO");
                    return i;
                case "DELETE":
                    Put("DELETE");
                    if (i == 0 && next != null && !next.Is("FROM")) Put("FROM");
                    return i;
                case "UPDATE":
                    Put("UPDATE");
                    return i;
                case "SET":
                    Put("SET");
                    if (_first == "UPDATE" && _depth == 0) _inUpdateSet = true;
                    return i;
                case "WHERE": case "FROM": case "OUTPUT":
                    if (_depth == 0) _inUpdateSet = false;
                    Put(w);
                    return i;
                case "INTO":
                    Put("INTO");
                    if (_first == "SELECT" && next != null && next.Kind == TK.Temp) Put("TEMP");
                    return i;
                case "CROSS":
                case "OUTER":
                    if (next != null && next.Is("APPLY"))
                    {
                        Put(w == "CROSS" ? "CROSS JOIN LATERAL" : "LEFT JOIN LATERAL");
                        if (w == "OUTER") _applyDepths.Add(_depth);
                        return i + 1;
                    }
                    break;
                // LIKE always becomes ILIKE, so matching is case-insensitive whatever the column's
                // collation; SQL Server follows the collation and matches case-sensitively under a
                // CS collation.
                case "LIKE": Put("ILIKE"); return i;
                case "COUNT":
                    if (call)
                    {
                        // COUNT is int in SQL Server, bigint in PostgreSQL
                        int close = Match(i + 1);
                        Put("CAST(COUNT(" + Sub(_t.GetRange(i + 2, close - i - 2)) + ") AS integer)");
                        return close;
                    }
                    break;
                case "COUNT_BIG": if (call) { Put("COUNT"); return i; } break;
                case "ISNULL": if (call) { Put("COALESCE"); return i; } break;
                case "CURRENT_TIMESTAMP": Put("standin.current_timestamp_()"); return i;
                case "SCOPE_IDENTITY":
                    if (call && At(i + 2) != null && At(i + 2).IsSym(")"))
                    {
                        Put(_c.Bind(_c.SysVar("IDENTITY"), NpgsqlDbType.Numeric, "numeric(38,0)"));
                        return i + 2;
                    }
                    break;
                case "DATEADD": case "DATEDIFF": case "DATEPART": case "DATENAME":
                    if (call && At(i + 2) != null && At(i + 3) != null && At(i + 3).IsSym(",") && DateUnits.TryGetValue(At(i + 2).Value ?? At(i + 2).Text, out var unit))
                    {
                        Put("standin." + w.ToLowerInvariant());
                        Put("(");
                        Put("'" + unit + "'");
                        _depth++;
                        return i + 2;
                    }
                    break;
                case "CAST": case "TRY_CAST":
                    if (call)
                    {
                        int close = Match(i + 1);
                        int asAt = -1, d = 0;
                        for (int k = i + 2; k < close; k++)
                        {
                            if (_t[k].IsSym("(")) d++;
                            else if (_t[k].IsSym(")")) d--;
                            else if (d == 0 && _t[k].Is("AS")) asAt = k;
                        }
                        if (asAt < 0) break;
                        Put("CAST(" + Sub(_t.GetRange(i + 2, asAt - i - 2)) + " AS " + MapType(_t.GetRange(asAt + 1, close - asAt - 1)).Pg + ")");
                        return close;
                    }
                    break;
                case "CONVERT": case "TRY_CONVERT":
                    if (call)
                    {
                        int close = Match(i + 1);
                        var args = Args(i + 1, close);
                        if (args.Count < 2) break;
                        Put("CAST(" + Sub(args[1]) + " AS " + MapType(args[0]).Pg + ")");
                        return close;
                    }
                    break;
                case "IIF":
                    if (call)
                    {
                        int close = Match(i + 1);
                        var args = Args(i + 1, close);
                        if (args.Count != 3) break;
                        Put("CASE WHEN " + Sub(args[0]) + " THEN " + Sub(args[1]) + " ELSE " + Sub(args[2]) + " END");
                        return close;
                    }
                    break;
                case "WITH":
                    if (call)
                    {
                        int close = Match(i + 1);
                        // Table hints such as NOLOCK are removed and change nothing here, unlike
                        // SQL Server, where NOLOCK reads uncommitted rows and the lock hints
                        // change locking.
                        if (_t.GetRange(i + 2, close - i - 2).All(x => x.IsSym(",") || x.Kind == TK.Word && TableHints.Contains(x.Text))) return close;
                    }
                    break;
                case "COLLATE":
                    // COLLATE and its collation name are skipped, so the comparison uses the
                    // default collation instead of the one named, as SQL Server would.
                    return i + 1;
                case "OPTION":
                    // OPTION (...) query hints are dropped unread, whereas SQL Server applies them
                    // to the statement's plan.
                    if (call && _depth == 0) return Match(i + 1);
                    break;
            }
            if (_inUpdateSet && _depth == 0 && t.IsIdent && next != null && next.IsSym(".") && At(i + 2) != null && At(i + 2).IsIdent && At(i + 3) != null && At(i + 3).IsSym("="))
            {
                Name(At(i + 2));
                return i + 2;
            }
            if (IsKeyword(t) || call) { Put(call ? t.Text : w); if (!IsKeyword(t)) _c.NoteName(t.Text); return i; }
            _c.NoteName(t.Text);
            Put(t.Text);
            return i;
        }

        string Sub(List<Tok> toks) => new Emitter(toks, _c).Run();

        /// <summary>
        /// (SELECT expr FROM ... [ORDER BY ...] FOR XML PATH('')), T-SQL's string concatenation of the rows,
        /// as string_agg over the same rows; returns the index before the closing parenthesis.
        /// </summary>
        bool ForXmlPathConcat(int select, out int last)
        {
            last = select;
            if (select == 0 || !_t[select - 1].IsSym("(")) return false;
            int close = Match(select - 1);
            int forAt = close - 6;
            if (forAt <= select || !_t[forAt].Is("FOR") || !_t[forAt + 1].Is("XML") || !_t[forAt + 2].Is("PATH")
                || !_t[forAt + 3].IsSym("(") || _t[forAt + 4].Kind != TK.Str || _t[forAt + 4].Value != "" || !_t[forAt + 5].IsSym(")")) return false;
            int from = -1, order = forAt, d = 0;
            for (int k = select + 1; k < forAt; k++)
            {
                if (_t[k].IsSym("(")) d++;
                else if (_t[k].IsSym(")")) d--;
                else if (d == 0 && from < 0 && _t[k].Is("FROM")) from = k;
                else if (d == 0 && _t[k].Is("ORDER") && _t[k + 1].Is("BY")) order = k;
            }
            if (from < 0) return false;
            string orderBy = order < forAt ? " ORDER BY " + Sub(_t.GetRange(order + 2, forAt - order - 2)) : "";
            Put("SELECT string_agg(CAST(" + Sub(_t.GetRange(select + 1, from - select - 1)) + " AS text), ''" + orderBy + ") "
                + Sub(_t.GetRange(from, order - from)));
            last = close - 1;
            return true;
        }

        int Match(int open)
        {
            int d = 0;
            for (int k = open; k < _t.Count; k++)
            {
                if (_t[k].IsSym("(")) d++;
                else if (_t[k].IsSym(")") && --d == 0) return k;
            }
            throw new TSqlException(102, 15, "Incorrect syntax near '('.");
        }

        List<List<Tok>> Args(int open, int close)
        {
            var res = new List<List<Tok>> { new() };
            int d = 0;
            for (int k = open + 1; k < close; k++)
            {
                var x = _t[k];
                if (x.IsSym("(")) d++;
                if (x.IsSym(")")) d--;
                if (d == 0 && x.IsSym(",")) { res.Add(new List<Tok>()); continue; }
                res[^1].Add(x);
            }
            return res;
        }
    }

    static readonly HashSet<string> Keywords = new(StringComparer.OrdinalIgnoreCase)
    {
        "SELECT", "FROM", "WHERE", "AND", "OR", "NOT", "NULL", "IS", "IN", "AS", "ON", "JOIN", "INNER", "LEFT", "RIGHT", "FULL", "OUTER",
        "CROSS", "ORDER", "BY", "GROUP", "HAVING", "ASC", "DESC", "UNION", "ALL", "DISTINCT", "CASE", "WHEN", "THEN", "ELSE", "END",
        "EXISTS", "BETWEEN", "INSERT", "INTO", "VALUES", "UPDATE", "SET", "DELETE", "CREATE", "TABLE", "VIEW", "INDEX", "UNIQUE",
        "PRIMARY", "KEY", "FOREIGN", "REFERENCES", "CONSTRAINT", "DEFAULT", "CHECK", "DROP", "ALTER", "ADD", "COLUMN", "OFFSET",
        "FETCH", "NEXT", "ROWS", "ROW", "ONLY", "FIRST", "TRUE", "FALSE", "ESCAPE", "ILIKE", "LIKE", "CASCADE", "NO", "ACTION",
        "EXCEPT", "INTERSECT", "OVER", "PARTITION", "LATERAL", "WITH", "RECURSIVE", "IF", "TEMP", "TRUNCATE", "USING", "RETURNING",
        "COLUMN", "TO", "RENAME", "TYPE", "GENERATED", "IDENTITY", "ALWAYS", "START", "INCREMENT", "INCLUDE", "EXECUTE", "FUNCTION",
        "TRIGGER", "BEFORE", "AFTER", "FOR", "EACH", "DATABASE", "SCHEMA", "COUNT", "SUM", "MIN", "MAX", "AVG"
    };

    static bool IsKeyword(Tok t) => t.Kind == TK.Word && Keywords.Contains(t.Text);
}
