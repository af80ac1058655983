// Stand-in for SQL Server: one session's T-SQL interpreter; runs each statement on PostgreSQL and keeps SQL Server's session state.
using System.Globalization;
using Npgsql;
using NpgsqlTypes;

namespace SqlServerStandIn;

public abstract class Item { }
public sealed class ResultItem : Item { public Column[] Columns; public List<object[]> Rows = new(); public long Affected; }
public sealed class DoneItem : Item { public bool HasCount; public long Count; }
/// <summary>
/// No code here sets Proc or State, so every error, including one inside a stored procedure, has an
/// empty procedure name and state 1. SQL Server names the procedure and sends the error's own
/// state.
/// </summary>
public sealed class ErrorItem : Item { public int Number; public byte Class; public byte State = 1; public string Message; public int Line; public string Proc = ""; }
public sealed class EnvItem : Item { public byte Type; public byte[] New; public byte[] Old; }
public sealed class ReturnStatusItem : Item { public int Value; }
public sealed class ReturnValueItem : Item { public string Name; public int Ordinal; public Variable Var; }

public enum ColType { Bit, TinyInt, SmallInt, Int, BigInt, Real, Float, Decimal, NVarChar, DateTime, DateTime2, Date, Time, DateTimeOffset, Guid, VarBinary, RowVersion }

public sealed class Column
{
    public string Name;
    public ColType Type;
    public byte Precision = 38, Scale;
    public bool Max;
}

public sealed class Engine : IDisposable
{
    const int CompatVersion = 1;
    static readonly string CompatSql = new StreamReader(typeof(Engine).Assembly.GetManifestResourceStream("Compat.sql")).ReadToEnd();
    static long _descriptorSeed;

    readonly string _pgBase;
    readonly Func<string, bool> _singleUser;   // database -> set single-user (true) / multi-user (false) by this session
    NpgsqlConnection _pg;
    public string Database;
    public int TranCount;
    long _descriptor;
    object _lastIdentity;
    long _rowCount;
    int _lastError;
    bool _noCount;
    readonly Dictionary<string, string> _identityCols = new();
    Dictionary<string, (string Orig, string Type)> _catalog;
    readonly Dictionary<string, (List<(string Name, List<Tok> Type, List<Tok> Default, bool Output)> Params, List<Stmt> Body)> _procs = new(StringComparer.OrdinalIgnoreCase);
    readonly HashSet<string> _savepoints = new(StringComparer.OrdinalIgnoreCase);

    public Engine(string pgBase, Func<string, bool> singleUser) { _pgBase = pgBase; _singleUser = singleUser; }

    public static string PgDatabase(string db) => string.IsNullOrEmpty(db) || db.Equals("master", StringComparison.OrdinalIgnoreCase) ? "postgres" : TSqlRewriter.Fold(db);

    public void Open(string database)
    {
        var csb = new NpgsqlConnectionStringBuilder(_pgBase) { Database = PgDatabase(database), SearchPath = "public,standin", Enlist = false, Pooling = false };
        var pg = new NpgsqlConnection(csb.ConnectionString);
        try { pg.Open(); }
        catch (PostgresException e) when (e.SqlState == "3D000")
        {
            throw new TSqlException(4060, 11, "Cannot open database \"" + database + "\" requested by the login. The login failed.");
        }
        _pg?.Dispose();
        _pg = pg;
        Database = string.IsNullOrEmpty(database) ? "master" : database;
        _catalog = null;
        _identityCols.Clear();
        _procs.Clear();
        EnsureCompat();
    }

    void EnsureCompat()
    {
        int Installed()
        {
            using var exists = new NpgsqlCommand("SELECT to_regclass('standin.version') IS NOT NULL", _pg);
            if (!(bool)exists.ExecuteScalar()) return 0;
            using var version = new NpgsqlCommand("SELECT coalesce(max(v), 0) FROM standin.version", _pg);
            return (int)version.ExecuteScalar();
        }
        if (Installed() >= CompatVersion) return;
        using var lk = new NpgsqlCommand("SELECT pg_advisory_lock(7311)", _pg);
        lk.ExecuteNonQuery();
        try
        {
            if (Installed() >= CompatVersion) return;
            using var tx = _pg.BeginTransaction();
            using var cmd = new NpgsqlCommand(CompatSql, _pg, tx);
            cmd.ExecuteNonQuery();
            tx.Commit();
        }
        finally
        {
            using var ul = new NpgsqlCommand("SELECT pg_advisory_unlock(7311)", _pg);
            ul.ExecuteNonQuery();
        }
    }

    public void Dispose() { try { _pg?.Dispose(); } catch { } }

    /// <summary>The reset that a pooled SqlConnection asks for when it is handed out again (keeping its transaction when asked).</summary>
    public List<Item> Reset(bool keepTransaction = false)
    {
        var items = new List<Item>();
        // Only the transaction, NOCOUNT, the last identity and the row count are reset. SQL
        // Server's connection reset also drops the session's temporary tables and restores the
        // other SET options.
        if (TranCount > 0 && !keepTransaction) items.AddRange(Rollback(null));
        _noCount = false;
        _lastIdentity = null;
        _rowCount = 0;
        return items;
    }

    // ---------------------------------------------------------------- batches and RPCs

    public List<Item> RunBatch(string sql)
    {
        var items = new List<Item>();
        var scope = new Dictionary<string, Variable>(StringComparer.OrdinalIgnoreCase);
        try
        {
            var stmts = TSqlParser.Parse(sql);
            foreach (var s in stmts) if (Run(s, scope, items) != Flow.Normal) break;
        }
        catch (TSqlException e) { items.Add(Error(e)); }
        return items;
    }

    /// <summary>sp_executesql: the statement runs with the typed parameters as its variables.</summary>
    public List<Item> ExecuteSql(string stmt, Dictionary<string, Variable> parameters)
    {
        // The items returned hold no ReturnValueItem for OUTPUT parameters, which SQL Server sends
        // back for an sp_executesql RPC.
        var items = new List<Item>();
        try
        {
            var stmts = TSqlParser.Parse(stmt);
            foreach (var s in stmts) if (Run(s, parameters, items) != Flow.Normal) break;
            items.Add(new ReturnStatusItem { Value = 0 });
        }
        catch (TSqlException e) { items.Add(Error(e)); }
        return items;
    }

    /// <summary>An RPC of a stored procedure made through the stand-in.</summary>
    public List<Item> ExecuteProc(string name, List<(string Name, Variable Value, bool Output)> args)
    {
        var items = new List<Item>();
        try
        {
            var outputs = new List<(int Ordinal, string Name, Variable Var)>();
            int status = CallProc(name, args, items, outputs);
            items.Add(new ReturnStatusItem { Value = status });
            foreach (var o in outputs) items.Add(new ReturnValueItem { Ordinal = o.Ordinal, Name = o.Name, Var = o.Var });
        }
        catch (TSqlException e) { items.Add(Error(e)); }
        return items;
    }

    ErrorItem Error(TSqlException e, int line = 1)
    {
        _lastError = e.Number;
        return new ErrorItem { Number = e.Number, Class = e.Class, Message = e.Message, Line = line };
    }

    enum Flow { Normal, Return, Break, Continue, Error }

    Flow Run(Stmt s, Dictionary<string, Variable> scope, List<Item> items)
    {
        try
        {
            var f = RunCore(s, scope, items);
            _lastError = 0;
            return f;
        }
        catch (TSqlException e)
        {
            var err = Error(e, s.Line);
            items.Add(err);
            items.Add(new DoneItem());
            // Statement-level errors go on with the next statement, like SQL Server; syntax errors stop the batch.
            return e.Number == 102 || e.Number == 156 || e.Number == 137 || e.Number == 105 ? Flow.Error : Flow.Normal;
        }
    }

    Flow RunCore(Stmt s, Dictionary<string, Variable> scope, List<Item> items)
    {
        switch (s)
        {
            case BlockStmt b:
                foreach (var x in b.Body)
                {
                    var f = Run(x, scope, items);
                    if (f != Flow.Normal) return f;
                }
                return Flow.Normal;
            case IfStmt i:
                if (Truth(i.Cond, scope)) return i.Then == null ? Flow.Normal : Run(i.Then, scope, items);
                return i.Else == null ? Flow.Normal : Run(i.Else, scope, items);
            case WhileStmt w:
                while (Truth(w.Cond, scope))
                {
                    var f = Run(w.Body, scope, items);
                    if (f == Flow.Break) break;
                    if (f == Flow.Return || f == Flow.Error) return f;
                }
                return Flow.Normal;
            case BreakStmt br: return br.Continue ? Flow.Continue : Flow.Break;
            case DeclareStmt d:
                foreach (var v in d.Vars)
                {
                    // Nothing here drops the table when the batch ends, whereas SQL Server's table
                    // variable ends with its batch. The table is only replaced when the same name
                    // is declared again.
                    if (v.Type.Count > 1 && v.Type[0].Is("TABLE"))
                    {
                        // A table variable is a temporary table of the session, made anew at each DECLARE.
                        string table = "tv_" + v.Name;
                        var drop = new RewriteContext(new());
                        Query("DROP TABLE IF EXISTS " + TSqlRewriter.QuoteName("tmp_" + table), drop);
                        Generic(TSqlLexer.Lex("CREATE TABLE #" + table + " " + string.Join(" ", v.Type.Skip(1).Select(x => x.Text))), scope, new List<Item>());
                        scope[v.Name] = new Variable { Table = TSqlRewriter.QuoteName("tmp_" + table) };
                        continue;
                    }
                    var (pg, db) = TSqlRewriter.MapType(v.Type);
                    var variable = new Variable { PgType = pg, DbType = db, TSqlType = string.Join(" ", v.Type.Select(x => x.Text)) };
                    scope[v.Name] = variable;
                    if (v.Init != null) variable.Value = Scalar(v.Init, scope, pg);
                }
                return Flow.Normal;
            case SetVarStmt sv:
            {
                var v = Var(scope, sv.Name);
                var expr = sv.Op == "=" ? sv.Expr : Compound(sv.Name, sv.Op, sv.Expr);
                v.Value = Scalar(expr, scope, v.PgType);
                return Flow.Normal;
            }
            case SetOptionStmt so: SetOption(so.Toks); return Flow.Normal;
            case SelectAssignStmt sa: SelectAssign(sa, scope, items); return Flow.Normal;
            case ExecStmt e: Exec(e, scope, items); return Flow.Normal;
            case ReturnStmt r:
                if (r.Expr.Count > 0) items.Add(new ReturnStatusItem { Value = Convert.ToInt32(Scalar(r.Expr, scope, "integer")) });
                return Flow.Return;
            case TranStmt t: items.AddRange(Tran(t.Kind)); return Flow.Normal;
            case CreateProcStmt cp: CreateProc(cp); items.Add(new DoneItem()); return Flow.Normal;
            case PrintStmt p: items.Add(new ErrorItem { Number = 0, Class = 0, Message = Convert.ToString(Scalar(p.Expr, scope, "text"), CultureInfo.InvariantCulture) }); return Flow.Normal;
            case RaiseStmt rs: Raise(rs, scope); return Flow.Normal;
            case GenericStmt g: Generic(g.Toks, scope, items); return Flow.Normal;
        }
        return Flow.Normal;
    }

    static List<Tok> Compound(string name, string op, List<Tok> expr)
    {
        var res = new List<Tok> { new(TK.Var, "@" + name, name, 0), new(TK.Sym, op.Substring(0, 1), null, 0), new(TK.Sym, "(", null, 0) };
        res.AddRange(expr);
        res.Add(new Tok(TK.Sym, ")", null, 0));
        return res;
    }

    Variable Var(Dictionary<string, Variable> scope, string name)
    {
        if (scope.TryGetValue(name, out var v)) return v;
        throw new TSqlException(137, 15, "Must declare the scalar variable \"@" + name + "\".");
    }

    RewriteContext Context(Dictionary<string, Variable> scope)
    {
        // @@VERSION gives PostgreSQL's server version number, not SQL Server's version text.
        return new RewriteContext(new Dictionary<string, string>())
        {
            Variable = n => Var(scope, n),
            SysVar = n => n switch
            {
                "IDENTITY" => _lastIdentity == null ? null : Convert.ToDecimal(_lastIdentity, CultureInfo.InvariantCulture),
                "ROWCOUNT" => _rowCount,
                "TRANCOUNT" => TranCount,
                "ERROR" => _lastError,
                "VERSION" => _pg.PostgreSqlVersion.ToString(),
                _ => null
            }
        };
    }

    bool Truth(List<Tok> cond, Dictionary<string, Variable> scope)
    {
        var ctx = Context(scope);
        string sql = "SELECT CASE WHEN " + TSqlRewriter.Emit(cond, ctx) + " THEN 1 ELSE 0 END";
        return Convert.ToInt32(Query(sql, ctx).Rows[0][0]) == 1;
    }

    object Scalar(List<Tok> expr, Dictionary<string, Variable> scope, string pgType)
    {
        var ctx = Context(scope);
        string sql = "SELECT CAST((" + TSqlRewriter.Emit(expr, ctx) + ") AS " + pgType + ")";
        var r = Query(sql, ctx);
        return r.Rows.Count == 0 ? null : r.Rows[0][0];
    }

    void SetOption(List<Tok> t)
    {
        if (t.Count == 0) return;
        if (t[0].Is("NOCOUNT")) { _noCount = t.Count > 1 && t[1].Is("ON"); return; }
        if (t[0].Is("IDENTITY_INSERT") && t.Count >= 3)
        {
            // Explicit keys were written: the identity goes on after the largest one, as in SQL Server.
            if (!t[^1].Is("OFF")) return;
            // ON is not checked and not limited to one table per session. At OFF, the sequence is
            // set to the largest key plus one even when that is below its current value: with the
            // identity at 100 and the largest remaining key 50, SQL Server goes on at 101 but this
            // code goes on at 51. An empty table restarts at 1, whatever its seed.
            var nameTok = t[^2];
            string table = TSqlRewriter.Fold(nameTok.Value ?? nameTok.Text);
            string col = IdentityColumn(table);
            if (col == null) return;
            var ctx = new RewriteContext(new());
            string sql = $"SELECT setval(pg_get_serial_sequence({ctx.Bind(table, NpgsqlDbType.Text)}, {ctx.Bind(col, NpgsqlDbType.Text)}), " +
                         $"coalesce((SELECT max({TSqlRewriter.QuoteName(col)}) FROM {TSqlRewriter.QuoteName(table)}), 0) + 1, false)";
            Query(sql, ctx);
            return;
        }
        // The level is passed on only inside an open transaction, and SNAPSHOT runs as REPEATABLE
        // READ. In SQL Server, SET TRANSACTION ISOLATION LEVEL holds for the rest of the session,
        // including later transactions.
        if (t[0].Is("TRANSACTION") && t.Count >= 4 && TranCount > 0)
        {
            string level = string.Join(" ", t.Skip(3).Select(x => x.Text.ToUpperInvariant()));
            if (level == "SNAPSHOT") level = "REPEATABLE READ";
            Exec("SET TRANSACTION ISOLATION LEVEL " + level);
        }
        // Other SET options (ANSI_NULLS, QUOTED_IDENTIFIER, DATEFORMAT, ...) change nothing here.
    }

    void SelectAssign(SelectAssignStmt sa, Dictionary<string, Variable> scope, List<Item> items)
    {
        var ctx = Context(scope);
        var parts = new List<string>();
        foreach (var a in sa.Assigns)
        {
            var v = Var(scope, a.Name);
            var expr = a.Op == "=" ? a.Expr : Compound(a.Name, a.Op, a.Expr);
            parts.Add("CAST((" + TSqlRewriter.Emit(expr, ctx) + ") AS " + v.PgType + ")");
        }
        string sql = "SELECT " + string.Join(", ", parts) + (sa.Rest.Count > 0 ? " " + TSqlRewriter.Emit(sa.Rest, ctx) : "");
        var r = Query(sql, ctx);
        if (r.Rows.Count > 0)
        {
            var last = r.Rows[^1];
            for (int i = 0; i < sa.Assigns.Count; i++) scope[sa.Assigns[i].Name].Value = last[i];
        }
        _rowCount = r.Rows.Count;
    }

    void Raise(RaiseStmt rs, Dictionary<string, Variable> scope)
    {
        var args = new List<List<Tok>> { new() };
        int d = 0;
        foreach (var t in rs.Args)
        {
            if (t.IsSym("(")) d++;
            if (t.IsSym(")")) d--;
            if ((d == 0 && t.IsSym(",")) || (d == 1 && t.IsSym(",") && !rs.Throw)) { args.Add(new List<Tok>()); continue; }
            if (!rs.Throw && (t.IsSym("(") && d == 1 || t.IsSym(")") && d == 0)) continue;
            args[^1].Add(t);
        }
        if (rs.Throw)
        {
            // A THROW without arguments rethrows the caught error with its own message in SQL
            // Server; here it raises the last error number (or 50000) with the text THROW. The
            // state argument is not used, and no check keeps the number at 50000 or above.
            if (args.Count < 3) throw new TSqlException(_lastError == 0 ? 50000 : _lastError, 16, "THROW");
            throw new TSqlException(Convert.ToInt32(Scalar(args[0], scope, "integer")), 16, Convert.ToString(Scalar(args[1], scope, "text")));
        }
        string msg = Convert.ToString(Scalar(args[0], scope, "text"));
        int sev = args.Count > 1 ? Convert.ToInt32(Scalar(args[1], scope, "integer")) : 16;
        // RAISERROR at severity 10 or lower sends nothing here, whereas SQL Server returns it as
        // an informational message. Higher severities are capped at 18. The state and substitution
        // arguments are not used, so %s or %d stay in the text unchanged.
        if (sev > 10) throw new TSqlException(50000, (byte)Math.Min(sev, 18), msg);
    }

    // ---------------------------------------------------------------- statements

    void Generic(List<Tok> toks, Dictionary<string, Variable> scope, List<Item> items)
    {
        var first = toks[0];
        if (first.Is("USE"))
        {
            string db = toks[1].Value ?? toks[1].Text;
            // Open moves the session to a new PostgreSQL connection, so an open transaction is
            // rolled back first. SQL Server keeps the transaction across USE.
            if (TranCount > 0) items.AddRange(Rollback(null));
            string old = Database;
            Open(db);
            items.Add(new EnvItem { Type = 1, New = Tds.BVarChar(Database), Old = Tds.BVarChar(old) });
            items.Add(new DoneItem());
            return;
        }
        if (first.Is("ALTER") && toks.Count > 3 && toks[1].Is("DATABASE"))
        {
            AlterDatabase(toks);
            items.Add(new DoneItem());
            return;
        }
        if ((first.Is("DROP")) && toks.Count > 2 && (toks[1].Is("PROCEDURE") || toks[1].Is("PROC")))
        {
            var nameTok = toks[^1];
            string name = nameTok.Value ?? nameTok.Text;
            var ctx0 = new RewriteContext(new());
            int n = (int)Query("DELETE FROM standin.procs WHERE name = " + ctx0.Bind(name.ToLowerInvariant(), NpgsqlDbType.Text), ctx0).Affected;
            _procs.Remove(name);
            if (n == 0 && !toks.Any(x => x.Is("EXISTS"))) throw new TSqlException(3701, 11, "Cannot drop the procedure '" + name + "', because it does not exist or you do not have permission.");
            items.Add(new DoneItem());
            return;
        }
        if (first.Is("TRUNCATE") && toks.Count > 2)
        {
            // TRUNCATE restarts the identity in SQL Server.
            toks = new List<Tok>(toks) { new(TK.Raw, "RESTART IDENTITY", null, 0) };
        }
        if (first.Is("UPDATE")) toks = TouchRowsForVariableSet(toks);
        var ddl = TSqlDdl.Rewrite(toks);
        if (ddl != null && ddl.Noop) { items.Add(new DoneItem()); return; }
        var ctx = Context(scope);
        string sql = TSqlRewriter.Emit(ddl?.Toks ?? toks, ctx);
        bool isInsert = first.Is("INSERT");
        string identity = null;
        if (isInsert)
        {
            string table = InsertTarget(toks);
            identity = table == null ? null : IdentityColumn(table);
            if (identity != null) sql += " RETURNING " + TSqlRewriter.QuoteName(identity);
        }
        bool isCreateView = first.Is("CREATE") && toks.Count > 2 && toks[1].Is("VIEW");
        bool isDdl = first.Is("CREATE") || first.Is("ALTER") || first.Is("DROP");
        var r = Query(sql, ctx, outsideTransaction: first.Is("CREATE") && toks[1].Is("DATABASE") || first.Is("DROP") && toks[1].Is("DATABASE"));
        if (ddl?.Table != null && ddl.Columns.Count > 0) Catalog(ddl);
        if (isCreateView) CatalogView(toks, ctx);
        if (isDdl) { _catalog = null; _identityCols.Clear(); }
        if (identity != null)
        {
            if (r.Rows.Count > 0) _lastIdentity = r.Rows[^1][0];
            _rowCount = r.Rows.Count;
            items.Add(new DoneItem { HasCount = !_noCount, Count = _rowCount });
            return;
        }
        if (r.Columns != null)
        {
            items.Add(r);
            _rowCount = r.Rows.Count;
            items.Add(new DoneItem { HasCount = !_noCount, Count = _rowCount });
            return;
        }
        _rowCount = isDdl ? 0 : Math.Max(0, r.Affected);
        items.Add(new DoneItem { HasCount = !_noCount && !isDdl, Count = _rowCount });
    }

    static string InsertTarget(List<Tok> toks)
    {
        int k = 1;
        if (k < toks.Count && toks[k].Is("INTO")) k++;
        string last = null;
        while (k < toks.Count && (toks[k].IsIdent || toks[k].IsSym(".") || toks[k].Kind == TK.Temp))
        {
            if (!toks[k].IsSym(".")) last = toks[k].Kind == TK.Temp ? "tmp_" + toks[k].Value : (toks[k].Value ?? toks[k].Text);
            k++;
        }
        return last == null ? null : TSqlRewriter.Fold(last);
    }

    /// <summary>
    /// An UPDATE whose SET list assigns variables only (EF sends "SET @p = 0" to bump the row version
    /// of a base table when only its derived table changed) sets a column of the target to itself
    /// instead, so that the matched rows are updated (row-version trigger, @@ROWCOUNT) as on SQL
    /// Server; the variables keep their values.
    /// </summary>
    List<Tok> TouchRowsForVariableSet(List<Tok> toks)
    {
        int set = toks.FindIndex(x => x.Is("SET"));
        if (set < 2) return toks;
        int end = set + 1, depth = 0;
        bool assignmentStart = true;
        for (; end < toks.Count; end++)
        {
            var t = toks[end];
            if (depth == 0 && (t.Is("WHERE") || t.Is("FROM") || t.Is("OUTPUT"))) break;
            if (assignmentStart && t.Kind != TK.Var) return toks;
            assignmentStart = depth == 0 && t.IsSym(",");
            if (t.IsSym("(")) depth++;
            else if (t.IsSym(")")) depth--;
        }
        string table = InsertTarget(toks.GetRange(0, set));
        if (table == null) return toks;
        using var cmd = new NpgsqlCommand("SELECT a.attname::text FROM pg_attribute a WHERE a.attrelid = to_regclass($1) AND a.attnum > 0 AND NOT a.attisdropped ORDER BY a.attnum LIMIT 1", _pg);
        cmd.Parameters.Add(new NpgsqlParameter { Value = TSqlRewriter.QuoteName(table) });
        if (cmd.ExecuteScalar() is not string column) return toks;
        string quoted = TSqlRewriter.QuoteName(column);
        var touched = toks.GetRange(0, set + 1);
        touched.Add(new Tok(TK.Raw, quoted + " = " + quoted, null, toks[set].Line));
        touched.AddRange(toks.GetRange(end, toks.Count - end));
        return touched;
    }

    string IdentityColumn(string table)
    {
        if (_identityCols.TryGetValue(table, out var c)) return c;
        using var cmd = new NpgsqlCommand("SELECT a.attname::text FROM pg_attribute a WHERE a.attrelid = to_regclass($1) AND a.attidentity <> '' AND NOT a.attisdropped", _pg);
        cmd.Parameters.Add(new NpgsqlParameter { Value = TSqlRewriter.QuoteName(table) });
        c = cmd.ExecuteScalar() as string;
        _identityCols[table] = c;
        return c;
    }

    void Catalog(DdlResult ddl)
    {
        foreach (var c in ddl.Columns)
        {
            var ctx = new RewriteContext(new());
            Query("INSERT INTO standin.columns (tbl, col, orig_name, orig_type) VALUES (" + ctx.Bind(ddl.Table, NpgsqlDbType.Text) + ", " + ctx.Bind(c.Col, NpgsqlDbType.Text) + ", "
                  + ctx.Bind(c.Orig, NpgsqlDbType.Text) + ", " + ctx.Bind(c.Type, NpgsqlDbType.Text) + ") ON CONFLICT (tbl, col) DO UPDATE SET orig_name = EXCLUDED.orig_name, orig_type = EXCLUDED.orig_type", ctx);
        }
        foreach (var rv in ddl.RowVersionColumns)
        {
            string trig = TSqlRewriter.QuoteName("standin_rv_" + ddl.Table + "_" + rv);
            Query($"CREATE OR REPLACE TRIGGER {trig} BEFORE UPDATE ON {TSqlRewriter.QuoteName(ddl.Table)} FOR EACH ROW EXECUTE FUNCTION standin.rowversion_trigger('{rv.Replace("'", "''")}')", new RewriteContext(new()));
        }
    }

    void CatalogView(List<Tok> toks, RewriteContext viewCtx)
    {
        int asAt = toks.FindIndex(x => x.Is("AS"));
        var nameTok = toks.Take(asAt).Last(x => x.IsIdent);
        string view = TSqlRewriter.Fold(nameTok.Value ?? nameTok.Text);
        var ctx = new RewriteContext(new());
        var cols = Query("SELECT attname::text FROM pg_attribute WHERE attrelid = to_regclass(" + ctx.Bind(TSqlRewriter.QuoteName(view), NpgsqlDbType.Text) + ") AND attnum > 0", ctx);
        var ddl = new DdlResult { Table = view };
        foreach (var row in cols.Rows)
        {
            string col = (string)row[0];
            string orig = viewCtx.Names.TryGetValue(col, out var o) ? o : LookupCatalog(col)?.Orig ?? col;
            ddl.Columns.Add((col, orig, LookupCatalog(col)?.Type));
        }
        Catalog(ddl);
    }

    (string Orig, string Type)? LookupCatalog(string col)
    {
        if (_catalog == null)
        {
            _catalog = new Dictionary<string, (string, string)>();
            using var cmd = new NpgsqlCommand("SELECT col, orig_name, orig_type FROM standin.columns ORDER BY tbl", _pg);
            using var r = cmd.ExecuteReader();
            while (r.Read())
            {
                string c = r.GetString(0);
                if (!_catalog.ContainsKey(c) || _catalog[c].Type == null) _catalog[c] = (r.GetString(1), r.IsDBNull(2) ? null : r.GetString(2));
            }
        }
        return _catalog.TryGetValue(col, out var v) ? v : null;
    }

    void AlterDatabase(List<Tok> toks)
    {
        string db = toks[2].Value ?? toks[2].Text;
        // Only SINGLE_USER and MULTI_USER are acted on; other ALTER DATABASE options do nothing.
        // When the callback refuses, error 5070 follows even with WITH ROLLBACK IMMEDIATE, which
        // in SQL Server ends the other sessions.
        if (toks.Any(x => x.Is("SINGLE_USER"))) { if (!_singleUser(db + "|1")) throw new TSqlException(5070, 16, "Database state cannot be changed while other users are using the database '" + db + "'"); }
        else if (toks.Any(x => x.Is("MULTI_USER"))) _singleUser(db + "|0");
    }

    // ---------------------------------------------------------------- procedures

    void CreateProc(CreateProcStmt cp)
    {
        var ctx = new RewriteContext(new());
        string name = cp.Name.ToLowerInvariant();
        // ALTER of a procedure that does not exist updates no row and raises no error, whereas SQL
        // Server fails.
        string verb = cp.Alter ? "UPDATE standin.procs SET params = $2, body = $3 WHERE name = $1" : "INSERT INTO standin.procs (name, params, body) VALUES ($1, $2, $3)";
        ctx.Bind(name, NpgsqlDbType.Text);
        ctx.Bind(cp.Params, NpgsqlDbType.Text);
        ctx.Bind(cp.Body, NpgsqlDbType.Text);
        try { Query(verb, ctx); }
        catch (TSqlException e) when (e.Number == 2627)
        {
            throw new TSqlException(2714, 16, "There is already an object named '" + cp.Name + "' in the database.");
        }
        _procs.Remove(name);
    }

    (List<(string Name, List<Tok> Type, List<Tok> Default, bool Output)> Params, List<Stmt> Body) LoadProc(string name)
    {
        string key = name.Contains('.') ? name.Substring(name.LastIndexOf('.') + 1) : name;
        // An RPC names the procedure as written, [dbo].[name] as EF's function imports do.
        key = key.Trim('[', ']').ToLowerInvariant();
        if (_procs.TryGetValue(key, out var p)) return p;
        var ctx = new RewriteContext(new());
        var r = Query("SELECT params, body FROM standin.procs WHERE name = " + ctx.Bind(key, NpgsqlDbType.Text), ctx);
        if (r.Rows.Count == 0) throw new TSqlException(2812, 16, "Could not find stored procedure '" + name + "'.");
        var ps = new List<(string, List<Tok>, List<Tok>, bool)>();
        var toks = TSqlLexer.Lex((string)r.Rows[0][0]);
        if (toks.Count > 0 && toks[0].IsSym("(") && toks[^1].IsSym(")")) toks = toks.GetRange(1, toks.Count - 2);
        var cur = new List<Tok>();
        int d = 0;
        void Flush()
        {
            if (cur.Count == 0) return;
            string pn = cur[0].Value;
            int k = 1;
            if (k < cur.Count && cur[k].Is("AS")) k++;
            var type = new List<Tok>();
            while (k < cur.Count && !cur[k].IsSym("=") && !cur[k].Is("OUTPUT") && !cur[k].Is("OUT") && !cur[k].Is("READONLY")) type.Add(cur[k++]);
            List<Tok> def = null;
            if (k < cur.Count && cur[k].IsSym("="))
            {
                k++;
                def = new List<Tok>();
                while (k < cur.Count && !cur[k].Is("OUTPUT") && !cur[k].Is("OUT")) def.Add(cur[k++]);
            }
            bool output = k < cur.Count && (cur[k].Is("OUTPUT") || cur[k].Is("OUT"));
            ps.Add((pn, type, def, output));
            cur = new List<Tok>();
        }
        foreach (var t in toks)
        {
            if (t.IsSym("(")) d++;
            if (t.IsSym(")")) d--;
            if (d == 0 && t.IsSym(",")) { Flush(); continue; }
            cur.Add(t);
        }
        Flush();
        p = (ps, TSqlParser.Parse((string)r.Rows[0][1]));
        _procs[key] = p;
        return p;
    }

    int CallProc(string name, List<(string Name, Variable Value, bool Output)> args, List<Item> items, List<(int Ordinal, string Name, Variable Var)> outputs)
    {
        var proc = LoadProc(name);
        var scope = new Dictionary<string, Variable>(StringComparer.OrdinalIgnoreCase);
        var bound = new Dictionary<string, Variable>(StringComparer.OrdinalIgnoreCase);
        for (int i = 0; i < args.Count; i++)
        {
            string pn = args[i].Name?.TrimStart('@');
            if (pn == null)
            {
                if (i >= proc.Params.Count) throw new TSqlException(8144, 16, "Procedure or function " + name + " has too many arguments specified.");
                pn = proc.Params[i].Name;
            }
            // A named argument that matches no parameter stays in bound and is never read, so it
            // is ignored, whereas SQL Server raises error 8145.
            bound[pn] = args[i].Value;
        }
        foreach (var p in proc.Params)
        {
            var (pg, db) = TSqlRewriter.MapType(p.Type);
            var v = new Variable { PgType = pg, DbType = db };
            if (bound.TryGetValue(p.Name, out var given))
            {
                var argScope = new Dictionary<string, Variable> { ["arg"] = given };
                v.Value = given.Value == null ? null : Scalar(new List<Tok> { new(TK.Var, "@arg", "arg", 0) }, argScope, pg);
            }
            else if (p.Default != null) v.Value = Scalar(p.Default, scope, pg);
            else throw new TSqlException(201, 16, "Procedure or function '" + name + "' expects parameter '@" + p.Name + "', which was not supplied.");
            scope[p.Name] = v;
        }
        var before = items.Count;
        int status = 0;
        foreach (var s in proc.Body)
        {
            var f = Run(s, scope, items);
            if (f == Flow.Return || f == Flow.Error) break;
        }
        for (int k = before; k < items.Count; k++) if (items[k] is ReturnStatusItem rs) { status = rs.Value; items.RemoveAt(k); k--; }
        for (int i = 0; i < args.Count; i++)
        {
            // Any argument marked OUTPUT gets its value back, even when the parameter was not
            // declared OUTPUT, which SQL Server rejects.
            if (!args[i].Output) continue;
            string pn = args[i].Name?.TrimStart('@') ?? proc.Params[i].Name;
            if (scope.TryGetValue(pn, out var v)) outputs.Add((i, "@" + pn, v));
        }
        return status;
    }

    void Exec(ExecStmt e, Dictionary<string, Variable> scope, List<Item> items)
    {
        if (e.Dynamic != null)
        {
            string text = Convert.ToString(Scalar(e.Dynamic, scope, "text"));
            foreach (var s in TSqlParser.Parse(text)) if (Run(s, new Dictionary<string, Variable>(StringComparer.OrdinalIgnoreCase), items) != Flow.Normal) break;
            return;
        }
        string shortName = e.Proc.Contains('.') ? e.Proc.Substring(e.Proc.LastIndexOf('.') + 1) : e.Proc;
        if (shortName.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
        {
            // Values the statement leaves in OUTPUT parameters are never copied back to the
            // caller's variables, unlike SQL Server's sp_executesql.
            string stmt = Convert.ToString(Scalar(e.Args[0].Expr, scope, "text"));
            var inner = new Dictionary<string, Variable>(StringComparer.OrdinalIgnoreCase);
            if (e.Args.Count > 1)
            {
                string decl = Convert.ToString(Scalar(e.Args[1].Expr, scope, "text"));
                foreach (var dv in ((DeclareStmt)TSqlParser.Parse("DECLARE " + decl)[0]).Vars)
                {
                    var (pg, db) = TSqlRewriter.MapType(dv.Type.Where(x => !x.Is("OUTPUT") && !x.Is("OUT")).ToList());
                    inner[dv.Name] = new Variable { PgType = pg, DbType = db };
                }
                int pos = 0;
                var names = inner.Keys.ToList();
                foreach (var a in e.Args.Skip(2))
                {
                    string n = a.Name ?? names[pos];
                    pos++;
                    inner[n].Value = Scalar(a.Expr, scope, inner[n].PgType);
                }
            }
            foreach (var s in TSqlParser.Parse(stmt)) if (Run(s, inner, items) != Flow.Normal) break;
            return;
        }
        var args = new List<(string, Variable, bool)>();
        foreach (var a in e.Args)
        {
            var value = a.Expr.Count == 1 && a.Expr[0].Kind == TK.Var ? Var(scope, a.Expr[0].Value) : new Variable { Value = Scalar(a.Expr, scope, "text"), DbType = NpgsqlDbType.Text, PgType = "text" };
            if (a.Expr.Count == 1 && (a.Expr[0].Kind == TK.Num))
                value = int.TryParse(a.Expr[0].Text, NumberStyles.Integer, CultureInfo.InvariantCulture, out int whole)
                    ? new Variable { Value = whole, DbType = NpgsqlDbType.Integer, PgType = "integer" }
                    : new Variable { Value = decimal.Parse(a.Expr[0].Text, CultureInfo.InvariantCulture), DbType = NpgsqlDbType.Numeric, PgType = "numeric" };
            args.Add((a.Name, value, a.Output));
        }
        var outputs = new List<(int, string, Variable)>();
        int status = CallProc(e.Proc, args, items, outputs);
        foreach (var (ord, _, v) in outputs)
            if (e.Args[ord].Expr.Count == 1 && e.Args[ord].Expr[0].Kind == TK.Var) Var(scope, e.Args[ord].Expr[0].Value).Value = v.Value;
        if (e.ReturnVar != null) Var(scope, e.ReturnVar).Value = status;
    }

    // ---------------------------------------------------------------- transactions

    public List<Item> Tran(string kind)
    {
        if (kind == "BEGIN") return Begin(null);
        if (kind == "COMMIT") return Commit();
        // Tran's SAVE always uses the fixed name standin_save, whatever name was given, and does
        // not check for an open transaction. Save below and SQL Server raise error 628 when there
        // is none.
        if (kind == "SAVE") { Exec("SAVEPOINT standin_save"); _savepoints.Add("standin_save"); return new List<Item> { new DoneItem() }; }
        if (kind.StartsWith("ROLLBACK")) return Rollback(kind.Contains(':') ? kind.Substring(kind.IndexOf(':') + 1) : null);
        return new List<Item>();
    }

    public List<Item> Begin(string isolation)
    {
        TranCount++;
        if (TranCount > 1) return new List<Item> { new DoneItem() };
        Exec("BEGIN" + (isolation != null ? " ISOLATION LEVEL " + isolation : ""));
        _descriptor = Interlocked.Increment(ref _descriptorSeed);
        return new List<Item> { new EnvItem { Type = 8, New = Tds.BVarByte(BitConverter.GetBytes(_descriptor)), Old = new byte[] { 0 } }, new DoneItem() };
    }

    public List<Item> Commit()
    {
        if (TranCount == 0) throw new TSqlException(3902, 16, "The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION.");
        TranCount--;
        if (TranCount > 0) return new List<Item> { new DoneItem() };
        Exec("COMMIT");
        _savepoints.Clear();
        return new List<Item> { new EnvItem { Type = 9, New = new byte[] { 0 }, Old = Tds.BVarByte(BitConverter.GetBytes(_descriptor)) }, new DoneItem() };
    }

    public List<Item> Rollback(string savepoint)
    {
        if (TranCount == 0) throw new TSqlException(3903, 16, "The ROLLBACK TRANSACTION request has no corresponding BEGIN TRANSACTION.");
        // A name that was never saved rolls back the whole transaction here. SQL Server raises an
        // error for an unknown savepoint and leaves the transaction open.
        if (savepoint != null && _savepoints.Contains(savepoint))
        {
            Exec("ROLLBACK TO SAVEPOINT " + TSqlRewriter.QuoteName(savepoint));
            return new List<Item> { new DoneItem() };
        }
        TranCount = 0;
        Exec("ROLLBACK");
        _savepoints.Clear();
        return new List<Item> { new EnvItem { Type = 10, New = new byte[] { 0 }, Old = Tds.BVarByte(BitConverter.GetBytes(_descriptor)) }, new DoneItem() };
    }

    public List<Item> Save(string name)
    {
        if (TranCount == 0) throw new TSqlException(628, 16, "Cannot issue SAVE TRANSACTION when there is no active transaction.");
        Exec("SAVEPOINT " + TSqlRewriter.QuoteName(name));
        _savepoints.Add(name);
        return new List<Item> { new DoneItem() };
    }

    void Exec(string sql)
    {
        using var cmd = new NpgsqlCommand(sql, _pg);
        try { cmd.ExecuteNonQuery(); }
        catch (PostgresException e) { throw Map(e, sql); }
    }

    // ---------------------------------------------------------------- running on PostgreSQL

    ResultItem Query(string sql, RewriteContext ctx, bool outsideTransaction = false)
    {
        bool savepoint = TranCount > 0 && !outsideTransaction;
        if (_catalog == null) LookupCatalog("");
        if (Environment.GetEnvironmentVariable("SQLSTANDIN_TRACE") == "1") Console.Error.WriteLine("PG> " + sql);
        if (savepoint) Exec("SAVEPOINT standin_stmt");
        var result = new ResultItem();
        try
        {
            using var cmd = new NpgsqlCommand(sql, _pg);
            foreach (var p in ctx.Params) cmd.Parameters.Add(p);
            using var r = cmd.ExecuteReader();
            if (r.FieldCount > 0)
            {
                result.Columns = Describe(r, ctx);
                while (r.Read())
                {
                    var row = new object[r.FieldCount];
                    for (int i = 0; i < row.Length; i++) row[i] = Value(r, i, result.Columns[i]);
                    result.Rows.Add(row);
                }
                Widen(result);
            }
            while (r.NextResult()) { }
            result.Affected = r.RecordsAffected;
        }
        catch (PostgresException e)
        {
            if (savepoint) Exec("ROLLBACK TO SAVEPOINT standin_stmt");
            throw Map(e, sql);
        }
        catch (InvalidCastException e)
        {
            if (savepoint) Exec("ROLLBACK TO SAVEPOINT standin_stmt");
            throw new TSqlException(245, 16, "Conversion failed: " + e.Message);
        }
        if (savepoint) Exec("RELEASE SAVEPOINT standin_stmt");
        return result;
    }

    Column[] Describe(NpgsqlDataReader r, RewriteContext ctx)
    {
        var cols = new Column[r.FieldCount];
        for (int i = 0; i < cols.Length; i++)
        {
            string pgName = r.GetName(i);
            // The catalog is keyed by column name alone, whatever the table, and the first row
            // with a type wins. A tinyint column and a smallint column of the same name in two
            // tables therefore get one type, whereas SQL Server types each from its own column.
            var cat = LookupCatalog(pgName);
            string name = ctx.Names.TryGetValue(pgName, out var n) ? n : cat?.Orig ?? pgName;
            if (name == "?column?") name = "";
            string type = r.GetDataTypeName(i);
            var c = new Column { Name = name };
            string baseType = System.Text.RegularExpressions.Regex.Replace(type, @"\s*\([\d,\s]+\)", "");
            if (Environment.GetEnvironmentVariable("SQLSTANDIN_TRACE") == "1") Console.Error.WriteLine("COL " + pgName + " " + type + " -> " + baseType);
            string origType = cat?.Type;
            switch (baseType)
            {
                case "boolean": c.Type = ColType.Bit; break;
                case "smallint": c.Type = origType == "tinyint" ? ColType.TinyInt : ColType.SmallInt; break;
                case "integer": c.Type = ColType.Int; break;
                case "bigint": c.Type = ColType.BigInt; break;
                case "real": c.Type = ColType.Real; break;
                case "double precision": c.Type = ColType.Float; break;
                case "numeric":
                    c.Type = ColType.Decimal;
                    if (type.Contains('('))
                    {
                        var ps = type.Substring(type.IndexOf('(') + 1).TrimEnd(')').Split(',');
                        c.Precision = byte.Parse(ps[0]);
                        c.Scale = ps.Length > 1 ? byte.Parse(ps[1]) : (byte)0;
                        if (c.Precision > 38) c.Precision = 38;
                    }
                    else c.Scale = 255; // worked out from the values
                    break;
                case "timestamp without time zone": c.Type = origType == "datetime" || origType == "smalldatetime" ? ColType.DateTime : ColType.DateTime2; break;
                case "timestamp with time zone": c.Type = ColType.DateTimeOffset; break;
                case "date": c.Type = ColType.Date; break;
                case "time without time zone": c.Type = ColType.Time; break;
                case "uuid": c.Type = ColType.Guid; break;
                case "bytea": c.Type = origType == "rowversion" || origType == "timestamp" ? ColType.RowVersion : ColType.VarBinary; break;
                // ColType has no varchar or char, so text, varchar, char and every other unlisted
                // PostgreSQL type come back as nvarchar, whereas SQL Server reports the declared
                // type.
                default: c.Type = ColType.NVarChar; break;
            }
            cols[i] = c;
        }
        return cols;
    }

    static object Value(NpgsqlDataReader r, int i, Column c)
    {
        if (r.IsDBNull(i)) return null;
        switch (c.Type)
        {
            case ColType.DateTimeOffset: return r.GetFieldValue<DateTimeOffset>(i);
            case ColType.Date: return r.GetFieldValue<DateTime>(i);
            case ColType.Time: return r.GetFieldValue<TimeSpan>(i);
            case ColType.NVarChar:
                var v = r.GetValue(i);
                return v as string ?? Convert.ToString(v, CultureInfo.InvariantCulture);
            case ColType.Decimal:
                // A .NET decimal holds about 28 to 29 significant digits, so a numeric value with
                // more (SQL Server allows 38) gives error 8115 here instead of being returned.
                try { return r.GetDecimal(i); }
                catch (OverflowException) { throw new TSqlException(8115, 16, "Arithmetic overflow error converting numeric to data type numeric."); }
            default: return r.GetValue(i);
        }
    }

    static void Widen(ResultItem r)
    {
        for (int i = 0; i < r.Columns.Length; i++)
        {
            var c = r.Columns[i];
            // SQL Server takes the scale from the declared type. For unconstrained numeric, this
            // code takes the largest scale among the returned values, capped at 20: values 1.5 and
            // 2.25 give scale 2, and no rows give 0. Precision stays at 38.
            if (c.Type == ColType.Decimal && c.Scale == 255)
            {
                int scale = 0;
                foreach (var row in r.Rows) if (row[i] is decimal d) scale = Math.Max(scale, (decimal.GetBits(d)[3] >> 16) & 0xff);
                c.Scale = (byte)Math.Min(scale, 20);
            }
            // Max is chosen from the returned values: the column is nvarchar(max) only when some
            // value exceeds 4000 characters, and varbinary(max) only when some value exceeds 8000
            // bytes. SQL Server decides this from the column's type, whatever the values.
            if (c.Type == ColType.NVarChar) c.Max = r.Rows.Any(row => row[i] is string s && s.Length > 4000);
            if (c.Type == ColType.VarBinary) c.Max = r.Rows.Any(row => row[i] is byte[] b && b.Length > 8000);
        }
    }

    TSqlException Map(PostgresException e, string sql)
    {
        string verb = sql.TrimStart().Split(' ', 2)[0].ToUpperInvariant();
        string table = e.TableName ?? "";
        switch (e.SqlState)
        {
            case "23505":
            {
                string value = e.Detail != null && e.Detail.Contains("=(") ? e.Detail.Substring(e.Detail.IndexOf("=(") + 1).Replace(" already exists.", "") : "";
                bool constraint = false;
                try
                {
                    using var cmd = new NpgsqlCommand("SELECT count(*) FROM pg_constraint WHERE conname = $1 AND contype IN ('p', 'u')", _pg);
                    cmd.Parameters.Add(new NpgsqlParameter { Value = e.ConstraintName ?? "" });
                    constraint = Convert.ToInt64(cmd.ExecuteScalar()) > 0;
                }
                catch (Exception) { constraint = (e.ConstraintName ?? "").StartsWith("pk", StringComparison.OrdinalIgnoreCase); }
                return constraint
                    ? new TSqlException(2627, 14, $"Violation of {((e.ConstraintName ?? "").StartsWith("pk", StringComparison.OrdinalIgnoreCase) || (e.ConstraintName ?? "").EndsWith("_pkey") ? "PRIMARY KEY" : "UNIQUE KEY")} constraint '{e.ConstraintName}'. Cannot insert duplicate key in object 'dbo.{table}'. The duplicate key value is {value}.")
                    : new TSqlException(2601, 14, $"Cannot insert duplicate key row in object 'dbo.{table}' with unique index '{e.ConstraintName}'. The duplicate key value is {value}.");
            }
            case "23503":
                return verb == "DELETE"
                    ? new TSqlException(547, 16, $"The DELETE statement conflicted with the REFERENCE constraint \"{e.ConstraintName}\". The conflict occurred in database \"{Database}\", table \"dbo.{table}\".")
                    : new TSqlException(547, 16, $"The {verb} statement conflicted with the FOREIGN KEY constraint \"{e.ConstraintName}\". The conflict occurred in database \"{Database}\". {e.Detail}");
            case "23514": return new TSqlException(547, 16, $"The {verb} statement conflicted with the CHECK constraint \"{e.ConstraintName}\". The conflict occurred in database \"{Database}\", table \"dbo.{table}\".");
            case "23502": return new TSqlException(515, 16, $"Cannot insert the value NULL into column '{e.ColumnName}', table '{Database}.dbo.{table}'; column does not allow nulls. {verb} fails.");
            case "42601": return new TSqlException(102, 15, "Incorrect syntax: " + e.MessageText);
            case "42P01": return new TSqlException(208, 16, "Invalid object name: " + e.MessageText);
            case "42703": return new TSqlException(207, 16, "Invalid column name: " + e.MessageText);
            case "42883": return new TSqlException(195, 15, "Not a recognized function or operator: " + e.MessageText);
            case "42P07": case "42710": return new TSqlException(2714, 16, "There is already an object with that name in the database: " + e.MessageText);
            case "42P04": return new TSqlException(1801, 16, "Database already exists: " + e.MessageText);
            case "3D000": return new TSqlException(911, 16, "Database does not exist: " + e.MessageText);
            case "22001": return new TSqlException(8152, 16, "String or binary data would be truncated.");
            case "22003": return new TSqlException(8115, 16, "Arithmetic overflow error: " + e.MessageText);
            case "22012": return new TSqlException(8134, 16, "Divide by zero error encountered.");
            case "22P02": case "22007": case "22008": case "42804": return new TSqlException(245, 16, "Conversion failed: " + e.MessageText);
            case "40P01": return new TSqlException(1205, 13, "Transaction was deadlocked on lock resources with another process and has been chosen as the deadlock victim. Rerun the transaction.");
            case "42501": return new TSqlException(229, 14, "The permission was denied: " + e.MessageText);
            case "55006": return new TSqlException(3702, 16, "Cannot drop database because it is currently in use: " + e.MessageText);
            default: return new TSqlException(50000, 16, e.SqlState + ": " + e.MessageText);
        }
    }
}
