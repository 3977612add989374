using System;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace AldaVio.GlobalDataAccess
{
	/// <summary>
	/// Column and provider metadata for the RevisionNo table, registered like OutputsMetadata.
	/// </summary>
	[Serializable]
	public class RevisionNoMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// This single shared instance is created by whichever registration runs first and is
		/// returned by Meta().
		/// </summary>
		private static RevisionNoMetadata meta;
		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;

		#region Static Constructor
		/// <summary>
		/// Runs from a static field initializer and registers the VISTADB map, then builds it at
		/// once. Adding the same key to mapDelegates a second time would throw, so this must run
		/// only once.
		/// </summary>
		private static int RegisterDelegateVISTADB()
		{
			// This is only executed once per the life of the application
			lock (typeof(RevisionNoMetadata))
			{
				if (RevisionNoMetadata.mapDelegates == null)
				{
					RevisionNoMetadata.mapDelegates = new Dictionary<string, esMetadata.MapToMeta>();
				}

				if (RevisionNoMetadata.meta == null)
				{
					RevisionNoMetadata.meta = new RevisionNoMetadata();
				}

				// The delegate is bound to the singleton, so every caller shares its cached
				// provider maps.
				MapToMeta mapDelegate = new MapToMeta(meta.VISTADB);
				mapDelegates.Add("VISTADB", mapDelegate);
				mapDelegate("VISTADB");
			}
			return 0;
		}

		private esProviderSpecificMetadata VISTADB(string mapName)
		{
			// The map is built on the first request and cached in _providerMetadataMaps under
			// "VISTADB"; later calls return the cached map.
			if (!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				// The VISTADB type names are capitalised; the esDefault map below lists the same
				// columns in lower case.
				meta.AddTypeMap("DbRevGUID", new esTypeMap("UniqueIdentifier", "System.Guid"));
				meta.AddTypeMap("PK", new esTypeMap("Int", "System.Int32"));
				meta.AddTypeMap("MajorRev", new esTypeMap("Int", "System.Int32"));
				meta.AddTypeMap("MinorRev", new esTypeMap("Int", "System.Int32"));
				meta.AddTypeMap("Comments", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("ModifiedBy", new esTypeMap("Int", "System.Int32"));
				meta.AddTypeMap("ModifiedOn", new esTypeMap("DateTime", "System.DateTime"));
				meta.AddTypeMap("CreatedOn", new esTypeMap("DateTime", "System.DateTime"));

				meta.Source = "RevisionNo";
				meta.Destination = "RevisionNo";

				meta.spInsert = "proc_RevisionNoInsert";
				meta.spUpdate = "proc_RevisionNoUpdate";
				meta.spDelete = "proc_RevisionNoDelete";
				meta.spLoadAll = "proc_RevisionNoLoadAll";
				meta.spLoadByPrimaryKey = "proc_RevisionNoLoadByPrimaryKey";

				this._providerMetadataMaps["VISTADB"] = meta;
			}

			return this._providerMetadataMaps["VISTADB"];
		}
		#endregion

		/// <summary>
		/// Ordinals 0 to 7 follow the column order. The column "PK" is exposed as the property
		/// "Pk", as ColumnNames.Pk and PropertyNames.Pk record.
		/// </summary>
		protected RevisionNoMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;

			c = new esColumnMetadata("DbRevGUID", 0, typeof(System.Guid), esSystemType.Guid);
			c.PropertyName = "DbRevGUID";
			// This is the only primary key column. Its metadata default newid() lets the database
			// supply the key when an insert gives none.
			c.IsInPrimaryKey = true;
			c.NumericPrecision = 0;
			c.HasDefault = true;
			c.Default = "(newid())";
			_columns.Add(c);

			c = new esColumnMetadata("PK", 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Pk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("MajorRev", 2, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "MajorRev";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("MinorRev", 3, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "MinorRev";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Comments", 4, typeof(System.String), esSystemType.String);
			c.PropertyName = "Comments";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("ModifiedBy", 5, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ModifiedBy";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("ModifiedOn", 6, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "ModifiedOn";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("CreatedOn", 7, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "CreatedOn";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
		}

		static public RevisionNoMetadata Meta()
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
			public const string DbRevGUID = "DbRevGUID";
			public const string Pk = "PK";
			public const string MajorRev = "MajorRev";
			public const string MinorRev = "MinorRev";
			public const string Comments = "Comments";
			public const string ModifiedBy = "ModifiedBy";
			public const string ModifiedOn = "ModifiedOn";
			public const string CreatedOn = "CreatedOn";
		}
		#endregion

		#region PropertyNames
		public class PropertyNames
		{
			public const string DbRevGUID = "DbRevGUID";
			public const string Pk = "Pk";
			public const string MajorRev = "MajorRev";
			public const string MinorRev = "MinorRev";
			public const string Comments = "Comments";
			public const string ModifiedBy = "ModifiedBy";
			public const string ModifiedOn = "ModifiedOn";
			public const string CreatedOn = "CreatedOn";
		}
		#endregion

		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// An unknown map name throws KeyNotFoundException from the indexer; null is returned
			// only when a null delegate was stored.
			MapToMeta mapDelegate = mapDelegates[mapName];

			if (mapDelegate != null)
				return mapDelegate(mapName);
			else
				return null;
		}

		#region Static Constructor
		private static int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(RevisionNoMetadata))
			{
				if (RevisionNoMetadata.mapDelegates == null)
				{
					RevisionNoMetadata.mapDelegates = new Dictionary<string, esMetadata.MapToMeta>();
				}

				if (RevisionNoMetadata.meta == null)
				{
					RevisionNoMetadata.meta = new RevisionNoMetadata();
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

				meta.AddTypeMap("DbRevGUID", new esTypeMap("uniqueidentifier", "System.Guid"));
				meta.AddTypeMap("PK", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("MajorRev", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("MinorRev", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Comments", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("ModifiedBy", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("ModifiedOn", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("CreatedOn", new esTypeMap("datetime", "System.DateTime"));

				meta.Source = "RevisionNo";
				meta.Destination = "RevisionNo";

				meta.spInsert = "proc_RevisionNoInsert";
				meta.spUpdate = "proc_RevisionNoUpdate";
				meta.spDelete = "proc_RevisionNoDelete";
				meta.spLoadAll = "proc_RevisionNoLoadAll";
				meta.spLoadByPrimaryKey = "proc_RevisionNoLoadByPrimaryKey";

				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		#endregion

		/// <summary>
		/// Static initializers run in textual order, so VISTADB is registered before esDefault.
		/// Both run before the first read of meta, so Meta() returns the instance they create.
		/// </summary>
		static private int _VISTADB = RegisterDelegateVISTADB();
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
