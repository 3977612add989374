// Stands in for the EntitySpaces metadata classes: the columns of a table and its provider maps.
using System;
using System.Collections;
using System.Collections.Generic;

namespace EntitySpaces.Interfaces
{
	public enum esSystemType { Boolean, ByteArray, DateTime, Decimal, Double, Guid, Int16, Int32, Int64, Single, String }

	public interface IMetadata
	{
		esColumnMetadataCollection Columns { get; }
		Guid DataID { get; }
		bool MultiProviderMode { get; }
		esProviderSpecificMetadata GetProviderMetadata(string mapName);
	}

	/// <summary>
	/// Base of the generated metadata classes; they fill the columns and build the provider maps.
	/// </summary>
	[Serializable]
	public class esMetadata
	{
		public delegate esProviderSpecificMetadata MapToMeta(string mapName);

		protected Guid _dataID = Guid.NewGuid();
		protected esColumnMetadataCollection _columns;
		protected Dictionary<string, esProviderSpecificMetadata> _providerMetadataMaps = new Dictionary<string, esProviderSpecificMetadata>();
	}

	/// <summary>
	/// The table names, procedure names and native column types that one provider uses.
	/// </summary>
	[Serializable]
	public class esProviderSpecificMetadata
	{
		private Dictionary<string, esTypeMap> typeMaps = new Dictionary<string, esTypeMap>();

		public void AddTypeMap(string columnName, esTypeMap typeMap)
		{
			this.typeMaps[columnName] = typeMap;
		}

		public string Source { get; set; }
		public string Destination { get; set; }
		public string spInsert { get; set; }
		public string spUpdate { get; set; }
		public string spDelete { get; set; }
		public string spLoadAll { get; set; }
		public string spLoadByPrimaryKey { get; set; }
	}

	[Serializable]
	public class esTypeMap
	{
		public esTypeMap(string nativeType, string systemType)
		{
			this.NativeType = nativeType;
			this.SystemType = systemType;
		}

		public string NativeType { get; private set; }
		public string SystemType { get; private set; }
	}

	[Serializable]
	public class esColumnMetadata
	{
		public esColumnMetadata(string name, int ordinal, Type type, esSystemType esType)
		{
			this.Name = name;
			this.Ordinal = ordinal;
			this.Type = type;
			this.esType = esType;
			this.PropertyName = name;
		}

		public string Name { get; private set; }
		public int Ordinal { get; private set; }
		public Type Type { get; private set; }
		public esSystemType esType { get; private set; }
		public string PropertyName { get; set; }
		public bool IsInPrimaryKey { get; set; }
		public bool IsNullable { get; set; }
		public bool HasDefault { get; set; }
		public string Default { get; set; }
		public int NumericPrecision { get; set; }
		public int CharacterMaxLength { get; set; }
	}

	[Serializable]
	public class esColumnMetadataCollection : IEnumerable<esColumnMetadata>
	{
		private List<esColumnMetadata> columns = new List<esColumnMetadata>();

		public void Add(esColumnMetadata column)
		{
			this.columns.Add(column);
		}

		/// <summary>
		/// Returns null when no column has that property name.
		/// </summary>
		public esColumnMetadata FindByPropertyName(string propertyName)
		{
			return this.columns.Find(c => c.PropertyName == propertyName);
		}

		public esColumnMetadata FindByColumnName(string columnName)
		{
			return this.columns.Find(c => c.Name == columnName);
		}

		public IEnumerator<esColumnMetadata> GetEnumerator()
		{
			return this.columns.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return this.columns.GetEnumerator();
		}
	}
}
