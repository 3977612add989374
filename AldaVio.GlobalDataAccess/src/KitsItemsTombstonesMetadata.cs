/*
 * Gives EntitySpaces the metadata for the KitsItems_tombstones table: three columns, plus a
 * provider map for each of the names VISTADB and esDefault, holding type maps, table names and
 * stored procedure names. Class initialization runs _VISTADB first and _esDefault second. Each
 * creates the single meta instance if needed, stores a delegate in mapDelegates under its name and
 * calls it once, so the map is built and cached ahead of use. Callers get the instance from Meta()
 * and a map from GetProviderMetadata, which forwards to the registered delegate.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	public class KitsItemsTombstonesMetadata : esMetadata, IMetadata
	{
		#region VISTADB
		/// <summary>
		/// Called only by the _VISTADB static initializer. It locks the same type object as
		/// RegisterDelegateesDefault, so their lazy creation of shared state cannot interleave.
		/// Adding VISTADB a second time would make Dictionary.Add throw.
		/// </summary>
		private static int RegisterDelegateVISTADB()
		{
			lock (typeof(KitsItemsTombstonesMetadata))
			{
				if(KitsItemsTombstonesMetadata.mapDelegates == null)
				{
					KitsItemsTombstonesMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (KitsItemsTombstonesMetadata.meta == null)
				{
					KitsItemsTombstonesMetadata.meta = new KitsItemsTombstonesMetadata();
				}

				MapToMeta mapMethod = new MapToMeta(meta.VISTADB);
				mapDelegates.Add("VISTADB", mapMethod);
				// The immediate call caches the VISTADB map on meta at class-initialization time.
				mapMethod("VISTADB");
			}
			
			return 0;
		}		
		
		/// <summary>
		/// Built lazily and kept in _providerMetadataMaps, so every call after the first returns
		/// the same object. This map spells the types UniqueIdentifier and DateTime; the esDefault
		/// map uses lowercase.
		/// </summary>
		private esProviderSpecificMetadata VISTADB(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata providerMetadata = new esProviderSpecificMetadata();
				
				providerMetadata.AddTypeMap("ID", new EntitySpaces.Interfaces.esTypeMap("UniqueIdentifier", "System.Guid"));
				providerMetadata.AddTypeMap("DeletedPK", new EntitySpaces.Interfaces.esTypeMap("UniqueIdentifier", "System.Guid"));
				providerMetadata.AddTypeMap("DeletedDate", new EntitySpaces.Interfaces.esTypeMap("DateTime", "System.DateTime"));			
				
				
				providerMetadata.Source = "KitsItems_tombstones";
				providerMetadata.Destination = "KitsItems_tombstones";
				
				providerMetadata.spInsert = "proc_KitsItems_tombstonesInsert";				
				providerMetadata.spUpdate = "proc_KitsItems_tombstonesUpdate";		
				providerMetadata.spDelete = "proc_KitsItems_tombstonesDelete";
				providerMetadata.spLoadAll = "proc_KitsItems_tombstonesLoadAll";
				providerMetadata.spLoadByPrimaryKey = "proc_KitsItems_tombstonesLoadByPrimaryKey";
				
				
				this._providerMetadataMaps["VISTADB"] = providerMetadata;
			}
			
			return this._providerMetadataMaps["VISTADB"];
		}		
		#endregion

		static public KitsItemsTombstonesMetadata Meta()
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
			get	{ return base._columns; }
		}
		
		/// <summary>
		/// An unregistered map name throws KeyNotFoundException from the indexer. Null is returned
		/// only when the stored delegate itself is null.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapMethod = mapDelegates[mapName];
			
			if(mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
			
		}
		private static int _VISTADB = RegisterDelegateVISTADB();
		
		#region Default ( 3 )
		
		private static int RegisterDelegateesDefault()
		{
			lock (typeof(KitsItemsTombstonesMetadata))
			{
				if(KitsItemsTombstonesMetadata.mapDelegates == null)
				{
					KitsItemsTombstonesMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (KitsItemsTombstonesMetadata.meta == null)
				{
					KitsItemsTombstonesMetadata.meta = new KitsItemsTombstonesMetadata();
				}

				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			
			return 0;
		}
		
				
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata providerMetadata = new esProviderSpecificMetadata();
				
				
				
				providerMetadata.AddTypeMap("ID", new EntitySpaces.Interfaces.esTypeMap("uniqueidentifier", "System.Guid"));
				providerMetadata.AddTypeMap("DeletedPK", new EntitySpaces.Interfaces.esTypeMap("uniqueidentifier", "System.Guid"));
				providerMetadata.AddTypeMap("DeletedDate", new EntitySpaces.Interfaces.esTypeMap("datetime", "System.DateTime"));			
				
				providerMetadata.Source = "KitsItems_tombstones";
				providerMetadata.Destination = "KitsItems_tombstones";
				
				providerMetadata.spInsert = "proc_KitsItems_tombstonesInsert";				
				providerMetadata.spUpdate = "proc_KitsItems_tombstonesUpdate";		
				providerMetadata.spDelete = "proc_KitsItems_tombstonesDelete";
				providerMetadata.spLoadAll = "proc_KitsItems_tombstonesLoadAll";
				providerMetadata.spLoadByPrimaryKey = "proc_KitsItems_tombstonesLoadByPrimaryKey";
				
				
				
				this._providerMetadataMaps["esDefault"] = providerMetadata;
			}
			
			return this._providerMetadataMaps["esDefault"];
		}
		
		private static int _esDefault = RegisterDelegateesDefault();
		#endregion

		#region ColumnNames
		/// <summary>
		/// These are the column names as stored in the database. PropertyNames below holds the
		/// entity property names, which differ only in Id versus ID.
		/// </summary>
		public class ColumnNames
		{
            public const string Id = "ID";
            public const string DeletedPK = "DeletedPK";
            public const string DeletedDate = "DeletedDate";
		}		
		#endregion
		
		#region PropertyNames
		public class PropertyNames
		{
            public const string Id = "Id";
            public const string DeletedPK = "DeletedPK";
            public const string DeletedDate = "DeletedDate";
		}		
		#endregion		
		
		/// <summary>
		/// Left without an initializer on purpose. The register methods assign meta and
		/// mapDelegates from earlier static initializers, and an initializer here would run later
		/// and overwrite them.
		/// </summary>
		static private KitsItemsTombstonesMetadata meta;
		
		static protected Dictionary<string, MapToMeta> mapDelegates;
		
		protected KitsItemsTombstonesMetadata()
		{
			
			_columns = new esColumnMetadataCollection();
			
			esColumnMetadata c;
			
			// Columns sit at ordinals 0, 1 and 2. ID is the sole primary key with the default
			// (newid()), while DeletedPK and DeletedDate allow null.
			c = new esColumnMetadata("ID", 0, typeof(System.Guid), esSystemType.Guid);
			c.PropertyName = "Id";
			c.IsInPrimaryKey = true;
			c.NumericPrecision = 0;
			
			c.HasDefault = true;
			c.Default = @"(newid())";
			
			_columns.Add(c);

			
			c = new esColumnMetadata("DeletedPK", 1, typeof(System.Guid), esSystemType.Guid);
			c.PropertyName = "DeletedPK";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			
			c = new esColumnMetadata("DeletedDate", 2, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "DeletedDate";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

		}
	}
}
