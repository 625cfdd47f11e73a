// Stands in for the SQL generator of the SQL Server Compact 4.0 Entity Framework provider: turns EF4 command trees
// into SQLite SQL, since storage and execution are handed to SQLite. Every relational node becomes a SELECT whose
// columns are the flattened leaves of its element type ("Join1.Extent1.Name"); constants become parameters.
using System.Collections.Generic;
using System.Data.Common.CommandTrees;
using System.Data.Metadata.Edm;
using System.Linq;

namespace System.Data.SqlServerCe
{
    sealed class SqlCeSqlGenerator
    {
        internal const string ConstantPrefix = "sqlce_c";
        internal readonly List<object> Constants = new List<object>();
        readonly Dictionary<string, string> alias = new Dictionary<string, string>();
        // variables bound to a SELECT whose list is inlined: column -> SQL expression
        readonly Dictionary<string, Dictionary<string, string>> inlined = new Dictionary<string, Dictionary<string, string>>();
        int szamlalo;

        sealed class Sel
        {
            public string Select, From, Where, GroupBy, OrderBy, Limit, Offset, Alias;
            public bool Distinct, Aggregated;
            public List<KeyValuePair<string, string>> List; // the select list as (column, SQL), when known

            public void SetList(List<KeyValuePair<string, string>> list)
            {
                List = list;
                Select = string.Join(", ", list.Select(l => l.Value + " AS " + Q(l.Key)));
            }

            public Sel Clone() { return (Sel)MemberwiseClone(); }
            public override string ToString()
            {
                return "SELECT " + (Distinct ? "DISTINCT " : "") + (Select ?? "*") + " FROM " + From
                    + (Where != null ? " WHERE " + Where : "") + (GroupBy != null ? " GROUP BY " + GroupBy : "")
                    + (OrderBy != null ? " ORDER BY " + OrderBy : "")
                    + (Limit != null || Offset != null ? " LIMIT " + (Limit ?? "-1") + (Offset != null ? " OFFSET " + Offset : "") : "");
            }
        }

        internal static string Q(string name) { return "[" + name + "]"; }
        static string Path(string a, string b) { return a == "" ? b : b == "" ? a : a + "." + b; }
        static string ColName(string path) { return path == "" ? "value" : path; }
        string Col(string var, string path)
        {
            if (inlined.TryGetValue(var, out Dictionary<string, string> d))
            {
                string x = d[ColName(path)];
                return x.StartsWith("[") && x.IndexOf(' ') < 0 || x.StartsWith("@") ? x : "(" + x + ")";
            }
            return Q(alias[var]) + "." + Q(ColName(path));
        }

        void Bind(string var, string a) { alias[var] = a; inlined.Remove(var); }

        static List<KeyValuePair<string, string>> Named(List<KeyValuePair<string, string>> leaves)
        {
            return leaves.Select(l => new KeyValuePair<string, string>(ColName(l.Key), l.Value)).ToList();
        }
        string NewAlias() { return "sqlce" + (++szamlalo); }
        static TypeUsage Element(TypeUsage collection) { return ((CollectionType)collection.EdmType).TypeUsage; }

        // The flattened primitive leaves of a type: ("", t) for a primitive, ("A.B", t) for nested rows.
        static IEnumerable<KeyValuePair<string, TypeUsage>> Cols(TypeUsage t)
        {
            if (!(t.EdmType is StructuralType)) { yield return new KeyValuePair<string, TypeUsage>("", t); yield break; }
            foreach (EdmProperty p in ((StructuralType)t.EdmType).Members.OfType<EdmProperty>())
                foreach (var c in Cols(p.TypeUsage)) yield return new KeyValuePair<string, TypeUsage>(Path(p.Name, c.Key), c.Value);
        }

        static Type ClrType(TypeUsage t) { var p = t.EdmType as PrimitiveType; return p == null ? null : p.ClrEquivalentType; }

        public string Generate(DbCommandTree tree, out Type[] columnTypes)
        {
            columnTypes = null;
            if (tree is DbQueryCommandTree q)
            {
                var s = Explicit(Rel(q.Query), Element(q.Query.ResultType));
                columnTypes = Cols(Element(q.Query.ResultType)).Select(c => ClrType(c.Value)).ToArray();
                return s.ToString();
            }
            var m = tree as DbModificationCommandTree;
            if (m == null) throw new NotSupportedException("SQL Server Compact has no stored procedures (" + tree.GetType().Name + ").");
            string tabla = Q(SqlCeProviderServices.Table(((DbScanExpression)m.Target.Expression).Target));
            alias[m.Target.VariableName] = SqlCeProviderServices.Table(((DbScanExpression)m.Target.Expression).Target);
            DbExpression returning = null;
            string sql, feltetel;
            if (tree is DbInsertCommandTree ins)
            {
                var sets = ins.SetClauses.Cast<DbSetClause>().ToList();
                sql = sets.Count == 0 ? "INSERT INTO " + tabla + " DEFAULT VALUES"
                    : "INSERT INTO " + tabla + " (" + string.Join(", ", sets.Select(c => Q(((DbPropertyExpression)c.Property).Property.Name)))
                      + ") VALUES (" + string.Join(", ", sets.Select(c => E(c.Value))) + ")";
                returning = ins.Returning;
                feltetel = "rowid = last_insert_rowid()";
            }
            else if (tree is DbUpdateCommandTree upd)
            {
                var sets = upd.SetClauses.Cast<DbSetClause>().Select(c => Q(((DbPropertyExpression)c.Property).Property.Name) + " = " + E(c.Value)).ToList();
                if (sets.Count == 0)
                {
                    string elso = Q(((EntitySetBase)((DbScanExpression)m.Target.Expression).Target).ElementType.KeyMembers[0].Name);
                    sets.Add(elso + " = " + elso);
                }
                feltetel = E(upd.Predicate);
                sql = "UPDATE " + tabla + " SET " + string.Join(", ", sets) + " WHERE " + feltetel;
                returning = upd.Returning;
            }
            else
            {
                sql = "DELETE FROM " + tabla + " WHERE " + E(((DbDeleteCommandTree)tree).Predicate);
                feltetel = null;
            }
            if (returning != null)
            {
                sql += ";\nSELECT " + string.Join(", ", Leaves(returning, "").Select(l => l.Value + " AS " + Q(ColName(l.Key))))
                    + " FROM " + tabla + " WHERE changes() > 0 AND " + feltetel;
                columnTypes = Cols(returning.ResultType).Select(c => ClrType(c.Value)).ToArray();
            }
            return sql;
        }

        // ---- relational expressions ----

        Sel Rel(DbExpression e)
        {
            switch (e.ExpressionKind)
            {
                case DbExpressionKind.Scan:
                {
                    string a = NewAlias();
                    Bind(a, a);
                    return new Sel { From = Table((DbScanExpression)e) + " AS " + Q(a), Alias = a };
                }
                case DbExpressionKind.Filter:
                {
                    var f = (DbFilterExpression)e;
                    var s = Input(f.Input, c => c.Limit == null && c.Offset == null && !c.Distinct);
                    s.Where = s.Where == null ? E(f.Predicate) : "(" + s.Where + ") AND " + E(f.Predicate);
                    return s;
                }
                case DbExpressionKind.Project:
                {
                    var p = (DbProjectExpression)e;
                    var s = Input(p.Input, c => !c.Distinct);
                    s.SetList(Named(Leaves(p.Projection, "")));
                    return s;
                }
                case DbExpressionKind.Sort:
                {
                    var o = (DbSortExpression)e;
                    var s = Input(o.Input, c => c.Limit == null && c.Offset == null && !c.Distinct);
                    s.OrderBy = Order(o.SortOrder);
                    return s;
                }
                case DbExpressionKind.Skip:
                {
                    var o = (DbSkipExpression)e;
                    var s = Input(o.Input, c => c.Limit == null && c.Offset == null && !c.Distinct);
                    s.OrderBy = Order(o.SortOrder);
                    s.Offset = E(o.Count);
                    return s;
                }
                case DbExpressionKind.Limit:
                {
                    var l = (DbLimitExpression)e;
                    var s = Rel(l.Argument);
                    if (s.Limit != null) s = Wrap(s);
                    s.Limit = E(l.Limit);
                    return s;
                }
                case DbExpressionKind.Distinct:
                {
                    var s = Rel(((DbDistinctExpression)e).Argument);
                    if (s.Limit != null || s.Offset != null) s = Wrap(s);
                    s.Distinct = true;
                    return s;
                }
                case DbExpressionKind.InnerJoin: case DbExpressionKind.LeftOuterJoin: case DbExpressionKind.FullOuterJoin:
                {
                    var j = (DbJoinExpression)e;
                    string kulcsszo = e.ExpressionKind == DbExpressionKind.InnerJoin ? " INNER JOIN " : e.ExpressionKind == DbExpressionKind.LeftOuterJoin ? " LEFT OUTER JOIN " : " FULL OUTER JOIN ";
                    string from = Src(j.Left) + kulcsszo + Src(j.Right) + " ON " + E(j.JoinCondition);
                    var s = new Sel { From = from };
                    s.SetList(BindingCols(j.Left).Concat(BindingCols(j.Right)).ToList());
                    return s;
                }
                case DbExpressionKind.CrossJoin:
                {
                    var j = (DbCrossJoinExpression)e;
                    var s = new Sel { From = string.Join(" CROSS JOIN ", j.Inputs.Select(Src)) };
                    s.SetList(j.Inputs.SelectMany(BindingCols).ToList());
                    return s;
                }
                case DbExpressionKind.CrossApply: case DbExpressionKind.OuterApply:
                {
                    // SQLite has no APPLY/LATERAL; the right side of the applies EF emits yields at most one row
                    // (First/FirstOrDefault, an aggregate), so each of its columns becomes a correlated subquery.
                    var a = (DbApplyExpression)e;
                    if (!AtMostOneRow(a.Apply.Expression)) throw new NotSupportedException("APPLY with a right side of more than one row is not supported by the SQLite replacement.");
                    string from = Src(a.Input);
                    var r = Explicit(Rel(a.Apply.Expression), a.Apply.VariableType);
                    string jobb = r.ToString();
                    var cols = BindingCols(a.Input);
                    foreach (var c in Cols(a.Apply.VariableType))
                    {
                        string oszlop = "(SELECT " + Q(ColName(c.Key)) + " FROM (" + jobb + "))";
                        if (r.List != null && !r.Distinct)
                        {
                            var egy = r.Clone();
                            egy.SetList(r.List.Where(l => l.Key == ColName(c.Key)).ToList());
                            oszlop = "(" + egy + ")";
                        }
                        cols.Add(new KeyValuePair<string, string>(Path(a.Apply.VariableName, c.Key), oszlop));
                    }
                    var s = new Sel { From = from, Where = e.ExpressionKind == DbExpressionKind.CrossApply ? "EXISTS (" + jobb + ")" : null };
                    s.SetList(cols);
                    return s;
                }
                case DbExpressionKind.GroupBy:
                {
                    var g = (DbGroupByExpression)e;
                    Sel s;
                    if (g.Input.Expression is DbScanExpression)
                        s = new Sel { From = Table((DbScanExpression)g.Input.Expression) + " AS " + Q(g.Input.VariableName), Alias = g.Input.VariableName };
                    else
                    {
                        s = Rel(g.Input.Expression);
                        if (s.Select != null || s.Limit != null || s.Offset != null || s.Distinct) s = Wrap(s);
                        s.OrderBy = null;
                    }
                    Bind(g.Input.VariableName, s.Alias);
                    Bind(g.Input.GroupVariableName, s.Alias);
                    var props = ((RowType)Element(g.ResultType).EdmType).Properties;
                    var cols = new List<KeyValuePair<string, string>>();
                    for (int i = 0; i < g.Keys.Count; i++) cols.AddRange(Named(Leaves(g.Keys[i], props[i].Name)));
                    for (int i = 0; i < g.Aggregates.Count; i++)
                        cols.Add(new KeyValuePair<string, string>(props[g.Keys.Count + i].Name, Aggregate((DbFunctionAggregate)g.Aggregates[i])));
                    s.SetList(cols);
                    s.Aggregated = true;
                    if (g.Keys.Count > 0) s.GroupBy = string.Join(", ", g.Keys.Select(E));
                    return s;
                }
                case DbExpressionKind.UnionAll: case DbExpressionKind.Intersect: case DbExpressionKind.Except:
                {
                    var b = (DbBinaryExpression)e;
                    var t = Element(e.ResultType);
                    string op = e.ExpressionKind == DbExpressionKind.UnionAll ? " UNION ALL " : e.ExpressionKind == DbExpressionKind.Intersect ? " INTERSECT " : " EXCEPT ";
                    string a = NewAlias();
                    Bind(a, a);
                    return new Sel { From = "(SELECT * FROM (" + Explicit(Rel(b.Left), t) + ")" + op + "SELECT * FROM (" + Explicit(Rel(b.Right), t) + ")) AS " + Q(a), Alias = a };
                }
                case DbExpressionKind.NewInstance:
                {
                    // A collection constructor (EF's single-row table): one SELECT per element, UNION ALL.
                    var n = (DbNewInstanceExpression)e;
                    var elemek = n.Arguments.Select(x => "SELECT " + string.Join(", ", Named(Leaves(x, "")).Select(l => l.Value + " AS " + Q(l.Key)))).ToList();
                    if (elemek.Count == 0) elemek.Add("SELECT " + string.Join(", ", Cols(Element(e.ResultType)).Select(c => "NULL AS " + Q(ColName(c.Key)))) + " WHERE 0");
                    string a = NewAlias();
                    Bind(a, a);
                    return new Sel { From = "(" + string.Join(" UNION ALL ", elemek) + ") AS " + Q(a), Alias = a };
                }
                default:
                    throw new NotSupportedException("The SQLite replacement of SQL Server Compact does not translate " + e.ExpressionKind + " as a set.");
            }
        }

        static string Table(DbScanExpression s)
        {
            var dq = SqlCeProviderServices.Meta(s.Target, "DefiningQuery") as string;
            return dq != null ? "(" + dq + ")" : Q(SqlCeProviderServices.Table(s.Target));
        }

        Sel Wrap(Sel s)
        {
            string a = NewAlias();
            Bind(a, a);
            return new Sel { From = "(" + s + ") AS " + Q(a), Alias = a };
        }

        // Reuses the input's SELECT when it has no projection of its own and the new clause may join it;
        // otherwise the input becomes a subquery named after the binding variable.
        Sel Input(DbExpressionBinding b, Func<Sel, bool> merge)
        {
            if (b.Expression is DbScanExpression)
            {
                Bind(b.VariableName, b.VariableName);
                return new Sel { From = Table((DbScanExpression)b.Expression) + " AS " + Q(b.VariableName), Alias = b.VariableName };
            }
            var s = Rel(b.Expression);
            if (merge(s) && s.Select == null) { Bind(b.VariableName, s.Alias); return s; }
            if (merge(s) && s.List != null && !s.Aggregated && !s.Distinct)
            {
                // the input's select list is inlined: the variable's columns are its expressions
                inlined[b.VariableName] = s.List.ToDictionary(l => l.Key, l => l.Value);
                return s;
            }
            Bind(b.VariableName, b.VariableName);
            return new Sel { From = "(" + s + ") AS " + Q(b.VariableName), Alias = b.VariableName };
        }

        string Src(DbExpressionBinding b)
        {
            Bind(b.VariableName, b.VariableName);
            return (b.Expression is DbScanExpression ? Table((DbScanExpression)b.Expression) : "(" + Rel(b.Expression) + ")") + " AS " + Q(b.VariableName);
        }

        List<KeyValuePair<string, string>> BindingCols(DbExpressionBinding b)
        {
            return Cols(b.VariableType).Select(c => new KeyValuePair<string, string>(Path(b.VariableName, c.Key), Col(b.VariableName, c.Key))).ToList();
        }

        Sel Explicit(Sel s, TypeUsage element)
        {
            if (s.Select == null) s.SetList(Cols(element).Select(c => new KeyValuePair<string, string>(ColName(c.Key), Q(s.Alias) + "." + Q(ColName(c.Key)))).ToList());
            return s;
        }

        static bool AtMostOneRow(DbExpression e)
        {
            switch (e.ExpressionKind)
            {
                case DbExpressionKind.Limit:
                    var l = ((DbLimitExpression)e).Limit as DbConstantExpression;
                    return l != null && Convert.ToInt64(l.Value) <= 1 || AtMostOneRow(((DbLimitExpression)e).Argument);
                case DbExpressionKind.GroupBy: return ((DbGroupByExpression)e).Keys.Count == 0;
                case DbExpressionKind.Project: return AtMostOneRow(((DbProjectExpression)e).Input.Expression);
                case DbExpressionKind.Filter: return AtMostOneRow(((DbFilterExpression)e).Input.Expression);
                case DbExpressionKind.Sort: return AtMostOneRow(((DbSortExpression)e).Input.Expression);
                case DbExpressionKind.Distinct: return AtMostOneRow(((DbDistinctExpression)e).Argument);
                case DbExpressionKind.NewInstance: return ((DbNewInstanceExpression)e).Arguments.Count <= 1;
                default: return false;
            }
        }

        string Order(IList<DbSortClause> keys)
        {
            return string.Join(", ", keys.Select(k => E(k.Expression) + (k.Ascending ? "" : " DESC")));
        }

        string Aggregate(DbFunctionAggregate a)
        {
            string arg = a.Arguments.Count == 0 || a.Arguments[0] is DbConstantExpression ? "*" : E(a.Arguments[0]);
            string f = a.Function.Name.ToUpperInvariant();
            if (f == "BIGCOUNT") f = "COUNT";
            if (f != "COUNT" && f != "SUM" && f != "MIN" && f != "MAX" && f != "AVG")
                throw new NotSupportedException("Aggregate " + a.Function.Name + " is not supported by the SQLite replacement.");
            if (arg == "*" && f != "COUNT") arg = E(a.Arguments[0]);
            return f + "(" + (a.Distinct && arg != "*" ? "DISTINCT " : "") + arg + ")";
        }

        // ---- scalar and row expressions ----

        // Resolves a variable or a chain of properties on it to (variable, flattened path).
        static bool VarPath(DbExpression e, out string var, out string path)
        {
            if (e is DbVariableReferenceExpression v) { var = v.VariableName; path = ""; return true; }
            if (e is DbPropertyExpression p && VarPath(p.Instance, out var, out path)) { path = Path(path, p.Property.Name); return true; }
            var = path = null;
            return false;
        }

        // (flattened name, SQL) for each primitive leaf of an expression.
        List<KeyValuePair<string, string>> Leaves(DbExpression e, string prefix)
        {
            var res = new List<KeyValuePair<string, string>>();
            if (!(e.ResultType.EdmType is StructuralType)) res.Add(new KeyValuePair<string, string>(prefix, E(e)));
            else if (e is DbNewInstanceExpression n)
            {
                var props = ((StructuralType)e.ResultType.EdmType).Members.OfType<EdmProperty>().ToList();
                for (int i = 0; i < props.Count; i++) res.AddRange(Leaves(n.Arguments[i], Path(prefix, props[i].Name)));
            }
            else if (VarPath(e, out string var, out string path))
                foreach (var c in Cols(e.ResultType)) res.Add(new KeyValuePair<string, string>(Path(prefix, c.Key), Col(var, Path(path, c.Key))));
            else if (e is DbNullExpression)
                foreach (var c in Cols(e.ResultType)) res.Add(new KeyValuePair<string, string>(Path(prefix, c.Key), "NULL"));
            else throw new NotSupportedException("The SQLite replacement of SQL Server Compact does not translate a row-valued " + e.ExpressionKind + ".");
            return res;
        }

        string Param(object value)
        {
            Constants.Add(value);
            return "@" + ConstantPrefix + (Constants.Count - 1);
        }

        string E(DbExpression e)
        {
            switch (e.ExpressionKind)
            {
                case DbExpressionKind.Constant: return Param(((DbConstantExpression)e).Value);
                case DbExpressionKind.Null: return "NULL";
                case DbExpressionKind.ParameterReference: return "@" + ((DbParameterReferenceExpression)e).ParameterName;
                case DbExpressionKind.VariableReference: return Col(((DbVariableReferenceExpression)e).VariableName, "");
                case DbExpressionKind.Property:
                {
                    var p = (DbPropertyExpression)e;
                    if (VarPath(e, out string var, out string path)) return Col(var, path);
                    if (p.Instance is DbNewInstanceExpression n)
                    {
                        var props = ((StructuralType)n.ResultType.EdmType).Members.OfType<EdmProperty>().ToList();
                        return E(n.Arguments[props.FindIndex(x => x.Name == p.Property.Name)]);
                    }
                    throw new NotSupportedException("Property of " + p.Instance.ExpressionKind);
                }
                case DbExpressionKind.Equals: return Bin(e, " = ");
                case DbExpressionKind.NotEquals: return Bin(e, " <> ");
                case DbExpressionKind.LessThan: return Bin(e, " < ");
                case DbExpressionKind.LessThanOrEquals: return Bin(e, " <= ");
                case DbExpressionKind.GreaterThan: return Bin(e, " > ");
                case DbExpressionKind.GreaterThanOrEquals: return Bin(e, " >= ");
                case DbExpressionKind.And: return Bin(e, " AND ");
                case DbExpressionKind.Or: return Bin(e, " OR ");
                case DbExpressionKind.Not: return "(NOT " + E(((DbNotExpression)e).Argument) + ")";
                case DbExpressionKind.IsNull:
                {
                    var a = ((DbIsNullExpression)e).Argument;
                    return "(" + string.Join(" AND ", Leaves(a, "").Select(l => l.Value + " IS NULL")) + ")";
                }
                case DbExpressionKind.IsEmpty: return "(NOT EXISTS (" + Rel(((DbIsEmptyExpression)e).Argument) + "))";
                case DbExpressionKind.Plus: return Arith(e, " + ");
                case DbExpressionKind.Minus: return Arith(e, " - ");
                case DbExpressionKind.Multiply: return Arith(e, " * ");
                case DbExpressionKind.Divide: return Arith(e, " / ");
                case DbExpressionKind.Modulo: return Arith(e, " % ");
                case DbExpressionKind.UnaryMinus: return "(-" + E(((DbArithmeticExpression)e).Arguments[0]) + ")";
                case DbExpressionKind.Case:
                {
                    var c = (DbCaseExpression)e;
                    string s = "CASE";
                    for (int i = 0; i < c.When.Count; i++) s += " WHEN " + E(c.When[i]) + " THEN " + E(c.Then[i]);
                    return s + " ELSE " + E(c.Else) + " END";
                }
                case DbExpressionKind.Cast: return Cast((DbCastExpression)e);
                case DbExpressionKind.Like:
                {
                    var l = (DbLikeExpression)e;
                    return "(" + E(l.Argument) + " LIKE " + E(l.Pattern) + (l.Escape is DbNullExpression ? "" : " ESCAPE " + E(l.Escape)) + ")";
                }
                case DbExpressionKind.Element:
                {
                    var arg = ((DbElementExpression)e).Argument;
                    return "(" + Explicit(Rel(arg), Element(arg.ResultType)) + ")";
                }
                case DbExpressionKind.All: case DbExpressionKind.Any:
                {
                    var q = (DbQuantifierExpression)e;
                    var s = Input(q.Input, c => c.Limit == null && c.Offset == null && !c.Distinct);
                    string pred = E(q.Predicate);
                    s.Where = (s.Where == null ? "" : "(" + s.Where + ") AND ") + (e.ExpressionKind == DbExpressionKind.All ? "NOT (" + pred + ")" : pred);
                    return e.ExpressionKind == DbExpressionKind.All ? "(NOT EXISTS (" + s + "))" : "(EXISTS (" + s + "))";
                }
                case DbExpressionKind.Function: return Function((DbFunctionExpression)e);
                default:
                    throw new NotSupportedException("The SQLite replacement of SQL Server Compact does not translate " + e.ExpressionKind + ".");
            }
        }

        string Bin(DbExpression e, string op)
        {
            var b = (DbBinaryExpression)e;
            return "(" + E(b.Left) + op + E(b.Right) + ")";
        }

        string Arith(DbExpression e, string op)
        {
            var a = ((DbArithmeticExpression)e).Arguments;
            return "(" + E(a[0]) + op + E(a[1]) + ")";
        }

        string Cast(DbCastExpression c)
        {
            string x = E(c.Argument);
            var pt = c.ResultType.EdmType as PrimitiveType;
            switch (pt == null ? PrimitiveTypeKind.String : pt.PrimitiveTypeKind)
            {
                case PrimitiveTypeKind.Boolean: case PrimitiveTypeKind.Byte: case PrimitiveTypeKind.Int16:
                case PrimitiveTypeKind.Int32: case PrimitiveTypeKind.Int64:
                    return "CAST(" + x + " AS INTEGER)";
                case PrimitiveTypeKind.Double: case PrimitiveTypeKind.Single: return "CAST(" + x + " AS REAL)";
                case PrimitiveTypeKind.Decimal:
                    // A decimal cast yields a SQLite REAL rounded to the type's Scale facet, so
                    // the value is a binary double. SQL Server Compact's numeric type keeps exact
                    // decimal digits. As a result, sums and comparisons of decimals can differ in
                    // the last places from the public provider.
                    byte? scale = SqlCeProviderManifest.Facet<byte>(c.ResultType, "Scale");
                    return scale.HasValue ? "ROUND(CAST(" + x + " AS REAL), " + scale.Value + ")" : "CAST(" + x + " AS REAL)";
                case PrimitiveTypeKind.String: return "CAST(" + x + " AS TEXT)";
                default: return x;
            }
        }

        const string Fmt = "'%Y-%m-%d %H:%M:%f'";

        string Function(DbFunctionExpression f)
        {
            var a = f.Arguments.Select(E).ToList();
            Func<string, string> part = p => "CAST(strftime('" + p + "', " + a[0] + ") AS INTEGER)";
            // The date arithmetic here relies on SQLite's date modifiers, which do not always
            // match what the public SQL Server Compact provider produces with DATEADD. For
            // example, AddMonths of 1 on 2021-01-31 gives 2021-03-03 here, because SQLite
            // normalizes the day overflow. SQL Server Compact clamps the same case to 2021-02-28.
            Func<string, string> add = unit => "strftime(" + Fmt + ", " + a[0] + ", (" + a[1] + ") || ' " + unit + "')";
            Func<int, string, string> datePart = (i, p) => "CAST(strftime('" + p + "', " + a[i] + ") AS INTEGER)";
            // The hour, minute and second differences round the elapsed time. SQL Server Compact's
            // DATEDIFF instead counts the unit boundaries crossed. For example, from 10:59 to
            // 11:01, diff("24") gives round(2/60 of an hour) = 0, while DATEDIFF(hour, ...) gives
            // 1. The year, month and day differences below subtract calendar parts, so they do
            // count boundaries the way DATEDIFF does.
            Func<string, string> diff = mul => "CAST(round((julianday(" + a[1] + ") - julianday(" + a[0] + ")) * " + mul + ") AS INTEGER)";
            switch (f.Function.Name)
            {
                // strings
                case "Concat": return "(" + a[0] + " || " + a[1] + ")";
                case "Contains": return "(instr(" + a[0] + ", " + a[1] + ") > 0)";
                case "StartsWith": return "(instr(" + a[0] + ", " + a[1] + ") = 1)";
                case "EndsWith": return "(substr(" + a[0] + ", -length(" + a[1] + ")) = " + a[1] + " OR length(" + a[1] + ") = 0)";
                case "IndexOf": return "instr(" + a[1] + ", " + a[0] + ")";
                case "Length": return "length(" + a[0] + ")";
                case "ToUpper": return "upper(" + a[0] + ")";
                case "ToLower": return "lower(" + a[0] + ")";
                case "Trim": return "trim(" + a[0] + ")";
                case "LTrim": return "ltrim(" + a[0] + ")";
                case "RTrim": return "rtrim(" + a[0] + ")";
                case "Substring": return "substr(" + a[0] + ", " + a[1] + ", " + a[2] + ")";
                case "Left": return "substr(" + a[0] + ", 1, " + a[1] + ")";
                case "Right": return "CASE WHEN " + a[1] + " > 0 THEN substr(" + a[0] + ", -(" + a[1] + ")) ELSE '' END";
                case "Replace": return "replace(" + a[0] + ", " + a[1] + ", " + a[2] + ")";
                // math
                case "Abs": return "abs(" + a[0] + ")";
                case "Round": return a.Count == 1 ? "round(" + a[0] + ")" : "round(" + a[0] + ", " + a[1] + ")";
                case "Floor": return "(CAST(" + a[0] + " AS INTEGER) - (" + a[0] + " < CAST(" + a[0] + " AS INTEGER)))";
                case "Ceiling": return "(CAST(" + a[0] + " AS INTEGER) + (" + a[0] + " > CAST(" + a[0] + " AS INTEGER)))";
                case "BitwiseAnd": return "(" + a[0] + " & " + a[1] + ")";
                case "BitwiseOr": return "(" + a[0] + " | " + a[1] + ")";
                case "BitwiseXor": return "((" + a[0] + " | " + a[1] + ") - (" + a[0] + " & " + a[1] + "))";
                case "BitwiseNot": return "(~" + a[0] + ")";
                // dates
                case "Year": return part("%Y");
                case "Month": return part("%m");
                case "Day": return part("%d");
                case "Hour": return part("%H");
                case "Minute": return part("%M");
                case "Second": return part("%S");
                case "Millisecond": return "CAST(substr(strftime('%f', " + a[0] + "), 4) AS INTEGER)";
                case "DayOfYear": return part("%j");
                case "CurrentDateTime": return "strftime(" + Fmt + ", 'now', 'localtime')";
                case "CurrentUtcDateTime": return "strftime(" + Fmt + ", 'now')";
                case "TruncateTime": return "(date(" + a[0] + ") || ' 00:00:00.000')";
                case "CreateDateTime":
                    return "printf('%04d-%02d-%02d %02d:%02d:%06.3f', " + string.Join(", ", a) + ")";
                case "AddYears": return add("years");
                case "AddMonths": return add("months");
                case "AddDays": return add("days");
                case "AddHours": return add("hours");
                case "AddMinutes": return add("minutes");
                case "AddSeconds": return add("seconds");
                case "AddMilliseconds": return "strftime(" + Fmt + ", " + a[0] + ", ((" + a[1] + ") / 1000.0) || ' seconds')";
                case "DiffYears": return "(" + datePart(1, "%Y") + " - " + datePart(0, "%Y") + ")";
                case "DiffMonths": return "((" + datePart(1, "%Y") + " - " + datePart(0, "%Y") + ") * 12 + " + datePart(1, "%m") + " - " + datePart(0, "%m") + ")";
                case "DiffDays": return "CAST(julianday(date(" + a[1] + ")) - julianday(date(" + a[0] + ")) AS INTEGER)";
                case "DiffHours": return diff("24");
                case "DiffMinutes": return diff("1440");
                case "DiffSeconds": return diff("86400");
                default:
                    throw new NotSupportedException("Function " + f.Function.FullName + " is not supported by the SQLite replacement of SQL Server Compact.");
            }
        }
    }
}
