/*
 * Describes the Outputs table to EntitySpaces. One shared instance holds thirteen column
 * definitions. Per-provider maps give each column's database type, the table name and the stored
 * procedures for insert, update, delete, load-all and load-by-key. When the type is first
 * initialized, the two static field initializers at the bottom run in order. Each registers a
 * named delegate ("VISTADB", then "esDefault") and calls it once so its map is built and cached.
 * GetProviderMetadata later looks up a delegate by name and returns that cached map.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	public partial class OutputsMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// Singleton returned by Meta(). Whichever registration method runs first creates it, and
		/// that is RegisterDelegateVISTADB, because static initializers run in textual order.
		/// </summary>
		private static OutputsMetadata meta;
		/// <summary>
		/// Maps a provider name to the delegate that builds that provider's metadata. It is filled
		/// only during type initialization and then read by GetProviderMetadata.
		/// </summary>
		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;

		#region Static Constructor
		/// <summary>
		/// Returns a dummy int only so it can be invoked from a static field initializer. Both
		/// register methods create the dictionary and singleton if they are missing, so either run
		/// order works. Dictionary.Add throws ArgumentException if a name is registered twice.
		/// </summary>
		private static int RegisterDelegateVISTADB()
		{
			// This is only executed once per the life of the application
			lock (typeof(OutputsMetadata))
			{
                if(OutputsMetadata.mapDelegates == null)
                {
                    OutputsMetadata.mapDelegates = new Dictionary<string, esMetadata.MapToMeta>();
                }
				
                if (OutputsMetadata.meta == null)
                {
                    OutputsMetadata.meta = new OutputsMetadata();
                }

				// The delegate is bound to the singleton instance, so the map it builds is stored
				// in that instance's _providerMetadataMaps.
				MapToMeta mapDelegate = new MapToMeta(meta.VISTADB);
				mapDelegates.Add("VISTADB", mapDelegate);
				// Invoked once here so the map is built during initialization rather than on first
				// use.
				mapDelegate("VISTADB");
			}
			return 0;
		}
		
		/// <summary>
		/// Builds the map only on the first call and returns the cached one afterwards. The map is
		/// stored and read under the fixed key "VISTADB", which matches the only name it is
		/// registered and called with.
		/// </summary>
		private esProviderSpecificMetadata VISTADB(string mapName)
		{
			if (!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				// Database type names use capitalized spelling here. The CLR types match those
				// given for the same columns in the constructor.
				meta.AddTypeMap("OutputGUID", new esTypeMap("UniqueIdentifier", "System.Guid"));
				meta.AddTypeMap("FkEquipment", new esTypeMap("UniqueIdentifier", "System.Guid"));
				meta.AddTypeMap("EquipmentID", new esTypeMap("Int", "System.Int32"));
				meta.AddTypeMap("Name", new esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("Grouping", new esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("Type", new esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("Conn", new esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("OutputID", new esTypeMap("Int", "System.Int32"));
				meta.AddTypeMap("DisplayOrder", new esTypeMap("SmallInt", "System.Int16"));
				meta.AddTypeMap("PinType", new esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("ModifiedBy", new esTypeMap("Int", "System.Int32"));
				meta.AddTypeMap("ModifiedOn", new esTypeMap("DateTime", "System.DateTime"));
				meta.AddTypeMap("CreatedOn", new esTypeMap("DateTime", "System.DateTime"));

				
				// Source is the table read from and Destination the table written to; here both
				// are the same table.
				meta.Source = "Outputs";
				meta.Destination = "Outputs";
				
				// Names of the stored procedures used when the connection uses stored-procedure
				// access instead of dynamic SQL.
				meta.spInsert = "proc_OutputsInsert";				
				meta.spUpdate = "proc_OutputsUpdate";		
				meta.spDelete = "proc_OutputsDelete";
				meta.spLoadAll = "proc_OutputsLoadAll";
				meta.spLoadByPrimaryKey = "proc_OutputsLoadByPrimaryKey";
				
				this._providerMetadataMaps["VISTADB"] = meta;
			}

			return this._providerMetadataMaps["VISTADB"];
		}
		#endregion

		/// <summary>
		/// Protected, so instances come only from the registration methods or from derived classes.
		/// Columns are added with ordinals 0 to 12 in table order; the ordinal is the second
		/// constructor argument.
		/// </summary>
		protected OutputsMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;

			// The only primary-key column, and the only one whose IsNullable is not set to true.
			// HasDefault with "(newid())" records that the database supplies a new GUID when none
			// is given.
			c = new esColumnMetadata("OutputGUID", 0, typeof(System.Guid), esSystemType.Guid);
			c.PropertyName = "OutputGUID";
			c.IsInPrimaryKey = true;
			c.NumericPrecision = 0;
			c.HasDefault = true;
			c.Default = "(newid())";
			_columns.Add(c);

			c = new esColumnMetadata("FkEquipment", 1, typeof(System.Guid), esSystemType.Guid);
			c.PropertyName = "FkEquipment";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("EquipmentID", 2, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "EquipmentID";
			// Precision 10 is the digit count of the Int32 maximum, 2,147,483,647. The Int16
			// column below uses 5, for a maximum of 32,767.
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Name", 3, typeof(System.String), esSystemType.String);
			c.PropertyName = "Name";
			// CharacterMaxLength caps the string length: 32 here, 50 for Grouping, and 10 for
			// Type, Conn and PinType.
			c.CharacterMaxLength = 32;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Grouping", 4, typeof(System.String), esSystemType.String);
			c.PropertyName = "Grouping";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Type", 5, typeof(System.String), esSystemType.String);
			c.PropertyName = "Type";
			c.CharacterMaxLength = 10;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Conn", 6, typeof(System.String), esSystemType.String);
			c.PropertyName = "Conn";
			c.CharacterMaxLength = 10;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("OutputID", 7, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "OutputID";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("DisplayOrder", 8, typeof(System.Int16), esSystemType.Int16);
			c.PropertyName = "DisplayOrder";
			c.NumericPrecision = 5;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("PinType", 9, typeof(System.String), esSystemType.String);
			c.PropertyName = "PinType";
			c.CharacterMaxLength = 10;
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
		/// Returns the singleton. The static initializers have run before this field is read, so
		/// the value is already set.
		/// </summary>
		static public OutputsMetadata Meta()
		{
			return meta;
		}	
        
		public Guid DataID
		{
			get { return base._dataID; }
		}

		/// <summary>
		/// Always true: metadata is chosen per provider name through GetProviderMetadata.
		/// </summary>
		public bool MultiProviderMode
		{
			get { return true; }
		}

        public esColumnMetadataCollection Columns
		{
			get	{ return base._columns; }
		}

		#region ColumnNames
		/// <summary>
		/// Database column names. For this table they are identical to the property names below.
		/// </summary>
		public class ColumnNames
		{ 
            public const string OutputGUID = "OutputGUID";
            public const string FkEquipment = "FkEquipment";
            public const string EquipmentID = "EquipmentID";
            public const string Name = "Name";
            public const string Grouping = "Grouping";
            public const string Type = "Type";
            public const string Conn = "Conn";
            public const string OutputID = "OutputID";
            public const string DisplayOrder = "DisplayOrder";
            public const string PinType = "PinType";
            public const string ModifiedBy = "ModifiedBy";
            public const string ModifiedOn = "ModifiedOn";
            public const string CreatedOn = "CreatedOn";
		}
		#endregion	

		#region PropertyNames
		/// <summary>
		/// Entity property names, for code that looks columns up by property, as FindByPropertyName
		/// does in esInputs.
		/// </summary>
		public class PropertyNames
		{
            public const string OutputGUID = "OutputGUID";
            public const string FkEquipment = "FkEquipment";
            public const string EquipmentID = "EquipmentID";
            public const string Name = "Name";
            public const string Grouping = "Grouping";
            public const string Type = "Type";
            public const string Conn = "Conn";
            public const string OutputID = "OutputID";
            public const string DisplayOrder = "DisplayOrder";
            public const string PinType = "PinType";
            public const string ModifiedBy = "ModifiedBy";
            public const string ModifiedOn = "ModifiedOn";
            public const string CreatedOn = "CreatedOn";
		}
		#endregion	
		
        /// <summary>
        /// The dictionary indexer throws KeyNotFoundException for any name other than "VISTADB" or
        /// "esDefault", so such a name never reaches the null check. Registered delegates are
        /// non-null, so a known name returns its cached map.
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
		/// Runs after RegisterDelegateVISTADB. It finds the dictionary and singleton already
		/// created, adds the "esDefault" entry and builds that map right away.
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(OutputsMetadata))
			{
                if(OutputsMetadata.mapDelegates == null)
                {
                    OutputsMetadata.mapDelegates = new Dictionary<string, esMetadata.MapToMeta>();
                }
				
                if (OutputsMetadata.meta == null)
                {
                    OutputsMetadata.meta = new OutputsMetadata();
                }

				MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapDelegate);				
				mapDelegate("esDefault");
			}
			return 0;
		}	
		
		/// <summary>
		/// Same layout and caching as VISTADB, but keyed "esDefault" and using lowercase type
		/// names. The table, destination and procedure names are identical to the other map.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if (!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

                meta.AddTypeMap("OutputGUID", new esTypeMap("uniqueidentifier", "System.Guid"));
                meta.AddTypeMap("FkEquipment", new esTypeMap("uniqueidentifier", "System.Guid"));
                meta.AddTypeMap("EquipmentID", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("Name", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("Grouping", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("Type", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("Conn", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("OutputID", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("DisplayOrder", new esTypeMap("smallint", "System.Int16"));
                meta.AddTypeMap("PinType", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("ModifiedBy", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("ModifiedOn", new esTypeMap("datetime", "System.DateTime"));
                meta.AddTypeMap("CreatedOn", new esTypeMap("datetime", "System.DateTime"));
			

				meta.Source = "Outputs";
				meta.Destination = "Outputs";
				
				meta.spInsert = "proc_OutputsInsert";				
				meta.spUpdate = "proc_OutputsUpdate";		
				meta.spDelete = "proc_OutputsDelete";
				meta.spLoadAll = "proc_OutputsLoadAll";
				meta.spLoadByPrimaryKey = "proc_OutputsLoadByPrimaryKey";
	
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		#endregion
			
		/// <summary>
		/// Runs after meta and mapDelegates are declared, in this order. The calls exist for their
		/// registration side effects; the int only lets them sit in a field initializer.
		/// </summary>
		static private int _VISTADB = RegisterDelegateVISTADB();
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
