// Stands in for Microsoft SQL Server in this project's tests and runs: runs T-SQL on SQLite. ScriptDom
// (TSql160Parser) parses each batch; control flow (IF/ELSE, BEGIN..END, WHILE, RETURN), variables (DECLARE,
// SET, SELECT @v=), EXEC and stored procedures (kept in memory, with parameters, defaults and OUTPUT) are
// run here, and each query or DML statement goes to SQLite through the Translator. CREATE TABLE becomes a
// SQLite table whose declared column types (decimal_18_2, datetime, nvarchar_50, ...) keep the SQL Server
// types for results; text columns compare case-insensitively (COLLATE NOCASE), IDENTITY columns become
// INTEGER PRIMARY KEY AUTOINCREMENT, datetimes are stored as 'yyyy-MM-dd HH:mm:ss.fff' text.
using Microsoft.Data.Sqlite;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServerStandIn;

sealed class Var { public SqlType Type; public object Value; }

sealed class Scope
{
    public readonly Dictionary<string, Var> Vars = new(StringComparer.OrdinalIgnoreCase);
    public string Proc;
    public bool Returned;
}

sealed class ProcDef
{
    public string Name;
    public IList<ProcedureParameter> Params;
    public IList<TSqlStatement> Body;
}

/// <summary>What all connections share: procedures, the column types and identity tables read from SQLite, and one lock.</summary>
static class Catalog
{
    public static readonly object Gate = new();
    /// <summary>
    /// Procedures are held in this process-wide dictionary, whereas SQL Server stores them in the
    /// database itself; the sys_procs row written beside each one only feeds the catalog views.
    /// </summary>
    public static readonly Dictionary<string, ProcDef> Procs = new(StringComparer.OrdinalIgnoreCase);
    static readonly Dictionary<string, Dictionary<string, SqlType>> cols = new(StringComparer.OrdinalIgnoreCase);
    static readonly Dictionary<string, bool> identity = new(StringComparer.OrdinalIgnoreCase);

    public static void Changed() { cols.Clear(); identity.Clear(); }

    public static Dictionary<string, SqlType> Columns(SqliteConnection db, string table)
    {
        if (cols.TryGetValue(table, out var d)) return d;
        d = new Dictionary<string, SqlType>(StringComparer.OrdinalIgnoreCase);
        using var cmd = db.CreateCommand();
        cmd.CommandText = "SELECT name, type FROM pragma_table_info(@t)";
        cmd.Parameters.AddWithValue("@t", table);
        using (var r = cmd.ExecuteReader())
            while (r.Read()) d[r.GetString(0)] = r.GetString(1) == "INTEGER" ? SqlType.Int : SqlType.FromDecl(r.GetString(1)); // INTEGER: an IDENTITY column
        return cols[table] = d;
    }

    public static bool HasIdentity(SqliteConnection db, string table)
    {
        if (identity.TryGetValue(table, out var b)) return b;
        using var cmd = db.CreateCommand();
        cmd.CommandText = "SELECT count(*) FROM sqlite_master WHERE type='table' AND name=@t COLLATE NOCASE AND sql LIKE '%AUTOINCREMENT%'";
        cmd.Parameters.AddWithValue("@t", table);
        return identity[table] = (long)cmd.ExecuteScalar() > 0;
    }

    /// <summary>SQLite stand-ins for the catalog views the project's SQL reads (sys.objects, sys.columns).</summary>
    public const string SysViews = @"
CREATE TABLE IF NOT EXISTS sys_procs(name TEXT COLLATE NOCASE PRIMARY KEY, definition TEXT);
CREATE VIEW IF NOT EXISTS sys_objects AS
  SELECT rowid AS object_id, name COLLATE NOCASE AS name, CASE type WHEN 'table' THEN 'U' ELSE 'V' END AS type
  FROM sqlite_master WHERE type IN ('table','view') AND name NOT LIKE 'sqlite%' AND name NOT LIKE 'sys%'
  UNION ALL SELECT 1000000 + rowid, name, 'P' FROM sys_procs;
CREATE VIEW IF NOT EXISTS sys_tables AS SELECT object_id, name FROM sys_objects WHERE type='U';
CREATE VIEW IF NOT EXISTS sys_views AS SELECT object_id, name FROM sys_objects WHERE type='V';
CREATE VIEW IF NOT EXISTS sys_procedures AS SELECT object_id, name FROM sys_objects WHERE type='P';
CREATE VIEW IF NOT EXISTS sys_columns AS
  SELECT m.rowid AS object_id, p.name COLLATE NOCASE AS name, p.cid + 1 AS column_id,
    CASE WHEN p.pk = 1 AND p.type = 'INTEGER' AND m.sql LIKE '%AUTOINCREMENT%' THEN 1 ELSE 0 END AS is_identity,
    1 - p.""notnull"" AS is_nullable
  FROM sqlite_master m JOIN pragma_table_info(m.name) p WHERE m.type IN ('table','view');";
}

/// <summary>One client connection's state: its SQLite connection, @@IDENTITY and @@ROWCOUNT.</summary>
sealed class Session : IDisposable
{
    public readonly SqliteConnection Db;
    public object Identity;
    public long RowCount;

    public void Raw(string sql) => Run(sql);

    public Session(string path)
    {
        Db = new SqliteConnection($"Data Source={path};Pooling=False");
        Db.Open();
        // newid here returns an upper-case GUID string, whereas SQL Server's NEWID returns a
        // uniqueidentifier value.
        Db.CreateFunction("newid", () => Guid.NewGuid().ToString().ToUpperInvariant(), isDeterministic: false);
        Run("PRAGMA busy_timeout=10000; PRAGMA journal_mode=WAL;");
    }

    public void Dispose() => Db.Dispose();

    void Run(string sql)
    {
        using var cmd = Db.CreateCommand();
        cmd.CommandText = sql;
        cmd.ExecuteNonQuery();
    }

    // ---- entry points ----

    /// <summary>Runs a script file batch by batch (split at GO lines); a failing batch is reported and the next one runs.</summary>
    public void ExecuteScript(string text, string file)
    {
        int line = 1;
        foreach (var chunk in System.Text.RegularExpressions.Regex.Split(text, @"^[ \t]*GO[ \t]*\r?$", System.Text.RegularExpressions.RegexOptions.Multiline | System.Text.RegularExpressions.RegexOptions.IgnoreCase))
        {
            try { ExecuteBatch(chunk, new List<Result>()); }
            catch (SqlError e) { Console.Error.WriteLine($"{file}:{line + Math.Max(e.LineNo, 1) - 1}: error {e.Number}: {e.Message}"); }
            catch (Exception e) { Console.Error.WriteLine($"{file}:{line}: {e}"); }
            line += chunk.Count(c => c == '\n');
        }
    }

    public void ExecuteBatch(string text, List<Result> outs)
    {
        if (Program.Verbose) Console.WriteLine("batch: " + text);
        var script = Parse(text);
        // Every batch and every RPC of every connection runs under this one lock, so sessions
        // never overlap, unlike SQL Server, which runs them concurrently.
        lock (Catalog.Gate)
            foreach (var batch in script.Batches)
                Block(batch.Statements, new Scope(), outs);
    }

    public void ExecuteRpc(string proc, List<RpcParam> ps, List<Result> outs)
    {
        if (Program.Verbose) Console.WriteLine($"rpc {proc}: " + string.Join(", ", ps.Select(p => $"{p.Name}={p.Value ?? (p.Default ? "DEFAULT" : "NULL")}")));
        lock (Catalog.Gate)
        {
            if (proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
            {
                var text = ps.Count > 0 ? ps[0].Value as string : null;
                if (text == null) throw new SqlError("Procedure expects parameter '@statement' of type 'ntext/nchar/nvarchar'.", 214);
                var scope = new Scope();
                // The parameter declaration string is used only in the error message below; each
                // parameter is bound under its own name and type as sent, whereas SQL Server
                // parses this declaration and types the parameters by it.
                string decl = ps.Count > 1 ? ps[1].Value as string ?? "" : "";
                foreach (var p in ps.Skip(2))
                {
                    if (p.Default && !p.Output)
                        throw new SqlError($"The parameterized query '({Cut(decl)}){Cut(text)}' expects the parameter '{p.Name}', which was not supplied.", 8178);
                    scope.Vars[p.Name] = new Var { Type = p.SqlType, Value = p.Value };
                }
                foreach (var batch in Parse(text).Batches) Block(batch.Statements, scope, outs);
                foreach (var p in ps.Skip(2).Where(p => p.Output)) p.Value = scope.Vars[p.Name].Value;
                return;
            }
            var args = ps.Select(p => (p.Name == "" ? null : p.Name, p.Value, p.Default)).ToList();
            // The schema prefix is dropped, so dbo.P and x.P call the same procedure here, while
            // SQL Server resolves the name per schema.
            var done = Call(proc.Split('.')[^1].Trim('[', ']'), args, outs);
            foreach (var p in ps.Where(p => p.Output))
                if (done.Vars.TryGetValue(p.Name, out var v)) p.Value = v.Value;
        }
    }

    static string Cut(string s) => s.Length > 4000 ? s.Substring(0, 4000) : s;

    static TSqlScript Parse(string text)
    {
        var script = (TSqlScript)new TSql160Parser(true).Parse(new StringReader(text), out var errors);
        if (errors.Count > 0)
            throw new SqlError(errors[0].Message, errors[0].Number == 46010 ? 102 : errors[0].Number, 15) { LineNo = errors[0].Line };
        return script;
    }

    // ---- statements ----

    void Block(IEnumerable<TSqlStatement> statements, Scope sc, List<Result> outs)
    {
        foreach (var st in statements)
        {
            if (sc.Returned) return;
            try { Statement(st, sc, outs); }
            catch (SqliteException e) { throw Map(e, st, sc); }
            catch (SqlError e) when (e.LineNo == 0) { e.LineNo = st.StartLine; e.Proc ??= sc.Proc; throw; }
        }
    }

    static SqlError Map(SqliteException e, TSqlStatement st, Scope sc)
    {
        string m = e.Message.StartsWith("SQLite Error") ? e.Message.Substring(e.Message.IndexOf(": ", StringComparison.Ordinal) + 2).Trim('.', '\'') : e.Message;
        var err = m switch
        {
            _ when m.StartsWith("no such table: ") => new SqlError($"Invalid object name '{m.Substring(15)}'.", 208),
            _ when m.StartsWith("no such column: ") => new SqlError($"Invalid column name '{m.Substring(16).Split('.')[^1]}'.", 207),
            _ when m.Contains(" has no column named ") => new SqlError($"Invalid column name '{m.Substring(m.LastIndexOf(' ') + 1)}'.", 207),
            _ when m.StartsWith("UNIQUE constraint failed: ") => new SqlError($"Violation of PRIMARY KEY constraint. Cannot insert duplicate key in object '{m.Substring(26).Split('.')[0]}'.", 2627, 14),
            _ when m.StartsWith("NOT NULL constraint failed: ") => new SqlError($"Cannot insert the value NULL into column '{m.Substring(28).Split('.')[^1]}', table '{m.Substring(28).Split('.')[0]}'; column does not allow nulls. INSERT fails.", 515),
            _ => new SqlError(m, 50000),
        };
        err.LineNo = st.StartLine; err.Proc = sc.Proc;
        return err;
    }

    void Statement(TSqlStatement st, Scope sc, List<Result> outs)
    {
        switch (st)
        {
            case BeginEndBlockStatement b: Block(b.StatementList.Statements, sc, outs); break;
            case IfStatement i:
                if (Condition(i.Predicate, sc)) Statement(i.ThenStatement, sc, outs);
                else if (i.ElseStatement != null) Statement(i.ElseStatement, sc, outs);
                break;
            case WhileStatement w:
                while (!sc.Returned && Condition(w.Predicate, sc)) Statement(w.Statement, sc, outs);
                break;
            case ReturnStatement: sc.Returned = true; break;
            case DeclareVariableStatement d:
                foreach (var e in d.Declarations)
                {
                    var t = Translator.TypeOf(e.DataType);
                    // A DECLARE without a value resets the variable to null each time it runs, so
                    // inside a WHILE it clears the value on every pass, whereas in SQL Server the
                    // variable keeps its value from the previous pass.
                    sc.Vars[e.VariableName.Value] = new Var { Type = t, Value = e.Value == null ? null : Values.Coerce(Eval(e.Value, sc), t) };
                }
                break;
            case SetVariableStatement s:
                {
                    var v = Variable(sc, s.Variable.Name);
                    v.Value = Values.Coerce(Eval(s.Expression, sc), v.Type);
                    break;
                }
            case SelectStatement s: Select(s, sc, outs); break;
            case InsertStatement or UpdateStatement or DeleteStatement: Dml((DataModificationStatement)st, sc, outs); break;
            case ExecuteStatement e: Exec(e, sc, outs); break;
            case CreateTableStatement c: Ddl(Ddl(c, sc)); break;
            case CreateViewStatement v:
                {
                    var tr = new Translator(v.SelectStatement, this, sc);
                    var names = v.Columns.Count > 0 ? "(" + string.Join(",", v.Columns.Select(c => c.Value)) + ")" : "";
                    Ddl($"CREATE VIEW {v.SchemaObjectName.BaseIdentifier.Value}{names} AS {tr.Render(v.SelectStatement)}");
                    break;
                }
            case ProcedureStatementBody p when p is CreateProcedureStatement or AlterProcedureStatement or CreateOrAlterProcedureStatement:
                {
                    var name = p.ProcedureReference.Name.BaseIdentifier.Value.Trim();
                    Catalog.Procs[name] = new ProcDef { Name = name, Params = p.Parameters, Body = p.StatementList?.Statements ?? new List<TSqlStatement>() };
                    Bind("INSERT OR REPLACE INTO sys_procs(name, definition) VALUES(@n, @d)", ("n", name), ("d", Render(p)));
                    break;
                }
            case DropProcedureStatement d:
                foreach (var o in d.Objects)
                {
                    if (!Catalog.Procs.Remove(o.BaseIdentifier.Value.Trim()) && !d.IsIfExists)
                        throw new SqlError($"Cannot drop the procedure '{o.BaseIdentifier.Value}', because it does not exist or you do not have permission.", 3701, 11);
                    Bind("DELETE FROM sys_procs WHERE name=@n", ("n", o.BaseIdentifier.Value));
                }
                break;
            case DropObjectsStatement d when d is DropTableStatement or DropViewStatement:
                foreach (var o in d.Objects)
                    Ddl($"DROP {(d is DropTableStatement ? "TABLE" : "VIEW")} {(d.IsIfExists ? "IF EXISTS " : "")}{o.BaseIdentifier.Value}");
                break;
            case CreateIndexStatement ci:
                // With IF NOT EXISTS, a second CREATE INDEX of the same name passes silently,
                // where SQL Server fails because the index already exists.
                Ddl($"CREATE {(ci.Unique ? "UNIQUE " : "")}INDEX IF NOT EXISTS {ci.Name.Value} ON {ci.OnName.BaseIdentifier.Value}({string.Join(",", ci.Columns.Select(c => c.Column.MultiPartIdentifier.Identifiers[^1].Value))})");
                break;
            case AlterTableAddTableElementStatement a:
                foreach (var c in a.Definition.ColumnDefinitions)
                    Ddl($"ALTER TABLE {a.SchemaObjectName.BaseIdentifier.Value} ADD COLUMN {ColumnDdl(c, sc, false)}");
                break;
            case RaiseErrorStatement r:
                {
                    var msg = Convert.ToString(Eval(r.FirstParameter, sc)) ?? "";
                    int sev = Convert.ToInt32(Eval(r.SecondParameter, sc));
                    // RAISERROR arguments after the severity are not substituted into the message,
                    // and a severity of 10 or lower produces nothing at all, whereas SQL Server
                    // fills in the placeholders and sends a low-severity call as an informational
                    // message.
                    if (sev > 10) throw new SqlError(msg, 50000, sev);
                    break;
                }
            case ThrowStatement t:
                throw new SqlError(Convert.ToString(Eval(t.Message, sc)), Convert.ToInt32(Eval(t.ErrorNumber, sc)));
            case TryCatchStatement tc:
                try { Block(tc.TryStatements.Statements, sc, outs); }
                catch (SqlError) { Block(tc.CatchStatements.Statements, sc, outs); }
                break;
            // Transactions do nothing here, so ROLLBACK undoes no change, and SET IDENTITY_INSERT
            // is ignored, so explicit values in an identity column are accepted even when it is
            // OFF, which SQL Server rejects.
            case PredicateSetStatement or SetIdentityInsertStatement or SetOnOffStatement or UseStatement or PrintStatement
                or BeginTransactionStatement or CommitTransactionStatement or RollbackTransactionStatement or SetTransactionIsolationLevelStatement:
                break; // no-ops here
            default:
                // Statements such as BREAK, CONTINUE and cursor statements reach this branch and
                // fail, although SQL Server runs them.
                throw new SqlError($"The stand-in does not support the statement '{st.GetType().Name}'.", 50000);
        }
    }

    static string Render(TSqlFragment f) =>
        string.Concat(Enumerable.Range(f.FirstTokenIndex, f.LastTokenIndex - f.FirstTokenIndex + 1).Select(i => f.ScriptTokenStream[i].Text));

    static Var Variable(Scope sc, string name) =>
        sc.Vars.TryGetValue(name, out var v) ? v : throw new SqlError($"Must declare the scalar variable \"{name}\".", 137, 15);

    void Ddl(string sql) { Bind(sql); Catalog.Changed(); }

    void Bind(string sql, params (string, object)[] ps)
    {
        using var cmd = Db.CreateCommand();
        cmd.CommandText = sql;
        foreach (var (n, v) in ps) cmd.Parameters.AddWithValue("@" + n, v ?? DBNull.Value);
        cmd.ExecuteNonQuery();
    }

    SqliteCommand Command(string sql, Translator tr, Scope sc)
    {
        var cmd = Db.CreateCommand();
        cmd.CommandText = sql;
        foreach (var name in tr.Vars)
            cmd.Parameters.AddWithValue("@" + name, Variable(sc, "@" + name).Value ?? DBNull.Value);
        return cmd;
    }

    object Eval(ScalarExpression e, Scope sc)
    {
        switch (e)
        {
            case null: case NullLiteral: return null;
            case IntegerLiteral i: return long.Parse(i.Value);
            case StringLiteral s: return s.Value;
            case VariableReference v: return Variable(sc, v.Name).Value;
        }
        var tr = new Translator(e, this, sc);
        using var cmd = Command("SELECT " + tr.Render(e), tr, sc);
        var r = cmd.ExecuteScalar();
        return r is DBNull ? null : r;
    }

    bool Condition(BooleanExpression e, Scope sc)
    {
        var tr = new Translator(e, this, sc);
        using var cmd = Command($"SELECT CASE WHEN {tr.Render(e)} THEN 1 ELSE 0 END", tr, sc);
        return (long)cmd.ExecuteScalar() == 1;
    }

    void Select(SelectStatement s, Scope sc, List<Result> outs)
    {
        var tr = new Translator(s, this, sc);
        var qs = s.QueryExpression as QuerySpecification;
        var sets = qs?.SelectElements.OfType<SelectSetVariable>().ToList();
        if (sets?.Count > 0)
        {
            foreach (var e in sets) tr.Replace(e, tr.Render(e.Expression));
            using var cmd = Command(tr.Render(s), tr, sc);
            using var r = cmd.ExecuteReader();
            object[] last = null;
            long n = 0;
            while (r.Read()) { last = new object[r.FieldCount]; r.GetValues(last); n++; }
            RowCount = n;
            if (last != null)
                for (int i = 0; i < sets.Count; i++)
                {
                    var v = Variable(sc, sets[i].Variable.Name);
                    v.Value = Values.Coerce(last[i] is DBNull ? null : last[i], v.Type);
                }
            return;
        }
        using (var cmd = Command(tr.Render(s), tr, sc))
        using (var r = cmd.ExecuteReader())
        {
            var first = s.QueryExpression; // names and types come from the first SELECT of a UNION
            while (first is BinaryQueryExpression or QueryParenthesisExpression)
                first = first is BinaryQueryExpression b ? b.FirstQueryExpression : ((QueryParenthesisExpression)first).QueryExpression;
            var spec = first as QuerySpecification;
            var elems = spec != null && !spec.SelectElements.Any(e => e is SelectStarExpression) ? spec.SelectElements.Cast<SelectScalarExpression>().ToList() : null;
            var cols = new Column[r.FieldCount];
            for (int i = 0; i < cols.Length; i++)
            {
                var t = elems != null ? tr.TypeOf(elems[i].Expression) : SqlType.Unknown;
                if (t.Kind == Kind.Unknown) t = SqlType.FromDecl(r.GetDataTypeName(i));
                cols[i] = new Column { Name = elems != null ? Translator.ColumnName(elems[i]) : r.GetName(i), Type = t };
            }
            var rows = new List<object[]>();
            while (r.Read())
            {
                var row = new object[cols.Length];
                r.GetValues(row);
                for (int i = 0; i < row.Length; i++) if (row[i] is DBNull) row[i] = null;
                rows.Add(row);
            }
            for (int i = 0; i < cols.Length; i++) Finish(cols[i], rows, i);
            RowCount = rows.Count;
            outs.Add(new Result { Columns = cols, Rows = rows, Count = rows.Count });
        }
    }

    /// <summary>Settles a result column's type and converts its values, falling back to nvarchar when a value does not fit.</summary>
    static void Finish(Column c, List<object[]> rows, int i)
    {
        if (c.Type.Kind == Kind.Unknown) c.Type = Values.FromValues(rows.Select(r => r[i]));
        var conv = new object[rows.Count];
        try { for (int k = 0; k < rows.Count; k++) conv[k] = Values.ToClr(rows[k][i], c.Type); }
        catch (Exception e) when (e is FormatException or OverflowException or InvalidCastException)
        {
            c.Type = SqlType.Str;
            for (int k = 0; k < rows.Count; k++) conv[k] = Values.ToClr(rows[k][i], c.Type);
        }
        for (int k = 0; k < rows.Count; k++)
        {
            rows[k][i] = conv[k];
            c.Long |= conv[k] is string s && s.Length > 4000 || conv[k] is byte[] b && b.Length > 8000;
        }
    }

    void Dml(DataModificationStatement st, Scope sc, List<Result> outs)
    {
        var tr = new Translator(st, this, sc);
        string sql = tr.Render(st);
        int curCmd = 0xC3;
        string target = null;
        switch (st)
        {
            case InsertStatement i:
                target = (i.InsertSpecification.Target as NamedTableReference)?.SchemaObject.BaseIdentifier.Value;
                break;
            case UpdateStatement u:
                curCmd = 0xC5;
                if (u.UpdateSpecification.FromClause != null) sql = UpdateFrom(u.UpdateSpecification, tr);
                break;
            case DeleteStatement d:
                curCmd = 0xC4;
                var ds = d.DeleteSpecification;
                if (ds.FromClause != null)
                {
                    var (table, alias) = Target(ds.Target, ds.FromClause);
                    sql = $"DELETE FROM {table} WHERE rowid IN (SELECT {alias}.rowid {tr.Render(ds.FromClause)}{(ds.WhereClause != null ? " " + tr.Render(ds.WhereClause) : "")})";
                }
                break;
        }
        long n;
        using (var cmd = Command(sql, tr, sc)) n = cmd.ExecuteNonQuery();
        if (target != null)
        {
            if (Catalog.HasIdentity(Db, target))
            {
                using var cmd = Db.CreateCommand();
                cmd.CommandText = "SELECT last_insert_rowid()";
                Identity = cmd.ExecuteScalar();
            }
            else Identity = null;
        }
        RowCount = n;
        outs.Add(new Result { Count = n, CurCmd = curCmd });
    }

    // UPDATE alias SET alias.col=... FROM t alias JOIN ... WHERE ...: each new value is taken from the joined
    // row that matches the target row by rowid.
    static string UpdateFrom(UpdateSpecification u, Translator tr)
    {
        var (table, alias) = Target(u.Target, u.FromClause);
        string from = tr.Render(u.FromClause), where = u.WhereClause != null ? tr.Render(u.WhereClause.SearchCondition) : null;
        string cond = where != null ? $" AND ({where})" : "";
        var sets = u.SetClauses.Cast<AssignmentSetClause>().Select(s =>
            $"{s.Column.MultiPartIdentifier.Identifiers[^1].Value}=(SELECT {tr.Render(s.NewValue)} {from} WHERE {alias}.rowid=__t.rowid{cond})");
        return $"UPDATE {table} AS __t SET {string.Join(",", sets)} WHERE __t.rowid IN (SELECT {alias}.rowid {from}{(where != null ? " WHERE " + where : "")})";
    }

    static (string Table, string Alias) Target(TableReference target, FromClause from)
    {
        string name = (target as NamedTableReference)?.SchemaObject.BaseIdentifier.Value;
        var finder = new Finder(name);
        from.Accept(finder);
        return finder.Found ?? (name, name);
    }

    sealed class Finder(string name) : TSqlFragmentVisitor
    {
        public (string, string)? Found;
        public override void ExplicitVisit(NamedTableReference n)
        {
            string table = n.SchemaObject.BaseIdentifier.Value, alias = n.Alias?.Value;
            if (Found == null && name.Equals(alias ?? table, StringComparison.OrdinalIgnoreCase)) Found = (table, alias ?? table);
        }
    }

    void Exec(ExecuteStatement e, Scope sc, List<Result> outs)
    {
        if (e.ExecuteSpecification.ExecutableEntity is not ExecutableProcedureReference pr || pr.ProcedureReference.ProcedureReference == null)
            throw new SqlError("The stand-in runs only EXEC of a named procedure.", 50000);
        string name = pr.ProcedureReference.ProcedureReference.Name.BaseIdentifier.Value;
        var args = pr.Parameters.Select(p => (p.Variable?.Name, Eval(p.ParameterValue, sc), false)).ToList();
        var done = Call(name, args, outs);
        foreach (var p in pr.Parameters.Where(p => p.IsOutput && p.ParameterValue is VariableReference))
        {
            var target = Variable(sc, ((VariableReference)p.ParameterValue).Name);
            var formal = p.Variable?.Name ?? done.Vars.Keys.ElementAt(pr.Parameters.IndexOf(p));
            target.Value = Values.Coerce(done.Vars[formal].Value, target.Type);
        }
    }

    /// <summary>Runs a stored procedure with (name or positional, value, sent as DEFAULT) arguments and returns its final scope.</summary>
    Scope Call(string name, List<(string Name, object Value, bool Default)> args, List<Result> outs)
    {
        if (!Catalog.Procs.TryGetValue(name.Trim(), out var def))
            throw new SqlError($"Could not find stored procedure '{name}'.", 2812);
        if (args.Count > def.Params.Count) throw new SqlError($"Procedure or function {def.Name} has too many arguments specified.", 8144);
        var sc = new Scope { Proc = def.Name };
        for (int i = 0; i < def.Params.Count; i++)
        {
            var p = def.Params[i];
            string pname = p.VariableName.Value;
            int k = args.FindIndex(a => pname.Equals(a.Name == null ? null : (a.Name.StartsWith("@") ? a.Name : "@" + a.Name), StringComparison.OrdinalIgnoreCase));
            if (k < 0 && i < args.Count && args[i].Name == null) k = i;
            var t = Translator.TypeOf(p.DataType);
            object value;
            if (k >= 0 && !args[k].Default) value = args[k].Value;
            else if (p.Value != null) value = Eval(p.Value, sc);
            else throw new SqlError($"Procedure or function '{def.Name}' expects parameter '{pname}', which was not supplied.", 201) { Proc = def.Name };
            sc.Vars[pname] = new Var { Type = t, Value = Values.Coerce(value, t) };
        }
        foreach (var a in args.Where(a => a.Name != null))
            if (!sc.Vars.ContainsKey(a.Name.StartsWith("@") ? a.Name : "@" + a.Name))
                throw new SqlError($"{a.Name} is not a parameter for procedure {def.Name}.", 8145);
        Block(def.Body, sc, outs);
        return sc;
    }

    // ---- CREATE TABLE ----

    string Ddl(CreateTableStatement c, Scope sc)
    {
        string table = c.SchemaObjectName.BaseIdentifier.Value;
        var def = c.Definition;
        bool identity = def.ColumnDefinitions.Any(col => col.IdentityOptions != null);
        var parts = def.ColumnDefinitions.Select(col => ColumnDdl(col, sc, identity)).ToList();
        foreach (var con in def.TableConstraints.OfType<UniqueConstraintDefinition>())
        {
            var names = con.Columns.Select(x => x.Column.MultiPartIdentifier.Identifiers[^1].Value).ToList();
            if (con.IsPrimaryKey && identity && names.Count == 1 && def.ColumnDefinitions.Any(col => col.IdentityOptions != null && col.ColumnIdentifier.Value.Equals(names[0], StringComparison.OrdinalIgnoreCase))) continue;
            parts.Add($"{(con.IsPrimaryKey && !identity ? "PRIMARY KEY" : "UNIQUE")}({string.Join(",", names)})");
        }
        foreach (var d in def.TableConstraints.OfType<DefaultConstraintDefinition>())
        {
            int k = def.ColumnDefinitions.ToList().FindIndex(col => col.ColumnIdentifier.Value.Equals(d.Column.Value, StringComparison.OrdinalIgnoreCase));
            if (k >= 0) parts[k] += $" DEFAULT ({new Translator(d.Expression, this, sc).Render(d.Expression)})";
        }
        var seed = def.ColumnDefinitions.FirstOrDefault(col => col.IdentityOptions?.IdentitySeed != null)?.IdentityOptions.IdentitySeed;
        string sql = $"CREATE TABLE {table} (\n  {string.Join(",\n  ", parts)}\n)";
        if (seed != null && long.TryParse(Render(seed), out var s) && s != 1)
            sql += $";\nINSERT INTO sqlite_sequence(name, seq) VALUES('{table}', {s - 1})";
        // Triggers keep datetimes as 'yyyy-MM-dd HH:mm:ss.fff' text and bits as 0/1, whatever form a literal had.
        var norm = def.ColumnDefinitions.Where(col => col.DataType != null).Select(col => (col.ColumnIdentifier.Value, Translator.TypeOf(col.DataType).Kind))
            .Where(x => x.Kind is Kind.Date or Kind.Bit)
            .Select(x => x.Kind == Kind.Date ? $"{x.Value}=coalesce(strftime('%Y-%m-%d %H:%M:%f',NEW.{x.Value}),strftime('%Y-%m-%d %H:%M:%f',substr(NEW.{x.Value},1,4)||'-'||substr(NEW.{x.Value},5,2)||'-'||substr(NEW.{x.Value},7,2)||substr(NEW.{x.Value},9)),NEW.{x.Value})"
                : $"{x.Value}=CASE lower(NEW.{x.Value}) WHEN 'true' THEN 1 WHEN 'false' THEN 0 ELSE NEW.{x.Value} END").ToList();
        if (norm.Count > 0)
            foreach (var ev in new[] { "INSERT", "UPDATE" })
                sql += $";\nCREATE TRIGGER {table}_{ev.ToLowerInvariant()}_norm AFTER {ev} ON {table} BEGIN UPDATE {table} SET {string.Join(",", norm)} WHERE rowid=NEW.rowid; END";
        return sql;
    }

    // A column of CREATE TABLE or ALTER TABLE ADD; with an IDENTITY column in the table, other keys become UNIQUE.
    string ColumnDdl(ColumnDefinition col, Scope sc, bool identity)
    {
        string name = col.ColumnIdentifier.Value;
        if (col.IdentityOptions != null) return $"{name} INTEGER PRIMARY KEY AUTOINCREMENT";
        if (col.ComputedColumnExpression != null) return $"{name} AS ({new Translator(col.ComputedColumnExpression, this, sc).Render(col.ComputedColumnExpression)})";
        var dt = col.DataType;
        var args = (dt as ParameterizedDataTypeReference)?.Parameters.Select(p => p is MaxLiteral ? "max" : p.Value) ?? Enumerable.Empty<string>();
        string type = string.Join("_", args.Prepend(dt.Name.BaseIdentifier.Value.ToLowerInvariant()));
        var sb = new System.Text.StringBuilder($"{name} {type}");
        // SQLite's NOCASE folds only ASCII letters, so letters such as ı, İ, ş or Ö compare
        // case-sensitively. Trailing spaces also count in comparisons. A case-insensitive SQL
        // Server collation folds all of these letters, and SQL Server's = ignores trailing spaces.
        if (SqlType.FromDecl(type).Kind == Kind.Str) sb.Append(" COLLATE NOCASE");
        foreach (var con in col.Constraints)
        {
            if (con is NullableConstraintDefinition { Nullable: false }) sb.Append(" NOT NULL");
            // The SQLite AUTOINCREMENT column takes the table's only primary key, so a PRIMARY KEY
            // on another column becomes UNIQUE here; SQL Server keeps it as the primary key.
            if (con is UniqueConstraintDefinition u) sb.Append(u.IsPrimaryKey && !identity ? " PRIMARY KEY" : " UNIQUE");
        }
        if (col.DefaultConstraint != null)
            sb.Append($" DEFAULT ({new Translator(col.DefaultConstraint.Expression, this, sc).Render(col.DefaultConstraint.Expression)})");
        return sb.ToString();
    }
}
