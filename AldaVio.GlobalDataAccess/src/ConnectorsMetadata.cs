using System;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace AldaVio.GlobalDataAccess
{
	/// <summary>
	/// Column and provider metadata for the Connectors table, registered like OutputsMetadata.
	/// </summary>
	[Serializable]
	public class ConnectorsMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// Set by whichever registration runs first and shared by both provider maps. Meta()
		/// returns this instance.
		/// </summary>
		private static ConnectorsMetadata meta;
		/// <summary>
		/// Keyed by provider map name. Add throws on a repeated key, so each registration method
		/// may run only once.
		/// </summary>
		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;

		#region Static Constructor
		/// <summary>
		/// Called only from the static field initializer _VISTADB, so it runs once per application
		/// domain.
		/// </summary>
		private static int RegisterDelegateVISTADB()
		{
			// This is only executed once per the life of the application
			lock (typeof(ConnectorsMetadata))
			{
				// The first registration creates the dictionary and the instance; the second
				// reuses them.
				if (ConnectorsMetadata.mapDelegates == null)
				{
					ConnectorsMetadata.mapDelegates = new Dictionary<string, esMetadata.MapToMeta>();
				}

				if (ConnectorsMetadata.meta == null)
				{
					ConnectorsMetadata.meta = new ConnectorsMetadata();
				}

				// Bound to the shared instance, so the map lands in that instance's
				// _providerMetadataMaps.
				MapToMeta mapDelegate = new MapToMeta(meta.VISTADB);
				mapDelegates.Add("VISTADB", mapDelegate);
				// Invoked once so the map is built and cached during type initialization.
				mapDelegate("VISTADB");
			}
			return 0;
		}

		/// <summary>
		/// Builds the map at most once when asked for "VISTADB" and returns the cached one
		/// afterwards. Keys are column names, including the spaced "Primary key".
		/// </summary>
		private esProviderSpecificMetadata VISTADB(string mapName)
		{
			if (!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				meta.AddTypeMap("ConnectorGUID", new esTypeMap("UniqueIdentifier", "System.Guid"));
				meta.AddTypeMap("Primary key", new esTypeMap("Int", "System.Int32"));
				meta.AddTypeMap("Connector", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("Description", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("DefaultPinOut", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("Manufacturer", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("PartNumber", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("TerminationMethod", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("ConnVendor1", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("ConnVendor2", new esTypeMap("NText", "System.String"));
				// Money maps to Decimal, not Double, so cost values keep the exact four decimal
				// places of the column type.
				meta.AddTypeMap("ConnCost1", new esTypeMap("Money", "System.Decimal"));
				meta.AddTypeMap("ConnCost2", new esTypeMap("Money", "System.Decimal"));
				meta.AddTypeMap("ModifiedBy", new esTypeMap("Int", "System.Int32"));
				meta.AddTypeMap("ModifiedOn", new esTypeMap("DateTime", "System.DateTime"));
				meta.AddTypeMap("CreatedOn", new esTypeMap("DateTime", "System.DateTime"));

				meta.Source = "Connectors";
				meta.Destination = "Connectors";

				meta.spInsert = "proc_ConnectorsInsert";
				meta.spUpdate = "proc_ConnectorsUpdate";
				meta.spDelete = "proc_ConnectorsDelete";
				meta.spLoadAll = "proc_ConnectorsLoadAll";
				meta.spLoadByPrimaryKey = "proc_ConnectorsLoadByPrimaryKey";

				this._providerMetadataMaps["VISTADB"] = meta;
			}

			return this._providerMetadataMaps["VISTADB"];
		}
		#endregion

		/// <summary>
		/// Ordinals run 0 to 14. The fifteen columns here must match the fifteen entries in each
		/// provider type map.
		/// </summary>
		protected ConnectorsMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;

			// The only column marked as key. The database default newid() can supply it on insert.
			c = new esColumnMetadata("ConnectorGUID", 0, typeof(System.Guid), esSystemType.Guid);
			c.PropertyName = "ConnectorGUID";
			c.IsInPrimaryKey = true;
			c.NumericPrecision = 0;
			c.HasDefault = true;
			c.Default = "(newid())";
			_columns.Add(c);

			// Despite its name this is a nullable int and is not marked as key. The column name
			// has a space, so the property drops it and becomes "PrimaryKey".
			c = new esColumnMetadata("Primary key", 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "PrimaryKey";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Connector", 2, typeof(System.String), esSystemType.String);
			c.PropertyName = "Connector";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Description", 3, typeof(System.String), esSystemType.String);
			c.PropertyName = "Description";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("DefaultPinOut", 4, typeof(System.String), esSystemType.String);
			c.PropertyName = "DefaultPinOut";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Manufacturer", 5, typeof(System.String), esSystemType.String);
			c.PropertyName = "Manufacturer";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("PartNumber", 6, typeof(System.String), esSystemType.String);
			c.PropertyName = "PartNumber";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("TerminationMethod", 7, typeof(System.String), esSystemType.String);
			c.PropertyName = "TerminationMethod";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("ConnVendor1", 8, typeof(System.String), esSystemType.String);
			c.PropertyName = "ConnVendor1";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("ConnVendor2", 9, typeof(System.String), esSystemType.String);
			c.PropertyName = "ConnVendor2";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Precision 19 is the full digit count of money: 922,337,203,685,477.5807 has 15
			// integer and 4 decimal digits.
			c = new esColumnMetadata("ConnCost1", 10, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ConnCost1";
			c.NumericPrecision = 19;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("ConnCost2", 11, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ConnCost2";
			c.NumericPrecision = 19;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("ModifiedBy", 12, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ModifiedBy";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("ModifiedOn", 13, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "ModifiedOn";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("CreatedOn", 14, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "CreatedOn";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
		}

		static public ConnectorsMetadata Meta()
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
			public const string ConnectorGUID = "ConnectorGUID";
			/// <summary>
			/// Column names are what SQL and the type maps use, and they may contain a space;
			/// PropertyNames holds the identifier form.
			/// </summary>
			public const string PrimaryKey = "Primary key";
			public const string Connector = "Connector";
			public const string Description = "Description";
			public const string DefaultPinOut = "DefaultPinOut";
			public const string Manufacturer = "Manufacturer";
			public const string PartNumber = "PartNumber";
			public const string TerminationMethod = "TerminationMethod";
			public const string ConnVendor1 = "ConnVendor1";
			public const string ConnVendor2 = "ConnVendor2";
			public const string ConnCost1 = "ConnCost1";
			public const string ConnCost2 = "ConnCost2";
			public const string ModifiedBy = "ModifiedBy";
			public const string ModifiedOn = "ModifiedOn";
			public const string CreatedOn = "CreatedOn";
		}
		#endregion

		#region PropertyNames
		public class PropertyNames
		{
			public const string ConnectorGUID = "ConnectorGUID";
			public const string PrimaryKey = "PrimaryKey";
			public const string Connector = "Connector";
			public const string Description = "Description";
			public const string DefaultPinOut = "DefaultPinOut";
			public const string Manufacturer = "Manufacturer";
			public const string PartNumber = "PartNumber";
			public const string TerminationMethod = "TerminationMethod";
			public const string ConnVendor1 = "ConnVendor1";
			public const string ConnVendor2 = "ConnVendor2";
			public const string ConnCost1 = "ConnCost1";
			public const string ConnCost2 = "ConnCost2";
			public const string ModifiedBy = "ModifiedBy";
			public const string ModifiedOn = "ModifiedOn";
			public const string CreatedOn = "CreatedOn";
		}
		#endregion

		/// <summary>
		/// An unknown mapName throws KeyNotFoundException from the indexer. A null one throws
		/// ArgumentNullException. Null is returned only for a stored null delegate.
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
			lock (typeof(ConnectorsMetadata))
			{
				if (ConnectorsMetadata.mapDelegates == null)
				{
					ConnectorsMetadata.mapDelegates = new Dictionary<string, esMetadata.MapToMeta>();
				}

				if (ConnectorsMetadata.meta == null)
				{
					ConnectorsMetadata.meta = new ConnectorsMetadata();
				}

				MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapDelegate);
				mapDelegate("esDefault");
			}
			return 0;
		}

		/// <summary>
		/// Same columns and procedures as VISTADB, with lowercase type names; the two lists must
		/// stay in step.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if (!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				meta.AddTypeMap("ConnectorGUID", new esTypeMap("uniqueidentifier", "System.Guid"));
				meta.AddTypeMap("Primary key", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Connector", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("Description", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("DefaultPinOut", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("Manufacturer", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("PartNumber", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("TerminationMethod", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("ConnVendor1", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("ConnVendor2", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("ConnCost1", new esTypeMap("money", "System.Decimal"));
				meta.AddTypeMap("ConnCost2", new esTypeMap("money", "System.Decimal"));
				meta.AddTypeMap("ModifiedBy", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("ModifiedOn", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("CreatedOn", new esTypeMap("datetime", "System.DateTime"));

				meta.Source = "Connectors";
				meta.Destination = "Connectors";

				meta.spInsert = "proc_ConnectorsInsert";
				meta.spUpdate = "proc_ConnectorsUpdate";
				meta.spDelete = "proc_ConnectorsDelete";
				meta.spLoadAll = "proc_ConnectorsLoadAll";
				meta.spLoadByPrimaryKey = "proc_ConnectorsLoadByPrimaryKey";

				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		#endregion

		/// <summary>
		/// Initializers run in textual order. They must follow meta and mapDelegates, or an
		/// initializer on those fields would overwrite the registered state.
		/// </summary>
		static private int _VISTADB = RegisterDelegateVISTADB();
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
