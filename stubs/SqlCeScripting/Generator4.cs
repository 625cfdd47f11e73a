// Stand-in for ErikEJ.SqlCeScripting (IRepository, DB4Repository, Generator4, Scope) of the SQL Server Compact
// Toolbox. The database is reached through DbProviderFactories "System.Data.SqlServerCe.4.0", whose replacement keeps
// it in SQLite: the script holds the CREATE TABLE/INDEX statements as sqlite_master stores them, then one INSERT per
// row with literal values, each statement on its own line ending in ";" (a script sqlite3 can run).
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace ErikEJ.SqlCeScripting
{
	public enum Scope { Schema, DataOnly, SchemaData }

	/// <summary>
	/// This interface declares no members, whereas the library's IRepository carries the table,
	/// column and SQL calls that its generators use.
	/// </summary>
	public interface IRepository : IDisposable
	{
	}

	public class DB4Repository : IRepository
	{
		internal readonly DbConnection Kapcsolat;

		public DB4Repository(string connectionString)
		{
			Kapcsolat = DbProviderFactories.GetFactory("System.Data.SqlServerCe.4.0").CreateConnection();
			Kapcsolat.ConnectionString = connectionString;
			Kapcsolat.Open();
		}

		internal List<string[]> Lekerdez(string sql)
		{
			var sorok = new List<string[]>();
			using (DbCommand cmd = Kapcsolat.CreateCommand())
			{
				cmd.CommandText = sql;
				using (DbDataReader r = cmd.ExecuteReader())
					while (r.Read())
						sorok.Add(Enumerable.Range(0, r.FieldCount).Select(i => r.IsDBNull(i) ? null : Convert.ToString(r.GetValue(i), CultureInfo.InvariantCulture)).ToArray());
			}
			return sorok;
		}

		public void Dispose() => Kapcsolat.Dispose();
	}

	public class Generator4
	{
		private readonly DB4Repository repository;
		private readonly string fileName;

		public Generator4(IRepository repository, string fileName)
		{
			// Any IRepository other than DB4Repository fails this cast with InvalidCastException;
			// the library's Generator4 works through the interface instead.
			this.repository = (DB4Repository)repository;
			this.fileName = fileName;
		}

		public void ScriptDatabaseToFile(Scope scope)
		{
			List<string[]> objektumok = repository.Lekerdez("SELECT type, name, sql FROM sqlite_master WHERE sql IS NOT NULL AND name NOT LIKE 'sqlite_%' ORDER BY CASE type WHEN 'table' THEN 0 ELSE 1 END, name");
			using (var w = new StreamWriter(fileName, false, new UTF8Encoding(false)))
			{
				if (scope != Scope.DataOnly)
					foreach (string[] o in objektumok)
						w.Write(o[2] + ";\r\n");
				if (scope == Scope.Schema)
					return;
				foreach (string[] o in objektumok.Where(o => o[0] == "table"))
					Adatok(w, o[1]);
			}
		}

		private void Adatok(StreamWriter w, string tabla)
		{
			string nev = "[" + tabla.Replace("]", "]]") + "]";
			using (DbCommand cmd = repository.Kapcsolat.CreateCommand())
			{
				cmd.CommandText = "SELECT * FROM " + nev;
				using (DbDataReader r = cmd.ExecuteReader())
				{
					string oszlopok = string.Join(", ", Enumerable.Range(0, r.FieldCount).Select(i => "[" + r.GetName(i).Replace("]", "]]") + "]"));
					while (r.Read())
						w.Write("INSERT INTO " + nev + " (" + oszlopok + ") VALUES (" + string.Join(", ", Enumerable.Range(0, r.FieldCount).Select(i => Literal(r.GetValue(i)))) + ");\r\n");
				}
			}
		}

		private static string Literal(object v)
		{
			switch (v)
			{
				case null:
				case DBNull _: return "NULL";
				case bool b: return b ? "1" : "0";
				case DateTime d: return "'" + d.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) + "'";
				case byte[] bytes: return "X'" + string.Concat(bytes.Select(x => x.ToString("X2"))) + "'";
				case Guid g: return "'" + g + "'";
				case string s: return "'" + s.Replace("'", "''") + "'";
				case IFormattable f: return f.ToString(null, CultureInfo.InvariantCulture);
				default: return "'" + v.ToString().Replace("'", "''") + "'";
			}
		}
	}
}
