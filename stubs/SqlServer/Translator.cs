// Stands in for Microsoft SQL Server in this project's tests and runs: turns one T-SQL statement or
// expression, as parsed by ScriptDom, into SQLite SQL. It walks the fragment once and records edits on
// its tokens (ISNULL, TOP, CONVERT/CAST, GETDATE, WITH(NOLOCK), string +, N'..', variables, dbo./sys.
// names, ...); Render then joins the tokens of any part of it with those edits applied. It also infers
// the SQL Server type of an expression, so results go out with real column types.
using System.Globalization;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServerStandIn;

/// <summary>
/// The constructor first gathers every named table with its alias, so ColumnType can look up column
/// types in the catalog, and then visits the fragment. Each override visits its children first and
/// records its edits in three maps keyed by token index: replacement text, text put before and text
/// put after. Replace blanks a whole range and drops that range's before and after text, so a
/// rewrite renders its children into the new text before it replaces them. Vars collects every
/// variable met, for binding once the visit ends.
/// </summary>
sealed class Translator : TSqlFragmentVisitor
{
    public const string Now = "strftime('%Y-%m-%d %H:%M:%f','now','localtime')";
    readonly IList<TSqlParserToken> toks;
    readonly Dictionary<int, string> repl = new(), pre = new(), post = new();
    readonly List<(string Alias, string Table)> tables = new();
    readonly Session session;
    readonly Scope scope;
    /// <summary>Variables the SQL refers to, lower case without '@'; they are bound as SQLite parameters.</summary>
    public readonly HashSet<string> Vars = new();

    public Translator(TSqlFragment f, Session session, Scope scope)
    {
        toks = f.ScriptTokenStream;
        this.session = session;
        this.scope = scope;
        f.Accept(new TableCollector(tables));
        f.Accept(this);
    }

    sealed class TableCollector(List<(string, string)> list) : TSqlFragmentVisitor
    {
        public override void ExplicitVisit(NamedTableReference n) =>
            list.Add((n.Alias?.Value, n.SchemaObject.BaseIdentifier.Value));
    }

    // ---- edits and rendering ----

    public string Render(TSqlFragment f) => f == null ? null : Render(f.FirstTokenIndex, f.LastTokenIndex);

    public string Render(int first, int last)
    {
        var sb = new System.Text.StringBuilder();
        for (int i = first; i <= last; i++)
        {
            if (pre.TryGetValue(i, out var p)) sb.Append(p);
            sb.Append(repl.TryGetValue(i, out var r) ? r : toks[i].Text);
            if (post.TryGetValue(i, out var q)) sb.Append(q);
        }
        return sb.ToString();
    }

    public void Replace(TSqlFragment f, string text) => Replace(f.FirstTokenIndex, f.LastTokenIndex, text);

    public void Replace(int first, int last, string text)
    {
        for (int i = first; i <= last; i++) { repl[i] = ""; pre.Remove(i); post.Remove(i); }
        repl[first] = text;
    }

    void Wrap(TSqlFragment f, string before, string after)
    {
        pre[f.FirstTokenIndex] = before + pre.GetValueOrDefault(f.FirstTokenIndex);
        post[f.LastTokenIndex] = post.GetValueOrDefault(f.LastTokenIndex) + after;
    }

    int NextToken(int i, int dir)
    {
        do i += dir; while (i >= 0 && i < toks.Count && toks[i].TokenType is TSqlTokenType.WhiteSpace or TSqlTokenType.SingleLineComment or TSqlTokenType.MultilineComment);
        return i;
    }

    // ---- the rewrites (each after its children, so Render of a child already holds its edits) ----

    public override void ExplicitVisit(FunctionCall n)
    {
        base.ExplicitVisit(n);
        if (n.CallTarget != null) return;
        var a = n.Parameters;
        string A(int i) => Render(a[i]);
        switch (n.FunctionName.Value.ToLowerInvariant())
        {
            case "isnull": repl[n.FunctionName.FirstTokenIndex] = "ifnull"; break;
            case "getdate": case "sysdatetime": Replace(n, Now); break;
            case "getutcdate": Replace(n, "strftime('%Y-%m-%d %H:%M:%f','now')"); break;
            case "len": Replace(n, $"length(rtrim({A(0)}))"); break;
            case "substring": repl[n.FunctionName.FirstTokenIndex] = "substr"; break;
            case "ceiling": repl[n.FunctionName.FirstTokenIndex] = "ceil"; break;
            // Only the first two arguments are used; a third, the start position that SQL Server
            // accepts, is ignored here.
            case "charindex": Replace(n, $"instr({A(1)},{A(0)})"); break;
            case "year": Replace(n, $"CAST(strftime('%Y',{A(0)}) AS INTEGER)"); break;
            case "month": Replace(n, $"CAST(strftime('%m',{A(0)}) AS INTEGER)"); break;
            case "day": Replace(n, $"CAST(strftime('%d',{A(0)}) AS INTEGER)"); break;
            case "scope_identity": Replace(n, session.Identity?.ToString() ?? "NULL"); break;
            case "object_id": Replace(n, $"(SELECT object_id FROM sys_objects WHERE name=replace(replace(replace({A(0)},'dbo.',''),'[',''),']',''))"); break;
            // A unit that DatePart does not know, such as quarter or millisecond, counts as days
            // here, so DATEADD(quarter, 1, d) adds one day, where SQL Server adds three months.
            case "dateadd":
                {
                    var (unit, mul) = DatePart(a[0]);
                    Replace(n, $"strftime('%Y-%m-%d %H:%M:%f',{A(2)},(({A(1)})*{mul})||' {unit}')");
                    break;
                }
            // Hours, minutes and seconds come from the elapsed time truncated, where SQL Server
            // counts boundaries crossed: from 10:59 to 11:01 this gives 0 hours, SQL Server 1. A
            // week unit yields the day count here, not weeks.
            case "datediff":
                {
                    string x = A(1), y = A(2);
                    Replace(n, DatePart(a[0]).Item1 switch
                    {
                        "years" => $"(CAST(strftime('%Y',{y}) AS INTEGER)-CAST(strftime('%Y',{x}) AS INTEGER))",
                        "months" => $"((CAST(strftime('%Y',{y}) AS INTEGER)-CAST(strftime('%Y',{x}) AS INTEGER))*12+CAST(strftime('%m',{y}) AS INTEGER)-CAST(strftime('%m',{x}) AS INTEGER))",
                        "hours" => $"CAST((julianday({y})-julianday({x}))*24 AS INTEGER)",
                        "minutes" => $"CAST((julianday({y})-julianday({x}))*1440 AS INTEGER)",
                        "seconds" => $"CAST((julianday({y})-julianday({x}))*86400 AS INTEGER)",
                        _ => $"CAST(julianday(date({y}))-julianday(date({x})) AS INTEGER)",
                    });
                    break;
                }
        }
    }

    static (string, int) DatePart(ScalarExpression e) =>
        (e is ColumnReferenceExpression c ? c.MultiPartIdentifier.Identifiers[0].Value.ToLowerInvariant() : "") switch
        {
            "year" or "yy" or "yyyy" => ("years", 1), "month" or "mm" or "m" => ("months", 1), "week" or "wk" or "ww" => ("days", 7),
            "hour" or "hh" => ("hours", 1), "minute" or "mi" or "n" => ("minutes", 1), "second" or "ss" or "s" => ("seconds", 1),
            _ => ("days", 1),
        };

    public override void ExplicitVisit(LeftFunctionCall n) { base.ExplicitVisit(n); Replace(n, $"substr({Render(n.Parameters[0])},1,{Render(n.Parameters[1])})"); }
    public override void ExplicitVisit(RightFunctionCall n) { base.ExplicitVisit(n); Replace(n, $"substr({Render(n.Parameters[0])},-({Render(n.Parameters[1])}))"); }
    public override void ExplicitVisit(ParameterlessCall n) { base.ExplicitVisit(n); if (n.ParameterlessCallType == ParameterlessCallType.CurrentTimestamp) Replace(n, Now); }
    public override void ExplicitVisit(IIfCall n) { base.ExplicitVisit(n); Replace(n, $"CASE WHEN {Render(n.Predicate)} THEN {Render(n.ThenExpression)} ELSE {Render(n.ElseExpression)} END"); }
    public override void ExplicitVisit(ConvertCall n) { base.ExplicitVisit(n); Replace(n, Convert(n.DataType, Render(n.Parameter), n.Style)); }
    public override void ExplicitVisit(CastCall n) { base.ExplicitVisit(n); Replace(n, Convert(n.DataType, Render(n.Parameter), null)); }
    /// <summary>
    /// TRY_CONVERT and TRY_CAST build the same SQL as CONVERT and CAST, so a value that cannot
    /// convert gets SQLite's CAST result, such as 0 for text cast to INTEGER, instead of SQL
    /// Server's NULL.
    /// </summary>
    public override void ExplicitVisit(TryConvertCall n) { base.ExplicitVisit(n); Replace(n, Convert(n.DataType, Render(n.Parameter), n.Style)); }
    public override void ExplicitVisit(TryCastCall n) { base.ExplicitVisit(n); Replace(n, Convert(n.DataType, Render(n.Parameter), null)); }

    /// <summary>CONVERT/CAST to a type: date styles 20/120, 21/121, 8/108, 23, 112, 104, 103; lengths truncate; decimal(p,s) rounds.</summary>
    static string Convert(DataTypeReference dt, string x, ScalarExpression style)
    {
        var t = TypeOf(dt);
        switch (t.Kind)
        {
            case Kind.Str:
                if (dt is SqlDataTypeReference { SqlDataTypeOption: SqlDataTypeOption.UniqueIdentifier }) return x;
                string fmt = (style as IntegerLiteral)?.Value switch
                {
                    "20" or "120" => "%Y-%m-%d %H:%M:%S", "21" or "121" => "%Y-%m-%d %H:%M:%f", "8" or "108" => "%H:%M:%S", "23" => "%Y-%m-%d",
                    "112" => "%Y%m%d", "104" => "%d.%m.%Y", "103" => "%d/%m/%Y", _ => null,
                };
                string s = fmt != null ? $"strftime('{fmt}',{x})" : $"CAST({x} AS TEXT)";
                return t.Len > 0 ? $"substr({s},1,{t.Len})" : s;
            case Kind.Int: case Kind.BigInt: return $"CAST({x} AS INTEGER)";
            case Kind.Decimal: return $"round(CAST({x} AS REAL),{t.Scale})";
            case Kind.Float: return $"CAST({x} AS REAL)";
            case Kind.Bit: return $"(CASE WHEN ({x}) IS NULL THEN NULL WHEN lower({x})='true' THEN 1 WHEN lower({x})='false' THEN 0 WHEN CAST({x} AS REAL)<>0 THEN 1 ELSE 0 END)";
            case Kind.Date:
                return dt is SqlDataTypeReference { SqlDataTypeOption: SqlDataTypeOption.Date } ? $"strftime('%Y-%m-%d 00:00:00.000',{x})" : $"strftime('%Y-%m-%d %H:%M:%f',{x})";
            case Kind.Bin: return $"CAST({x} AS BLOB)";
            default: return x;
        }
    }

    public static SqlType TypeOf(DataTypeReference dt)
    {
        var args = (dt as ParameterizedDataTypeReference)?.Parameters.Select(p => p is MaxLiteral ? "max" : p.Value).ToList() ?? new List<string>();
        if (args.Count > 0 && args[0] == "max") args[0] = "0";
        return SqlType.Parse(dt.Name.BaseIdentifier.Value, args);
    }

    public override void ExplicitVisit(GlobalVariableExpression n)
    {
        base.ExplicitVisit(n);
        Replace(n, n.Name.ToLowerInvariant() switch
        {
            "@@identity" => session.Identity?.ToString() ?? "NULL",
            "@@rowcount" => session.RowCount.ToString(CultureInfo.InvariantCulture),
            "@@version" => "'Microsoft SQL Server (stand-in over SQLite)'",
            _ => "0",
        });
    }

    public override void ExplicitVisit(VariableReference n)
    {
        base.ExplicitVisit(n);
        var name = n.Name.Substring(1).ToLowerInvariant();
        Vars.Add(name);
        repl[n.FirstTokenIndex] = "@" + name;
    }

    public override void ExplicitVisit(StringLiteral n)
    {
        base.ExplicitVisit(n);
        if (n.IsNational && toks[n.FirstTokenIndex].Text.StartsWith("N", StringComparison.OrdinalIgnoreCase)) repl[n.FirstTokenIndex] = toks[n.FirstTokenIndex].Text.Substring(1);
    }

    /// <summary>
    /// Only the row count is kept: PERCENT and WITH TIES are dropped with the rest of the TOP
    /// clause, so TOP (10) PERCENT returns at most ten rows here.
    /// </summary>
    public override void ExplicitVisit(QuerySpecification n)
    {
        base.ExplicitVisit(n);
        if (n.TopRowFilter == null) return;
        string limit = Render(n.TopRowFilter.Expression);
        Replace(n.TopRowFilter, "");
        post[n.LastTokenIndex] = post.GetValueOrDefault(n.LastTokenIndex) + " LIMIT " + limit;
    }

    public override void ExplicitVisit(NamedTableReference n)
    {
        base.ExplicitVisit(n);
        var so = n.SchemaObject;
        if (so.SchemaIdentifier != null && so.SchemaIdentifier.Value.Equals("sys", StringComparison.OrdinalIgnoreCase))
            Replace(so, "sys_" + so.BaseIdentifier.Value.ToLowerInvariant());
        else if (so.SchemaIdentifier != null)
            Replace(so.FirstTokenIndex, so.BaseIdentifier.FirstTokenIndex - 1, "");
        if (n.TableHints.Count > 0)
        {
            int first = NextToken(n.TableHints[0].FirstTokenIndex, -1), last = NextToken(n.TableHints[^1].LastTokenIndex, 1);
            int with = NextToken(first, -1);
            if (with >= 0 && toks[with].Text.Equals("with", StringComparison.OrdinalIgnoreCase)) first = with;
            Replace(first, last, "");
        }
    }

    public override void ExplicitVisit(BinaryExpression n)
    {
        base.ExplicitVisit(n);
        SqlType a = TypeOf(n.FirstExpression), b = TypeOf(n.SecondExpression);
        if (n.BinaryExpressionType == BinaryExpressionType.Add && (a.Kind == Kind.Str || b.Kind == Kind.Str))
        {
            for (int i = n.FirstExpression.LastTokenIndex + 1; i < n.SecondExpression.FirstTokenIndex; i++)
                if (toks[i].TokenType == TSqlTokenType.Plus) repl[i] = "||";
        }
        else if (n.BinaryExpressionType == BinaryExpressionType.Divide && !(IsInt(a) && IsInt(b)))
            Wrap(n.FirstExpression, "CAST(", " AS REAL)");
    }

    // SQL Server compares strings case-insensitively; text columns carry COLLATE NOCASE, and this covers the
    // comparisons of variables, literals and expressions.
    public override void ExplicitVisit(BooleanComparisonExpression n)
    {
        base.ExplicitVisit(n);
        if (TypeOf(n.FirstExpression).Kind == Kind.Str || TypeOf(n.SecondExpression).Kind == Kind.Str) Wrap(n.FirstExpression, "(", ") COLLATE NOCASE");
    }

    public override void ExplicitVisit(InPredicate n)
    {
        base.ExplicitVisit(n);
        if (TypeOf(n.Expression).Kind == Kind.Str || n.Values.Any(v => TypeOf(v).Kind == Kind.Str)) Wrap(n.Expression, "(", ") COLLATE NOCASE");
    }

    static bool IsInt(SqlType t) => t.Kind is Kind.Int or Kind.BigInt or Kind.Bit;

    public override void ExplicitVisit(SelectScalarExpression n)
    {
        base.ExplicitVisit(n);
        if (n.ColumnName != null && n.ColumnName.FirstTokenIndex < n.Expression.FirstTokenIndex) // alias = expr
            Replace(n, Render(n.Expression) + " AS \"" + ColumnName(n) + "\"");
    }

    public override void ExplicitVisit(AssignmentSetClause n)
    {
        base.ExplicitVisit(n);
        if (n.Column != null && n.Column.MultiPartIdentifier.Count > 1) Replace(n.Column, n.Column.MultiPartIdentifier.Identifiers[^1].Value);
    }

    public override void ExplicitVisit(DeleteSpecification n)
    {
        base.ExplicitVisit(n);
        int after = NextToken(n.FirstTokenIndex, 1);
        if (!toks[after].Text.Equals("from", StringComparison.OrdinalIgnoreCase))
            pre[n.Target.FirstTokenIndex] = "FROM " + pre.GetValueOrDefault(n.Target.FirstTokenIndex);
    }

    public override void ExplicitVisit(InsertSpecification n)
    {
        base.ExplicitVisit(n);
        int after = NextToken(n.FirstTokenIndex, 1);
        if (!toks[after].Text.Equals("into", StringComparison.OrdinalIgnoreCase))
            pre[n.Target.FirstTokenIndex] = "INTO " + pre.GetValueOrDefault(n.Target.FirstTokenIndex);
    }

    // ---- result column names and types ----

    public static string ColumnName(SelectScalarExpression e) =>
        e.ColumnName?.Value ?? (e.Expression is ColumnReferenceExpression c && c.MultiPartIdentifier != null ? c.MultiPartIdentifier.Identifiers[^1].Value : "");

    public SqlType TypeOf(ScalarExpression e)
    {
        switch (e)
        {
            case StringLiteral: return SqlType.Str;
            case IntegerLiteral: return SqlType.Int;
            case NumericLiteral n: return new SqlType(Kind.Decimal, n.Value.Contains('.') ? n.Value.Length - n.Value.IndexOf('.') - 1 : 0);
            case MoneyLiteral: return new SqlType(Kind.Decimal, 4);
            case BinaryLiteral: return SqlType.Bin;
            case VariableReference v: return scope.Vars.TryGetValue(v.Name, out var var) ? var.Type : SqlType.Unknown;
            case GlobalVariableExpression g: return g.Name.Equals("@@identity", StringComparison.OrdinalIgnoreCase) ? new SqlType(Kind.Decimal) : SqlType.Int;
            case ColumnReferenceExpression c: return ColumnType(c);
            case ParenthesisExpression p: return TypeOf(p.Expression);
            case UnaryExpression u: return TypeOf(u.Expression);
            case ConvertCall cc: return TypeOf(cc.DataType);
            case CastCall cc: return TypeOf(cc.DataType);
            case TryConvertCall cc: return TypeOf(cc.DataType);
            case TryCastCall cc: return TypeOf(cc.DataType);
            case LeftFunctionCall or RightFunctionCall: return SqlType.Str;
            case ParameterlessCall: return SqlType.Date;
            case CoalesceExpression co: return First(co.Expressions);
            case NullIfExpression ni: return TypeOf(ni.FirstExpression);
            case IIfCall ii: return First(new[] { ii.ThenExpression, ii.ElseExpression });
            case SearchedCaseExpression sc: return First(sc.WhenClauses.Select(w => w.ThenExpression).Append(sc.ElseExpression));
            case SimpleCaseExpression sc: return First(sc.WhenClauses.Select(w => w.ThenExpression).Append(sc.ElseExpression));
            case ScalarSubquery sq:
                return sq.QueryExpression is QuerySpecification { SelectElements: [SelectScalarExpression s, ..] } ? TypeOf(s.Expression) : SqlType.Unknown;
            case BinaryExpression b:
                {
                    SqlType x = TypeOf(b.FirstExpression), y = TypeOf(b.SecondExpression);
                    if (b.BinaryExpressionType == BinaryExpressionType.Add && (x.Kind == Kind.Str || y.Kind == Kind.Str)) return SqlType.Str;
                    if (x.Kind == Kind.Date || y.Kind == Kind.Date) return SqlType.Date;
                    if (x.Kind == Kind.Float || y.Kind == Kind.Float) return SqlType.Float;
                    if (x.Kind == Kind.Decimal || y.Kind == Kind.Decimal) return new SqlType(Kind.Decimal, Math.Max(x.Kind == Kind.Decimal ? x.Scale : 0, y.Kind == Kind.Decimal ? y.Scale : 0));
                    if (x.Kind == Kind.Unknown || y.Kind == Kind.Unknown) return SqlType.Unknown;
                    return x.Kind == Kind.BigInt || y.Kind == Kind.BigInt ? SqlType.BigInt : SqlType.Int;
                }
            case FunctionCall f:
                switch (f.FunctionName.Value.ToLowerInvariant())
                {
                    case "isnull": case "sum": case "max": case "min": case "abs": case "round": case "floor": case "ceiling": return First(f.Parameters);
                    case "avg": var t = First(f.Parameters); return IsInt(t) ? t : new SqlType(Kind.Decimal, 6);
                    case "count": case "len": case "charindex": case "year": case "month": case "day": case "datediff": return SqlType.Int;
                    case "getdate": case "getutcdate": case "sysdatetime": case "dateadd": return SqlType.Date;
                    case "scope_identity": return new SqlType(Kind.Decimal);
                    case "upper": case "lower": case "ltrim": case "rtrim": case "trim": case "substring": case "replace": case "concat": case "newid": return SqlType.Str;
                }
                return SqlType.Unknown;
        }
        return SqlType.Unknown;
    }

    SqlType First(IEnumerable<ScalarExpression> es)
    {
        foreach (var e in es)
            if (e != null && TypeOf(e) is { Kind: not Kind.Unknown } t) return t;
        return SqlType.Unknown;
    }

    SqlType ColumnType(ColumnReferenceExpression c)
    {
        var ids = c.MultiPartIdentifier?.Identifiers;
        if (ids == null || ids.Count == 0) return SqlType.Unknown;
        string col = ids[^1].Value, q = ids.Count > 1 ? ids[^2].Value : null;
        foreach (var (alias, table) in tables)
        {
            if (q != null && !q.Equals(alias ?? table, StringComparison.OrdinalIgnoreCase) && !q.Equals(table, StringComparison.OrdinalIgnoreCase)) continue;
            if (Catalog.Columns(session.Db, table).TryGetValue(col, out var t)) return t;
        }
        return SqlType.Unknown;
    }
}
