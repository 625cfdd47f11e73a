// Stands in for SQL Server Compact 4.0 (System.Data.SqlServerCe, invariant name System.Data.SqlServerCe.4.0):
// the ADO.NET provider. Each .sdf file is kept as an SQLite database; storage and SQL execution are handed to
// Mono.Data.Sqlite over libsqlite3.
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeProviderFactory : DbProviderFactory, IServiceProvider
    {
        public static readonly SqlCeProviderFactory Instance = new SqlCeProviderFactory();
        static Assembly semaAssembly;

        // DbProviderFactories reads Instance when the EntityConnection is built, before EF loads the model, so the
        // handler is in place when EF looks for its schema files.
        static SqlCeProviderFactory()
        {
            AppDomain.CurrentDomain.ResourceResolve += SemaFeloldas;
            // SQL CE compares and upper-cases text without case for every letter, SQLite only for ASCII.
            SqliteFunction.RegisterFunction(typeof(NoCase));
            SqliteFunction.RegisterFunction(typeof(Upper));
            SqliteFunction.RegisterFunction(typeof(Lower));
        }

        // Mono's System.Data.Entity.dll lacks its embedded schema files (CSDL/SSDL/MSL/provider manifest .xsd);
        // EntityFramework.dll 6.4.4, copied beside this assembly, embeds the same files under the same names.
        static Assembly SemaFeloldas(object sender, ResolveEventArgs e)
        {
            if (e.Name == null || !e.Name.StartsWith("System.Data.Resources.", StringComparison.Ordinal)) return null;
            if (semaAssembly == null)
            {
                // beside this assembly, where it was copied from (shadow copies), or in the application folder
                var sajat = typeof(SqlCeProviderFactory).Assembly;
                string ut = new[] { Path.GetDirectoryName(sajat.Location), Path.GetDirectoryName(new Uri(sajat.CodeBase).LocalPath), AppDomain.CurrentDomain.BaseDirectory }
                    .Select(k => Path.Combine(k, "EntityFramework.dll")).FirstOrDefault(File.Exists);
                if (ut == null) return null;
                semaAssembly = Assembly.LoadFrom(ut);
            }
            return semaAssembly.GetManifestResourceNames().Contains(e.Name) ? semaAssembly : null;
        }

        public override DbConnection CreateConnection() { return new SqlCeConnection(); }
        public override DbCommand CreateCommand() { return new SqlCeCommand(); }
        public override DbParameter CreateParameter() { return new SqlCeParameter(); }
        /// <summary>
        /// A plain DbConnectionStringBuilder comes back here, not the SqlCeConnectionStringBuilder
        /// that SQL Server Compact returns, so keys are neither checked nor typed.
        /// </summary>
        public override DbConnectionStringBuilder CreateConnectionStringBuilder() { return new DbConnectionStringBuilder(); }
        public object GetService(Type serviceType) { return serviceType == typeof(DbProviderServices) ? SqlCeProviderServices.Instance : null; }
    }

    [SqliteFunction(Name = "NOCASE", FuncType = FunctionType.Collation)]
    sealed class NoCase : SqliteFunction
    {
        // SQL CE's default collation is case-insensitive and accent-sensitive, and sorts accented letters beside their base letter.
        public override int Compare(string param1, string param2) { return System.Globalization.CultureInfo.InvariantCulture.CompareInfo.Compare(param1, param2, System.Globalization.CompareOptions.IgnoreCase); }
    }

    [SqliteFunction(Name = "upper", Arguments = 1, FuncType = FunctionType.Scalar)]
    sealed class Upper : SqliteFunction
    {
        public override object Invoke(object[] args) { return args[0] is string ? ((string)args[0]).ToUpperInvariant() : args[0]; }
    }

    [SqliteFunction(Name = "lower", Arguments = 1, FuncType = FunctionType.Scalar)]
    sealed class Lower : SqliteFunction
    {
        public override object Invoke(object[] args) { return args[0] is string ? ((string)args[0]).ToLowerInvariant() : args[0]; }
    }

    public sealed class SqlCeConnection : DbConnection
    {
        string connectionString = "";
        internal SqliteConnection Inner;

        public SqlCeConnection() { }
        public SqlCeConnection(string connectionString) { ConnectionString = connectionString; }

        public override string ConnectionString
        {
            get { return connectionString; }
            set
            {
                if (State != ConnectionState.Closed) throw new InvalidOperationException("The connection is open.");
                connectionString = value ?? "";
            }
        }

        // "Data Source" is the only key used; Max Database Size, Password, Persist Security Info... are ignored.
        public override string DataSource
        {
            get
            {
                var b = new DbConnectionStringBuilder { ConnectionString = connectionString };
                foreach (string kulcs in b.Keys)
                    if (string.Equals(kulcs.Replace(" ", ""), "datasource", StringComparison.OrdinalIgnoreCase))
                    {
                        string ut = Convert.ToString(b[kulcs]).Trim();
                        return Path.DirectorySeparatorChar == '/' ? ut.Replace('\\', '/') : ut;
                    }
                return "";
            }
        }

        public override string Database { get { return ""; } }
        /// <summary>
        /// A fixed version string is reported here, while SQL Server Compact reports the version of
        /// the engine that is loaded.
        /// </summary>
        public override string ServerVersion { get { return "4.0.8876.1"; } }
        public override ConnectionState State { get { return Inner == null ? ConnectionState.Closed : Inner.State; } }
        protected override DbProviderFactory DbProviderFactory { get { return SqlCeProviderFactory.Instance; } }

        internal static SqliteConnection OpenFile(string path, bool failIfMissing)
        {
            var c = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = path, FailIfMissing = failIfMissing }.ToString());
            c.Open();
            // SQL CE enforces the foreign keys (and their cascades); SQLite does so only when asked, per connection.
            using (var cmd = c.CreateCommand()) { cmd.CommandText = "PRAGMA foreign_keys = ON"; cmd.ExecuteNonQuery(); }
            return c;
        }

        public override void Open()
        {
            if (State == ConnectionState.Open) throw new InvalidOperationException("The connection is already open.");
            // A missing file raises IOException here, where SQL Server Compact raises
            // SqlCeException, so a catch written for SqlCeException does not see it.
            if (!File.Exists(DataSource)) throw new IOException("The database file cannot be found. [ Data Source = " + DataSource + " ]");
            Inner = OpenFile(DataSource, true);
        }

        public override void Close()
        {
            if (Inner != null) { Inner.Dispose(); Inner = null; }
        }

        protected override void Dispose(bool disposing) { if (disposing) Close(); base.Dispose(disposing); }
        public override void ChangeDatabase(string databaseName) { throw new NotSupportedException(); }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            if (State != ConnectionState.Open) throw new InvalidOperationException("The connection is not open.");
            // SQLite transactions are serializable; ReadUncommitted and the rest run the same way.
            return new SqlCeTransaction(this, Inner.BeginTransaction(), isolationLevel);
        }

        protected override DbCommand CreateDbCommand() { return new SqlCeCommand { Connection = this }; }
    }

    public sealed class SqlCeTransaction : DbTransaction
    {
        readonly SqlCeConnection connection;
        readonly IsolationLevel isolationLevel;
        internal SqliteTransaction Inner;

        internal SqlCeTransaction(SqlCeConnection connection, SqliteTransaction inner, IsolationLevel isolationLevel)
        {
            this.connection = connection; Inner = inner;
            this.isolationLevel = isolationLevel == IsolationLevel.Unspecified ? IsolationLevel.ReadCommitted : isolationLevel;
        }

        protected override DbConnection DbConnection { get { return connection; } }
        public override IsolationLevel IsolationLevel { get { return isolationLevel; } }
        public override void Commit() { Inner.Commit(); }
        public override void Rollback() { Inner.Rollback(); }
        protected override void Dispose(bool disposing) { if (disposing) Inner.Dispose(); base.Dispose(disposing); }
    }

    public sealed class SqlCeCommand : DbCommand, ICloneable
    {
        // SQL CE: ALTER TABLE t ALTER COLUMN c IDENTITY (seed, step) sets the next identity value.
        static readonly Regex identitasAllitas = new Regex(
            @"^\s*ALTER\s+TABLE\s+\[?(\w+)\]?\s+ALTER\s+COLUMN\s+\[?\w+\]?\s+IDENTITY\s*\(\s*(-?\d+)\s*,\s*-?\d+\s*\)\s*;?\s*$",
            RegexOptions.IgnoreCase);

        readonly SqlCeParameterCollection parameters = new SqlCeParameterCollection();
        SqlCeConnection connection;
        SqlCeTransaction transaction;
        internal Type[] ColumnTypes; // the CLR type EF expects for each result column (null: as stored)

        public override string CommandText { get; set; }
        public override int CommandTimeout { get; set; } = 30;
        /// <summary>
        /// CommandType is kept but never read when the command runs, so TableDirect, which SQL
        /// Server Compact serves by opening the table named in CommandText, runs that text as SQL
        /// here.
        /// </summary>
        public override CommandType CommandType { get; set; } = CommandType.Text;
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }
        protected override DbConnection DbConnection { get { return connection; } set { connection = (SqlCeConnection)value; } }
        protected override DbTransaction DbTransaction { get { return transaction; } set { transaction = (SqlCeTransaction)value; } }
        protected override DbParameterCollection DbParameterCollection { get { return parameters; } }
        public override void Cancel() { }
        public override void Prepare() { }
        protected override DbParameter CreateDbParameter() { return new SqlCeParameter(); }

        public object Clone()
        {
            var c = new SqlCeCommand
            {
                CommandText = CommandText, CommandTimeout = CommandTimeout, CommandType = CommandType,
                connection = connection, transaction = transaction, ColumnTypes = ColumnTypes
            };
            foreach (SqlCeParameter p in parameters) c.parameters.Add(p.Clone());
            return c;
        }

        SqliteCommand Belso()
        {
            if (connection == null || connection.State != ConnectionState.Open) throw new InvalidOperationException("The connection is not open.");
            var c = connection.Inner.CreateCommand();
            c.CommandTimeout = CommandTimeout;
            if (transaction != null) c.Transaction = transaction.Inner;
            Match m = identitasAllitas.Match(CommandText ?? "");
            if (m.Success)
            {
                c.CommandText = "DELETE FROM sqlite_sequence WHERE name = @tabla; INSERT INTO sqlite_sequence (name, seq) VALUES (@tabla, @kovetkezo)";
                c.Parameters.Add(new SqliteParameter("@tabla", m.Groups[1].Value));
                // Only the seed is kept: the step matched in the IDENTITY clause is dropped, so
                // new keys still count up by one, where SQL Server Compact would use the given
                // step.
                c.Parameters.Add(new SqliteParameter("@kovetkezo", long.Parse(m.Groups[2].Value) - 1));
                return c;
            }
            c.CommandText = CommandText;
            foreach (SqlCeParameter p in parameters)
                c.Parameters.Add(new SqliteParameter(p.ParameterName.StartsWith("@") ? p.ParameterName : "@" + p.ParameterName, TaroltErtek(p.Value)));
            return c;
        }

        // Values are stored as SQLite sees fit for the SQL CE types: datetime as sortable text, decimal as REAL
        // (read back through decimal's 15 significant digits), bit as 0/1, uniqueidentifier as text.
        internal static object TaroltErtek(object v)
        {
            if (v == null || v is DBNull) return DBNull.Value;
            if (v is DateTime) return ((DateTime)v).ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
            if (v is decimal) return (double)(decimal)v;
            if (v is bool) return (bool)v ? 1L : 0L;
            if (v is Guid) return v.ToString();
            if (v is Enum) return Convert.ToInt64(v);
            return v;
        }

        public override int ExecuteNonQuery()
        {
            using (var c = Belso())
            {
                int n = c.ExecuteNonQuery();
                return identitasAllitas.IsMatch(CommandText ?? "") ? -1 : n; // DDL, as in SQL CE
            }
        }

        public override object ExecuteScalar()
        {
            using (var r = ExecuteDbDataReader(CommandBehavior.Default))
                return r.Read() ? r.GetValue(0) : null;
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            return new SqlCeDataReader(Belso().ExecuteReader(behavior & ~CommandBehavior.SequentialAccess), ColumnTypes);
        }
    }

    public sealed class SqlCeParameter : DbParameter, ICloneable
    {
        public override DbType DbType { get; set; } = DbType.String;
        public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;
        public override bool IsNullable { get; set; }
        public override string ParameterName { get; set; } = "";
        public override int Size { get; set; }
        public override string SourceColumn { get; set; } = "";
        public override bool SourceColumnNullMapping { get; set; }
        public override DataRowVersion SourceVersion { get; set; } = DataRowVersion.Current;
        public override object Value { get; set; }
        public override void ResetDbType() { DbType = DbType.String; }
        public SqlCeParameter Clone() { return (SqlCeParameter)MemberwiseClone(); }
        object ICloneable.Clone() { return Clone(); }
    }

    public sealed class SqlCeParameterCollection : DbParameterCollection
    {
        readonly List<SqlCeParameter> lista = new List<SqlCeParameter>();

        static string Nev(string n) { return n != null && n.StartsWith("@") ? n.Substring(1) : n; }
        public override int Count { get { return lista.Count; } }
        public override bool IsFixedSize { get { return false; } }
        public override bool IsReadOnly { get { return false; } }
        public override bool IsSynchronized { get { return false; } }
        public override object SyncRoot { get { return lista; } }
        public override int Add(object value) { lista.Add((SqlCeParameter)value); return lista.Count - 1; }
        public override void AddRange(Array values) { foreach (object v in values) Add(v); }
        public override void Clear() { lista.Clear(); }
        public override bool Contains(object value) { return lista.Contains(value as SqlCeParameter); }
        public override bool Contains(string value) { return IndexOf(value) >= 0; }
        public override void CopyTo(Array array, int index) { ((ICollection)lista).CopyTo(array, index); }
        public override IEnumerator GetEnumerator() { return lista.GetEnumerator(); }
        protected override DbParameter GetParameter(int index) { return lista[index]; }
        protected override DbParameter GetParameter(string parameterName)
        {
            int i = IndexOf(parameterName);
            if (i < 0) throw new IndexOutOfRangeException("No parameter named " + parameterName);
            return lista[i];
        }
        public override int IndexOf(object value) { return lista.IndexOf(value as SqlCeParameter); }
        public override int IndexOf(string parameterName) { return lista.FindIndex(p => string.Equals(Nev(p.ParameterName), Nev(parameterName), StringComparison.OrdinalIgnoreCase)); }
        public override void Insert(int index, object value) { lista.Insert(index, (SqlCeParameter)value); }
        public override void Remove(object value) { lista.Remove(value as SqlCeParameter); }
        public override void RemoveAt(int index) { lista.RemoveAt(index); }
        public override void RemoveAt(string parameterName) { lista.RemoveAt(IndexOf(parameterName)); }
        protected override void SetParameter(int index, DbParameter value) { lista[index] = (SqlCeParameter)value; }
        protected override void SetParameter(string parameterName, DbParameter value) { lista[IndexOf(parameterName)] = (SqlCeParameter)value; }
    }

    public sealed class SqlCeDataReader : DbDataReader
    {
        readonly SqliteDataReader r;
        readonly Type[] types;

        internal SqlCeDataReader(SqliteDataReader r, Type[] types) { this.r = r; this.types = types; }

        Type Tipus(int i) { return types != null && i < types.Length && r.FieldCount == types.Length ? types[i] : null; }

        public override object GetValue(int i)
        {
            object v = r.GetValue(i);
            if (v == null || v is DBNull) return DBNull.Value;
            Type t = Tipus(i);
            return t == null ? v : Atalakit(v, t);
        }

        internal static object Atalakit(object v, Type t)
        {
            if (t.IsInstanceOfType(v)) return v;
            var ic = CultureInfo.InvariantCulture;
            if (t == typeof(DateTime)) return DateTime.Parse(Convert.ToString(v, ic), ic);
            if (t == typeof(Guid)) return v is byte[] ? new Guid((byte[])v) : new Guid(v.ToString());
            if (t == typeof(bool)) return v is string ? (object)((string)v != "0" && !string.Equals((string)v, "false", StringComparison.OrdinalIgnoreCase)) : Convert.ToInt64(v, ic) != 0;
            if (t == typeof(decimal)) return v is double ? (decimal)(double)v : v is string ? decimal.Parse((string)v, NumberStyles.Float, ic) : Convert.ToDecimal(v, ic);
            if (t == typeof(byte[])) return v is string ? Text.Encoding.UTF8.GetBytes((string)v) : v;
            if (t == typeof(string)) return Convert.ToString(v, ic);
            return Convert.ChangeType(v, t, ic);
        }

        T Ertek<T>(int i) { object v = GetValue(i); return v is T ? (T)v : (T)Atalakit(v, typeof(T)); }

        public override int FieldCount { get { return r.FieldCount; } }
        public override bool HasRows { get { return r.HasRows; } }
        public override bool IsClosed { get { return r.IsClosed; } }
        public override int RecordsAffected { get { return r.RecordsAffected; } }
        public override int Depth { get { return 0; } }
        public override object this[int ordinal] { get { return GetValue(ordinal); } }
        public override object this[string name] { get { return GetValue(GetOrdinal(name)); } }
        public override bool Read() { return r.Read(); }
        public override bool NextResult() { return r.NextResult(); }
        public override void Close() { r.Close(); }
        public override string GetName(int ordinal) { return r.GetName(ordinal); }
        public override int GetOrdinal(string name) { return r.GetOrdinal(name); }
        public override string GetDataTypeName(int ordinal) { return r.GetDataTypeName(ordinal); }
        public override Type GetFieldType(int ordinal) { return Tipus(ordinal) ?? r.GetFieldType(ordinal); }
        public override DataTable GetSchemaTable() { return r.GetSchemaTable(); }
        public override bool IsDBNull(int ordinal) { return r.IsDBNull(ordinal); }
        public override IEnumerator GetEnumerator() { return new DbEnumerator(this); }
        public override int GetValues(object[] values)
        {
            int n = Math.Min(values.Length, FieldCount);
            for (int i = 0; i < n; i++) values[i] = GetValue(i);
            return n;
        }
        public override bool GetBoolean(int ordinal) { return Ertek<bool>(ordinal); }
        public override byte GetByte(int ordinal) { return Ertek<byte>(ordinal); }
        public override char GetChar(int ordinal) { return Ertek<string>(ordinal)[0]; }
        public override DateTime GetDateTime(int ordinal) { return Ertek<DateTime>(ordinal); }
        public override decimal GetDecimal(int ordinal) { return Ertek<decimal>(ordinal); }
        public override double GetDouble(int ordinal) { return Ertek<double>(ordinal); }
        public override float GetFloat(int ordinal) { return Ertek<float>(ordinal); }
        public override Guid GetGuid(int ordinal) { return Ertek<Guid>(ordinal); }
        public override short GetInt16(int ordinal) { return Ertek<short>(ordinal); }
        public override int GetInt32(int ordinal) { return Ertek<int>(ordinal); }
        public override long GetInt64(int ordinal) { return Ertek<long>(ordinal); }
        public override string GetString(int ordinal) { return Ertek<string>(ordinal); }

        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length)
        {
            byte[] b = Ertek<byte[]>(ordinal);
            if (buffer == null) return b.Length;
            int n = (int)Math.Max(0, Math.Min(length, b.Length - dataOffset));
            Array.Copy(b, dataOffset, buffer, bufferOffset, n);
            return n;
        }

        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length)
        {
            string s = Ertek<string>(ordinal);
            if (buffer == null) return s.Length;
            int n = (int)Math.Max(0, Math.Min(length, s.Length - dataOffset));
            s.CopyTo((int)dataOffset, buffer, bufferOffset, n);
            return n;
        }

        protected override void Dispose(bool disposing) { if (disposing) r.Dispose(); base.Dispose(disposing); }
    }
}
