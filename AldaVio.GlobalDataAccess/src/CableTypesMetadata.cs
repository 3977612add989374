using System;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace AldaVio.GlobalDataAccess
{
	/// <summary>
	/// Column and provider metadata for the CableTypes table, registered like OutputsMetadata.
	/// </summary>
	[Serializable]
	public class CableTypesMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// The single instance that every CableTypes entity and query reads. Whichever registration
		/// method below runs first creates it.
		/// </summary>
		private static CableTypesMetadata meta;
		/// <summary>
		/// Maps a provider map name to the delegate that builds that provider's metadata. The only
		/// keys registered are "VISTADB" and "esDefault".
		/// </summary>
		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;

		#region Static Constructor
		/// <summary>
		/// Runs once, from the static field initializer at the bottom. The null checks let either
		/// registration run first. Add throws if "VISTADB" is registered twice.
		/// </summary>
		private static int RegisterDelegateVISTADB()
		{
			// This is only executed once per the life of the application
			lock (typeof(CableTypesMetadata))
			{
				if (CableTypesMetadata.mapDelegates == null)
				{
					CableTypesMetadata.mapDelegates = new Dictionary<string, esMetadata.MapToMeta>();
				}

				if (CableTypesMetadata.meta == null)
				{
					CableTypesMetadata.meta = new CableTypesMetadata();
				}

				MapToMeta mapDelegate = new MapToMeta(meta.VISTADB);
				mapDelegates.Add("VISTADB", mapDelegate);
				// Builds and caches the VISTADB map right away, so later lookups only read the
				// cache.
				mapDelegate("VISTADB");
			}
			return 0;
		}

		/// <summary>
		/// Reached only through the delegate registered under "VISTADB", so mapName is "VISTADB".
		/// The map is built on the first call and cached under that key.
		/// </summary>
		private esProviderSpecificMetadata VISTADB(string mapName)
		{
			if (!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				// Keep this list in step with the 23 columns in the constructor and with the
				// esDefault map. CableMultiCore maps Bit to Boolean, and both cost columns map
				// Money to Decimal.
				meta.AddTypeMap("CableTypeGUID", new esTypeMap("UniqueIdentifier", "System.Guid"));
				meta.AddTypeMap("CableTypeID", new esTypeMap("Int", "System.Int32"));
				meta.AddTypeMap("ManufacturerID", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("CableType", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("CableDescription", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("CableMultiCore", new esTypeMap("Bit", "System.Boolean"));
				meta.AddTypeMap("CableCoreNumber", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("CableCoreScheme", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("CableRating", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("CableConductors", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("CableStandardLen", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("CableWeight", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("CableOD", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("CableCharZ", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("CableGuage", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("CableVendor1", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("CableVendor2", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("CableCost1", new esTypeMap("Money", "System.Decimal"));
				meta.AddTypeMap("CableCost2", new esTypeMap("Money", "System.Decimal"));
				meta.AddTypeMap("CableShielding", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("ModifiedBy", new esTypeMap("Int", "System.Int32"));
				meta.AddTypeMap("ModifiedOn", new esTypeMap("DateTime", "System.DateTime"));
				meta.AddTypeMap("CreatedOn", new esTypeMap("DateTime", "System.DateTime"));

				meta.Source = "CableTypes";
				meta.Destination = "CableTypes";

				meta.spInsert = "proc_CableTypesInsert";
				meta.spUpdate = "proc_CableTypesUpdate";
				meta.spDelete = "proc_CableTypesDelete";
				meta.spLoadAll = "proc_CableTypesLoadAll";
				meta.spLoadByPrimaryKey = "proc_CableTypesLoadByPrimaryKey";

				this._providerMetadataMaps["VISTADB"] = meta;
			}

			return this._providerMetadataMaps["VISTADB"];
		}
		#endregion

		/// <summary>
		/// Ordinals 0 to 22 follow the table's column order. Every column except CableTypeGUID is
		/// nullable. CableTypeGUID is the key, and the database fills it with newid() when no value
		/// is sent.
		/// </summary>
		protected CableTypesMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;

			c = new esColumnMetadata("CableTypeGUID", 0, typeof(System.Guid), esSystemType.Guid);
			c.PropertyName = "CableTypeGUID";
			c.IsInPrimaryKey = true;
			c.NumericPrecision = 0;
			c.HasDefault = true;
			c.Default = "(newid())";
			_columns.Add(c);

			// A precision of 10 is the number of digits in the Int32 maximum, 2,147,483,647.
			c = new esColumnMetadata("CableTypeID", 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "CableTypeID";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("ManufacturerID", 2, typeof(System.String), esSystemType.String);
			c.PropertyName = "ManufacturerID";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("CableType", 3, typeof(System.String), esSystemType.String);
			c.PropertyName = "CableType";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("CableDescription", 4, typeof(System.String), esSystemType.String);
			c.PropertyName = "CableDescription";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// A nullable bit, so the property can hold true, false or no value.
			c = new esColumnMetadata("CableMultiCore", 5, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "CableMultiCore";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("CableCoreNumber", 6, typeof(System.String), esSystemType.String);
			c.PropertyName = "CableCoreNumber";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("CableCoreScheme", 7, typeof(System.String), esSystemType.String);
			c.PropertyName = "CableCoreScheme";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("CableRating", 8, typeof(System.String), esSystemType.String);
			c.PropertyName = "CableRating";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("CableConductors", 9, typeof(System.String), esSystemType.String);
			c.PropertyName = "CableConductors";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("CableStandardLen", 10, typeof(System.String), esSystemType.String);
			c.PropertyName = "CableStandardLen";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("CableWeight", 11, typeof(System.String), esSystemType.String);
			c.PropertyName = "CableWeight";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("CableOD", 12, typeof(System.String), esSystemType.String);
			c.PropertyName = "CableOD";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("CableCharZ", 13, typeof(System.String), esSystemType.String);
			c.PropertyName = "CableCharZ";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("CableGuage", 14, typeof(System.String), esSystemType.String);
			c.PropertyName = "CableGuage";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("CableVendor1", 15, typeof(System.String), esSystemType.String);
			c.PropertyName = "CableVendor1";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("CableVendor2", 16, typeof(System.String), esSystemType.String);
			c.PropertyName = "CableVendor2";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// A precision of 19 matches the SQL money type, which stores 19 digits with 4 after
			// the point.
			c = new esColumnMetadata("CableCost1", 17, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "CableCost1";
			c.NumericPrecision = 19;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("CableCost2", 18, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "CableCost2";
			c.NumericPrecision = 19;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("CableShielding", 19, typeof(System.String), esSystemType.String);
			c.PropertyName = "CableShielding";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// ModifiedBy is stored as an Int32, unlike the GUID keys.
			c = new esColumnMetadata("ModifiedBy", 20, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ModifiedBy";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("ModifiedOn", 21, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "ModifiedOn";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("CreatedOn", 22, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "CreatedOn";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
		}

		/// <summary>
		/// Reading meta makes the static initializers at the bottom run first, so this returns the
		/// registered instance.
		/// </summary>
		static public CableTypesMetadata Meta()
		{
			return meta;
		}

		public Guid DataID
		{
			get { return base._dataID; }
		}

		/// <summary>
		/// Always true. Provider metadata is chosen by map name through GetProviderMetadata.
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
		/// <summary>
		/// These are the database column names. For this table every one matches its entry in
		/// PropertyNames.
		/// </summary>
		public class ColumnNames
		{
			public const string CableTypeGUID = "CableTypeGUID";
			public const string CableTypeID = "CableTypeID";
			public const string ManufacturerID = "ManufacturerID";
			public const string CableType = "CableType";
			public const string CableDescription = "CableDescription";
			public const string CableMultiCore = "CableMultiCore";
			public const string CableCoreNumber = "CableCoreNumber";
			public const string CableCoreScheme = "CableCoreScheme";
			public const string CableRating = "CableRating";
			public const string CableConductors = "CableConductors";
			public const string CableStandardLen = "CableStandardLen";
			public const string CableWeight = "CableWeight";
			public const string CableOD = "CableOD";
			public const string CableCharZ = "CableCharZ";
			public const string CableGuage = "CableGuage";
			public const string CableVendor1 = "CableVendor1";
			public const string CableVendor2 = "CableVendor2";
			public const string CableCost1 = "CableCost1";
			public const string CableCost2 = "CableCost2";
			public const string CableShielding = "CableShielding";
			public const string ModifiedBy = "ModifiedBy";
			public const string ModifiedOn = "ModifiedOn";
			public const string CreatedOn = "CreatedOn";
		}
		#endregion

		#region PropertyNames
		/// <summary>
		/// These are the entity property names. Renaming one here without renaming the column
		/// mapping in the constructor would split the two.
		/// </summary>
		public class PropertyNames
		{
			public const string CableTypeGUID = "CableTypeGUID";
			public const string CableTypeID = "CableTypeID";
			public const string ManufacturerID = "ManufacturerID";
			public const string CableType = "CableType";
			public const string CableDescription = "CableDescription";
			public const string CableMultiCore = "CableMultiCore";
			public const string CableCoreNumber = "CableCoreNumber";
			public const string CableCoreScheme = "CableCoreScheme";
			public const string CableRating = "CableRating";
			public const string CableConductors = "CableConductors";
			public const string CableStandardLen = "CableStandardLen";
			public const string CableWeight = "CableWeight";
			public const string CableOD = "CableOD";
			public const string CableCharZ = "CableCharZ";
			public const string CableGuage = "CableGuage";
			public const string CableVendor1 = "CableVendor1";
			public const string CableVendor2 = "CableVendor2";
			public const string CableCost1 = "CableCost1";
			public const string CableCost2 = "CableCost2";
			public const string CableShielding = "CableShielding";
			public const string ModifiedBy = "ModifiedBy";
			public const string ModifiedOn = "ModifiedOn";
			public const string CreatedOn = "CreatedOn";
		}
		#endregion

		/// <summary>
		/// An unknown map name throws KeyNotFoundException from the dictionary indexer instead of
		/// reaching the null branch.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapDelegate = mapDelegates[mapName];

			if (mapDelegate != null)
				return mapDelegate(mapName);
			else
				return null;
		}

		#region Static Constructor
		/// <summary>
		/// Follows the same pattern as RegisterDelegateVISTADB, for the "esDefault" map.
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(CableTypesMetadata))
			{
				if (CableTypesMetadata.mapDelegates == null)
				{
					CableTypesMetadata.mapDelegates = new Dictionary<string, esMetadata.MapToMeta>();
				}

				if (CableTypesMetadata.meta == null)
				{
					CableTypesMetadata.meta = new CableTypesMetadata();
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

				// Uses the same columns as the VISTADB map, with lowercase type names.
				meta.AddTypeMap("CableTypeGUID", new esTypeMap("uniqueidentifier", "System.Guid"));
				meta.AddTypeMap("CableTypeID", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("ManufacturerID", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("CableType", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("CableDescription", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("CableMultiCore", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("CableCoreNumber", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("CableCoreScheme", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("CableRating", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("CableConductors", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("CableStandardLen", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("CableWeight", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("CableOD", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("CableCharZ", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("CableGuage", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("CableVendor1", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("CableVendor2", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("CableCost1", new esTypeMap("money", "System.Decimal"));
				meta.AddTypeMap("CableCost2", new esTypeMap("money", "System.Decimal"));
				meta.AddTypeMap("CableShielding", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("ModifiedBy", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("ModifiedOn", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("CreatedOn", new esTypeMap("datetime", "System.DateTime"));

				meta.Source = "CableTypes";
				meta.Destination = "CableTypes";

				meta.spInsert = "proc_CableTypesInsert";
				meta.spUpdate = "proc_CableTypesUpdate";
				meta.spDelete = "proc_CableTypesDelete";
				meta.spLoadAll = "proc_CableTypesLoadAll";
				meta.spLoadByPrimaryKey = "proc_CableTypesLoadByPrimaryKey";

				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		#endregion

		/// <summary>
		/// Static initializers run in textual order, so VISTADB is registered before esDefault. The
		/// returned 0 exists only so the call can sit in a field initializer.
		/// </summary>
		static private int _VISTADB = RegisterDelegateVISTADB();
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
