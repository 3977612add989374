// Stands in for the EntitySpaces connection settings: SQLite databases registered by name.
using System;
using System.Collections.Generic;

namespace EntitySpaces.Interfaces
{
	public enum esSqlAccessType { DynamicSQL, StoredProcedure }

	/// <summary>
	/// One configured database: its name and its connection string (for example
	/// "Data Source=global.db").
	/// </summary>
	[Serializable]
	public class esConnectionElement
	{
		public esConnectionElement()
		{
		}

		public esConnectionElement(string name, string connectionString)
		{
			this.Name = name;
			this.ConnectionString = connectionString;
		}

		public string Name { get; set; }
		public string ConnectionString { get; set; }
	}

	/// <summary>
	/// The registered connections. A connection whose name is null uses Default, which is the
	/// first one registered unless set otherwise.
	/// </summary>
	public static class esConnections
	{
		private static readonly Dictionary<string, esConnectionElement> elements = new Dictionary<string, esConnectionElement>();

		public static string Default { get; set; }

		public static void Add(esConnectionElement element)
		{
			lock (elements)
			{
				elements[element.Name] = element;
				if (Default == null) Default = element.Name;
			}
		}

		public static esConnectionElement Find(string name)
		{
			lock (elements)
			{
				esConnectionElement element;
				if (elements.TryGetValue(name ?? Default ?? "", out element)) return element;
			}
			throw new InvalidOperationException("No connection is registered under the name '" + (name ?? Default) + "'");
		}
	}

	/// <summary>
	/// The connection of one entity, collection or query; its Name selects the database. Objects
	/// that must use the same database share one instance.
	/// </summary>
	[Serializable]
	public class esConnection
	{
		public string Name { get; set; }

		/// <summary>
		/// SQLite has no stored procedures, so every load is dynamic SQL.
		/// </summary>
		public esSqlAccessType SqlAccessType
		{
			get { return esSqlAccessType.DynamicSQL; }
		}
	}
}
