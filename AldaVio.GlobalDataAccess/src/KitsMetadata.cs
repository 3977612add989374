using System;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace AldaVio.GlobalDataAccess
{
	/// <summary>
	/// Column and provider metadata for the Kits table, registered like OutputsMetadata.
	/// </summary>
	[Serializable]
	public class KitsMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// Set by whichever registration below runs first. Meta() returns it, and every entity and
		/// query shares it.
		/// </summary>
		private static KitsMetadata meta;
		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;

		#region Static Constructor
		/// <summary>
		/// Runs from a static field initializer. It creates the shared dictionary and metadata if
		/// they do not exist, then adds the VISTADB map. Dictionary.Add throws if the same name is
		/// registered twice.
		/// </summary>
		private static int RegisterDelegateVISTADB()
		{
			// This is only executed once per the life of the application
			lock (typeof(KitsMetadata))
			{
				if (KitsMetadata.mapDelegates == null)
				{
					KitsMetadata.mapDelegates = new Dictionary<string, esMetadata.MapToMeta>();
				}

				if (KitsMetadata.meta == null)
				{
					KitsMetadata.meta = new KitsMetadata();
				}

				MapToMeta mapDelegate = new MapToMeta(meta.VISTADB);
				mapDelegates.Add("VISTADB", mapDelegate);
				// Calling the delegate now builds and caches the provider map during type
				// initialization, not on first use.
				mapDelegate("VISTADB");
			}
			return 0;
		}

		private esProviderSpecificMetadata VISTADB(string mapName)
		{
			// The map is built on the first call and cached. Later calls return the same object.
			if (!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				// Keys are column names, so SKU stays upper case. Type names here are capitalised,
				// while the esDefault map lists the same columns in lower case.
				meta.AddTypeMap("KitsGUID", new esTypeMap("UniqueIdentifier", "System.Guid"));
				meta.AddTypeMap("FKManuID", new esTypeMap("UniqueIdentifier", "System.Guid"));
				meta.AddTypeMap("KitName", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("Description", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("PartNumber", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("SKU", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("Approved", new esTypeMap("Bit", "System.Boolean"));
				meta.AddTypeMap("ModifiedBy", new esTypeMap("Int", "System.Int32"));
				meta.AddTypeMap("ModifiedOn", new esTypeMap("DateTime", "System.DateTime"));
				meta.AddTypeMap("CreatedOn", new esTypeMap("DateTime", "System.DateTime"));

				meta.Source = "Kits";
				meta.Destination = "Kits";

				// Both provider maps name the same procedures. A rename must be made in both.
				meta.spInsert = "proc_KitsInsert";
				meta.spUpdate = "proc_KitsUpdate";
				meta.spDelete = "proc_KitsDelete";
				meta.spLoadAll = "proc_KitsLoadAll";
				meta.spLoadByPrimaryKey = "proc_KitsLoadByPrimaryKey";

				this._providerMetadataMaps["VISTADB"] = meta;
			}

			return this._providerMetadataMaps["VISTADB"];
		}
		#endregion

		protected KitsMetadata()
		{
			// Ordinals run from 0 to 9 in the same order as ColumnNames.
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;

			c = new esColumnMetadata("KitsGUID", 0, typeof(System.Guid), esSystemType.Guid);
			c.PropertyName = "KitsGUID";
			c.IsInPrimaryKey = true;
			c.NumericPrecision = 0;
			c.HasDefault = true;
			// The database supplies the key through newid() when an insert gives none.
			c.Default = "(newid())";
			_columns.Add(c);

			c = new esColumnMetadata("FKManuID", 1, typeof(System.Guid), esSystemType.Guid);
			c.PropertyName = "FKManuID";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("KitName", 2, typeof(System.String), esSystemType.String);
			c.PropertyName = "KitName";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Description", 3, typeof(System.String), esSystemType.String);
			c.PropertyName = "Description";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("PartNumber", 4, typeof(System.String), esSystemType.String);
			c.PropertyName = "PartNumber";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("SKU", 5, typeof(System.String), esSystemType.String);
			// Column SKU is exposed as property Sku. Use ColumnNames.Sku for column lookups and
			// PropertyNames.Sku for property lookups.
			c.PropertyName = "Sku";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Approved", 6, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "Approved";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("ModifiedBy", 7, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ModifiedBy";
			// The precision of 10 is the digit count of Int32.MaxValue, 2147483647.
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("ModifiedOn", 8, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "ModifiedOn";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("CreatedOn", 9, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "CreatedOn";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
		}

		static public KitsMetadata Meta()
		{
			return meta;
		}

		public Guid DataID
		{
			get { return base._dataID; }
		}

		/// <summary>
		/// Always true, so a map is chosen by provider name through GetProviderMetadata.
		/// </summary>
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
			public const string KitsGUID = "KitsGUID";
			public const string FKManuID = "FKManuID";
			public const string KitName = "KitName";
			public const string Description = "Description";
			public const string PartNumber = "PartNumber";
			public const string Sku = "SKU";
			public const string Approved = "Approved";
			public const string ModifiedBy = "ModifiedBy";
			public const string ModifiedOn = "ModifiedOn";
			public const string CreatedOn = "CreatedOn";
		}
		#endregion

		#region PropertyNames
		public class PropertyNames
		{
			public const string KitsGUID = "KitsGUID";
			public const string FKManuID = "FKManuID";
			public const string KitName = "KitName";
			public const string Description = "Description";
			public const string PartNumber = "PartNumber";
			public const string Sku = "Sku";
			public const string Approved = "Approved";
			public const string ModifiedBy = "ModifiedBy";
			public const string ModifiedOn = "ModifiedOn";
			public const string CreatedOn = "CreatedOn";
		}
		#endregion

		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// An unregistered name makes the indexer throw KeyNotFoundException before the null
			// check. Only VISTADB and esDefault are registered.
			MapToMeta mapDelegate = mapDelegates[mapName];

			if (mapDelegate != null)
				return mapDelegate(mapName);
			else
				return null;
		}

		#region Static Constructor
		/// <summary>
		/// Runs right after RegisterDelegateVISTADB, so it finds the dictionary and metadata
		/// already created and only adds the esDefault map.
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(KitsMetadata))
			{
				if (KitsMetadata.mapDelegates == null)
				{
					KitsMetadata.mapDelegates = new Dictionary<string, esMetadata.MapToMeta>();
				}

				if (KitsMetadata.meta == null)
				{
					KitsMetadata.meta = new KitsMetadata();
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

				meta.AddTypeMap("KitsGUID", new esTypeMap("uniqueidentifier", "System.Guid"));
				meta.AddTypeMap("FKManuID", new esTypeMap("uniqueidentifier", "System.Guid"));
				meta.AddTypeMap("KitName", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("Description", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("PartNumber", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("SKU", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("Approved", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("ModifiedBy", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("ModifiedOn", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("CreatedOn", new esTypeMap("datetime", "System.DateTime"));

				meta.Source = "Kits";
				meta.Destination = "Kits";

				meta.spInsert = "proc_KitsInsert";
				meta.spUpdate = "proc_KitsUpdate";
				meta.spDelete = "proc_KitsDelete";
				meta.spLoadAll = "proc_KitsLoadAll";
				meta.spLoadByPrimaryKey = "proc_KitsLoadByPrimaryKey";

				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		#endregion

		/// <summary>
		/// Registration happens through these initializers in textual order, VISTADB first. An
		/// initializer for meta or mapDelegates must stay above them, or it would run afterwards
		/// and overwrite what they created.
		/// </summary>
		static private int _VISTADB = RegisterDelegateVISTADB();
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
