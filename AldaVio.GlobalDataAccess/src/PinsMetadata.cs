using System;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace AldaVio.GlobalDataAccess
{
	/// <summary>
	/// Column and provider metadata for the Pins table, registered like OutputsMetadata.
	/// </summary>
	[Serializable]
	public class PinsMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// Both are set by the registrations at the end of the class, whose initializers run after
		/// these declarations; whichever registration runs first creates them.
		/// </summary>
		private static PinsMetadata meta;
		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;

		#region Static Constructor
		/// <summary>
		/// Add throws if "VISTADB" is already registered, so this must run once. Building the map
		/// right away means later lookups only read the cache.
		/// </summary>
		private static int RegisterDelegateVISTADB()
		{
			// This is only executed once per the life of the application
			lock (typeof(PinsMetadata))
			{
				if (PinsMetadata.mapDelegates == null)
				{
					PinsMetadata.mapDelegates = new Dictionary<string, esMetadata.MapToMeta>();
				}

				if (PinsMetadata.meta == null)
				{
					PinsMetadata.meta = new PinsMetadata();
				}

				MapToMeta mapDelegate = new MapToMeta(meta.VISTADB);
				mapDelegates.Add("VISTADB", mapDelegate);
				mapDelegate("VISTADB");
			}
			return 0;
		}

		private esProviderSpecificMetadata VISTADB(string mapName)
		{
			if (!_providerMetadataMaps.ContainsKey(mapName))
			{
				// This local hides the static field meta; inside this block meta is the provider
				// map, not the PinsMetadata instance.
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				// Keys must match the column names given to esColumnMetadata in the constructor.
				meta.AddTypeMap("PinoutGUID", new esTypeMap("UniqueIdentifier", "System.Guid"));
				meta.AddTypeMap("FkConnector", new esTypeMap("UniqueIdentifier", "System.Guid"));
				meta.AddTypeMap("PinOutKey", new esTypeMap("Int", "System.Int32"));
				meta.AddTypeMap("ConnectorKey", new esTypeMap("Int", "System.Int32"));
				meta.AddTypeMap("ConnectorName", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("ProfileName", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("PinNumber", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("Function", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("Conductor", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("JumperedTo", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("ModifiedBy", new esTypeMap("Int", "System.Int32"));
				meta.AddTypeMap("ModifiedOn", new esTypeMap("DateTime", "System.DateTime"));
				meta.AddTypeMap("CreatedOn", new esTypeMap("DateTime", "System.DateTime"));

				meta.Source = "Pins";
				meta.Destination = "Pins";

				meta.spInsert = "proc_PinsInsert";
				meta.spUpdate = "proc_PinsUpdate";
				meta.spDelete = "proc_PinsDelete";
				meta.spLoadAll = "proc_PinsLoadAll";
				meta.spLoadByPrimaryKey = "proc_PinsLoadByPrimaryKey";

				// Stored under the literal name while the check above uses mapName; the two agree
				// because this delegate is registered only as "VISTADB".
				this._providerMetadataMaps["VISTADB"] = meta;
			}

			return this._providerMetadataMaps["VISTADB"];
		}
		#endregion

		protected PinsMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;

			// Ordinals 0 to 12 follow the order of the Add calls; keep them in step if a column is
			// inserted.
			c = new esColumnMetadata("PinoutGUID", 0, typeof(System.Guid), esSystemType.Guid);
			c.PropertyName = "PinoutGUID";
			// The key defaults to newid() on the server, so inserts can leave it unset. Every
			// other column is nullable.
			c.IsInPrimaryKey = true;
			c.NumericPrecision = 0;
			c.HasDefault = true;
			c.Default = "(newid())";
			_columns.Add(c);

			c = new esColumnMetadata("FkConnector", 1, typeof(System.Guid), esSystemType.Guid);
			c.PropertyName = "FkConnector";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("PinOutKey", 2, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "PinOutKey";
			// Int32 columns get precision 10, the digit count of 2,147,483,647; Guid, string and
			// DateTime columns use 0.
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("ConnectorKey", 3, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ConnectorKey";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("ConnectorName", 4, typeof(System.String), esSystemType.String);
			c.PropertyName = "ConnectorName";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("ProfileName", 5, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProfileName";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("PinNumber", 6, typeof(System.String), esSystemType.String);
			c.PropertyName = "PinNumber";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Function", 7, typeof(System.String), esSystemType.String);
			c.PropertyName = "Function";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Conductor", 8, typeof(System.String), esSystemType.String);
			c.PropertyName = "Conductor";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("JumperedTo", 9, typeof(System.String), esSystemType.String);
			c.PropertyName = "JumperedTo";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("ModifiedBy", 10, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ModifiedBy";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("ModifiedOn", 11, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "ModifiedOn";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("CreatedOn", 12, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "CreatedOn";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
		}

		/// <summary>
		/// Returns the one instance both registrations create; both provider maps are cached on it.
		/// </summary>
		static public PinsMetadata Meta()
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
			/// <summary>
			/// Column and property names are identical for every column of this table.
			/// </summary>
			public const string PinoutGUID = "PinoutGUID";
			public const string FkConnector = "FkConnector";
			public const string PinOutKey = "PinOutKey";
			public const string ConnectorKey = "ConnectorKey";
			public const string ConnectorName = "ConnectorName";
			public const string ProfileName = "ProfileName";
			public const string PinNumber = "PinNumber";
			public const string Function = "Function";
			public const string Conductor = "Conductor";
			public const string JumperedTo = "JumperedTo";
			public const string ModifiedBy = "ModifiedBy";
			public const string ModifiedOn = "ModifiedOn";
			public const string CreatedOn = "CreatedOn";
		}
		#endregion

		#region PropertyNames
		public class PropertyNames
		{
			public const string PinoutGUID = "PinoutGUID";
			public const string FkConnector = "FkConnector";
			public const string PinOutKey = "PinOutKey";
			public const string ConnectorKey = "ConnectorKey";
			public const string ConnectorName = "ConnectorName";
			public const string ProfileName = "ProfileName";
			public const string PinNumber = "PinNumber";
			public const string Function = "Function";
			public const string Conductor = "Conductor";
			public const string JumperedTo = "JumperedTo";
			public const string ModifiedBy = "ModifiedBy";
			public const string ModifiedOn = "ModifiedOn";
			public const string CreatedOn = "CreatedOn";
		}
		#endregion

		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// An unknown map name throws KeyNotFoundException here rather than returning null.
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
			lock (typeof(PinsMetadata))
			{
				if (PinsMetadata.mapDelegates == null)
				{
					PinsMetadata.mapDelegates = new Dictionary<string, esMetadata.MapToMeta>();
				}

				if (PinsMetadata.meta == null)
				{
					PinsMetadata.meta = new PinsMetadata();
				}

				// Bound to the same instance as the VISTADB delegate, so both maps share its
				// cache.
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

				// Same table and procedures as the VISTADB map, with lower-case type names; a
				// rename must be made in both maps.
				meta.AddTypeMap("PinoutGUID", new esTypeMap("uniqueidentifier", "System.Guid"));
				meta.AddTypeMap("FkConnector", new esTypeMap("uniqueidentifier", "System.Guid"));
				meta.AddTypeMap("PinOutKey", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("ConnectorKey", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("ConnectorName", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("ProfileName", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("PinNumber", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("Function", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("Conductor", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("JumperedTo", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("ModifiedBy", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("ModifiedOn", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("CreatedOn", new esTypeMap("datetime", "System.DateTime"));

				meta.Source = "Pins";
				meta.Destination = "Pins";

				meta.spInsert = "proc_PinsInsert";
				meta.spUpdate = "proc_PinsUpdate";
				meta.spDelete = "proc_PinsDelete";
				meta.spLoadAll = "proc_PinsLoadAll";
				meta.spLoadByPrimaryKey = "proc_PinsLoadByPrimaryKey";

				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		#endregion

		/// <summary>
		/// VISTADB registers first because its initializer comes first in the text. Each must run
		/// once, as a second Add under the same key throws.
		/// </summary>
		static private int _VISTADB = RegisterDelegateVISTADB();
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
