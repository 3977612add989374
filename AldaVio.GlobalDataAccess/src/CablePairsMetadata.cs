using System;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace AldaVio.GlobalDataAccess
{
	/// <summary>
	/// Column and provider metadata for the CablePairs table, registered like OutputsMetadata.
	/// </summary>
	[Serializable]
	public class CablePairsMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// The single instance that every CablePairs entity and query reads. Whichever registration
		/// method below runs first creates it.
		/// </summary>
		private static CablePairsMetadata meta;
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
			lock (typeof(CablePairsMetadata))
			{
				if (CablePairsMetadata.mapDelegates == null)
				{
					CablePairsMetadata.mapDelegates = new Dictionary<string, esMetadata.MapToMeta>();
				}

				if (CablePairsMetadata.meta == null)
				{
					CablePairsMetadata.meta = new CablePairsMetadata();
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

				// Keep this list in step with the columns in the constructor and with the
				// esDefault map.
				meta.AddTypeMap("PairGUID", new esTypeMap("UniqueIdentifier", "System.Guid"));
				meta.AddTypeMap("FK_CableType", new esTypeMap("UniqueIdentifier", "System.Guid"));
				meta.AddTypeMap("PairID", new esTypeMap("Int", "System.Int32"));
				meta.AddTypeMap("CableTypeID", new esTypeMap("Int", "System.Int32"));
				meta.AddTypeMap("PairNumber", new esTypeMap("Int", "System.Int32"));
				meta.AddTypeMap("PairColorCode", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("ConductorNumber", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("ConductorColor", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("ConductorGauge", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("Note", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("CreatedOn", new esTypeMap("DateTime", "System.DateTime"));
				meta.AddTypeMap("ModifiedOn", new esTypeMap("DateTime", "System.DateTime"));

				meta.Source = "CablePairs";
				meta.Destination = "CablePairs";

				meta.spInsert = "proc_CablePairsInsert";
				meta.spUpdate = "proc_CablePairsUpdate";
				meta.spDelete = "proc_CablePairsDelete";
				meta.spLoadAll = "proc_CablePairsLoadAll";
				meta.spLoadByPrimaryKey = "proc_CablePairsLoadByPrimaryKey";

				this._providerMetadataMaps["VISTADB"] = meta;
			}

			return this._providerMetadataMaps["VISTADB"];
		}
		#endregion

		/// <summary>
		/// Ordinals 0 to 11 follow the table's column order. Every column except PairGUID is
		/// nullable. PairGUID is the key, and the database fills it with newid() when no value is
		/// sent.
		/// </summary>
		protected CablePairsMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;

			c = new esColumnMetadata("PairGUID", 0, typeof(System.Guid), esSystemType.Guid);
			c.PropertyName = "PairGUID";
			c.IsInPrimaryKey = true;
			c.NumericPrecision = 0;
			c.HasDefault = true;
			c.Default = "(newid())";
			_columns.Add(c);

			// The property name drops the underscore: the column is FK_CableType and the property
			// is FKCableType.
			c = new esColumnMetadata("FK_CableType", 1, typeof(System.Guid), esSystemType.Guid);
			c.PropertyName = "FKCableType";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// A precision of 10 is the number of digits in the Int32 maximum, 2,147,483,647.
			c = new esColumnMetadata("PairID", 2, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "PairID";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("CableTypeID", 3, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "CableTypeID";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("PairNumber", 4, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "PairNumber";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("PairColorCode", 5, typeof(System.String), esSystemType.String);
			c.PropertyName = "PairColorCode";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("ConductorNumber", 6, typeof(System.String), esSystemType.String);
			c.PropertyName = "ConductorNumber";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("ConductorColor", 7, typeof(System.String), esSystemType.String);
			c.PropertyName = "ConductorColor";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("ConductorGauge", 8, typeof(System.String), esSystemType.String);
			c.PropertyName = "ConductorGauge";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Note", 9, typeof(System.String), esSystemType.String);
			c.PropertyName = "Note";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("CreatedOn", 10, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "CreatedOn";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("ModifiedOn", 11, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "ModifiedOn";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
		}

		/// <summary>
		/// Reading meta makes the static initializers at the bottom run first, so this returns the
		/// registered instance.
		/// </summary>
		static public CablePairsMetadata Meta()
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
		/// These are the database column names. They differ from PropertyNames only for
		/// FK_CableType.
		/// </summary>
		public class ColumnNames
		{
			public const string PairGUID = "PairGUID";
			public const string FKCableType = "FK_CableType";
			public const string PairID = "PairID";
			public const string CableTypeID = "CableTypeID";
			public const string PairNumber = "PairNumber";
			public const string PairColorCode = "PairColorCode";
			public const string ConductorNumber = "ConductorNumber";
			public const string ConductorColor = "ConductorColor";
			public const string ConductorGauge = "ConductorGauge";
			public const string Note = "Note";
			public const string CreatedOn = "CreatedOn";
			public const string ModifiedOn = "ModifiedOn";
		}
		#endregion

		#region PropertyNames
		public class PropertyNames
		{
			public const string PairGUID = "PairGUID";
			public const string FKCableType = "FKCableType";
			public const string PairID = "PairID";
			public const string CableTypeID = "CableTypeID";
			public const string PairNumber = "PairNumber";
			public const string PairColorCode = "PairColorCode";
			public const string ConductorNumber = "ConductorNumber";
			public const string ConductorColor = "ConductorColor";
			public const string ConductorGauge = "ConductorGauge";
			public const string Note = "Note";
			public const string CreatedOn = "CreatedOn";
			public const string ModifiedOn = "ModifiedOn";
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
			lock (typeof(CablePairsMetadata))
			{
				if (CablePairsMetadata.mapDelegates == null)
				{
					CablePairsMetadata.mapDelegates = new Dictionary<string, esMetadata.MapToMeta>();
				}

				if (CablePairsMetadata.meta == null)
				{
					CablePairsMetadata.meta = new CablePairsMetadata();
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
				meta.AddTypeMap("PairGUID", new esTypeMap("uniqueidentifier", "System.Guid"));
				meta.AddTypeMap("FK_CableType", new esTypeMap("uniqueidentifier", "System.Guid"));
				meta.AddTypeMap("PairID", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("CableTypeID", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("PairNumber", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("PairColorCode", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("ConductorNumber", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("ConductorColor", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("ConductorGauge", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("Note", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("CreatedOn", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("ModifiedOn", new esTypeMap("datetime", "System.DateTime"));

				meta.Source = "CablePairs";
				meta.Destination = "CablePairs";

				meta.spInsert = "proc_CablePairsInsert";
				meta.spUpdate = "proc_CablePairsUpdate";
				meta.spDelete = "proc_CablePairsDelete";
				meta.spLoadAll = "proc_CablePairsLoadAll";
				meta.spLoadByPrimaryKey = "proc_CablePairsLoadByPrimaryKey";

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
