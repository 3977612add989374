using System;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace AldaVio.GlobalDataAccess
{
	/// <summary>
	/// Column and provider metadata for the Equipment table, registered like OutputsMetadata.
	/// </summary>
	[Serializable]
	public class EquipmentMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// Set by whichever registration runs first and shared by the VISTADB and esDefault maps.
		/// Meta() returns this same instance.
		/// </summary>
		private static EquipmentMetadata meta;
		/// <summary>
		/// Keyed by provider map name. Dictionary.Add throws ArgumentException on a repeated key,
		/// so each registration method may run only once.
		/// </summary>
		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;

		#region Static Constructor
		/// <summary>
		/// Called only from the static field initializer _VISTADB, so it runs once per application
		/// domain, before any static member of this class is usable.
		/// </summary>
		private static int RegisterDelegateVISTADB()
		{
			// This is only executed once per the life of the application
			lock (typeof(EquipmentMetadata))
			{
				// Whichever registration runs first creates both the dictionary and the instance;
				// the second finds them and reuses them.
				if (EquipmentMetadata.mapDelegates == null)
				{
					EquipmentMetadata.mapDelegates = new Dictionary<string, esMetadata.MapToMeta>();
				}

				if (EquipmentMetadata.meta == null)
				{
					EquipmentMetadata.meta = new EquipmentMetadata();
				}

				// Bound to the shared instance, so the map it builds is stored in that instance's
				// _providerMetadataMaps.
				MapToMeta mapDelegate = new MapToMeta(meta.VISTADB);
				mapDelegates.Add("VISTADB", mapDelegate);
				// Invoked once here to build and cache the map during type initialization instead
				// of on first lookup.
				mapDelegate("VISTADB");
			}
			return 0;
		}

		/// <summary>
		/// Builds the map at most once when asked for "VISTADB" and returns the cached object
		/// afterwards. Keys are column names, so "FK_Manufacturer" and "SKU" here, not the property
		/// spellings.
		/// </summary>
		private esProviderSpecificMetadata VISTADB(string mapName)
		{
			if (!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				// Forty-four entries, one per column built in the constructor. A column added or
				// dropped must change this list, the esDefault list and the constructor together.
				meta.AddTypeMap("EquipmentGUID", new esTypeMap("UniqueIdentifier", "System.Guid"));
				meta.AddTypeMap("FK_Manufacturer", new esTypeMap("UniqueIdentifier", "System.Guid"));
				meta.AddTypeMap("EquipmentName", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("Abbreviation", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("AccessoryOf", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("EquipmentDescription", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("ManufacturerID", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("EquipmentID", new esTypeMap("Int", "System.Int32"));
				meta.AddTypeMap("EquipmentType", new esTypeMap("NText", "System.String"));
				// Float maps to Double. The four Float columns (weight, height, width, depth and
				// power, five in all counting power) are each followed by a string column of their
				// own; EquipmentVoltage itself is a string.
				meta.AddTypeMap("EquipmentWeight", new esTypeMap("Float", "System.Double"));
				meta.AddTypeMap("EquipmentWeightValue", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("EquipmentHeight", new esTypeMap("Float", "System.Double"));
				meta.AddTypeMap("EquipmentHValue", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("EquipmentWidth", new esTypeMap("Float", "System.Double"));
				meta.AddTypeMap("EquipmentWValue", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("EquipmentDepth", new esTypeMap("Float", "System.Double"));
				meta.AddTypeMap("EquipmentDValue", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("EquipmentPower", new esTypeMap("Float", "System.Double"));
				meta.AddTypeMap("EquipmentPValue", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("EquipmentVoltage", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("EquipmentVValue", new esTypeMap("NText", "System.String"));
				// Bit maps to Boolean. Both Bit columns are nullable, so a row can hold neither
				// true nor false.
				meta.AddTypeMap("DisplayAsDA", new esTypeMap("Bit", "System.Boolean"));
				meta.AddTypeMap("BlockRef", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("EquipmentVendor1", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("EquipmentVendor2", new esTypeMap("NText", "System.String"));
				// Money maps to Decimal, which keeps the column's four decimal places exactly,
				// where Double would not.
				meta.AddTypeMap("EquipmentCost1", new esTypeMap("Money", "System.Decimal"));
				meta.AddTypeMap("EquipmentCost2", new esTypeMap("Money", "System.Decimal"));
				// The only binary column. It is read and written whole as a byte array.
				meta.AddTypeMap("Image", new esTypeMap("Image", "System.Byte[]"));
				meta.AddTypeMap("ImagePath", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("DocumentPath", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("DWGIconPath", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("SKU", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("Approved", new esTypeMap("Bit", "System.Boolean"));
				meta.AddTypeMap("Category", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("IndustrySectors", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("Synonyms", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("DisplayParams", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("User1", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("User2", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("User3", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("User4", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("ModifiedBy", new esTypeMap("Int", "System.Int32"));
				meta.AddTypeMap("ModifiedOn", new esTypeMap("DateTime", "System.DateTime"));
				meta.AddTypeMap("CreatedOn", new esTypeMap("DateTime", "System.DateTime"));

				// Source and Destination name the same table, so loads and saves both go to
				// Equipment.
				meta.Source = "Equipment";
				meta.Destination = "Equipment";

				// Saves and loads go through these five stored procedures. Each name must match a
				// procedure that exists in the database.
				meta.spInsert = "proc_EquipmentInsert";
				meta.spUpdate = "proc_EquipmentUpdate";
				meta.spDelete = "proc_EquipmentDelete";
				meta.spLoadAll = "proc_EquipmentLoadAll";
				meta.spLoadByPrimaryKey = "proc_EquipmentLoadByPrimaryKey";

				this._providerMetadataMaps["VISTADB"] = meta;
			}

			return this._providerMetadataMaps["VISTADB"];
		}
		#endregion

		/// <summary>
		/// Ordinals run 0 to 43 in table order, forty-four columns in all. Each ordinal must equal
		/// the column's position in this list.
		/// </summary>
		protected EquipmentMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;

			// The only column marked as key. HasDefault with newid() records that the database can
			// supply the key when an insert leaves it unset.
			c = new esColumnMetadata("EquipmentGUID", 0, typeof(System.Guid), esSystemType.Guid);
			c.PropertyName = "EquipmentGUID";
			c.IsInPrimaryKey = true;
			c.NumericPrecision = 0;
			c.HasDefault = true;
			c.Default = "(newid())";
			_columns.Add(c);

			// A nullable Guid, so a row can have no manufacturer reference. The underscore is
			// dropped in the property name "FKManufacturer".
			c = new esColumnMetadata("FK_Manufacturer", 1, typeof(System.Guid), esSystemType.Guid);
			c.PropertyName = "FKManufacturer";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("EquipmentName", 2, typeof(System.String), esSystemType.String);
			c.PropertyName = "EquipmentName";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Abbreviation", 3, typeof(System.String), esSystemType.String);
			c.PropertyName = "Abbreviation";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("AccessoryOf", 4, typeof(System.String), esSystemType.String);
			c.PropertyName = "AccessoryOf";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("EquipmentDescription", 5, typeof(System.String), esSystemType.String);
			c.PropertyName = "EquipmentDescription";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// A string column, separate from the Guid in FK_Manufacturer. The two hold values of
			// different types.
			c = new esColumnMetadata("ManufacturerID", 6, typeof(System.String), esSystemType.String);
			c.PropertyName = "ManufacturerID";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// A nullable int and not marked as key; only EquipmentGUID identifies a row. Precision
			// 10 is the digit count of 2147483647.
			c = new esColumnMetadata("EquipmentID", 7, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "EquipmentID";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("EquipmentType", 8, typeof(System.String), esSystemType.String);
			c.PropertyName = "EquipmentType";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Precision 15 is the number of decimal digits a Double holds reliably. The same value
			// is used for every Double column below.
			c = new esColumnMetadata("EquipmentWeight", 9, typeof(System.Double), esSystemType.Double);
			c.PropertyName = "EquipmentWeight";
			c.NumericPrecision = 15;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("EquipmentWeightValue", 10, typeof(System.String), esSystemType.String);
			c.PropertyName = "EquipmentWeightValue";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("EquipmentHeight", 11, typeof(System.Double), esSystemType.Double);
			c.PropertyName = "EquipmentHeight";
			c.NumericPrecision = 15;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("EquipmentHValue", 12, typeof(System.String), esSystemType.String);
			c.PropertyName = "EquipmentHValue";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("EquipmentWidth", 13, typeof(System.Double), esSystemType.Double);
			c.PropertyName = "EquipmentWidth";
			c.NumericPrecision = 15;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("EquipmentWValue", 14, typeof(System.String), esSystemType.String);
			c.PropertyName = "EquipmentWValue";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("EquipmentDepth", 15, typeof(System.Double), esSystemType.Double);
			c.PropertyName = "EquipmentDepth";
			c.NumericPrecision = 15;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("EquipmentDValue", 16, typeof(System.String), esSystemType.String);
			c.PropertyName = "EquipmentDValue";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("EquipmentPower", 17, typeof(System.Double), esSystemType.Double);
			c.PropertyName = "EquipmentPower";
			c.NumericPrecision = 15;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("EquipmentPValue", 18, typeof(System.String), esSystemType.String);
			c.PropertyName = "EquipmentPValue";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Unlike weight, height, width, depth and power, voltage is stored as a string rather
			// than a Double.
			c = new esColumnMetadata("EquipmentVoltage", 19, typeof(System.String), esSystemType.String);
			c.PropertyName = "EquipmentVoltage";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("EquipmentVValue", 20, typeof(System.String), esSystemType.String);
			c.PropertyName = "EquipmentVValue";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("DisplayAsDA", 21, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "DisplayAsDA";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("BlockRef", 22, typeof(System.String), esSystemType.String);
			c.PropertyName = "BlockRef";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("EquipmentVendor1", 23, typeof(System.String), esSystemType.String);
			c.PropertyName = "EquipmentVendor1";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("EquipmentVendor2", 24, typeof(System.String), esSystemType.String);
			c.PropertyName = "EquipmentVendor2";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Precision 19 is the full digit count of money: 922,337,203,685,477.5807 has 15
			// integer and 4 decimal digits.
			c = new esColumnMetadata("EquipmentCost1", 25, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "EquipmentCost1";
			c.NumericPrecision = 19;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("EquipmentCost2", 26, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "EquipmentCost2";
			c.NumericPrecision = 19;
			c.IsNullable = true;
			_columns.Add(c);

			// Precision 0 because the column is binary. The system type is ByteArray, matching the
			// Image entries in both type maps.
			c = new esColumnMetadata("Image", 27, typeof(System.Byte[]), esSystemType.ByteArray);
			c.PropertyName = "Image";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("ImagePath", 28, typeof(System.String), esSystemType.String);
			c.PropertyName = "ImagePath";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("DocumentPath", 29, typeof(System.String), esSystemType.String);
			c.PropertyName = "DocumentPath";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("DWGIconPath", 30, typeof(System.String), esSystemType.String);
			c.PropertyName = "DWGIconPath";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// The column name is all capitals, but the property is "Sku". Look the column up
			// through ColumnNames.Sku and the property through PropertyNames.Sku.
			c = new esColumnMetadata("SKU", 31, typeof(System.String), esSystemType.String);
			c.PropertyName = "Sku";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Approved", 32, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "Approved";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Category", 33, typeof(System.String), esSystemType.String);
			c.PropertyName = "Category";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("IndustrySectors", 34, typeof(System.String), esSystemType.String);
			c.PropertyName = "IndustrySectors";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Synonyms", 35, typeof(System.String), esSystemType.String);
			c.PropertyName = "Synonyms";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("DisplayParams", 36, typeof(System.String), esSystemType.String);
			c.PropertyName = "DisplayParams";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("User1", 37, typeof(System.String), esSystemType.String);
			c.PropertyName = "User1";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("User2", 38, typeof(System.String), esSystemType.String);
			c.PropertyName = "User2";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("User3", 39, typeof(System.String), esSystemType.String);
			c.PropertyName = "User3";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("User4", 40, typeof(System.String), esSystemType.String);
			c.PropertyName = "User4";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("ModifiedBy", 41, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ModifiedBy";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("ModifiedOn", 42, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "ModifiedOn";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("CreatedOn", 43, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "CreatedOn";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
		}

		/// <summary>
		/// Returns the instance built during static initialization. Calling it triggers that
		/// initialization first, so once the type has initialized the result is set.
		/// </summary>
		static public EquipmentMetadata Meta()
		{
			return meta;
		}

		public Guid DataID
		{
			get { return base._dataID; }
		}

		/// <summary>
		/// Always true. This class holds one provider map per name rather than a single map.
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
		/// Database column spellings, as used in SQL and in the type maps above. Only
		/// FKManufacturer and Sku differ from their PropertyNames counterparts.
		/// </summary>
		public class ColumnNames
		{
			public const string EquipmentGUID = "EquipmentGUID";
			public const string FKManufacturer = "FK_Manufacturer";
			public const string EquipmentName = "EquipmentName";
			public const string Abbreviation = "Abbreviation";
			public const string AccessoryOf = "AccessoryOf";
			public const string EquipmentDescription = "EquipmentDescription";
			public const string ManufacturerID = "ManufacturerID";
			public const string EquipmentID = "EquipmentID";
			public const string EquipmentType = "EquipmentType";
			public const string EquipmentWeight = "EquipmentWeight";
			public const string EquipmentWeightValue = "EquipmentWeightValue";
			public const string EquipmentHeight = "EquipmentHeight";
			public const string EquipmentHValue = "EquipmentHValue";
			public const string EquipmentWidth = "EquipmentWidth";
			public const string EquipmentWValue = "EquipmentWValue";
			public const string EquipmentDepth = "EquipmentDepth";
			public const string EquipmentDValue = "EquipmentDValue";
			public const string EquipmentPower = "EquipmentPower";
			public const string EquipmentPValue = "EquipmentPValue";
			public const string EquipmentVoltage = "EquipmentVoltage";
			public const string EquipmentVValue = "EquipmentVValue";
			public const string DisplayAsDA = "DisplayAsDA";
			public const string BlockRef = "BlockRef";
			public const string EquipmentVendor1 = "EquipmentVendor1";
			public const string EquipmentVendor2 = "EquipmentVendor2";
			public const string EquipmentCost1 = "EquipmentCost1";
			public const string EquipmentCost2 = "EquipmentCost2";
			public const string Image = "Image";
			public const string ImagePath = "ImagePath";
			public const string DocumentPath = "DocumentPath";
			public const string DWGIconPath = "DWGIconPath";
			public const string Sku = "SKU";
			public const string Approved = "Approved";
			public const string Category = "Category";
			public const string IndustrySectors = "IndustrySectors";
			public const string Synonyms = "Synonyms";
			public const string DisplayParams = "DisplayParams";
			public const string User1 = "User1";
			public const string User2 = "User2";
			public const string User3 = "User3";
			public const string User4 = "User4";
			public const string ModifiedBy = "ModifiedBy";
			public const string ModifiedOn = "ModifiedOn";
			public const string CreatedOn = "CreatedOn";
		}
		#endregion

		#region PropertyNames
		/// <summary>
		/// Property spellings. FKManufacturer drops the underscore and Sku changes case; all other
		/// entries equal their column names.
		/// </summary>
		public class PropertyNames
		{
			public const string EquipmentGUID = "EquipmentGUID";
			public const string FKManufacturer = "FKManufacturer";
			public const string EquipmentName = "EquipmentName";
			public const string Abbreviation = "Abbreviation";
			public const string AccessoryOf = "AccessoryOf";
			public const string EquipmentDescription = "EquipmentDescription";
			public const string ManufacturerID = "ManufacturerID";
			public const string EquipmentID = "EquipmentID";
			public const string EquipmentType = "EquipmentType";
			public const string EquipmentWeight = "EquipmentWeight";
			public const string EquipmentWeightValue = "EquipmentWeightValue";
			public const string EquipmentHeight = "EquipmentHeight";
			public const string EquipmentHValue = "EquipmentHValue";
			public const string EquipmentWidth = "EquipmentWidth";
			public const string EquipmentWValue = "EquipmentWValue";
			public const string EquipmentDepth = "EquipmentDepth";
			public const string EquipmentDValue = "EquipmentDValue";
			public const string EquipmentPower = "EquipmentPower";
			public const string EquipmentPValue = "EquipmentPValue";
			public const string EquipmentVoltage = "EquipmentVoltage";
			public const string EquipmentVValue = "EquipmentVValue";
			public const string DisplayAsDA = "DisplayAsDA";
			public const string BlockRef = "BlockRef";
			public const string EquipmentVendor1 = "EquipmentVendor1";
			public const string EquipmentVendor2 = "EquipmentVendor2";
			public const string EquipmentCost1 = "EquipmentCost1";
			public const string EquipmentCost2 = "EquipmentCost2";
			public const string Image = "Image";
			public const string ImagePath = "ImagePath";
			public const string DocumentPath = "DocumentPath";
			public const string DWGIconPath = "DWGIconPath";
			public const string Sku = "Sku";
			public const string Approved = "Approved";
			public const string Category = "Category";
			public const string IndustrySectors = "IndustrySectors";
			public const string Synonyms = "Synonyms";
			public const string DisplayParams = "DisplayParams";
			public const string User1 = "User1";
			public const string User2 = "User2";
			public const string User3 = "User3";
			public const string User4 = "User4";
			public const string ModifiedBy = "ModifiedBy";
			public const string ModifiedOn = "ModifiedOn";
			public const string CreatedOn = "CreatedOn";
		}
		#endregion

		/// <summary>
		/// An unknown mapName makes the indexer throw KeyNotFoundException before the null check. A
		/// null mapName throws ArgumentNullException. Null is returned only when a null delegate
		/// was stored.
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
		/// Called only from the static field initializer _esDefault, which runs after _VISTADB, so
		/// it normally finds the dictionary and the instance already created.
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(EquipmentMetadata))
			{
				if (EquipmentMetadata.mapDelegates == null)
				{
					EquipmentMetadata.mapDelegates = new Dictionary<string, esMetadata.MapToMeta>();
				}

				if (EquipmentMetadata.meta == null)
				{
					EquipmentMetadata.meta = new EquipmentMetadata();
				}

				// Bound to the same shared instance as the VISTADB delegate, so both maps sit in
				// one _providerMetadataMaps.
				MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapDelegate);
				mapDelegate("esDefault");
			}
			return 0;
		}

		/// <summary>
		/// Same columns, order and procedures as VISTADB, with lowercase type names. Keep the two
		/// lists in step with each other and with the constructor.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if (!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				meta.AddTypeMap("EquipmentGUID", new esTypeMap("uniqueidentifier", "System.Guid"));
				meta.AddTypeMap("FK_Manufacturer", new esTypeMap("uniqueidentifier", "System.Guid"));
				meta.AddTypeMap("EquipmentName", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("Abbreviation", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("AccessoryOf", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("EquipmentDescription", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("ManufacturerID", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("EquipmentID", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("EquipmentType", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("EquipmentWeight", new esTypeMap("float", "System.Double"));
				meta.AddTypeMap("EquipmentWeightValue", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("EquipmentHeight", new esTypeMap("float", "System.Double"));
				meta.AddTypeMap("EquipmentHValue", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("EquipmentWidth", new esTypeMap("float", "System.Double"));
				meta.AddTypeMap("EquipmentWValue", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("EquipmentDepth", new esTypeMap("float", "System.Double"));
				meta.AddTypeMap("EquipmentDValue", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("EquipmentPower", new esTypeMap("float", "System.Double"));
				meta.AddTypeMap("EquipmentPValue", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("EquipmentVoltage", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("EquipmentVValue", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("DisplayAsDA", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("BlockRef", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("EquipmentVendor1", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("EquipmentVendor2", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("EquipmentCost1", new esTypeMap("money", "System.Decimal"));
				meta.AddTypeMap("EquipmentCost2", new esTypeMap("money", "System.Decimal"));
				meta.AddTypeMap("Image", new esTypeMap("image", "System.Byte[]"));
				meta.AddTypeMap("ImagePath", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("DocumentPath", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("DWGIconPath", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("SKU", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("Approved", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("Category", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("IndustrySectors", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("Synonyms", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("DisplayParams", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("User1", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("User2", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("User3", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("User4", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("ModifiedBy", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("ModifiedOn", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("CreatedOn", new esTypeMap("datetime", "System.DateTime"));

				meta.Source = "Equipment";
				meta.Destination = "Equipment";

				meta.spInsert = "proc_EquipmentInsert";
				meta.spUpdate = "proc_EquipmentUpdate";
				meta.spDelete = "proc_EquipmentDelete";
				meta.spLoadAll = "proc_EquipmentLoadAll";
				meta.spLoadByPrimaryKey = "proc_EquipmentLoadByPrimaryKey";

				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		#endregion

		/// <summary>
		/// Static initializers run in textual order, VISTADB then esDefault. They must stay below
		/// meta and mapDelegates: an initializer given to either field after these lines would
		/// overwrite the registered state.
		/// </summary>
		static private int _VISTADB = RegisterDelegateVISTADB();
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
