// Stand-in for SQL Server: reshapes T-SQL CREATE/ALTER TABLE and CREATE/DROP INDEX into PostgreSQL's forms.
namespace SqlServerStandIn;

public sealed class DdlResult
{
    public List<Tok> Toks;
    public string Table;
    public readonly List<(string Col, string Orig, string Type)> Columns = new();
    public readonly List<string> RowVersionColumns = new();
    public bool Noop;
}

public static class TSqlDdl
{
    static Tok Raw(string s, int line = 0) => new(TK.Raw, s, null, line);

    static bool IsDataKeyword(Tok t) => t.Kind == TK.Word && (t.Is("IDENTITY") || t.Is("NOT") || t.Is("NULL") || t.Is("CONSTRAINT") || t.Is("DEFAULT")
        || t.Is("PRIMARY") || t.Is("UNIQUE") || t.Is("REFERENCES") || t.Is("CHECK") || t.Is("COLLATE") || t.Is("ROWGUIDCOL")
        || t.Is("SPARSE") || t.Is("FOREIGN") || t.Is("CLUSTERED") || t.Is("NONCLUSTERED") || t.Is("AS"));

    /// <summary>Returns the reshaped statement, or null when the statement is no table or index DDL.</summary>
    public static DdlResult Rewrite(List<Tok> t)
    {
        if (t.Count < 3) return null;
        if (t[0].Is("CREATE") && t[1].Is("TABLE")) return CreateTable(t);
        if (t[0].Is("ALTER") && t[1].Is("TABLE")) return AlterTable(t);
        int k = 1;
        if (t[0].Is("CREATE"))
        {
            while (k < t.Count && (t[k].Is("UNIQUE") || t[k].Is("CLUSTERED") || t[k].Is("NONCLUSTERED"))) k++;
            if (k < t.Count && t[k].Is("INDEX"))
            {
                var toks = Clean(t, false);
                if (t.Take(k).Any(x => x.Is("UNIQUE")))
                {
                    // SQL Server's unique indexes hold one NULL only.
                    int where = toks.FindIndex(x => x.Is("WHERE"));
                    toks.Insert(where < 0 ? toks.Count : where, Raw("NULLS NOT DISTINCT"));
                }
                return new DdlResult { Toks = toks };
            }
        }
        if (t[0].Is("DROP") && t[1].Is("INDEX"))
        {
            // DROP INDEX name ON table, or DROP INDEX table.name
            var res = new List<Tok> { t[0], t[1] };
            int on = t.FindIndex(x => x.Is("ON"));
            var nameToks = on > 0 ? t.GetRange(2, on - 2) : t.GetRange(2, t.Count - 2);
            if (nameToks.Count > 0 && nameToks[0].Is("IF")) { res.Add(Raw("IF EXISTS")); nameToks = nameToks.Skip(2).ToList(); }
            // Only the last name token is kept, so the table in DROP INDEX name ON table, or the
            // table prefix of table.name, is ignored. SQL Server instead looks the index up within
            // that table.
            res.Add(nameToks[^1]);
            return new DdlResult { Toks = res };
        }
        return null;
    }

    static int Match(List<Tok> t, int open)
    {
        int d = 0;
        for (int k = open; k < t.Count; k++)
        {
            if (t[k].IsSym("(")) d++;
            else if (t[k].IsSym(")") && --d == 0) return k;
        }
        throw new TSqlException(102, 15, "Incorrect syntax near '('.");
    }

    static List<List<Tok>> Split(List<Tok> t, int from, int to)
    {
        var res = new List<List<Tok>> { new() };
        int d = 0;
        for (int k = from; k < to; k++)
        {
            if (t[k].IsSym("(")) d++;
            if (t[k].IsSym(")")) d--;
            if (d == 0 && t[k].IsSym(",")) { res.Add(new List<Tok>()); continue; }
            res[^1].Add(t[k]);
        }
        return res.Where(x => x.Count > 0).ToList();
    }

    static string TableName(List<Tok> nameToks) => TSqlRewriter.Fold(nameToks.Last(x => !x.IsSym(".")).Value ?? nameToks.Last(x => !x.IsSym(".")).Text);

    static DdlResult CreateTable(List<Tok> t)
    {
        int open = t.FindIndex(x => x.IsSym("("));
        if (open < 0) return null;
        var r = new DdlResult();
        var nameToks = t.GetRange(2, open - 2);
        r.Table = TableName(nameToks);
        var res = new List<Tok> { t[0] };
        if (nameToks.Any(x => x.Kind == TK.Temp)) res.Add(Raw("TEMP"));
        res.Add(t[1]);
        res.AddRange(nameToks);
        res.Add(t[open]);
        int close = Match(t, open);
        bool firstItem = true;
        foreach (var item in Split(t, open + 1, close))
        {
            if (!firstItem) res.Add(Raw(","));
            firstItem = false;
            var head = item[0];
            if (head.Is("CONSTRAINT") || head.Is("PRIMARY") || head.Is("UNIQUE") || head.Is("FOREIGN") || head.Is("CHECK") || head.Is("INDEX"))
                res.AddRange(Clean(item, true));
            else
                res.AddRange(Column(item, r));
        }
        res.Add(t[close]);
        r.Toks = res;
        return r;
    }

    static List<Tok> Column(List<Tok> item, DdlResult r)
    {
        var res = new List<Tok> { item[0] };
        string colName = item[0].Value ?? item[0].Text;
        int k = 1;
        if (k < item.Count && item[k].Is("AS"))
        {
            // computed column
            res.Add(Raw("GENERATED ALWAYS AS"));
            res.AddRange(item.GetRange(k + 1, item.Count - k - 1).Where(x => !x.Is("PERSISTED")));
            // Every computed column becomes a stored generated column, whereas SQL Server works
            // out a column without PERSISTED on each read.
            res.Add(Raw("STORED"));
            r.Columns.Add((TSqlRewriter.Fold(colName), colName, null));
            return res;
        }
        var type = new List<Tok>();
        int d = 0;
        while (k < item.Count && (d > 0 || !IsDataKeyword(item[k])))
        {
            if (item[k].IsSym("(")) d++;
            if (item[k].IsSym(")")) d--;
            type.Add(item[k]);
            k++;
        }
        string typeText = string.Join("", type.Select(x => x.Value ?? x.Text)).ToLowerInvariant();
        bool rowversion = typeText == "rowversion" || typeText == "timestamp";
        res.Add(Raw(TSqlRewriter.MapType(type).Pg));
        r.Columns.Add((TSqlRewriter.Fold(colName), colName, typeText));
        if (rowversion) { r.RowVersionColumns.Add(TSqlRewriter.Fold(colName)); res.Add(Raw("DEFAULT standin.next_rowversion()")); }
        for (; k < item.Count; k++)
        {
            var x = item[k];
            if (x.Is("IDENTITY"))
            {
                string seed = "1", inc = "1";
                if (k + 1 < item.Count && item[k + 1].IsSym("("))
                {
                    int c = Match(item, k + 1);
                    var args = Split(item, k + 2, c);
                    if (args.Count == 2) { seed = string.Join("", args[0].Select(a => a.Text)); inc = string.Join("", args[1].Select(a => a.Text)); }
                    k = c;
                }
                res.Add(Raw("GENERATED BY DEFAULT AS IDENTITY (START WITH " + seed + " INCREMENT BY " + inc + ")"));
                continue;
            }
            if (x.Is("ROWGUIDCOL") || x.Is("SPARSE") || x.Is("CLUSTERED") || x.Is("NONCLUSTERED")) continue;
            // ROWGUIDCOL, SPARSE and a column's COLLATE clause with its collation name are all
            // dropped. The column therefore keeps the database's default collation rather than the
            // one SQL Server would give it.
            if (x.Is("COLLATE")) { k++; continue; }
            res.Add(x);
        }
        return res;
    }

    /// <summary>Drops CLUSTERED, index options, filegroups and key order inside key constraints.</summary>
    static List<Tok> Clean(List<Tok> t, bool constraint)
    {
        var res = new List<Tok>();
        int keyDepth = -1, d = 0;
        for (int k = 0; k < t.Count; k++)
        {
            var x = t[k];
            if (x.Is("CLUSTERED") || x.Is("NONCLUSTERED")) continue;
            if (x.Is("WITH") && k + 1 < t.Count && t[k + 1].IsSym("(")) { k = Match(t, k + 1); continue; }
            if (x.Is("WITH") && k + 1 < t.Count && (t[k + 1].Is("CHECK") || t[k + 1].Is("NOCHECK"))) { k++; continue; }
            if (x.Is("ON") && k + 1 < t.Count && (t[k + 1].Is("PRIMARY") || t[k + 1].Kind == TK.QIdent && t[k + 1].Value.Equals("PRIMARY", StringComparison.OrdinalIgnoreCase))) { k++; continue; }
            if (x.Is("TEXTIMAGE_ON") || x.Is("FILESTREAM_ON")) { k++; continue; }
            if (x.Is("KEY") || x.Is("UNIQUE")) keyDepth = d;
            if (x.IsSym("(")) d++;
            if (x.IsSym(")")) { d--; if (d == keyDepth) keyDepth = -1; }
            if (constraint && keyDepth >= 0 && d > keyDepth && (x.Is("ASC") || x.Is("DESC"))) continue;
            res.Add(x);
            if (constraint && x.Is("UNIQUE") && k + 1 < t.Count && (t[k + 1].IsSym("(") || t[k + 1].Is("CLUSTERED") || t[k + 1].Is("NONCLUSTERED")))
                res.Add(Raw("NULLS NOT DISTINCT"));
        }
        return res;
    }

    static DdlResult AlterTable(List<Tok> t)
    {
        var r = new DdlResult();
        int k = 2;
        var nameToks = new List<Tok>();
        while (k < t.Count && (nameToks.Count == 0 || t[k].IsSym(".") || t[k - 1].IsSym("."))) nameToks.Add(t[k++]);
        r.Table = TableName(nameToks);
        // The WITH NOCHECK is dropped here and again by Clean, so an added constraint is checked
        // against existing rows. SQL Server skips that check under NOCHECK.
        if (k < t.Count && t[k].Is("WITH") && k + 1 < t.Count && (t[k + 1].Is("CHECK") || t[k + 1].Is("NOCHECK"))) k += 2;
        var head = new List<Tok> { t[0], t[1] };
        head.AddRange(nameToks);
        if (k >= t.Count) return null;
        var verb = t[k];
        if (verb.Is("CHECK") || verb.Is("NOCHECK") || verb.Is("ENABLE") || verb.Is("DISABLE") || verb.Is("SET")) { r.Noop = true; return r; }
        if (verb.Is("ADD"))
        {
            var items = Split(t, k + 1, t.Count);
            var res = new List<Tok>(head);
            bool firstItem = true;
            foreach (var item in items)
            {
                if (!firstItem) res.Add(Raw(","));
                firstItem = false;
                int j = 0;
                string cname = null;
                if (item[0].Is("CONSTRAINT")) { cname = item[1].Value ?? item[1].Text; j = 2; }
                if (j < item.Count && item[j].Is("DEFAULT"))
                {
                    int forAt = item.FindIndex(x => x.Is("FOR"));
                    res.Add(Raw("ALTER COLUMN"));
                    res.Add(item[forAt + 1]);
                    res.Add(Raw("SET DEFAULT"));
                    res.AddRange(item.GetRange(j + 1, forAt - j - 1));
                    continue;
                }
                res.Add(Raw("ADD"));
                var ih = item[j];
                if (ih.Is("PRIMARY") || ih.Is("UNIQUE") || ih.Is("FOREIGN") || ih.Is("CHECK") || ih.Is("CONSTRAINT") || j == 2)
                    res.AddRange(Clean(item, true));
                else
                    res.AddRange(Column(item, r));
            }
            r.Toks = res;
            return r;
        }
        if (verb.Is("ALTER") && k + 1 < t.Count && t[k + 1].Is("COLUMN"))
        {
            var col = t[k + 2];
            var rest = t.GetRange(k + 3, t.Count - k - 3);
            var type = rest.TakeWhile(x => !x.Is("NULL") && !x.Is("NOT") && !x.Is("COLLATE")).ToList();
            var res = new List<Tok>(head) { Raw("ALTER COLUMN"), col, Raw("TYPE " + TSqlRewriter.MapType(type).Pg) };
            if (rest.Any(x => x.Is("NOT"))) { res.Add(Raw(", ALTER COLUMN")); res.Add(col); res.Add(Raw("SET NOT NULL")); }
            else if (rest.Any(x => x.Is("NULL"))) { res.Add(Raw(", ALTER COLUMN")); res.Add(col); res.Add(Raw("DROP NOT NULL")); }
            string typeText = string.Join("", type.Select(x => x.Value ?? x.Text)).ToLowerInvariant();
            r.Columns.Add((TSqlRewriter.Fold(col.Value ?? col.Text), col.Value ?? col.Text, typeText));
            r.Toks = res;
            return r;
        }
        r.Toks = Clean(t, true);
        return r;
    }
}
