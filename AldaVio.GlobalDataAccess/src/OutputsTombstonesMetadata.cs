using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace AldaVio.GlobalDataAccess
{
	/// <summary>
	/// Column and provider metadata for the Outputs_tombstones table. It has the same three
	/// columns and registration pattern as the kit items tombstones.
	/// </summary>
	[Serializable]
	public class OutputsTombstonesMetadata : esMetadata, IMetadata
	{
		#region VISTADB
		private static int RegisterDelegateVISTADB()
		{
			// Both registration methods share this lock. Whichever runs first creates the
			// dictionary and the single instance that the other then reuses.
			lock (typeof(OutputsTombstonesMetadata))
			{
				if(OutputsTombstonesMetadata.mapDelegates == null)
				{
					OutputsTombstonesMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (OutputsTombstonesMetadata.meta == null)
				{
					OutputsTombstonesMetadata.meta = new OutputsTombstonesMetadata();
				}

				MapToMeta mapMethod = new MapToMeta(meta.VISTADB);
				mapDelegates.Add("VISTADB", mapMethod);
				// Building the map here means GetProviderMetadata only reads from the cache.
				mapMethod("VISTADB");
			}
			
			return 0;
		}		
		
		private esProviderSpecificMetadata VISTADB(string mapName)
		{
			// The provider map is built only on the first call for a given name.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata providerMetadata = new esProviderSpecificMetadata();
				
				providerMetadata.AddTypeMap("ID", new EntitySpaces.Interfaces.esTypeMap("UniqueIdentifier", "System.Guid"));
				providerMetadata.AddTypeMap("DeletedPK", new EntitySpaces.Interfaces.esTypeMap("UniqueIdentifier", "System.Guid"));
				providerMetadata.AddTypeMap("DeletedDate", new EntitySpaces.Interfaces.esTypeMap("DateTime", "System.DateTime"));			
				
				
				providerMetadata.Source = "Outputs_tombstones";
				providerMetadata.Destination = "Outputs_tombstones";
				
				providerMetadata.spInsert = "proc_Outputs_tombstonesInsert";				
				providerMetadata.spUpdate = "proc_Outputs_tombstonesUpdate";		
				providerMetadata.spDelete = "proc_Outputs_tombstonesDelete";
				providerMetadata.spLoadAll = "proc_Outputs_tombstonesLoadAll";
				providerMetadata.spLoadByPrimaryKey = "proc_Outputs_tombstonesLoadByPrimaryKey";
				
				
				this._providerMetadataMaps["VISTADB"] = providerMetadata;
			}
			
			return this._providerMetadataMaps["VISTADB"];
		}		
		#endregion

		static public OutputsTombstonesMetadata Meta()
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
		
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// An unknown map name throws here rather than returning null.
			MapToMeta mapMethod = mapDelegates[mapName];
			
			if(mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
			
		}
		/// <summary>
		/// This must run before _esDefault. A second registration under "VISTADB" would throw from
		/// Dictionary.Add.
		/// </summary>
		private static int _VISTADB = RegisterDelegateVISTADB();
		
		#region Default ( 3 )
		
		private static int RegisterDelegateesDefault()
		{
			lock (typeof(OutputsTombstonesMetadata))
			{
				if(OutputsTombstonesMetadata.mapDelegates == null)
				{
					OutputsTombstonesMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (OutputsTombstonesMetadata.meta == null)
				{
					OutputsTombstonesMetadata.meta = new OutputsTombstonesMetadata();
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
				
				providerMetadata.Source = "Outputs_tombstones";
				providerMetadata.Destination = "Outputs_tombstones";
				
				providerMetadata.spInsert = "proc_Outputs_tombstonesInsert";				
				providerMetadata.spUpdate = "proc_Outputs_tombstonesUpdate";		
				providerMetadata.spDelete = "proc_Outputs_tombstonesDelete";
				providerMetadata.spLoadAll = "proc_Outputs_tombstonesLoadAll";
				providerMetadata.spLoadByPrimaryKey = "proc_Outputs_tombstonesLoadByPrimaryKey";
				
				
				
				this._providerMetadataMaps["esDefault"] = providerMetadata;
			}
			
			return this._providerMetadataMaps["esDefault"];
		}
		
		private static int _esDefault = RegisterDelegateesDefault();
		#endregion

		#region ColumnNames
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
		
		static private OutputsTombstonesMetadata meta;
		
		static protected Dictionary<string, MapToMeta> mapDelegates;
		
		protected OutputsTombstonesMetadata()
		{
			
			_columns = new esColumnMetadataCollection();
			
			esColumnMetadata c;
			
			c = new esColumnMetadata("ID", 0, typeof(System.Guid), esSystemType.Guid);
			c.PropertyName = "Id";
			// The GUID key defaults to newid() on the server, so inserts can leave it unset.
			c.IsInPrimaryKey = true;
			c.NumericPrecision = 0;
			
			c.HasDefault = true;
			c.Default = @"(newid())";
			
			_columns.Add(c);

			
			c = new esColumnMetadata("DeletedPK", 1, typeof(System.Guid), esSystemType.Guid);
			c.PropertyName = "DeletedPK";
			c.NumericPrecision = 0;
			// DeletedPK and DeletedDate are nullable at the database level.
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
