// Stands in for the EntitySpaces data provider: SQL run on the SQLite file a connection names, through Mono.Data.Sqlite.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using Mono.Data.Sqlite;

namespace EntitySpaces.Interfaces
{
	internal static class esDataProvider
	{
		internal static string Quote(string identifier)
		{
			return "[" + identifier + "]";
		}

		internal static string Source(IMetadata meta)
		{
			return meta.GetProviderMetadata("esDefault").Source;
		}

		internal static string Destination(IMetadata meta)
		{
			return meta.GetProviderMetadata("esDefault").Destination;
		}

		/// <summary>
		/// Adds a parameter and returns its name.
		/// </summary>
		internal static string Parameter(List<KeyValuePair<string, object>> parameters, object value)
		{
			string name = "@p" + parameters.Count;
			parameters.Add(new KeyValuePair<string, object>(name, value));
			return name;
		}

		/// <summary>
		/// An empty table with one column per metadata column, of the column's type.
		/// </summary>
		internal static DataTable NewTable(IMetadata meta)
		{
			DataTable table = new DataTable();
			foreach (esColumnMetadata column in meta.Columns)
				table.Columns.Add(column.Name, column.Type);
			return table;
		}

		/// <summary>
		/// Runs a SELECT and returns its rows, unchanged, in a table shaped by the metadata.
		/// </summary>
		internal static DataTable Fill(esConnection connection, IMetadata meta, string sql, List<KeyValuePair<string, object>> parameters)
		{
			DataTable table = NewTable(meta);
			using (SqliteConnection cn = Open(connection))
			using (SqliteCommand cmd = Command(cn, sql, parameters))
			using (SqliteDataReader reader = cmd.ExecuteReader())
			{
				while (reader.Read())
				{
					DataRow row = table.NewRow();
					for (int i = 0; i < reader.FieldCount; i++)
					{
						DataColumn column = table.Columns[reader.GetName(i)];
						if (column != null) row[column] = ToColumnType(reader.GetValue(i), column.DataType);
					}
					table.Rows.Add(row);
				}
			}
			table.AcceptChanges();
			return table;
		}

		/// <summary>
		/// A Text load runs its SQL with the parameters as given. SQLite has no stored procedures,
		/// so a procedure load becomes a SELECT that matches each parameter (named by property or
		/// column) to its column.
		/// </summary>
		internal static DataTable Fill(esConnection connection, IMetadata meta, esQueryType queryType, string text, esParameters parms)
		{
			List<KeyValuePair<string, object>> parameters = new List<KeyValuePair<string, object>>();
			if (queryType == esQueryType.Text)
			{
				foreach (KeyValuePair<string, object> p in parms)
					parameters.Add(new KeyValuePair<string, object>(p.Key.StartsWith("@") ? p.Key : "@" + p.Key, p.Value));
				return Fill(connection, meta, text, parameters);
			}

			List<string> conditions = new List<string>();
			foreach (KeyValuePair<string, object> p in parms)
			{
				esColumnMetadata column = meta.Columns.FindByPropertyName(p.Key) ?? meta.Columns.FindByColumnName(p.Key);
				conditions.Add(Quote(column.Name) + " = " + Parameter(parameters, p.Value));
			}
			string sql = "SELECT * FROM " + Quote(Source(meta));
			if (conditions.Count > 0) sql += " WHERE " + string.Join(" AND ", conditions);
			return Fill(connection, meta, sql, parameters);
		}

		/// <summary>
		/// Writes one row by its state: INSERT (a missing GUID key with a default gets a new GUID
		/// first), UPDATE of the changed columns, or DELETE; both find the row by its original key.
		/// </summary>
		internal static void Save(esConnection connection, IMetadata meta, DataRow row)
		{
			List<KeyValuePair<string, object>> parameters = new List<KeyValuePair<string, object>>();
			List<string> names = new List<string>();
			List<string> values = new List<string>();
			string table = Quote(Destination(meta));
			string sql;

			switch (row.RowState)
			{
				case DataRowState.Added:
					foreach (esColumnMetadata column in meta.Columns)
					{
						if (column.IsInPrimaryKey && column.HasDefault && column.Type == typeof(Guid) && row[column.Name] is DBNull)
							row[column.Name] = Guid.NewGuid();
						names.Add(Quote(column.Name));
						values.Add(Parameter(parameters, row[column.Name]));
					}
					sql = "INSERT INTO " + table + " (" + string.Join(", ", names) + ") VALUES (" + string.Join(", ", values) + ")";
					break;

				case DataRowState.Modified:
					foreach (esColumnMetadata column in meta.Columns)
					{
						if (!Same(row[column.Name, DataRowVersion.Original], row[column.Name, DataRowVersion.Current]))
							names.Add(Quote(column.Name) + " = " + Parameter(parameters, row[column.Name]));
					}
					if (names.Count == 0) return;
					sql = "UPDATE " + table + " SET " + string.Join(", ", names) + " WHERE " + KeyCondition(meta, row, parameters);
					break;

				case DataRowState.Deleted:
					sql = "DELETE FROM " + table + " WHERE " + KeyCondition(meta, row, parameters);
					break;

				default:
					return;
			}

			using (SqliteConnection cn = Open(connection))
			using (SqliteCommand cmd = Command(cn, sql, parameters))
			{
				cmd.ExecuteNonQuery();
			}
		}

		internal static bool Same(object a, object b)
		{
			byte[] x = a as byte[], y = b as byte[];
			if (x != null && y != null)
			{
				if (x.Length != y.Length) return false;
				for (int i = 0; i < x.Length; i++) if (x[i] != y[i]) return false;
				return true;
			}
			return object.Equals(a, b);
		}

		/// <summary>
		/// Converts a value read from SQLite to the type of the column it goes into.
		/// </summary>
		internal static object ToColumnType(object value, Type type)
		{
			if (value == null || value is DBNull) return DBNull.Value;
			if (type.IsInstanceOfType(value)) return value;
			if (type == typeof(Guid))
				return value is byte[] ? new Guid((byte[])value) : new Guid(value.ToString());
			if (type == typeof(DateTime))
				return DateTime.Parse(value.ToString(), CultureInfo.InvariantCulture);
			return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
		}

		private static string KeyCondition(IMetadata meta, DataRow row, List<KeyValuePair<string, object>> parameters)
		{
			List<string> conditions = new List<string>();
			foreach (esColumnMetadata column in meta.Columns)
			{
				if (column.IsInPrimaryKey)
					conditions.Add(Quote(column.Name) + " = " + Parameter(parameters, row[column.Name, DataRowVersion.Original]));
			}
			return string.Join(" AND ", conditions);
		}

		private static SqliteConnection Open(esConnection connection)
		{
			SqliteConnection cn = new SqliteConnection(esConnections.Find(connection.Name).ConnectionString);
			cn.Open();
			return cn;
		}

		/// <summary>
		/// GUIDs are stored as text, in keys and parameters alike.
		/// </summary>
		private static SqliteCommand Command(SqliteConnection cn, string sql, List<KeyValuePair<string, object>> parameters)
		{
			SqliteCommand cmd = cn.CreateCommand();
			cmd.CommandText = sql;
			foreach (KeyValuePair<string, object> p in parameters)
			{
				object value = p.Value ?? DBNull.Value;
				if (value is Guid) value = value.ToString();
				cmd.Parameters.Add(new SqliteParameter(p.Key, value));
			}
			return cmd;
		}
	}
}
