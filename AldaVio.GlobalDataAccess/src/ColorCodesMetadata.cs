using System;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace AldaVio.GlobalDataAccess
{
	/// <summary>
	/// Column and provider metadata for the ColorCodes table, registered like OutputsMetadata.
	/// </summary>
	[Serializable]
	public class ColorCodesMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// Set by whichever registration runs first and shared by both provider maps. Meta() hands
		/// out this one instance.
		/// </summary>
		private static ColorCodesMetadata meta;
		/// <summary>
		/// Keyed by provider map name ("VISTADB", "esDefault"). Dictionary.Add throws on a repeated
		/// key, so each registration may run only once.
		/// </summary>
		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;

		#region Static Constructor
		/// <summary>
		/// Called only from the static field initializer _VISTADB, so it runs once per application
		/// domain, before any static member can be used.
		/// </summary>
		private static int RegisterDelegateVISTADB()
		{
			// This is only executed once per the life of the application
			lock (typeof(ColorCodesMetadata))
			{
				// Whichever of the two registrations runs first creates the dictionary and the
				// instance; the second one reuses them.
				if (ColorCodesMetadata.mapDelegates == null)
				{
					ColorCodesMetadata.mapDelegates = new Dictionary<string, esMetadata.MapToMeta>();
				}

				if (ColorCodesMetadata.meta == null)
				{
					ColorCodesMetadata.meta = new ColorCodesMetadata();
				}

				// Bound to the shared instance, so the map this delegate builds is stored in that
				// instance's _providerMetadataMaps.
				MapToMeta mapDelegate = new MapToMeta(meta.VISTADB);
				mapDelegates.Add("VISTADB", mapDelegate);
				// Invoked once here so the map is built and cached now rather than on the first
				// lookup.
				mapDelegate("VISTADB");
			}
			return 0;
		}

		/// <summary>
		/// Builds the map at most once when asked for "VISTADB"; later calls return the cached
		/// object. Type maps are keyed by column name, not property name, so the key is "CCID" and
		/// not "Ccid".
		/// </summary>
		private esProviderSpecificMetadata VISTADB(string mapName)
		{
			if (!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				meta.AddTypeMap("ColorCodeGUID", new esTypeMap("UniqueIdentifier", "System.Guid"));
				meta.AddTypeMap("CCID", new esTypeMap("Int", "System.Int32"));
				meta.AddTypeMap("CCName", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("CCDescription", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("ConductorNumber", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("ColorCode", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("Notes", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("ModifiedBy", new esTypeMap("Int", "System.Int32"));
				meta.AddTypeMap("ModifiedOn", new esTypeMap("DateTime", "System.DateTime"));
				meta.AddTypeMap("CreatedOn", new esTypeMap("DateTime", "System.DateTime"));

				meta.Source = "ColorCodes";
				meta.Destination = "ColorCodes";

				meta.spInsert = "proc_ColorCodesInsert";
				meta.spUpdate = "proc_ColorCodesUpdate";
				meta.spDelete = "proc_ColorCodesDelete";
				meta.spLoadAll = "proc_ColorCodesLoadAll";
				meta.spLoadByPrimaryKey = "proc_ColorCodesLoadByPrimaryKey";

				this._providerMetadataMaps["VISTADB"] = meta;
			}

			return this._providerMetadataMaps["VISTADB"];
		}
		#endregion

		/// <summary>
		/// Ordinals run 0 to 9 in table order. The ten columns here must match the ten entries in
		/// each provider type map.
		/// </summary>
		protected ColorCodesMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;

			// The only column marked as key. The database default newid() can supply its value on
			// insert.
			c = new esColumnMetadata("ColorCodeGUID", 0, typeof(System.Guid), esSystemType.Guid);
			c.PropertyName = "ColorCodeGUID";
			c.IsInPrimaryKey = true;
			c.NumericPrecision = 0;
			c.HasDefault = true;
			c.Default = "(newid())";
			_columns.Add(c);

			// The column name and the property name differ only in case. ColumnNames and
			// PropertyNames keep the two spellings apart. Precision 10 is the digit count of
			// Int32.MaxValue, 2147483647.
			c = new esColumnMetadata("CCID", 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Ccid";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("CCName", 2, typeof(System.String), esSystemType.String);
			c.PropertyName = "CCName";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("CCDescription", 3, typeof(System.String), esSystemType.String);
			c.PropertyName = "CCDescription";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("ConductorNumber", 4, typeof(System.String), esSystemType.String);
			c.PropertyName = "ConductorNumber";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("ColorCode", 5, typeof(System.String), esSystemType.String);
			c.PropertyName = "ColorCode";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Notes", 6, typeof(System.String), esSystemType.String);
			c.PropertyName = "Notes";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("ModifiedBy", 7, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ModifiedBy";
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

		static public ColorCodesMetadata Meta()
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
			public const string ColorCodeGUID = "ColorCodeGUID";
			public const string Ccid = "CCID";
			public const string CCName = "CCName";
			public const string CCDescription = "CCDescription";
			public const string ConductorNumber = "ConductorNumber";
			public const string ColorCode = "ColorCode";
			public const string Notes = "Notes";
			public const string ModifiedBy = "ModifiedBy";
			public const string ModifiedOn = "ModifiedOn";
			public const string CreatedOn = "CreatedOn";
		}
		#endregion

		#region PropertyNames
		public class PropertyNames
		{
			public const string ColorCodeGUID = "ColorCodeGUID";
			public const string Ccid = "Ccid";
			public const string CCName = "CCName";
			public const string CCDescription = "CCDescription";
			public const string ConductorNumber = "ConductorNumber";
			public const string ColorCode = "ColorCode";
			public const string Notes = "Notes";
			public const string ModifiedBy = "ModifiedBy";
			public const string ModifiedOn = "ModifiedOn";
			public const string CreatedOn = "CreatedOn";
		}
		#endregion

		/// <summary>
		/// An unknown mapName makes the indexer throw KeyNotFoundException before the null check. A
		/// null mapName throws ArgumentNullException. Null is returned only if a null delegate was
		/// stored.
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
		private static int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ColorCodesMetadata))
			{
				if (ColorCodesMetadata.mapDelegates == null)
				{
					ColorCodesMetadata.mapDelegates = new Dictionary<string, esMetadata.MapToMeta>();
				}

				if (ColorCodesMetadata.meta == null)
				{
					ColorCodesMetadata.meta = new ColorCodesMetadata();
				}

				MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapDelegate);
				mapDelegate("esDefault");
			}
			return 0;
		}

		/// <summary>
		/// Same columns and procedures as VISTADB, with lowercase type names; keep the two lists in
		/// step.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if (!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				meta.AddTypeMap("ColorCodeGUID", new esTypeMap("uniqueidentifier", "System.Guid"));
				meta.AddTypeMap("CCID", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("CCName", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("CCDescription", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("ConductorNumber", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("ColorCode", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("Notes", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("ModifiedBy", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("ModifiedOn", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("CreatedOn", new esTypeMap("datetime", "System.DateTime"));

				meta.Source = "ColorCodes";
				meta.Destination = "ColorCodes";

				meta.spInsert = "proc_ColorCodesInsert";
				meta.spUpdate = "proc_ColorCodesUpdate";
				meta.spDelete = "proc_ColorCodesDelete";
				meta.spLoadAll = "proc_ColorCodesLoadAll";
				meta.spLoadByPrimaryKey = "proc_ColorCodesLoadByPrimaryKey";

				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		#endregion

		/// <summary>
		/// Static initializers run in textual order, VISTADB then esDefault. They must stay below
		/// meta and mapDelegates: an initializer given to either field after these lines would
		/// replace what registration built.
		/// </summary>
		static private int _VISTADB = RegisterDelegateVISTADB();
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
