using System;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace AldaVio.GlobalDataAccess
{
	/// <summary>
	/// Column and provider metadata for the Inputs table, registered like OutputsMetadata.
	/// </summary>
	[Serializable]
	public class InputsMetadata : esMetadata, IMetadata
	{
		private static InputsMetadata meta;
		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;

		#region Static Constructor
		private static int RegisterDelegateVISTADB()
		{
			// This is only executed once per the life of the application
			lock (typeof(InputsMetadata))
			{
				if (InputsMetadata.mapDelegates == null)
				{
					InputsMetadata.mapDelegates = new Dictionary<string, esMetadata.MapToMeta>();
				}

				if (InputsMetadata.meta == null)
				{
					InputsMetadata.meta = new InputsMetadata();
				}

				MapToMeta mapDelegate = new MapToMeta(meta.VISTADB);
				// Dictionary.Add throws on a duplicate key, so each map name may be registered
				// only once per type initialization.
				mapDelegates.Add("VISTADB", mapDelegate);
				// Invoking the delegate at once builds and caches the provider map before any
				// query asks for it.
				mapDelegate("VISTADB");
			}
			return 0;
		}

		private esProviderSpecificMetadata VISTADB(string mapName)
		{
			// Built once and then served from _providerMetadataMaps on every later call.
			if (!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				// Type names are spelled for the VistaDB provider. The esDefault map lists the
				// same columns in lower-case SQL Server spelling, and the two must be kept in
				// step.
				meta.AddTypeMap("InputGUID", new esTypeMap("UniqueIdentifier", "System.Guid"));
				meta.AddTypeMap("FK_Equip", new esTypeMap("UniqueIdentifier", "System.Guid"));
				meta.AddTypeMap("EquipmentID", new esTypeMap("Int", "System.Int32"));
				meta.AddTypeMap("Name", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("Grouping", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("Type", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("Conn", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("InputID", new esTypeMap("Int", "System.Int32"));
				meta.AddTypeMap("DisplayOrder", new esTypeMap("SmallInt", "System.Int16"));
				meta.AddTypeMap("ModifiedBy", new esTypeMap("Int", "System.Int32"));
				meta.AddTypeMap("ModifiedOn", new esTypeMap("DateTime", "System.DateTime"));
				meta.AddTypeMap("CreatedOn", new esTypeMap("DateTime", "System.DateTime"));
				meta.AddTypeMap("PinType", new esTypeMap("NText", "System.String"));

				meta.Source = "Inputs";
				meta.Destination = "Inputs";

				// Inserts, updates, deletes and loads go through these stored procedures, which
				// must exist under these names.
				meta.spInsert = "proc_InputsInsert";
				meta.spUpdate = "proc_InputsUpdate";
				meta.spDelete = "proc_InputsDelete";
				meta.spLoadAll = "proc_InputsLoadAll";
				meta.spLoadByPrimaryKey = "proc_InputsLoadByPrimaryKey";

				this._providerMetadataMaps["VISTADB"] = meta;
			}

			return this._providerMetadataMaps["VISTADB"];
		}
		#endregion

		protected InputsMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;

			// The second argument is the column ordinal, 0 to 12 in table order. A new column
			// takes ordinal 13 and needs entries in both type maps, ColumnNames and PropertyNames.
			c = new esColumnMetadata("InputGUID", 0, typeof(System.Guid), esSystemType.Guid);
			c.PropertyName = "InputGUID";
			c.IsInPrimaryKey = true;
			c.NumericPrecision = 0;
			c.HasDefault = true;
			// The server generates the key with newid() when an insert supplies none.
			c.Default = "(newid())";
			_columns.Add(c);

			c = new esColumnMetadata("FK_Equip", 1, typeof(System.Guid), esSystemType.Guid);
			// The property name drops the underscore of column FK_Equip. ColumnNames.FKEquip holds
			// the column name and PropertyNames.FKEquip holds the property name.
			c.PropertyName = "FKEquip";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("EquipmentID", 2, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "EquipmentID";
			// Precision is the digit count of the type: int's maximum, 2147483647, has 10 digits,
			// and smallint's, 32767, has 5.
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Name", 3, typeof(System.String), esSystemType.String);
			c.PropertyName = "Name";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Grouping", 4, typeof(System.String), esSystemType.String);
			c.PropertyName = "Grouping";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Type", 5, typeof(System.String), esSystemType.String);
			c.PropertyName = "Type";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Conn", 6, typeof(System.String), esSystemType.String);
			c.PropertyName = "Conn";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("InputID", 7, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "InputID";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("DisplayOrder", 8, typeof(System.Int16), esSystemType.Int16);
			c.PropertyName = "DisplayOrder";
			c.NumericPrecision = 5;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("ModifiedBy", 9, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ModifiedBy";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("ModifiedOn", 10, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "ModifiedOn";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("CreatedOn", 11, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "CreatedOn";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("PinType", 12, typeof(System.String), esSystemType.String);
			c.PropertyName = "PinType";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
		}

		static public InputsMetadata Meta()
		{
			// Reading meta runs the static initializers first, so this returns the registered
			// shared instance.
			return meta;
		}

		public Guid DataID
		{
			get { return base._dataID; }
		}

		public bool MultiProviderMode
		{
			// True means provider maps are looked up by map name through GetProviderMetadata.
			get { return true; }
		}

		public esColumnMetadataCollection Columns
		{
			get { return base._columns; }
		}

		#region ColumnNames
		public class ColumnNames
		{
			public const string InputGUID = "InputGUID";
			public const string FKEquip = "FK_Equip";
			public const string EquipmentID = "EquipmentID";
			public const string Name = "Name";
			public const string Grouping = "Grouping";
			public const string Type = "Type";
			public const string Conn = "Conn";
			public const string InputID = "InputID";
			public const string DisplayOrder = "DisplayOrder";
			public const string ModifiedBy = "ModifiedBy";
			public const string ModifiedOn = "ModifiedOn";
			public const string CreatedOn = "CreatedOn";
			public const string PinType = "PinType";
		}
		#endregion

		#region PropertyNames
		public class PropertyNames
		{
			public const string InputGUID = "InputGUID";
			public const string FKEquip = "FKEquip";
			public const string EquipmentID = "EquipmentID";
			public const string Name = "Name";
			public const string Grouping = "Grouping";
			public const string Type = "Type";
			public const string Conn = "Conn";
			public const string InputID = "InputID";
			public const string DisplayOrder = "DisplayOrder";
			public const string ModifiedBy = "ModifiedBy";
			public const string ModifiedOn = "ModifiedOn";
			public const string CreatedOn = "CreatedOn";
			public const string PinType = "PinType";
		}
		#endregion

		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// An unregistered map name throws KeyNotFoundException here instead of reaching the
			// null branch.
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
			lock (typeof(InputsMetadata))
			{
				if (InputsMetadata.mapDelegates == null)
				{
					InputsMetadata.mapDelegates = new Dictionary<string, esMetadata.MapToMeta>();
				}

				if (InputsMetadata.meta == null)
				{
					InputsMetadata.meta = new InputsMetadata();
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

				meta.AddTypeMap("InputGUID", new esTypeMap("uniqueidentifier", "System.Guid"));
				meta.AddTypeMap("FK_Equip", new esTypeMap("uniqueidentifier", "System.Guid"));
				meta.AddTypeMap("EquipmentID", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Name", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("Grouping", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("Type", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("Conn", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("InputID", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("DisplayOrder", new esTypeMap("smallint", "System.Int16"));
				meta.AddTypeMap("ModifiedBy", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("ModifiedOn", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("CreatedOn", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("PinType", new esTypeMap("ntext", "System.String"));

				meta.Source = "Inputs";
				meta.Destination = "Inputs";

				meta.spInsert = "proc_InputsInsert";
				meta.spUpdate = "proc_InputsUpdate";
				meta.spDelete = "proc_InputsDelete";
				meta.spLoadAll = "proc_InputsLoadAll";
				meta.spLoadByPrimaryKey = "proc_InputsLoadByPrimaryKey";

				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		#endregion

		/// <summary>
		/// Registration happens as a side effect of these static initializers. The int results are
		/// never read. Both calls create meta and mapDelegates only if still null, so either may
		/// run first.
		/// </summary>
		static private int _VISTADB = RegisterDelegateVISTADB();
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
