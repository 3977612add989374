using System;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace AldaVio.GlobalDataAccess
{
	/// <summary>
	/// Column and provider metadata for the KitsRelations table, registered like OutputsMetadata.
	/// </summary>
	[Serializable]
	public class KitsRelationsMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// Set by whichever registration below runs first. Meta() returns it, and every entity and
		/// query shares it.
		/// </summary>
		private static KitsRelationsMetadata meta;
		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;

		#region Static Constructor
		/// <summary>
		/// Runs from a static field initializer. It creates the shared dictionary and metadata if
		/// needed, then adds the VISTADB map. A second Add under the same name throws.
		/// </summary>
		private static int RegisterDelegateVISTADB()
		{
			// This is only executed once per the life of the application
			lock (typeof(KitsRelationsMetadata))
			{
				if (KitsRelationsMetadata.mapDelegates == null)
				{
					KitsRelationsMetadata.mapDelegates = new Dictionary<string, esMetadata.MapToMeta>();
				}

				if (KitsRelationsMetadata.meta == null)
				{
					KitsRelationsMetadata.meta = new KitsRelationsMetadata();
				}

				MapToMeta mapDelegate = new MapToMeta(meta.VISTADB);
				mapDelegates.Add("VISTADB", mapDelegate);
				// Building the map here caches it during type initialization rather than on first
				// use.
				mapDelegate("VISTADB");
			}
			return 0;
		}

		private esProviderSpecificMetadata VISTADB(string mapName)
		{
			// The map is built on the first call only. Later calls return the cached object.
			if (!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				meta.AddTypeMap("KitRelationGUID", new esTypeMap("UniqueIdentifier", "System.Guid"));
				meta.AddTypeMap("Fkkit", new esTypeMap("UniqueIdentifier", "System.Guid"));
				meta.AddTypeMap("FkEquip", new esTypeMap("UniqueIdentifier", "System.Guid"));
				// Qty is BigInt here and bigint in the esDefault map, so both map to Int64.
				meta.AddTypeMap("Qty", new esTypeMap("BigInt", "System.Int64"));
				meta.AddTypeMap("ModifiedBy", new esTypeMap("Int", "System.Int32"));
				meta.AddTypeMap("ModifiedOn", new esTypeMap("DateTime", "System.DateTime"));
				meta.AddTypeMap("CreatedOn", new esTypeMap("DateTime", "System.DateTime"));

				meta.Source = "KitsRelations";
				meta.Destination = "KitsRelations";

				// Both provider maps name the same procedures. A rename must be made in both.
				meta.spInsert = "proc_KitsRelationsInsert";
				meta.spUpdate = "proc_KitsRelationsUpdate";
				meta.spDelete = "proc_KitsRelationsDelete";
				meta.spLoadAll = "proc_KitsRelationsLoadAll";
				meta.spLoadByPrimaryKey = "proc_KitsRelationsLoadByPrimaryKey";

				this._providerMetadataMaps["VISTADB"] = meta;
			}

			return this._providerMetadataMaps["VISTADB"];
		}
		#endregion

		protected KitsRelationsMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;

			// Ordinals run from 0 to 6 in the same order as ColumnNames.
			c = new esColumnMetadata("KitRelationGUID", 0, typeof(System.Guid), esSystemType.Guid);
			c.PropertyName = "KitRelationGUID";
			c.IsInPrimaryKey = true;
			c.NumericPrecision = 0;
			c.HasDefault = true;
			// The database supplies the key through newid() when an insert gives none.
			c.Default = "(newid())";
			_columns.Add(c);

			c = new esColumnMetadata("Fkkit", 1, typeof(System.Guid), esSystemType.Guid);
			c.PropertyName = "Fkkit";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("FkEquip", 2, typeof(System.Guid), esSystemType.Guid);
			c.PropertyName = "FkEquip";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Qty", 3, typeof(System.Int64), esSystemType.Int64);
			c.PropertyName = "Qty";
			// The precision of 19 is the digit count of Int64.MaxValue, 9223372036854775807.
			c.NumericPrecision = 19;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("ModifiedBy", 4, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ModifiedBy";
			// The precision of 10 is the digit count of Int32.MaxValue, 2147483647.
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("ModifiedOn", 5, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "ModifiedOn";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("CreatedOn", 6, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "CreatedOn";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
		}

		static public KitsRelationsMetadata Meta()
		{
			return meta;
		}

		public Guid DataID
		{
			get { return base._dataID; }
		}

		public bool MultiProviderMode
		{
			get { return true; }
		}

		public esColumnMetadataCollection Columns
		{
			get { return base._columns; }
		}

		#region ColumnNames
		public class ColumnNames
		{
			public const string KitRelationGUID = "KitRelationGUID";
			public const string Fkkit = "Fkkit";
			public const string FkEquip = "FkEquip";
			public const string Qty = "Qty";
			public const string ModifiedBy = "ModifiedBy";
			public const string ModifiedOn = "ModifiedOn";
			public const string CreatedOn = "CreatedOn";
		}
		#endregion

		#region PropertyNames
		public class PropertyNames
		{
			public const string KitRelationGUID = "KitRelationGUID";
			public const string Fkkit = "Fkkit";
			public const string FkEquip = "FkEquip";
			public const string Qty = "Qty";
			public const string ModifiedBy = "ModifiedBy";
			public const string ModifiedOn = "ModifiedOn";
			public const string CreatedOn = "CreatedOn";
		}
		#endregion

		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// An unregistered name makes the indexer throw KeyNotFoundException before the null
			// check. Only VISTADB and esDefault exist.
			MapToMeta mapDelegate = mapDelegates[mapName];

			if (mapDelegate != null)
				return mapDelegate(mapName);
			else
				return null;
		}

		#region Static Constructor
		/// <summary>
		/// Runs after RegisterDelegateVISTADB, so it finds the dictionary and metadata in place and
		/// only adds the esDefault map.
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(KitsRelationsMetadata))
			{
				if (KitsRelationsMetadata.mapDelegates == null)
				{
					KitsRelationsMetadata.mapDelegates = new Dictionary<string, esMetadata.MapToMeta>();
				}

				if (KitsRelationsMetadata.meta == null)
				{
					KitsRelationsMetadata.meta = new KitsRelationsMetadata();
				}

				MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapDelegate);
				mapDelegate("esDefault");
			}
			return 0;
		}

		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if (!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				meta.AddTypeMap("KitRelationGUID", new esTypeMap("uniqueidentifier", "System.Guid"));
				meta.AddTypeMap("Fkkit", new esTypeMap("uniqueidentifier", "System.Guid"));
				meta.AddTypeMap("FkEquip", new esTypeMap("uniqueidentifier", "System.Guid"));
				meta.AddTypeMap("Qty", new esTypeMap("bigint", "System.Int64"));
				meta.AddTypeMap("ModifiedBy", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("ModifiedOn", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("CreatedOn", new esTypeMap("datetime", "System.DateTime"));

				meta.Source = "KitsRelations";
				meta.Destination = "KitsRelations";

				meta.spInsert = "proc_KitsRelationsInsert";
				meta.spUpdate = "proc_KitsRelationsUpdate";
				meta.spDelete = "proc_KitsRelationsDelete";
				meta.spLoadAll = "proc_KitsRelationsLoadAll";
				meta.spLoadByPrimaryKey = "proc_KitsRelationsLoadByPrimaryKey";

				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		#endregion

		/// <summary>
		/// These initializers run in textual order and do all registration. Any initializer for
		/// meta or mapDelegates must stay above them, or it would overwrite what they created.
		/// </summary>
		static private int _VISTADB = RegisterDelegateVISTADB();
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
