using System;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace AldaVio.GlobalDataAccess
{
	/// <summary>
	/// Column and provider metadata for the SignalTypes table, registered like OutputsMetadata.
	/// </summary>
	[Serializable]
	public class SignalTypesMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// Shared instance, created by whichever registration method runs first. Every map delegate
		/// is bound to it, so its _providerMetadataMaps cache is the one all callers see.
		/// </summary>
		private static SignalTypesMetadata meta;
		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;

		#region Static Constructor
		/// <summary>
		/// Runs once from the static field initializer below. Dictionary.Add throws
		/// ArgumentException on a duplicate key, so a second call for "VISTADB" would fail rather
		/// than replace the entry.
		/// </summary>
		private static int RegisterDelegateVISTADB()
		{
			// This is only executed once per the life of the application
			lock (typeof(SignalTypesMetadata))
			{
				// Both registration methods create the dictionary and the instance if they are
				// missing, so neither depends on running before the other.
				if (SignalTypesMetadata.mapDelegates == null)
				{
					SignalTypesMetadata.mapDelegates = new Dictionary<string, esMetadata.MapToMeta>();
				}

				if (SignalTypesMetadata.meta == null)
				{
					SignalTypesMetadata.meta = new SignalTypesMetadata();
				}

				// The delegate is bound to the shared instance, so the map it builds is cached in
				// that instance.
				MapToMeta mapDelegate = new MapToMeta(meta.VISTADB);
				mapDelegates.Add("VISTADB", mapDelegate);
				// Building the map now means later GetProviderMetadata calls only read the cache.
				mapDelegate("VISTADB");
			}
			return 0;
		}

		/// <summary>
		/// Only registered under "VISTADB", so mapName here always equals the literal key used for
		/// storing and returning.
		/// </summary>
		private esProviderSpecificMetadata VISTADB(string mapName)
		{
			if (!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				// Keys must equal the column names in ColumnNames. These native type names differ
				// only in letter case from the esDefault map.
				meta.AddTypeMap("SigGUID", new esTypeMap("UniqueIdentifier", "System.Guid"));
				meta.AddTypeMap("PK", new esTypeMap("Int", "System.Int32"));
				meta.AddTypeMap("Type", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("Color", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("LineType", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("SignalType", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("OnLayer", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("CableManu", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("CableType", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("CableNoPrefix", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("CableNoRange", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("ModifiedBy", new esTypeMap("Int", "System.Int32"));
				meta.AddTypeMap("ModifiedOn", new esTypeMap("DateTime", "System.DateTime"));
				meta.AddTypeMap("CreatedOn", new esTypeMap("DateTime", "System.DateTime"));

				meta.Source = "SignalTypes";
				meta.Destination = "SignalTypes";

				// The procedure names are the same for both provider maps; only the type names
				// differ.
				meta.spInsert = "proc_SignalTypesInsert";
				meta.spUpdate = "proc_SignalTypesUpdate";
				meta.spDelete = "proc_SignalTypesDelete";
				meta.spLoadAll = "proc_SignalTypesLoadAll";
				meta.spLoadByPrimaryKey = "proc_SignalTypesLoadByPrimaryKey";

				this._providerMetadataMaps["VISTADB"] = meta;
			}

			return this._providerMetadataMaps["VISTADB"];
		}
		#endregion

		/// <summary>
		/// Protected, so the registration methods are the only creators. Ordinals run 0 to 13 in
		/// the same order as ColumnNames.
		/// </summary>
		protected SignalTypesMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;

			// SigGUID is the only primary key column. Its database default newid() lets a row be
			// inserted without supplying a key.
			c = new esColumnMetadata("SigGUID", 0, typeof(System.Guid), esSystemType.Guid);
			c.PropertyName = "SigGUID";
			c.IsInPrimaryKey = true;
			c.NumericPrecision = 0;
			c.HasDefault = true;
			c.Default = "(newid())";
			_columns.Add(c);

			// The column is "PK" but the property is "Pk". Despite its name it is nullable and not
			// part of the primary key.
			c = new esColumnMetadata("PK", 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Pk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Type", 2, typeof(System.String), esSystemType.String);
			c.PropertyName = "Type";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Color", 3, typeof(System.String), esSystemType.String);
			c.PropertyName = "Color";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("LineType", 4, typeof(System.String), esSystemType.String);
			c.PropertyName = "LineType";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("SignalType", 5, typeof(System.String), esSystemType.String);
			c.PropertyName = "SignalType";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("OnLayer", 6, typeof(System.String), esSystemType.String);
			c.PropertyName = "OnLayer";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("CableManu", 7, typeof(System.String), esSystemType.String);
			c.PropertyName = "CableManu";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("CableType", 8, typeof(System.String), esSystemType.String);
			c.PropertyName = "CableType";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("CableNoPrefix", 9, typeof(System.String), esSystemType.String);
			c.PropertyName = "CableNoPrefix";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("CableNoRange", 10, typeof(System.String), esSystemType.String);
			c.PropertyName = "CableNoRange";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("ModifiedBy", 11, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ModifiedBy";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("ModifiedOn", 12, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "ModifiedOn";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("CreatedOn", 13, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "CreatedOn";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
		}

		/// <summary>
		/// Non-null once type initialization has run the registration initializers, which happens
		/// before this static method executes.
		/// </summary>
		static public SignalTypesMetadata Meta()
		{
			return meta;
		}

		public Guid DataID
		{
			get { return base._dataID; }
		}

		public bool MultiProviderMode
		{
			// True, so provider metadata is picked by map name through GetProviderMetadata.
			get { return true; }
		}

		public esColumnMetadataCollection Columns
		{
			get { return base._columns; }
		}

		#region ColumnNames
		/// <summary>
		/// Column and property names match except Pk, where the column is "PK".
		/// </summary>
		public class ColumnNames
		{
			public const string SigGUID = "SigGUID";
			public const string Pk = "PK";
			public const string Type = "Type";
			public const string Color = "Color";
			public const string LineType = "LineType";
			public const string SignalType = "SignalType";
			public const string OnLayer = "OnLayer";
			public const string CableManu = "CableManu";
			public const string CableType = "CableType";
			public const string CableNoPrefix = "CableNoPrefix";
			public const string CableNoRange = "CableNoRange";
			public const string ModifiedBy = "ModifiedBy";
			public const string ModifiedOn = "ModifiedOn";
			public const string CreatedOn = "CreatedOn";
		}
		#endregion

		#region PropertyNames
		public class PropertyNames
		{
			public const string SigGUID = "SigGUID";
			public const string Pk = "Pk";
			public const string Type = "Type";
			public const string Color = "Color";
			public const string LineType = "LineType";
			public const string SignalType = "SignalType";
			public const string OnLayer = "OnLayer";
			public const string CableManu = "CableManu";
			public const string CableType = "CableType";
			public const string CableNoPrefix = "CableNoPrefix";
			public const string CableNoRange = "CableNoRange";
			public const string ModifiedBy = "ModifiedBy";
			public const string ModifiedOn = "ModifiedOn";
			public const string CreatedOn = "CreatedOn";
		}
		#endregion

		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// The indexer throws KeyNotFoundException for a map name that was never registered.
			// The null branch is reached only if a null delegate was stored.
			MapToMeta mapDelegate = mapDelegates[mapName];

			if (mapDelegate != null)
				return mapDelegate(mapName);
			else
				return null;
		}

		#region Static Constructor
		/// <summary>
		/// Same pattern as RegisterDelegateVISTADB, for the "esDefault" map.
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(SignalTypesMetadata))
			{
				if (SignalTypesMetadata.mapDelegates == null)
				{
					SignalTypesMetadata.mapDelegates = new Dictionary<string, esMetadata.MapToMeta>();
				}

				if (SignalTypesMetadata.meta == null)
				{
					SignalTypesMetadata.meta = new SignalTypesMetadata();
				}

				MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapDelegate);
				mapDelegate("esDefault");
			}
			return 0;
		}

		/// <summary>
		/// Only registered under "esDefault", so mapName always equals the stored key.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if (!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				meta.AddTypeMap("SigGUID", new esTypeMap("uniqueidentifier", "System.Guid"));
				meta.AddTypeMap("PK", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Type", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("Color", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("LineType", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("SignalType", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("OnLayer", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("CableManu", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("CableType", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("CableNoPrefix", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("CableNoRange", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("ModifiedBy", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("ModifiedOn", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("CreatedOn", new esTypeMap("datetime", "System.DateTime"));

				meta.Source = "SignalTypes";
				meta.Destination = "SignalTypes";

				meta.spInsert = "proc_SignalTypesInsert";
				meta.spUpdate = "proc_SignalTypesUpdate";
				meta.spDelete = "proc_SignalTypesDelete";
				meta.spLoadAll = "proc_SignalTypesLoadAll";
				meta.spLoadByPrimaryKey = "proc_SignalTypesLoadByPrimaryKey";

				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		#endregion

		/// <summary>
		/// Static initializers run in textual order during type initialization, so "VISTADB" is
		/// registered before "esDefault", and both exist before Meta() can be called.
		/// </summary>
		static private int _VISTADB = RegisterDelegateVISTADB();
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
