/*
 * Describes the KitsItems table to the EntitySpaces framework: five columns whose key is made of
 * two GUIDs, plus per-provider type maps and stored procedure names. Static field initializers
 * create one shared instance and register one map-building delegate per provider name in
 * mapDelegates. Each delegate is invoked once at registration, so its map is built then and cached
 * in _providerMetadataMaps. GetProviderMetadata later finds a delegate by provider name and
 * returns that cached map, and Meta exposes the shared instance.
 */
namespace AldaVio.GlobalDataAccess
{
	using System;
	using System.Data.SqlClient;
	using System.Data.SqlTypes;
	using System.Collections.Generic;
	using EntitySpaces.Core;
	using EntitySpaces.Interfaces;
	using AldaVio.GlobalDataAccess;

	[Serializable]
	public class KitsItemsMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// The shared instance, created inside whichever registration method runs first.
		/// </summary>
		private static KitsItemsMetadata meta;
		/// <summary>
		/// Maps a provider name to its map-building delegate; Dictionary.Add throws on a repeated
		/// key, so each provider name can be registered only once.
		/// </summary>
		protected static Dictionary<string, MapToMeta> mapDelegates;
		/// <summary>
		/// Static initializers run in text order, so this registration runs before _esDefault at
		/// the bottom; both methods null-check the shared fields, so the order does not matter to
		/// them.
		/// </summary>
		static int _VISTADB = RegisterDelegateVISTADB();
		
        #region RegisterDelegateVISTADB
		static private int RegisterDelegateVISTADB()
		{
			// Serializes creation of the shared dictionary and instance with the other
			// registration method.
			lock (typeof(KitsItemsMetadata))
			{
				if (KitsItemsMetadata.mapDelegates == null)
				{
					KitsItemsMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (KitsItemsMetadata.meta == null)
				{
					KitsItemsMetadata.meta = new KitsItemsMetadata();
				}
				
				MapToMeta mapMethod = new MapToMeta(meta.VISTADB);
				mapDelegates.Add("VISTADB", mapMethod);
				// Invoking the delegate at once builds and caches the VISTADB map, so later
				// lookups only read the cache.
				mapMethod("VISTADB");
			}		
		
			// The value exists only to initialize a static field and is always 0.
			return 0;
		}
		#endregion		
		
		#region VISTADB
		/// <summary>
		/// Checks the cache under mapName but stores and returns under the fixed key VISTADB, which
		/// is the only name this delegate is registered with.
		/// </summary>
		private esProviderSpecificMetadata VISTADB(string mapName)
		{
			if (!_providerMetadataMaps.ContainsKey(mapName))
			{
				// This local meta hides the static shared instance of the same name; it is a new
				// provider map, not the metadata object.
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();			
				// Each entry pairs a column with the provider's native type name and its .NET
				// type.
				meta.AddTypeMap("PkKitGUID", new esTypeMap("UniqueIdentifier", "System.Guid"));
				meta.AddTypeMap("PkEquipGUID", new esTypeMap("UniqueIdentifier", "System.Guid"));
				meta.AddTypeMap("CreatedOn", new esTypeMap("DateTime", "System.DateTime"));
				meta.AddTypeMap("ModifiedOn", new esTypeMap("DateTime", "System.DateTime"));
				meta.AddTypeMap("Quantity", new esTypeMap("Int", "System.Int32"));			
				
				
				
				meta.Source = "KitsItems";
				meta.Destination = "KitsItems";
				
				meta.spInsert = "proc_KitsItemsInsert";				
				meta.spUpdate = "proc_KitsItemsUpdate";		
				meta.spDelete = "proc_KitsItemsDelete";
				meta.spLoadAll = "proc_KitsItemsLoadAll";
				meta.spLoadByPrimaryKey = "proc_KitsItemsLoadByPrimaryKey";
				
							
				this._providerMetadataMaps["VISTADB"] = meta;
			}
			
			return this._providerMetadataMaps["VISTADB"];
		}
		#endregion
		
		
		
		#region Constructor
		/// <summary>
		/// Protected, so the shared instance comes from the static registration. It fills the
		/// column list at ordinals 0 to 4, and the two GUID columns marked IsInPrimaryKey together
		/// form the key.
		/// </summary>
		protected KitsItemsMetadata()
		{
		
			_columns = new esColumnMetadataCollection();
			esColumnMetadata col;
			
			
			col = new esColumnMetadata("PkKitGUID", 0, typeof(System.Guid), 
				esSystemType.Guid);
			col.PropertyName = "PkKitGUID";
			col.IsInPrimaryKey = true;
			col.NumericPrecision = 0;
			_columns.Add(col);
			
			col = new esColumnMetadata("PkEquipGUID", 1, typeof(System.Guid), 
				esSystemType.Guid);
			col.PropertyName = "PkEquipGUID";
			col.IsInPrimaryKey = true;
			col.NumericPrecision = 0;
			_columns.Add(col);
			
			col = new esColumnMetadata("CreatedOn", 2, typeof(System.DateTime), 
				esSystemType.DateTime);
			col.PropertyName = "CreatedOn";
			col.NumericPrecision = 0;
			// The three non-key columns accept null; the two key columns leave IsNullable unset.
			col.IsNullable = true;
			_columns.Add(col);
			
			col = new esColumnMetadata("ModifiedOn", 3, typeof(System.DateTime), 
				esSystemType.DateTime);
			col.PropertyName = "ModifiedOn";
			col.NumericPrecision = 0;
			col.IsNullable = true;
			_columns.Add(col);
			
			col = new esColumnMetadata("Quantity", 4, typeof(System.Int32), 
				esSystemType.Int32);
			col.PropertyName = "Quantity";
			// Precision 10 matches the ten decimal digits of the largest 32-bit int, 2147483647.
			col.NumericPrecision = 10;
			col.IsNullable = true;
			_columns.Add(col);
				
		}
		#endregion
		
		/// <summary>
		/// Reading the static field means the static initializers have already run, so this returns
		/// the instance they built.
		/// </summary>
		public static KitsItemsMetadata Meta()
		{
			return meta;
		}
		
		
		public Guid DataID
		{
			get { return base._dataID; }
		}

		/// <summary>
		/// Always true: provider-specific maps are chosen by name through GetProviderMetadata.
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
		/// For every KitsItems column the column name and the property name are identical.
		/// </summary>
		public class ColumnNames
		{ 
            public const string PkKitGUID = "PkKitGUID";
            public const string PkEquipGUID = "PkEquipGUID";
            public const string CreatedOn = "CreatedOn";
            public const string ModifiedOn = "ModifiedOn";
            public const string Quantity = "Quantity";
		}
		#endregion
	
		#region PropertyNames
		public class PropertyNames
		{ 
            public const string PkKitGUID = "PkKitGUID";
            public const string PkEquipGUID = "PkEquipGUID";
            public const string CreatedOn = "CreatedOn";
            public const string ModifiedOn = "ModifiedOn";
            public const string Quantity = "Quantity";
		}
		#endregion
		
		/// <summary>
		/// An unregistered name makes the dictionary indexer throw KeyNotFoundException before the
		/// null check runs, so only VISTADB and esDefault return a map.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapDelegate = mapDelegates[mapName];

			if (mapDelegate != null)
				return mapDelegate(mapName);
			else
				return null;
		}
		
		#region MAP esDefault
		
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(KitsItemsMetadata))
			{
				if (KitsItemsMetadata.mapDelegates == null)
				{
					KitsItemsMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (KitsItemsMetadata.meta == null)
				{
					KitsItemsMetadata.meta = new KitsItemsMetadata();
				}
				
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}			
			return 0;
		}	
	
		/// <summary>
		/// Same shape as the VISTADB map, but with lowercase native type names for the default
		/// provider.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();			
				meta.AddTypeMap("PkKitGUID", new esTypeMap("uniqueidentifier", "System.Guid"));				
				meta.AddTypeMap("PkEquipGUID", new esTypeMap("uniqueidentifier", "System.Guid"));				
				meta.AddTypeMap("CreatedOn", new esTypeMap("datetime", "System.DateTime"));				
				meta.AddTypeMap("ModifiedOn", new esTypeMap("datetime", "System.DateTime"));				
				meta.AddTypeMap("Quantity", new esTypeMap("int", "System.Int32"));			

				
				
				meta.Source = "KitsItems";
				meta.Destination = "KitsItems";				

				meta.spInsert = "proc_KitsItemsInsert";				
				meta.spUpdate = "proc_KitsItemsUpdate";		
				meta.spDelete = "proc_KitsItemsDelete";
				meta.spLoadAll = "proc_KitsItemsLoadAll";
				meta.spLoadByPrimaryKey = "proc_KitsItemsLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}
			
			return this._providerMetadataMaps["esDefault"];
		}
		
		/// <summary>
		/// Declared last, so it registers esDefault after VISTADB.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	
		#endregion
	}
}
