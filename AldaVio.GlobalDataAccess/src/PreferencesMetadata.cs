using System;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace AldaVio.GlobalDataAccess
{
	/// <summary>
	/// Column and provider metadata for the Preferences table, registered like OutputsMetadata.
	/// </summary>
	[Serializable]
	public class PreferencesMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// The single instance shared by every entity of this table. Whichever registration method
		/// runs first creates it.
		/// </summary>
		private static PreferencesMetadata meta;
		/// <summary>
		/// Maps a provider name to the delegate that builds that provider's metadata. The two
		/// registration methods below fill it with "VISTADB" and "esDefault".
		/// </summary>
		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;

		#region Static Constructor
		/// <summary>
		/// Called from a static field initializer. The int result exists only so the call can run
		/// as part of type initialization.
		/// </summary>
		private static int RegisterDelegateVISTADB()
		{
			// This is only executed once per the life of the application
			lock (typeof(PreferencesMetadata))
			{
				// Either registration may run first, so each one creates the dictionary and the
				// instance if they are still missing.
				if (PreferencesMetadata.mapDelegates == null)
				{
					PreferencesMetadata.mapDelegates = new Dictionary<string, esMetadata.MapToMeta>();
				}

				if (PreferencesMetadata.meta == null)
				{
					// Constructing the instance builds the full column list, so this happens once
					// for the process.
					PreferencesMetadata.meta = new PreferencesMetadata();
				}

				// The delegate is bound to the shared instance, so the built map is stored in that
				// instance's provider cache.
				MapToMeta mapDelegate = new MapToMeta(meta.VISTADB);
				// Dictionary.Add throws on a duplicate key, so each registration method must run
				// only once.
				mapDelegates.Add("VISTADB", mapDelegate);
				// Invoking the delegate now builds and caches the provider map during type
				// initialization instead of on first lookup.
				mapDelegate("VISTADB");
			}
			return 0;
		}

		private esProviderSpecificMetadata VISTADB(string mapName)
		{
			// Builds the map only on the first call, and later calls return the cached one.
			if (!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				// Type maps are keyed by database column name and pair the provider's native type
				// with the CLR type. This provider spells native types capitalised, whereas the
				// esDefault map uses lowercase.
				meta.AddTypeMap("PrefsGUID", new esTypeMap("UniqueIdentifier", "System.Guid"));
				meta.AddTypeMap("PrefsKey", new esTypeMap("Int", "System.Int32"));
				meta.AddTypeMap("UserID", new esTypeMap("Int", "System.Int32"));
				meta.AddTypeMap("BlockDisplayPrefs", new esTypeMap("Bit", "System.Boolean"));
				meta.AddTypeMap("BlockWidth", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("BlockPinSpacing", new esTypeMap("SmallInt", "System.Int16"));
				meta.AddTypeMap("BlockColor", new esTypeMap("SmallInt", "System.Int16"));
				meta.AddTypeMap("BlockBasePoint", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("BlockUseDefaultNames", new esTypeMap("Bit", "System.Boolean"));
				meta.AddTypeMap("BlockTearSettings", new esTypeMap("Bit", "System.Boolean"));
				meta.AddTypeMap("BlockHeight", new esTypeMap("Int", "System.Int32"));
				meta.AddTypeMap("BlockColoredPins", new esTypeMap("Bit", "System.Boolean"));
				// Real maps to System.Single, which agrees with the 7-digit precision in the
				// column metadata.
				meta.AddTypeMap("BlockPinWidth", new esTypeMap("Real", "System.Single"));
				meta.AddTypeMap("CablesAutoPoint", new esTypeMap("Bit", "System.Boolean"));
				meta.AddTypeMap("CablesRepeat", new esTypeMap("Bit", "System.Boolean"));
				meta.AddTypeMap("CablesAutoDraw", new esTypeMap("Bit", "System.Boolean"));
				meta.AddTypeMap("CablesVerifySettings", new esTypeMap("Bit", "System.Boolean"));
				meta.AddTypeMap("CablesAutoPlace", new esTypeMap("Bit", "System.Boolean"));
				meta.AddTypeMap("CablesAutoPlaceDist", new esTypeMap("SmallInt", "System.Int16"));
				meta.AddTypeMap("CablesAssignUseDestType", new esTypeMap("Bit", "System.Boolean"));
				meta.AddTypeMap("CablesStartNO", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("CableTypeDefManu", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("CableTypeDefPN", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("CableSaveEveryTime", new esTypeMap("Bit", "System.Boolean"));
				meta.AddTypeMap("CableColorLine", new esTypeMap("Bit", "System.Boolean"));
				meta.AddTypeMap("CableColorText", new esTypeMap("Bit", "System.Boolean"));
				meta.AddTypeMap("CableSignalLayer", new esTypeMap("Bit", "System.Boolean"));
				meta.AddTypeMap("CableWarnSig", new esTypeMap("Bit", "System.Boolean"));
				meta.AddTypeMap("CableAllwaysDisplayOptionAssignment", new esTypeMap("Bit", "System.Boolean"));
				meta.AddTypeMap("CableWarnConnectorMismatch", new esTypeMap("Bit", "System.Boolean"));
				meta.AddTypeMap("PinoutMode", new esTypeMap("NText", "System.String"));
				// The sc columns are keyed by their lowercase database names here, not by the
				// capitalised property names.
				meta.AddTypeMap("scEquipLib", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("scCables", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("scJFLib", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("scRTRLib", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("scAssSys", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("scEditSys", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("scAssCable", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("scDelCable", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("scEditCable", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("scAssJack", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("scDelJack", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("scLinkP", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("scAddJack", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("scAddJB", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("scAddRTR", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("scAddP", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("scLinkPCont", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("SysNameFMT", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("UseDefaultJack", new esTypeMap("Bit", "System.Boolean"));
				meta.AddTypeMap("UseDefaultJB", new esTypeMap("Bit", "System.Boolean"));
				meta.AddTypeMap("DefaultJack", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("DefaultJB", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("DisplayJackConn", new esTypeMap("Bit", "System.Boolean"));
				meta.AddTypeMap("JFSpacing", new esTypeMap("Int", "System.Int32"));
				meta.AddTypeMap("AutoAlias", new esTypeMap("Bit", "System.Boolean"));
				meta.AddTypeMap("GenPersistTBs", new esTypeMap("Bit", "System.Boolean"));
				meta.AddTypeMap("GenHideDeleteWarnings", new esTypeMap("Bit", "System.Boolean"));
				meta.AddTypeMap("PinoutAssignmentSettings", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("AutoSaveDuration", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("DisplayGettingStartedDialog", new esTypeMap("Bit", "System.Boolean"));
				meta.AddTypeMap("ModifiedBy", new esTypeMap("Int", "System.Int32"));
				// DateTime columns map to System.DateTime in both provider maps.
				meta.AddTypeMap("ModifiedOn", new esTypeMap("DateTime", "System.DateTime"));
				meta.AddTypeMap("CreatedOn", new esTypeMap("DateTime", "System.DateTime"));

				// Reads and writes both target the Preferences table.
				meta.Source = "Preferences";
				meta.Destination = "Preferences";

				// Insert, update, delete and both load operations use these stored procedures. The
				// same names appear in the esDefault map, so a rename must change both places.
				meta.spInsert = "proc_PreferencesInsert";
				meta.spUpdate = "proc_PreferencesUpdate";
				meta.spDelete = "proc_PreferencesDelete";
				meta.spLoadAll = "proc_PreferencesLoadAll";
				meta.spLoadByPrimaryKey = "proc_PreferencesLoadByPrimaryKey";

				this._providerMetadataMaps["VISTADB"] = meta;
			}

			return this._providerMetadataMaps["VISTADB"];
		}
		#endregion

		/// <summary>
		/// Builds the 64 column definitions once for the shared instance. Ordinals run 0 through 63
		/// in declaration order, so inserting a column in the middle means renumbering every later
		/// one.
		/// </summary>
		protected PreferencesMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;

			// This is the primary key and the only column whose IsNullable is left unset.
			// HasDefault and Default record the database default expression (newid()).
			c = new esColumnMetadata("PrefsGUID", 0, typeof(System.Guid), esSystemType.Guid);
			c.PropertyName = "PrefsGUID";
			c.IsInPrimaryKey = true;
			c.NumericPrecision = 0;
			c.HasDefault = true;
			c.Default = "(newid())";
			_columns.Add(c);

			// NumericPrecision counts decimal digits. Int32 columns use 10 because 2147483647 has
			// 10 digits.
			c = new esColumnMetadata("PrefsKey", 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "PrefsKey";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("UserID", 2, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "UserID";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// Boolean columns are nullable too, so a row may hold no value rather than false.
			c = new esColumnMetadata("BlockDisplayPrefs", 3, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "BlockDisplayPrefs";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Strings, booleans, dates and the Guid key carry a precision of 0. BlockWidth is
			// stored as text, not as a number.
			c = new esColumnMetadata("BlockWidth", 4, typeof(System.String), esSystemType.String);
			c.PropertyName = "BlockWidth";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Int16 columns use 5 because 32767 has 5 digits.
			c = new esColumnMetadata("BlockPinSpacing", 5, typeof(System.Int16), esSystemType.Int16);
			c.PropertyName = "BlockPinSpacing";
			c.NumericPrecision = 5;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("BlockColor", 6, typeof(System.Int16), esSystemType.Int16);
			c.PropertyName = "BlockColor";
			c.NumericPrecision = 5;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("BlockBasePoint", 7, typeof(System.String), esSystemType.String);
			c.PropertyName = "BlockBasePoint";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("BlockUseDefaultNames", 8, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "BlockUseDefaultNames";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("BlockTearSettings", 9, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "BlockTearSettings";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("BlockHeight", 10, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "BlockHeight";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("BlockColoredPins", 11, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "BlockColoredPins";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Single columns use 7, the number of significant decimal digits a 32-bit float holds.
			c = new esColumnMetadata("BlockPinWidth", 12, typeof(System.Single), esSystemType.Single);
			c.PropertyName = "BlockPinWidth";
			c.NumericPrecision = 7;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("CablesAutoPoint", 13, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "CablesAutoPoint";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("CablesRepeat", 14, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "CablesRepeat";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("CablesAutoDraw", 15, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "CablesAutoDraw";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("CablesVerifySettings", 16, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "CablesVerifySettings";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("CablesAutoPlace", 17, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "CablesAutoPlace";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("CablesAutoPlaceDist", 18, typeof(System.Int16), esSystemType.Int16);
			c.PropertyName = "CablesAutoPlaceDist";
			c.NumericPrecision = 5;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("CablesAssignUseDestType", 19, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "CablesAssignUseDestType";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("CablesStartNO", 20, typeof(System.String), esSystemType.String);
			c.PropertyName = "CablesStartNO";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("CableTypeDefManu", 21, typeof(System.String), esSystemType.String);
			c.PropertyName = "CableTypeDefManu";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("CableTypeDefPN", 22, typeof(System.String), esSystemType.String);
			c.PropertyName = "CableTypeDefPN";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("CableSaveEveryTime", 23, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "CableSaveEveryTime";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("CableColorLine", 24, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "CableColorLine";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("CableColorText", 25, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "CableColorText";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("CableSignalLayer", 26, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "CableSignalLayer";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("CableWarnSig", 27, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "CableWarnSig";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("CableAllwaysDisplayOptionAssignment", 28, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "CableAllwaysDisplayOptionAssignment";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("CableWarnConnectorMismatch", 29, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "CableWarnConnectorMismatch";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("PinoutMode", 30, typeof(System.String), esSystemType.String);
			c.PropertyName = "PinoutMode";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// The sc columns start lowercase in the database while their property names are
			// capitalised. The two strings must stay distinct here and in ColumnNames and
			// PropertyNames.
			c = new esColumnMetadata("scEquipLib", 31, typeof(System.String), esSystemType.String);
			c.PropertyName = "ScEquipLib";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("scCables", 32, typeof(System.String), esSystemType.String);
			c.PropertyName = "ScCables";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("scJFLib", 33, typeof(System.String), esSystemType.String);
			c.PropertyName = "ScJFLib";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("scRTRLib", 34, typeof(System.String), esSystemType.String);
			c.PropertyName = "ScRTRLib";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("scAssSys", 35, typeof(System.String), esSystemType.String);
			c.PropertyName = "ScAssSys";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("scEditSys", 36, typeof(System.String), esSystemType.String);
			c.PropertyName = "ScEditSys";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("scAssCable", 37, typeof(System.String), esSystemType.String);
			c.PropertyName = "ScAssCable";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("scDelCable", 38, typeof(System.String), esSystemType.String);
			c.PropertyName = "ScDelCable";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("scEditCable", 39, typeof(System.String), esSystemType.String);
			c.PropertyName = "ScEditCable";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("scAssJack", 40, typeof(System.String), esSystemType.String);
			c.PropertyName = "ScAssJack";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("scDelJack", 41, typeof(System.String), esSystemType.String);
			c.PropertyName = "ScDelJack";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("scLinkP", 42, typeof(System.String), esSystemType.String);
			c.PropertyName = "ScLinkP";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("scAddJack", 43, typeof(System.String), esSystemType.String);
			c.PropertyName = "ScAddJack";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("scAddJB", 44, typeof(System.String), esSystemType.String);
			c.PropertyName = "ScAddJB";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("scAddRTR", 45, typeof(System.String), esSystemType.String);
			c.PropertyName = "ScAddRTR";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("scAddP", 46, typeof(System.String), esSystemType.String);
			c.PropertyName = "ScAddP";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("scLinkPCont", 47, typeof(System.String), esSystemType.String);
			c.PropertyName = "ScLinkPCont";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("SysNameFMT", 48, typeof(System.String), esSystemType.String);
			c.PropertyName = "SysNameFMT";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("UseDefaultJack", 49, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "UseDefaultJack";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("UseDefaultJB", 50, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "UseDefaultJB";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("DefaultJack", 51, typeof(System.String), esSystemType.String);
			c.PropertyName = "DefaultJack";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("DefaultJB", 52, typeof(System.String), esSystemType.String);
			c.PropertyName = "DefaultJB";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("DisplayJackConn", 53, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "DisplayJackConn";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("JFSpacing", 54, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "JFSpacing";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("AutoAlias", 55, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "AutoAlias";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("GenPersistTBs", 56, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "GenPersistTBs";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("GenHideDeleteWarnings", 57, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "GenHideDeleteWarnings";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("PinoutAssignmentSettings", 58, typeof(System.String), esSystemType.String);
			c.PropertyName = "PinoutAssignmentSettings";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// AutoSaveDuration is stored as a string, so any conversion to a number or time span
			// happens outside this class.
			c = new esColumnMetadata("AutoSaveDuration", 59, typeof(System.String), esSystemType.String);
			c.PropertyName = "AutoSaveDuration";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("DisplayGettingStartedDialog", 60, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "DisplayGettingStartedDialog";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// ModifiedBy, ModifiedOn and CreatedOn are ordinary nullable columns here, and nothing
			// in this class fills them.
			c = new esColumnMetadata("ModifiedBy", 61, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ModifiedBy";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("ModifiedOn", 62, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "ModifiedOn";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("CreatedOn", 63, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "CreatedOn";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
		}

		/// <summary>
		/// Reading the static field first runs the static initializers below, so the instance
		/// exists by the time it is returned.
		/// </summary>
		static public PreferencesMetadata Meta()
		{
			return meta;
		}

		public Guid DataID
		{
			get { return base._dataID; }
		}

		public bool MultiProviderMode
		{
			// Two provider maps are registered, and GetProviderMetadata picks one by name.
			get { return true; }
		}

		public esColumnMetadataCollection Columns
		{
			get { return base._columns; }
		}

		#region ColumnNames
		/// <summary>
		/// Database column names. They match PropertyNames except for the sc group, whose values
		/// here keep the lowercase first letter.
		/// </summary>
		public class ColumnNames
		{
			public const string PrefsGUID = "PrefsGUID";
			public const string PrefsKey = "PrefsKey";
			public const string UserID = "UserID";
			public const string BlockDisplayPrefs = "BlockDisplayPrefs";
			public const string BlockWidth = "BlockWidth";
			public const string BlockPinSpacing = "BlockPinSpacing";
			public const string BlockColor = "BlockColor";
			public const string BlockBasePoint = "BlockBasePoint";
			public const string BlockUseDefaultNames = "BlockUseDefaultNames";
			public const string BlockTearSettings = "BlockTearSettings";
			public const string BlockHeight = "BlockHeight";
			public const string BlockColoredPins = "BlockColoredPins";
			public const string BlockPinWidth = "BlockPinWidth";
			public const string CablesAutoPoint = "CablesAutoPoint";
			public const string CablesRepeat = "CablesRepeat";
			public const string CablesAutoDraw = "CablesAutoDraw";
			public const string CablesVerifySettings = "CablesVerifySettings";
			public const string CablesAutoPlace = "CablesAutoPlace";
			public const string CablesAutoPlaceDist = "CablesAutoPlaceDist";
			public const string CablesAssignUseDestType = "CablesAssignUseDestType";
			public const string CablesStartNO = "CablesStartNO";
			public const string CableTypeDefManu = "CableTypeDefManu";
			public const string CableTypeDefPN = "CableTypeDefPN";
			public const string CableSaveEveryTime = "CableSaveEveryTime";
			public const string CableColorLine = "CableColorLine";
			public const string CableColorText = "CableColorText";
			public const string CableSignalLayer = "CableSignalLayer";
			public const string CableWarnSig = "CableWarnSig";
			public const string CableAllwaysDisplayOptionAssignment = "CableAllwaysDisplayOptionAssignment";
			public const string CableWarnConnectorMismatch = "CableWarnConnectorMismatch";
			public const string PinoutMode = "PinoutMode";
			public const string ScEquipLib = "scEquipLib";
			public const string ScCables = "scCables";
			public const string ScJFLib = "scJFLib";
			public const string ScRTRLib = "scRTRLib";
			public const string ScAssSys = "scAssSys";
			public const string ScEditSys = "scEditSys";
			public const string ScAssCable = "scAssCable";
			public const string ScDelCable = "scDelCable";
			public const string ScEditCable = "scEditCable";
			public const string ScAssJack = "scAssJack";
			public const string ScDelJack = "scDelJack";
			public const string ScLinkP = "scLinkP";
			public const string ScAddJack = "scAddJack";
			public const string ScAddJB = "scAddJB";
			public const string ScAddRTR = "scAddRTR";
			public const string ScAddP = "scAddP";
			public const string ScLinkPCont = "scLinkPCont";
			public const string SysNameFMT = "SysNameFMT";
			public const string UseDefaultJack = "UseDefaultJack";
			public const string UseDefaultJB = "UseDefaultJB";
			public const string DefaultJack = "DefaultJack";
			public const string DefaultJB = "DefaultJB";
			public const string DisplayJackConn = "DisplayJackConn";
			public const string JFSpacing = "JFSpacing";
			public const string AutoAlias = "AutoAlias";
			public const string GenPersistTBs = "GenPersistTBs";
			public const string GenHideDeleteWarnings = "GenHideDeleteWarnings";
			public const string PinoutAssignmentSettings = "PinoutAssignmentSettings";
			public const string AutoSaveDuration = "AutoSaveDuration";
			public const string DisplayGettingStartedDialog = "DisplayGettingStartedDialog";
			public const string ModifiedBy = "ModifiedBy";
			public const string ModifiedOn = "ModifiedOn";
			public const string CreatedOn = "CreatedOn";
		}
		#endregion

		#region PropertyNames
		/// <summary>
		/// Entity property names. ColumnNames.ScEquipLib is "scEquipLib", while
		/// PropertyNames.ScEquipLib is "ScEquipLib".
		/// </summary>
		public class PropertyNames
		{
			public const string PrefsGUID = "PrefsGUID";
			public const string PrefsKey = "PrefsKey";
			public const string UserID = "UserID";
			public const string BlockDisplayPrefs = "BlockDisplayPrefs";
			public const string BlockWidth = "BlockWidth";
			public const string BlockPinSpacing = "BlockPinSpacing";
			public const string BlockColor = "BlockColor";
			public const string BlockBasePoint = "BlockBasePoint";
			public const string BlockUseDefaultNames = "BlockUseDefaultNames";
			public const string BlockTearSettings = "BlockTearSettings";
			public const string BlockHeight = "BlockHeight";
			public const string BlockColoredPins = "BlockColoredPins";
			public const string BlockPinWidth = "BlockPinWidth";
			public const string CablesAutoPoint = "CablesAutoPoint";
			public const string CablesRepeat = "CablesRepeat";
			public const string CablesAutoDraw = "CablesAutoDraw";
			public const string CablesVerifySettings = "CablesVerifySettings";
			public const string CablesAutoPlace = "CablesAutoPlace";
			public const string CablesAutoPlaceDist = "CablesAutoPlaceDist";
			public const string CablesAssignUseDestType = "CablesAssignUseDestType";
			public const string CablesStartNO = "CablesStartNO";
			public const string CableTypeDefManu = "CableTypeDefManu";
			public const string CableTypeDefPN = "CableTypeDefPN";
			public const string CableSaveEveryTime = "CableSaveEveryTime";
			public const string CableColorLine = "CableColorLine";
			public const string CableColorText = "CableColorText";
			public const string CableSignalLayer = "CableSignalLayer";
			public const string CableWarnSig = "CableWarnSig";
			public const string CableAllwaysDisplayOptionAssignment = "CableAllwaysDisplayOptionAssignment";
			public const string CableWarnConnectorMismatch = "CableWarnConnectorMismatch";
			public const string PinoutMode = "PinoutMode";
			public const string ScEquipLib = "ScEquipLib";
			public const string ScCables = "ScCables";
			public const string ScJFLib = "ScJFLib";
			public const string ScRTRLib = "ScRTRLib";
			public const string ScAssSys = "ScAssSys";
			public const string ScEditSys = "ScEditSys";
			public const string ScAssCable = "ScAssCable";
			public const string ScDelCable = "ScDelCable";
			public const string ScEditCable = "ScEditCable";
			public const string ScAssJack = "ScAssJack";
			public const string ScDelJack = "ScDelJack";
			public const string ScLinkP = "ScLinkP";
			public const string ScAddJack = "ScAddJack";
			public const string ScAddJB = "ScAddJB";
			public const string ScAddRTR = "ScAddRTR";
			public const string ScAddP = "ScAddP";
			public const string ScLinkPCont = "ScLinkPCont";
			public const string SysNameFMT = "SysNameFMT";
			public const string UseDefaultJack = "UseDefaultJack";
			public const string UseDefaultJB = "UseDefaultJB";
			public const string DefaultJack = "DefaultJack";
			public const string DefaultJB = "DefaultJB";
			public const string DisplayJackConn = "DisplayJackConn";
			public const string JFSpacing = "JFSpacing";
			public const string AutoAlias = "AutoAlias";
			public const string GenPersistTBs = "GenPersistTBs";
			public const string GenHideDeleteWarnings = "GenHideDeleteWarnings";
			public const string PinoutAssignmentSettings = "PinoutAssignmentSettings";
			public const string AutoSaveDuration = "AutoSaveDuration";
			public const string DisplayGettingStartedDialog = "DisplayGettingStartedDialog";
			public const string ModifiedBy = "ModifiedBy";
			public const string ModifiedOn = "ModifiedOn";
			public const string CreatedOn = "CreatedOn";
		}
		#endregion

		/// <summary>
		/// Each call goes through the builder delegate, which returns the cached map after the
		/// first build.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// Only "VISTADB" and "esDefault" are registered. The indexer throws
			// KeyNotFoundException for any other name before the null check is reached.
			MapToMeta mapDelegate = mapDelegates[mapName];

			if (mapDelegate != null)
				return mapDelegate(mapName);
			else
				return null;
		}

		#region Static Constructor
		/// <summary>
		/// Follows the same pattern as RegisterDelegateVISTADB, for the default map. It runs second
		/// because its initializer comes later in the file.
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(PreferencesMetadata))
			{
				if (PreferencesMetadata.mapDelegates == null)
				{
					PreferencesMetadata.mapDelegates = new Dictionary<string, esMetadata.MapToMeta>();
				}

				if (PreferencesMetadata.meta == null)
				{
					PreferencesMetadata.meta = new PreferencesMetadata();
				}

				// Bound to the same shared instance, so both provider maps share one column list
				// and one provider cache.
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

				// Same columns and CLR types as the VISTADB map, with native type names in
				// lowercase.
				meta.AddTypeMap("PrefsGUID", new esTypeMap("uniqueidentifier", "System.Guid"));
				meta.AddTypeMap("PrefsKey", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("UserID", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("BlockDisplayPrefs", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("BlockWidth", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("BlockPinSpacing", new esTypeMap("smallint", "System.Int16"));
				meta.AddTypeMap("BlockColor", new esTypeMap("smallint", "System.Int16"));
				meta.AddTypeMap("BlockBasePoint", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("BlockUseDefaultNames", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("BlockTearSettings", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("BlockHeight", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("BlockColoredPins", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("BlockPinWidth", new esTypeMap("real", "System.Single"));
				meta.AddTypeMap("CablesAutoPoint", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("CablesRepeat", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("CablesAutoDraw", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("CablesVerifySettings", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("CablesAutoPlace", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("CablesAutoPlaceDist", new esTypeMap("smallint", "System.Int16"));
				meta.AddTypeMap("CablesAssignUseDestType", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("CablesStartNO", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("CableTypeDefManu", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("CableTypeDefPN", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("CableSaveEveryTime", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("CableColorLine", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("CableColorText", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("CableSignalLayer", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("CableWarnSig", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("CableAllwaysDisplayOptionAssignment", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("CableWarnConnectorMismatch", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("PinoutMode", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("scEquipLib", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("scCables", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("scJFLib", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("scRTRLib", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("scAssSys", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("scEditSys", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("scAssCable", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("scDelCable", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("scEditCable", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("scAssJack", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("scDelJack", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("scLinkP", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("scAddJack", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("scAddJB", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("scAddRTR", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("scAddP", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("scLinkPCont", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("SysNameFMT", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("UseDefaultJack", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("UseDefaultJB", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("DefaultJack", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("DefaultJB", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("DisplayJackConn", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("JFSpacing", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("AutoAlias", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("GenPersistTBs", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("GenHideDeleteWarnings", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("PinoutAssignmentSettings", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("AutoSaveDuration", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("DisplayGettingStartedDialog", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("ModifiedBy", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("ModifiedOn", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("CreatedOn", new esTypeMap("datetime", "System.DateTime"));

				// Table and stored procedure names are identical to the VISTADB map, and only the
				// native type spellings differ.
				meta.Source = "Preferences";
				meta.Destination = "Preferences";

				meta.spInsert = "proc_PreferencesInsert";
				meta.spUpdate = "proc_PreferencesUpdate";
				meta.spDelete = "proc_PreferencesDelete";
				meta.spLoadAll = "proc_PreferencesLoadAll";
				meta.spLoadByPrimaryKey = "proc_PreferencesLoadByPrimaryKey";

				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		#endregion

		/// <summary>
		/// Static initializers run in textual order, so VISTADB registers before esDefault. The
		/// first call creates the dictionary and the instance, and the second reuses them.
		/// </summary>
		static private int _VISTADB = RegisterDelegateVISTADB();
		/// <summary>
		/// Adding a provider means adding a register method and an initializer here. A repeated key
		/// makes Dictionary.Add throw during type initialization, which surfaces as a
		/// TypeInitializationException on first use of the class.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
