using System;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace AldaVio.GlobalDataAccess
{
	/// <summary>
	/// Column and provider metadata for the Manufacturers table, registered like OutputsMetadata.
	/// </summary>
	[Serializable]
	public class ManufacturersMetadata : esMetadata, IMetadata
	{
		private static ManufacturersMetadata meta;
		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;

		#region Static Constructor
		/// <summary>
		/// Runs once, from the _VISTADB field initializer. It creates the shared dictionary and
		/// instance only if still null, so the two registrations work in either order.
		/// </summary>
		private static int RegisterDelegateVISTADB()
		{
			// This is only executed once per the life of the application
			lock (typeof(ManufacturersMetadata))
			{
				if (ManufacturersMetadata.mapDelegates == null)
				{
					ManufacturersMetadata.mapDelegates = new Dictionary<string, esMetadata.MapToMeta>();
				}

				if (ManufacturersMetadata.meta == null)
				{
					ManufacturersMetadata.meta = new ManufacturersMetadata();
				}

				// Bound to the single shared instance, so every map it builds is cached in that
				// instance's _providerMetadataMaps.
				MapToMeta mapDelegate = new MapToMeta(meta.VISTADB);
				// Dictionary.Add throws on a duplicate key, so each provider name can be
				// registered only once.
				mapDelegates.Add("VISTADB", mapDelegate);
				// Builds and caches the VISTADB map now instead of on the first lookup.
				mapDelegate("VISTADB");
			}
			return 0;
		}

		/// <summary>
		/// Reached with mapName "VISTADB", the key it is registered under, so the ContainsKey test
		/// and the fixed store key agree. Later calls return the cached map.
		/// </summary>
		private esProviderSpecificMetadata VISTADB(string mapName)
		{
			if (!_providerMetadataMaps.ContainsKey(mapName))
			{
				// This local hides the static meta field; it holds the provider map, not the table
				// metadata.
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				// The keys must match the column names in the constructor exactly, spelling
				// included. This map uses capitalized type names; esDefault lists the same columns
				// in lower case.
				meta.AddTypeMap("ManuGUID", new esTypeMap("UniqueIdentifier", "System.Guid"));
				meta.AddTypeMap("ManufacturerID", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("ManufacturerName", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("DisplayInEquipment", new esTypeMap("Bit", "System.Boolean"));
				meta.AddTypeMap("DisplayInCableTypes", new esTypeMap("Bit", "System.Boolean"));
				meta.AddTypeMap("ManfacturerWebSite", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("ManufacturerImage", new esTypeMap("Image", "System.Byte[]"));
				meta.AddTypeMap("UserAdded", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("ModifiedBy", new esTypeMap("Int", "System.Int32"));
				meta.AddTypeMap("ModifiedOn", new esTypeMap("DateTime", "System.DateTime"));
				meta.AddTypeMap("CreatedOn", new esTypeMap("DateTime", "System.DateTime"));

				meta.Source = "Manufacturers";
				meta.Destination = "Manufacturers";

				// Insert, update, delete and load go through these stored procedure names for this
				// provider.
				meta.spInsert = "proc_ManufacturersInsert";
				meta.spUpdate = "proc_ManufacturersUpdate";
				meta.spDelete = "proc_ManufacturersDelete";
				meta.spLoadAll = "proc_ManufacturersLoadAll";
				meta.spLoadByPrimaryKey = "proc_ManufacturersLoadByPrimaryKey";

				this._providerMetadataMaps["VISTADB"] = meta;
			}

			return this._providerMetadataMaps["VISTADB"];
		}
		#endregion

		/// <summary>
		/// Eleven columns with ordinals 0 to 10. ManuGUID is the only key column and the only one
		/// not marked nullable.
		/// </summary>
		protected ManufacturersMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;

			c = new esColumnMetadata("ManuGUID", 0, typeof(System.Guid), esSystemType.Guid);
			c.PropertyName = "ManuGUID";
			c.IsInPrimaryKey = true;
			c.NumericPrecision = 0;
			c.HasDefault = true;
			// Marks ManuGUID as having a database default, the newid() expression, used when the
			// insert supplies no value.
			c.Default = "(newid())";
			_columns.Add(c);

			c = new esColumnMetadata("ManufacturerID", 1, typeof(System.String), esSystemType.String);
			c.PropertyName = "ManufacturerID";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("ManufacturerName", 2, typeof(System.String), esSystemType.String);
			c.PropertyName = "ManufacturerName";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("DisplayInEquipment", 3, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "DisplayInEquipment";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("DisplayInCableTypes", 4, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "DisplayInCableTypes";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("ManfacturerWebSite", 5, typeof(System.String), esSystemType.String);
			c.PropertyName = "ManfacturerWebSite";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("ManufacturerImage", 6, typeof(System.Byte[]), esSystemType.ByteArray);
			c.PropertyName = "ManufacturerImage";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("UserAdded", 7, typeof(System.String), esSystemType.String);
			c.PropertyName = "UserAdded";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("ModifiedBy", 8, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ModifiedBy";
			// Ten digits is enough for any Int32, whose largest value 2147483647 has ten digits.
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("ModifiedOn", 9, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "ModifiedOn";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("CreatedOn", 10, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "CreatedOn";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
		}

		/// <summary>
		/// Reading this static member first runs the field initializers, so meta is already set.
		/// </summary>
		static public ManufacturersMetadata Meta()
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
		/// <summary>
		/// These strings are the keys used by the entity, the query items and both type maps;
		/// renaming one must be done everywhere.
		/// </summary>
		public class ColumnNames
		{
			public const string ManuGUID = "ManuGUID";
			public const string ManufacturerID = "ManufacturerID";
			public const string ManufacturerName = "ManufacturerName";
			public const string DisplayInEquipment = "DisplayInEquipment";
			public const string DisplayInCableTypes = "DisplayInCableTypes";
			public const string ManfacturerWebSite = "ManfacturerWebSite";
			public const string ManufacturerImage = "ManufacturerImage";
			public const string UserAdded = "UserAdded";
			public const string ModifiedBy = "ModifiedBy";
			public const string ModifiedOn = "ModifiedOn";
			public const string CreatedOn = "CreatedOn";
		}
		#endregion

		#region PropertyNames
		public class PropertyNames
		{
			public const string ManuGUID = "ManuGUID";
			public const string ManufacturerID = "ManufacturerID";
			public const string ManufacturerName = "ManufacturerName";
			public const string DisplayInEquipment = "DisplayInEquipment";
			public const string DisplayInCableTypes = "DisplayInCableTypes";
			public const string ManfacturerWebSite = "ManfacturerWebSite";
			public const string ManufacturerImage = "ManufacturerImage";
			public const string UserAdded = "UserAdded";
			public const string ModifiedBy = "ModifiedBy";
			public const string ModifiedOn = "ModifiedOn";
			public const string CreatedOn = "CreatedOn";
		}
		#endregion

		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// An unregistered name throws KeyNotFoundException from the indexer; the null branch
			// covers only a null stored delegate. Only "VISTADB" and "esDefault" are registered.
			MapToMeta mapDelegate = mapDelegates[mapName];

			if (mapDelegate != null)
				return mapDelegate(mapName);
			else
				return null;
		}

		#region Static Constructor
		/// <summary>
		/// Same steps as RegisterDelegateVISTADB, for the esDefault key; whichever runs first
		/// creates the dictionary and instance.
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ManufacturersMetadata))
			{
				if (ManufacturersMetadata.mapDelegates == null)
				{
					ManufacturersMetadata.mapDelegates = new Dictionary<string, esMetadata.MapToMeta>();
				}

				if (ManufacturersMetadata.meta == null)
				{
					ManufacturersMetadata.meta = new ManufacturersMetadata();
				}

				MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapDelegate);
				mapDelegate("esDefault");
			}
			return 0;
		}

		/// <summary>
		/// Same caching as VISTADB, with lower-case type names; the table and procedure names are
		/// identical.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if (!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				meta.AddTypeMap("ManuGUID", new esTypeMap("uniqueidentifier", "System.Guid"));
				meta.AddTypeMap("ManufacturerID", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("ManufacturerName", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("DisplayInEquipment", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("DisplayInCableTypes", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("ManfacturerWebSite", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("ManufacturerImage", new esTypeMap("image", "System.Byte[]"));
				meta.AddTypeMap("UserAdded", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("ModifiedBy", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("ModifiedOn", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("CreatedOn", new esTypeMap("datetime", "System.DateTime"));

				meta.Source = "Manufacturers";
				meta.Destination = "Manufacturers";

				meta.spInsert = "proc_ManufacturersInsert";
				meta.spUpdate = "proc_ManufacturersUpdate";
				meta.spDelete = "proc_ManufacturersDelete";
				meta.spLoadAll = "proc_ManufacturersLoadAll";
				meta.spLoadByPrimaryKey = "proc_ManufacturersLoadByPrimaryKey";

				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		#endregion

		/// <summary>
		/// Static initializers run in textual order, so VISTADB registers first, then esDefault;
		/// both must have run before GetProviderMetadata is called.
		/// </summary>
		static private int _VISTADB = RegisterDelegateVISTADB();
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
