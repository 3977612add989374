using System;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace AldaVio.GlobalDataAccess
{
	/// <summary>
	/// Column and provider metadata for the PinOutProfiles table, registered like OutputsMetadata.
	/// </summary>
	[Serializable]
	public class PinOutProfilesMetadata : esMetadata, IMetadata
	{
		private static PinOutProfilesMetadata meta;
		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;

		#region Static Constructor
		/// <summary>
		/// Runs once, from the _VISTADB field initializer. It creates the shared dictionary and the
		/// single instance only when still null, so it does not depend on RegisterDelegateesDefault
		/// having run.
		/// </summary>
		private static int RegisterDelegateVISTADB()
		{
			// This is only executed once per the life of the application
			lock (typeof(PinOutProfilesMetadata))
			{
				if (PinOutProfilesMetadata.mapDelegates == null)
				{
					PinOutProfilesMetadata.mapDelegates = new Dictionary<string, esMetadata.MapToMeta>();
				}

				if (PinOutProfilesMetadata.meta == null)
				{
					PinOutProfilesMetadata.meta = new PinOutProfilesMetadata();
				}

				// The delegate targets the shared instance, so the map it builds is cached in that
				// instance's _providerMetadataMaps and reused by later lookups.
				MapToMeta mapDelegate = new MapToMeta(meta.VISTADB);
				// Add throws ArgumentException on a duplicate key, so this registration must run
				// only once; the static initializer guarantees that.
				mapDelegates.Add("VISTADB", mapDelegate);
				// Calling the delegate here builds the VISTADB map at type initialization instead
				// of on first lookup.
				mapDelegate("VISTADB");
			}
			return 0;
		}

		/// <summary>
		/// Only called with mapName "VISTADB", the key it is registered under, so the ContainsKey
		/// check matches the fixed key it stores under. After the first call it returns the cached
		/// map.
		/// </summary>
		private esProviderSpecificMetadata VISTADB(string mapName)
		{
			if (!_providerMetadataMaps.ContainsKey(mapName))
			{
				// This local hides the static meta field; it is the provider-specific map, not the
				// table metadata instance.
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				// Each key must equal a column name from the constructor, including case. This map
				// uses capitalized type names such as NText; the esDefault map repeats the same 25
				// columns with lower-case names.
				meta.AddTypeMap("PinoutGUID", new esTypeMap("UniqueIdentifier", "System.Guid"));
				// PtoPKey is the only integer column besides ModifiedBy; every other non-key,
				// non-date column is text.
				meta.AddTypeMap("PtoPKey", new esTypeMap("Int", "System.Int32"));
				meta.AddTypeMap("PinoutProfileName", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("Conn1", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("Pin1", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("Function1", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("Conn2", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("Pin2", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("Function2", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("CableManu", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("CablePN", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("Conductor", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("ColorCode", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("PairNumber", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("PairColorCode", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("Notes", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("Gauge", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("Conn1JumperedTo", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("Conn2JumperedTo", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("TerminationMethod1", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("TerminationMethod2", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("DetailSheet", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("ModifiedBy", new esTypeMap("Int", "System.Int32"));
				meta.AddTypeMap("ModifiedOn", new esTypeMap("DateTime", "System.DateTime"));
				meta.AddTypeMap("CreatedOn", new esTypeMap("DateTime", "System.DateTime"));

				// Reads and writes both target the PinOutProfiles table.
				meta.Source = "PinOutProfiles";
				meta.Destination = "PinOutProfiles";

				// Insert, update, delete and both loads go through these stored procedure names
				// for this provider.
				meta.spInsert = "proc_PinOutProfilesInsert";
				meta.spUpdate = "proc_PinOutProfilesUpdate";
				meta.spDelete = "proc_PinOutProfilesDelete";
				meta.spLoadAll = "proc_PinOutProfilesLoadAll";
				meta.spLoadByPrimaryKey = "proc_PinOutProfilesLoadByPrimaryKey";

				this._providerMetadataMaps["VISTADB"] = meta;
			}

			return this._providerMetadataMaps["VISTADB"];
		}
		#endregion

		/// <summary>
		/// Builds the 25 column descriptions with ordinals 0 to 24 in table order. PinoutGUID is
		/// the only key column and the only one not marked nullable.
		/// </summary>
		protected PinOutProfilesMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;

			c = new esColumnMetadata("PinoutGUID", 0, typeof(System.Guid), esSystemType.Guid);
			c.PropertyName = "PinoutGUID";
			c.IsInPrimaryKey = true;
			c.NumericPrecision = 0;
			c.HasDefault = true;
			// Marks PinoutGUID as having the database default newid(), which supplies a value when
			// an insert gives none.
			c.Default = "(newid())";
			_columns.Add(c);

			c = new esColumnMetadata("PtoPKey", 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "PtoPKey";
			// Ten digits covers any Int32; the largest, 2147483647, has ten digits. ModifiedBy
			// uses the same precision.
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// Text columns carry precision 0 because precision applies only to numeric types.
			c = new esColumnMetadata("PinoutProfileName", 2, typeof(System.String), esSystemType.String);
			c.PropertyName = "PinoutProfileName";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Conn1", 3, typeof(System.String), esSystemType.String);
			c.PropertyName = "Conn1";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Pin1", 4, typeof(System.String), esSystemType.String);
			c.PropertyName = "Pin1";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Function1", 5, typeof(System.String), esSystemType.String);
			c.PropertyName = "Function1";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Conn2", 6, typeof(System.String), esSystemType.String);
			c.PropertyName = "Conn2";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Pin2", 7, typeof(System.String), esSystemType.String);
			c.PropertyName = "Pin2";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Function2", 8, typeof(System.String), esSystemType.String);
			c.PropertyName = "Function2";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("CableManu", 9, typeof(System.String), esSystemType.String);
			c.PropertyName = "CableManu";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("CablePN", 10, typeof(System.String), esSystemType.String);
			c.PropertyName = "CablePN";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Conductor", 11, typeof(System.String), esSystemType.String);
			c.PropertyName = "Conductor";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("ColorCode", 12, typeof(System.String), esSystemType.String);
			c.PropertyName = "ColorCode";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("PairNumber", 13, typeof(System.String), esSystemType.String);
			c.PropertyName = "PairNumber";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("PairColorCode", 14, typeof(System.String), esSystemType.String);
			c.PropertyName = "PairColorCode";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Notes", 15, typeof(System.String), esSystemType.String);
			c.PropertyName = "Notes";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Gauge", 16, typeof(System.String), esSystemType.String);
			c.PropertyName = "Gauge";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Conn1JumperedTo", 17, typeof(System.String), esSystemType.String);
			c.PropertyName = "Conn1JumperedTo";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Conn2JumperedTo", 18, typeof(System.String), esSystemType.String);
			c.PropertyName = "Conn2JumperedTo";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("TerminationMethod1", 19, typeof(System.String), esSystemType.String);
			c.PropertyName = "TerminationMethod1";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("TerminationMethod2", 20, typeof(System.String), esSystemType.String);
			c.PropertyName = "TerminationMethod2";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("DetailSheet", 21, typeof(System.String), esSystemType.String);
			c.PropertyName = "DetailSheet";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("ModifiedBy", 22, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ModifiedBy";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("ModifiedOn", 23, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "ModifiedOn";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("CreatedOn", 24, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "CreatedOn";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
		}

		/// <summary>
		/// Reading this static member runs the static field initializers first, so the returned
		/// instance is already built and registered.
		/// </summary>
		static public PinOutProfilesMetadata Meta()
		{
			return meta;
		}

		public Guid DataID
		{
			get { return base._dataID; }
		}

		/// <summary>
		/// Always true; both the VISTADB and esDefault maps are registered on this one instance.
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
		/// These strings are the keys shared by the entity, the query items and both type maps; a
		/// rename must be made in all of them.
		/// </summary>
		public class ColumnNames
		{
			public const string PinoutGUID = "PinoutGUID";
			public const string PtoPKey = "PtoPKey";
			public const string PinoutProfileName = "PinoutProfileName";
			public const string Conn1 = "Conn1";
			public const string Pin1 = "Pin1";
			public const string Function1 = "Function1";
			public const string Conn2 = "Conn2";
			public const string Pin2 = "Pin2";
			public const string Function2 = "Function2";
			public const string CableManu = "CableManu";
			public const string CablePN = "CablePN";
			public const string Conductor = "Conductor";
			public const string ColorCode = "ColorCode";
			public const string PairNumber = "PairNumber";
			public const string PairColorCode = "PairColorCode";
			public const string Notes = "Notes";
			public const string Gauge = "Gauge";
			public const string Conn1JumperedTo = "Conn1JumperedTo";
			public const string Conn2JumperedTo = "Conn2JumperedTo";
			public const string TerminationMethod1 = "TerminationMethod1";
			public const string TerminationMethod2 = "TerminationMethod2";
			public const string DetailSheet = "DetailSheet";
			public const string ModifiedBy = "ModifiedBy";
			public const string ModifiedOn = "ModifiedOn";
			public const string CreatedOn = "CreatedOn";
		}
		#endregion

		#region PropertyNames
		/// <summary>
		/// Identical to ColumnNames here because every property is named exactly like its column.
		/// </summary>
		public class PropertyNames
		{
			public const string PinoutGUID = "PinoutGUID";
			public const string PtoPKey = "PtoPKey";
			public const string PinoutProfileName = "PinoutProfileName";
			public const string Conn1 = "Conn1";
			public const string Pin1 = "Pin1";
			public const string Function1 = "Function1";
			public const string Conn2 = "Conn2";
			public const string Pin2 = "Pin2";
			public const string Function2 = "Function2";
			public const string CableManu = "CableManu";
			public const string CablePN = "CablePN";
			public const string Conductor = "Conductor";
			public const string ColorCode = "ColorCode";
			public const string PairNumber = "PairNumber";
			public const string PairColorCode = "PairColorCode";
			public const string Notes = "Notes";
			public const string Gauge = "Gauge";
			public const string Conn1JumperedTo = "Conn1JumperedTo";
			public const string Conn2JumperedTo = "Conn2JumperedTo";
			public const string TerminationMethod1 = "TerminationMethod1";
			public const string TerminationMethod2 = "TerminationMethod2";
			public const string DetailSheet = "DetailSheet";
			public const string ModifiedBy = "ModifiedBy";
			public const string ModifiedOn = "ModifiedOn";
			public const string CreatedOn = "CreatedOn";
		}
		#endregion

		/// <summary>
		/// The indexer throws KeyNotFoundException for a name other than "VISTADB" or "esDefault";
		/// the null branch is reached only if a null delegate was stored.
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
		/// Same steps as RegisterDelegateVISTADB for the esDefault key; whichever runs first
		/// creates the dictionary and the instance.
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(PinOutProfilesMetadata))
			{
				if (PinOutProfilesMetadata.mapDelegates == null)
				{
					PinOutProfilesMetadata.mapDelegates = new Dictionary<string, esMetadata.MapToMeta>();
				}

				if (PinOutProfilesMetadata.meta == null)
				{
					PinOutProfilesMetadata.meta = new PinOutProfilesMetadata();
				}

				MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapDelegate);
				// Builds the esDefault map now, so both provider maps exist once type
				// initialization ends.
				mapDelegate("esDefault");
			}
			return 0;
		}

		/// <summary>
		/// Same caching as VISTADB; only the type names differ, written in lower case. Table and
		/// procedure names are identical.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if (!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				meta.AddTypeMap("PinoutGUID", new esTypeMap("uniqueidentifier", "System.Guid"));
				meta.AddTypeMap("PtoPKey", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("PinoutProfileName", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("Conn1", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("Pin1", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("Function1", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("Conn2", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("Pin2", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("Function2", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("CableManu", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("CablePN", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("Conductor", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("ColorCode", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("PairNumber", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("PairColorCode", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("Notes", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("Gauge", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("Conn1JumperedTo", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("Conn2JumperedTo", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("TerminationMethod1", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("TerminationMethod2", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("DetailSheet", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("ModifiedBy", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("ModifiedOn", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("CreatedOn", new esTypeMap("datetime", "System.DateTime"));

				meta.Source = "PinOutProfiles";
				meta.Destination = "PinOutProfiles";

				meta.spInsert = "proc_PinOutProfilesInsert";
				meta.spUpdate = "proc_PinOutProfilesUpdate";
				meta.spDelete = "proc_PinOutProfilesDelete";
				meta.spLoadAll = "proc_PinOutProfilesLoadAll";
				meta.spLoadByPrimaryKey = "proc_PinOutProfilesLoadByPrimaryKey";

				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		#endregion

		/// <summary>
		/// Static field initializers run in textual order, so VISTADB registers first and esDefault
		/// second; their int results are unused placeholders that trigger registration.
		/// </summary>
		static private int _VISTADB = RegisterDelegateVISTADB();
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
