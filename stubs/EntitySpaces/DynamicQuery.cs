// Stands in for the EntitySpaces dynamic query: WHERE conditions built from query items, run as a SELECT with parameters.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using EntitySpaces.DynamicQuery;

namespace EntitySpaces.Interfaces
{
	public enum esQueryType { StoredProcedure, ByPrimaryKey, Text }

	[Serializable]
	public abstract class esDynamicQuery
	{
		public delegate bool QueryLoadedDelegate(DataTable table);

		private esQueryData data;
		private List<esComparison> conditions = new List<esComparison>();

		protected abstract IMetadata Meta { get; }

		/// <summary>
		/// Receives the loaded rows; its result is the result of Load.
		/// </summary>
		public QueryLoadedDelegate OnLoadDelegate { get; set; }

		public esQueryData es
		{
			get { return this.data ?? (this.data = new esQueryData()); }
		}

		/// <summary>
		/// Conditions from successive calls accumulate and are joined with AND.
		/// </summary>
		public esDynamicQuery Where(params object[] conditions)
		{
			foreach (object condition in conditions)
				this.conditions.Add((esComparison)condition);
			return this;
		}

		/// <summary>
		/// Runs the SELECT on es.Connection and hands the rows to OnLoadDelegate; without one, it
		/// returns whether any row was found.
		/// </summary>
		public bool Load()
		{
			List<KeyValuePair<string, object>> parameters = new List<KeyValuePair<string, object>>();
			List<string> where = new List<string>();
			foreach (esComparison condition in this.conditions)
				where.Add(condition.ToSql(parameters));

			string sql = "SELECT * FROM " + esDataProvider.Quote(esDataProvider.Source(this.Meta));
			if (where.Count > 0) sql += " WHERE " + string.Join(" AND ", where);
			this.es.LastQuery = sql;

			DataTable table = esDataProvider.Fill(this.es.Connection, this.Meta, sql, parameters);
			return this.OnLoadDelegate != null ? this.OnLoadDelegate(table) : table.Rows.Count > 0;
		}
	}

	[Serializable]
	public class esQueryData
	{
		private esConnection connection;

		public esConnection Connection
		{
			get { return this.connection ?? (this.connection = new esConnection()); }
			set { this.connection = value; }
		}

		public string JoinAlias { get; set; }
		public string LastQuery { get; internal set; }
	}

	/// <summary>
	/// One column of a query; comparing it with a value makes a condition for Where.
	/// </summary>
	[Serializable]
	public class esQueryItem
	{
		private string columnName;

		public esQueryItem(esDynamicQuery query, string columnName, esSystemType type)
		{
			this.columnName = columnName;
		}

		public static esComparison operator ==(esQueryItem item, object value)
		{
			return new esComparison(item.columnName, true, value);
		}

		public static esComparison operator !=(esQueryItem item, object value)
		{
			return new esComparison(item.columnName, false, value);
		}

		public esComparison Equal(object value)
		{
			return new esComparison(this.columnName, true, value);
		}

		public override bool Equals(object obj)
		{
			return base.Equals(obj);
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
	}

	/// <summary>
	/// Named values for a procedure or text load.
	/// </summary>
	[Serializable]
	public class esParameters : IEnumerable<KeyValuePair<string, object>>
	{
		private List<KeyValuePair<string, object>> parameters = new List<KeyValuePair<string, object>>();

		public void Add(string name, object value)
		{
			this.parameters.Add(new KeyValuePair<string, object>(name, value));
		}

		public IEnumerator<KeyValuePair<string, object>> GetEnumerator()
		{
			return this.parameters.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return this.parameters.GetEnumerator();
		}
	}
}
