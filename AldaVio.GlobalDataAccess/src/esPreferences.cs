/*
 * Maps one row of a preferences table onto an EntitySpaces entity. Each column gets a typed
 * nullable property that reads and writes the underlying row through the base
 * GetSystemX/SetSystemX helpers. A property raises PropertyChanged only when that helper returns
 * true. The nested esStrings wrapper, reached through str, exposes every column as text and
 * converts in both directions. SetProperty sends strings and nulls through that wrapper and other
 * values straight to the typed properties. Loading by the Guid key uses either a dynamic query or
 * a stored procedure, and OnQueryLoaded rejects any load that yields more than one row.
 */
using System;
using System.Collections;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using System.Collections.Generic;
using System.ComponentModel;

namespace AldaVio.GlobalDataAccess
{
	/// <summary>
	/// The entity is abstract, so callers work with a concrete subclass. It holds at most one
	/// record, because OnQueryLoaded throws once a load leaves more than one row in it.
	/// </summary>
	[Serializable]
	abstract public class esPreferences : esEntity, INotifyPropertyChanged
	{
		/// <summary>
		/// Backing delegate for the PropertyChanged event. The event's add and remove accessors
		/// combine handlers into it and take them out of it, and OnPropertyChanged invokes it.
		/// </summary>
		private PropertyChangedEventHandler cq;
		/// <summary>
		/// Created lazily by the str getter. It is marked NonSerialized, so after deserialization
		/// the field starts null and str builds a new wrapper on first access.
		/// </summary>
		[NonSerialized] private esStrings esstrings;
		/// <summary>
		/// Virtual, and returns null in this class. LoadByPrimaryKeyDynamic calls it and applies
		/// its Where clause and Load call directly to whatever comes back, so the dynamic path
		/// works with the query an override supplies.
		/// </summary>
		virtual protected esPreferencesQuery GetDynamicQuery()
		{
			return null;
		}
		/// <summary>
		/// Creates an entity with no row attached. SetProperty calls AddNew when Row is still null,
		/// so values can be assigned before any load has happened.
		/// </summary>
		public esPreferences()
		{
		}
		/// <summary>
		/// Binds the entity to an existing DataRow by handing it to the base constructor. No query
		/// runs.
		/// </summary>
		public esPreferences(DataRow row)
			: base(row)
		{
		}
		/// <summary>
		/// Chooses the load path from the access type configured on the entity's connection.
		/// DynamicSQL builds a query; every other value calls the stored procedure. The bool
		/// returned is whatever that path returns.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Guid prefsGUID)
		{
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(prefsGUID);
			else
				return LoadByPrimaryKeyStoredProcedure(prefsGUID);
		}

		/// <summary>
		/// Same dispatch as the other overload, except the caller's sqlAccessType is used and the
		/// connection's setting is ignored. For example, passing DynamicSQL takes the query path
		/// even when the connection is set up for stored procedures.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Guid prefsGUID)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(prefsGUID);
			else
				return LoadByPrimaryKeyStoredProcedure(prefsGUID);
		}

		/// <summary>
		/// Adds one filter, PrefsGUID equal to the key, and loads. The result is query.Load's
		/// return value. The loaded rows reach this entity through the query's OnLoadDelegate,
		/// which InitQuery points at OnQueryLoaded.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(System.Guid prefsGUID)
		{
			esPreferencesQuery query = this.GetDynamicQuery();
			query.Where(query.PrefsGUID == prefsGUID);
			return query.Load();
		}

		/// <summary>
		/// Sends the key as a parameter named "PrefsGUID" to the procedure whose name comes from
		/// es.spLoadByPrimaryKey. The name string has to match the parameter the procedure
		/// declares.
		/// </summary>
		private bool LoadByPrimaryKeyStoredProcedure(System.Guid prefsGUID)
		{
			esParameters parms = new esParameters();
			parms.Add("PrefsGUID", prefsGUID);
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

		#region INotifyPropertyChanged Members
		/// <summary>
		/// The explicit accessors keep handlers in the cq field. Standard delegate rules apply:
		/// subscribing the same handler twice adds it twice, and each removal takes off one copy.
		/// </summary>
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
		{
			add
			{
				this.cq += value;
			}
			remove
			{
				this.cq -= value;
			}
		}

		/// <summary>
		/// Every typed property setter calls this after its base SetSystemX call returns true,
		/// passing the property name rather than the column name. When nobody has subscribed, cq is
		/// null and nothing is raised.
		/// </summary>
		protected void OnPropertyChanged(string propertyName)
		{
			if ( this.cq  != null ) 
			{
				this.cq(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
		#endregion

		/// <summary>
		/// Applies the pairs one by one, in the dictionary's key order, through SetProperty. The
		/// foreach casts every key to string, so a non-string key throws. A name that SetProperty
		/// rejects throws partway through, and the pairs applied before it stay applied.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		/// <summary>
		/// Assigns one value by name. When the name matches column metadata, the value is
		/// dispatched by its runtime type. When the metadata has no match but the row's table has a
		/// column of that name, the value is written raw to the row. Any other name throws.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			// Starts a new row first when none exists, so calling SetProperty on a freshly
			// constructed entity creates a record instead of having no row to write into.
			if (this.Row == null) this.AddNew();

			// The lookup is by property name. When it returns null, the fallback below treats the
			// same name as a DataTable column name instead.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			
			if (col != null)
			{
				// Nulls and strings go through the str wrapper, which parses the text into the
				// column's type. For example, SetProperty("BlockHeight", "12") sets
				// str.BlockHeight; that calls Convert.ToInt32 and assigns 12 to BlockHeight. A
				// null value takes this branch too and clears the property.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// The cast (string)value cannot fail here, because value is either null or a
					// String. Parsing errors come from the str setters instead, for example a
					// FormatException for text that is not a Guid. A name the metadata knows but
					// that has no case below is skipped without error.
					switch (name)
					{
						case "PrefsGUID": this.str.PrefsGUID = (string)value; break;						
						case "PrefsKey": this.str.PrefsKey = (string)value; break;						
						case "UserID": this.str.UserID = (string)value; break;						
						case "BlockDisplayPrefs": this.str.BlockDisplayPrefs = (string)value; break;						
						case "BlockWidth": this.str.BlockWidth = (string)value; break;						
						case "BlockPinSpacing": this.str.BlockPinSpacing = (string)value; break;						
						case "BlockColor": this.str.BlockColor = (string)value; break;						
						case "BlockBasePoint": this.str.BlockBasePoint = (string)value; break;						
						case "BlockUseDefaultNames": this.str.BlockUseDefaultNames = (string)value; break;						
						case "BlockTearSettings": this.str.BlockTearSettings = (string)value; break;						
						case "BlockHeight": this.str.BlockHeight = (string)value; break;						
						case "BlockColoredPins": this.str.BlockColoredPins = (string)value; break;						
						case "BlockPinWidth": this.str.BlockPinWidth = (string)value; break;						
						case "CablesAutoPoint": this.str.CablesAutoPoint = (string)value; break;						
						case "CablesRepeat": this.str.CablesRepeat = (string)value; break;						
						case "CablesAutoDraw": this.str.CablesAutoDraw = (string)value; break;						
						case "CablesVerifySettings": this.str.CablesVerifySettings = (string)value; break;						
						case "CablesAutoPlace": this.str.CablesAutoPlace = (string)value; break;						
						case "CablesAutoPlaceDist": this.str.CablesAutoPlaceDist = (string)value; break;						
						case "CablesAssignUseDestType": this.str.CablesAssignUseDestType = (string)value; break;						
						case "CablesStartNO": this.str.CablesStartNO = (string)value; break;						
						case "CableTypeDefManu": this.str.CableTypeDefManu = (string)value; break;						
						case "CableTypeDefPN": this.str.CableTypeDefPN = (string)value; break;						
						case "CableSaveEveryTime": this.str.CableSaveEveryTime = (string)value; break;						
						case "CableColorLine": this.str.CableColorLine = (string)value; break;						
						case "CableColorText": this.str.CableColorText = (string)value; break;						
						case "CableSignalLayer": this.str.CableSignalLayer = (string)value; break;						
						case "CableWarnSig": this.str.CableWarnSig = (string)value; break;						
						case "CableAllwaysDisplayOptionAssignment": this.str.CableAllwaysDisplayOptionAssignment = (string)value; break;						
						case "CableWarnConnectorMismatch": this.str.CableWarnConnectorMismatch = (string)value; break;						
						case "PinoutMode": this.str.PinoutMode = (string)value; break;						
						case "ScEquipLib": this.str.ScEquipLib = (string)value; break;						
						case "ScCables": this.str.ScCables = (string)value; break;						
						case "ScJFLib": this.str.ScJFLib = (string)value; break;						
						case "ScRTRLib": this.str.ScRTRLib = (string)value; break;						
						case "ScAssSys": this.str.ScAssSys = (string)value; break;						
						case "ScEditSys": this.str.ScEditSys = (string)value; break;						
						case "ScAssCable": this.str.ScAssCable = (string)value; break;						
						case "ScDelCable": this.str.ScDelCable = (string)value; break;						
						case "ScEditCable": this.str.ScEditCable = (string)value; break;						
						case "ScAssJack": this.str.ScAssJack = (string)value; break;						
						case "ScDelJack": this.str.ScDelJack = (string)value; break;						
						case "ScLinkP": this.str.ScLinkP = (string)value; break;						
						case "ScAddJack": this.str.ScAddJack = (string)value; break;						
						case "ScAddJB": this.str.ScAddJB = (string)value; break;						
						case "ScAddRTR": this.str.ScAddRTR = (string)value; break;						
						case "ScAddP": this.str.ScAddP = (string)value; break;						
						case "ScLinkPCont": this.str.ScLinkPCont = (string)value; break;						
						case "SysNameFMT": this.str.SysNameFMT = (string)value; break;						
						case "UseDefaultJack": this.str.UseDefaultJack = (string)value; break;						
						case "UseDefaultJB": this.str.UseDefaultJB = (string)value; break;						
						case "DefaultJack": this.str.DefaultJack = (string)value; break;						
						case "DefaultJB": this.str.DefaultJB = (string)value; break;						
						case "DisplayJackConn": this.str.DisplayJackConn = (string)value; break;						
						case "JFSpacing": this.str.JFSpacing = (string)value; break;						
						case "AutoAlias": this.str.AutoAlias = (string)value; break;						
						case "GenPersistTBs": this.str.GenPersistTBs = (string)value; break;						
						case "GenHideDeleteWarnings": this.str.GenHideDeleteWarnings = (string)value; break;						
						case "PinoutAssignmentSettings": this.str.PinoutAssignmentSettings = (string)value; break;						
						case "AutoSaveDuration": this.str.AutoSaveDuration = (string)value; break;						
						case "DisplayGettingStartedDialog": this.str.DisplayGettingStartedDialog = (string)value; break;						
						case "ModifiedBy": this.str.ModifiedBy = (string)value; break;						
						case "ModifiedOn": this.str.ModifiedOn = (string)value; break;						
						case "CreatedOn": this.str.CreatedOn = (string)value; break;						
					}
				}
				else
				{
					// Non-string values must already have the property's exact runtime type.
					// SetProperty("BlockHeight", 12) matches System.Int32 and assigns. A long 12L
					// fails the type-name test, so the call returns and nothing changes. Columns
					// typed as string, such as BlockWidth, have no case here, so non-string values
					// sent for them are ignored.
					switch (name)
					{
						case "PrefsGUID":
							// A boxed Guid is stored as it is. Guid text never arrives in this
							// branch, because strings were routed through str.PrefsGUID above.
							if (value == null || value.GetType().ToString() == "System.Guid")
								this.PrefsGUID = (System.Guid?)value;
							break;
						case "PrefsKey":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PrefsKey = (System.Int32?)value;
							break;
						case "UserID":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.UserID = (System.Int32?)value;
							break;
						case "BlockDisplayPrefs":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.BlockDisplayPrefs = (System.Boolean?)value;
							break;
						// The type names are compared exactly, with no numeric widening. A boxed
						// int 5 sent for BlockPinSpacing is dropped, while (short)5 is assigned.
						case "BlockPinSpacing":
							if (value == null || value.GetType().ToString() == "System.Int16")
								this.BlockPinSpacing = (System.Int16?)value;
							break;
						case "BlockColor":
							if (value == null || value.GetType().ToString() == "System.Int16")
								this.BlockColor = (System.Int16?)value;
							break;
						case "BlockUseDefaultNames":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.BlockUseDefaultNames = (System.Boolean?)value;
							break;
						case "BlockTearSettings":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.BlockTearSettings = (System.Boolean?)value;
							break;
						case "BlockHeight":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.BlockHeight = (System.Int32?)value;
							break;
						case "BlockColoredPins":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.BlockColoredPins = (System.Boolean?)value;
							break;
						// Only a boxed float passes this test. A double 2.5 fails it and leaves
						// BlockPinWidth unchanged, although the string "2.5" would be parsed
						// through str.BlockPinWidth.
						case "BlockPinWidth":
							if (value == null || value.GetType().ToString() == "System.Single")
								this.BlockPinWidth = (System.Single?)value;
							break;
						case "CablesAutoPoint":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.CablesAutoPoint = (System.Boolean?)value;
							break;
						case "CablesRepeat":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.CablesRepeat = (System.Boolean?)value;
							break;
						case "CablesAutoDraw":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.CablesAutoDraw = (System.Boolean?)value;
							break;
						case "CablesVerifySettings":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.CablesVerifySettings = (System.Boolean?)value;
							break;
						case "CablesAutoPlace":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.CablesAutoPlace = (System.Boolean?)value;
							break;
						case "CablesAutoPlaceDist":
							if (value == null || value.GetType().ToString() == "System.Int16")
								this.CablesAutoPlaceDist = (System.Int16?)value;
							break;
						case "CablesAssignUseDestType":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.CablesAssignUseDestType = (System.Boolean?)value;
							break;
						case "CableSaveEveryTime":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.CableSaveEveryTime = (System.Boolean?)value;
							break;
						case "CableColorLine":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.CableColorLine = (System.Boolean?)value;
							break;
						case "CableColorText":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.CableColorText = (System.Boolean?)value;
							break;
						case "CableSignalLayer":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.CableSignalLayer = (System.Boolean?)value;
							break;
						case "CableWarnSig":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.CableWarnSig = (System.Boolean?)value;
							break;
						case "CableAllwaysDisplayOptionAssignment":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.CableAllwaysDisplayOptionAssignment = (System.Boolean?)value;
							break;
						case "CableWarnConnectorMismatch":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.CableWarnConnectorMismatch = (System.Boolean?)value;
							break;
						case "UseDefaultJack":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.UseDefaultJack = (System.Boolean?)value;
							break;
						case "UseDefaultJB":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.UseDefaultJB = (System.Boolean?)value;
							break;
						case "DisplayJackConn":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.DisplayJackConn = (System.Boolean?)value;
							break;
						case "JFSpacing":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.JFSpacing = (System.Int32?)value;
							break;
						case "AutoAlias":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.AutoAlias = (System.Boolean?)value;
							break;
						case "GenPersistTBs":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.GenPersistTBs = (System.Boolean?)value;
							break;
						case "GenHideDeleteWarnings":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.GenHideDeleteWarnings = (System.Boolean?)value;
							break;
						case "DisplayGettingStartedDialog":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.DisplayGettingStartedDialog = (System.Boolean?)value;
							break;
						case "ModifiedBy":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ModifiedBy = (System.Int32?)value;
							break;
						// Requires a boxed DateTime. A DateTimeOffset, or a date formatted as
						// text, takes a different route: the first is ignored, and the second is
						// parsed through str.ModifiedOn using the current culture.
						case "ModifiedOn":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.ModifiedOn = (System.DateTime?)value;
							break;
						case "CreatedOn":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.CreatedOn = (System.DateTime?)value;
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Writes straight into the DataRow and bypasses the typed setters. No
				// PropertyChanged event is raised and no conversion happens, so the value must
				// already be something the DataRow can store in that column.
				this.Row[name] = value;
			}
			else
			{
				// Reached when the name is neither a property in the column metadata nor a column
				// in the row's table. The message carries the offending name.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		/// <summary>
		/// The key that LoadByPrimaryKey searches on. It reads and writes the "PrefsGUID" column
		/// through the base Guid helpers. The setter notifies listeners only when SetSystemGuid
		/// returns true.
		/// </summary>
		virtual public System.Guid? PrefsGUID
		{
			get
			{
				return base.GetSystemGuid("PrefsGUID");
			}
			set
			{
				if(base.SetSystemGuid("PrefsGUID", value))
				{
					OnPropertyChanged("PrefsGUID");	
				}
			}
		}

		/// <summary>
		/// Int32 column accessed through the base Int32 helpers. Assigning null passes null to
		/// SetSystemInt32, and PropertyChanged fires only if that call returns true.
		/// </summary>
		virtual public System.Int32? PrefsKey
		{
			get
			{
				return base.GetSystemInt32("PrefsKey");
			}
			set
			{
				if(base.SetSystemInt32("PrefsKey", value))
				{
					OnPropertyChanged("PrefsKey");	
				}
			}
		}

		virtual public System.Int32? UserID
		{
			get
			{
				return base.GetSystemInt32("UserID");
			}
			set
			{
				if(base.SetSystemInt32("UserID", value))
				{
					OnPropertyChanged("UserID");	
				}
			}
		}

		virtual public System.Boolean? BlockDisplayPrefs
		{
			get
			{
				return base.GetSystemBoolean("BlockDisplayPrefs");
			}
			set
			{
				if(base.SetSystemBoolean("BlockDisplayPrefs", value))
				{
					OnPropertyChanged("BlockDisplayPrefs");	
				}
			}
		}

		/// <summary>
		/// Stored as text, unlike BlockHeight, which is Int32. A string sent through SetProperty
		/// reaches this setter unchanged, except that an empty string becomes null in
		/// str.BlockWidth.
		/// </summary>
		virtual public System.String BlockWidth
		{
			get
			{
				return base.GetSystemString("BlockWidth");
			}
			set
			{
				if(base.SetSystemString("BlockWidth", value))
				{
					OnPropertyChanged("BlockWidth");	
				}
			}
		}

		virtual public System.Int16? BlockPinSpacing
		{
			get
			{
				return base.GetSystemInt16("BlockPinSpacing");
			}
			set
			{
				if(base.SetSystemInt16("BlockPinSpacing", value))
				{
					OnPropertyChanged("BlockPinSpacing");	
				}
			}
		}

		virtual public System.Int16? BlockColor
		{
			get
			{
				return base.GetSystemInt16("BlockColor");
			}
			set
			{
				if(base.SetSystemInt16("BlockColor", value))
				{
					OnPropertyChanged("BlockColor");	
				}
			}
		}

		/// <summary>
		/// Another text column. Whatever format the text is in, it is stored without any parsing
		/// here or in its str counterpart.
		/// </summary>
		virtual public System.String BlockBasePoint
		{
			get
			{
				return base.GetSystemString("BlockBasePoint");
			}
			set
			{
				if(base.SetSystemString("BlockBasePoint", value))
				{
					OnPropertyChanged("BlockBasePoint");	
				}
			}
		}

		virtual public System.Boolean? BlockUseDefaultNames
		{
			get
			{
				return base.GetSystemBoolean("BlockUseDefaultNames");
			}
			set
			{
				if(base.SetSystemBoolean("BlockUseDefaultNames", value))
				{
					OnPropertyChanged("BlockUseDefaultNames");	
				}
			}
		}

		virtual public System.Boolean? BlockTearSettings
		{
			get
			{
				return base.GetSystemBoolean("BlockTearSettings");
			}
			set
			{
				if(base.SetSystemBoolean("BlockTearSettings", value))
				{
					OnPropertyChanged("BlockTearSettings");	
				}
			}
		}

		virtual public System.Int32? BlockHeight
		{
			get
			{
				return base.GetSystemInt32("BlockHeight");
			}
			set
			{
				if(base.SetSystemInt32("BlockHeight", value))
				{
					OnPropertyChanged("BlockHeight");	
				}
			}
		}

		virtual public System.Boolean? BlockColoredPins
		{
			get
			{
				return base.GetSystemBoolean("BlockColoredPins");
			}
			set
			{
				if(base.SetSystemBoolean("BlockColoredPins", value))
				{
					OnPropertyChanged("BlockColoredPins");	
				}
			}
		}

		/// <summary>
		/// The only Single column. Its text form depends on the culture both when it is formatted
		/// and when it is parsed; see str.BlockPinWidth.
		/// </summary>
		virtual public System.Single? BlockPinWidth
		{
			get
			{
				return base.GetSystemSingle("BlockPinWidth");
			}
			set
			{
				if(base.SetSystemSingle("BlockPinWidth", value))
				{
					OnPropertyChanged("BlockPinWidth");	
				}
			}
		}

		virtual public System.Boolean? CablesAutoPoint
		{
			get
			{
				return base.GetSystemBoolean("CablesAutoPoint");
			}
			set
			{
				if(base.SetSystemBoolean("CablesAutoPoint", value))
				{
					OnPropertyChanged("CablesAutoPoint");	
				}
			}
		}

		virtual public System.Boolean? CablesRepeat
		{
			get
			{
				return base.GetSystemBoolean("CablesRepeat");
			}
			set
			{
				if(base.SetSystemBoolean("CablesRepeat", value))
				{
					OnPropertyChanged("CablesRepeat");	
				}
			}
		}

		virtual public System.Boolean? CablesAutoDraw
		{
			get
			{
				return base.GetSystemBoolean("CablesAutoDraw");
			}
			set
			{
				if(base.SetSystemBoolean("CablesAutoDraw", value))
				{
					OnPropertyChanged("CablesAutoDraw");	
				}
			}
		}

		virtual public System.Boolean? CablesVerifySettings
		{
			get
			{
				return base.GetSystemBoolean("CablesVerifySettings");
			}
			set
			{
				if(base.SetSystemBoolean("CablesVerifySettings", value))
				{
					OnPropertyChanged("CablesVerifySettings");	
				}
			}
		}

		virtual public System.Boolean? CablesAutoPlace
		{
			get
			{
				return base.GetSystemBoolean("CablesAutoPlace");
			}
			set
			{
				if(base.SetSystemBoolean("CablesAutoPlace", value))
				{
					OnPropertyChanged("CablesAutoPlace");	
				}
			}
		}

		/// <summary>
		/// Int16 column, so values must fit from -32768 to 32767. The typed setter accepts only
		/// short values, and str.CablesAutoPlaceDist throws OverflowException on text outside that
		/// range.
		/// </summary>
		virtual public System.Int16? CablesAutoPlaceDist
		{
			get
			{
				return base.GetSystemInt16("CablesAutoPlaceDist");
			}
			set
			{
				if(base.SetSystemInt16("CablesAutoPlaceDist", value))
				{
					OnPropertyChanged("CablesAutoPlaceDist");	
				}
			}
		}

		virtual public System.Boolean? CablesAssignUseDestType
		{
			get
			{
				return base.GetSystemBoolean("CablesAssignUseDestType");
			}
			set
			{
				if(base.SetSystemBoolean("CablesAssignUseDestType", value))
				{
					OnPropertyChanged("CablesAssignUseDestType");	
				}
			}
		}

		/// <summary>
		/// Text column. A value such as "007" keeps its leading zeros, because no numeric
		/// conversion happens anywhere along its path.
		/// </summary>
		virtual public System.String CablesStartNO
		{
			get
			{
				return base.GetSystemString("CablesStartNO");
			}
			set
			{
				if(base.SetSystemString("CablesStartNO", value))
				{
					OnPropertyChanged("CablesStartNO");	
				}
			}
		}

		virtual public System.String CableTypeDefManu
		{
			get
			{
				return base.GetSystemString("CableTypeDefManu");
			}
			set
			{
				if(base.SetSystemString("CableTypeDefManu", value))
				{
					OnPropertyChanged("CableTypeDefManu");	
				}
			}
		}

		virtual public System.String CableTypeDefPN
		{
			get
			{
				return base.GetSystemString("CableTypeDefPN");
			}
			set
			{
				if(base.SetSystemString("CableTypeDefPN", value))
				{
					OnPropertyChanged("CableTypeDefPN");	
				}
			}
		}

		virtual public System.Boolean? CableSaveEveryTime
		{
			get
			{
				return base.GetSystemBoolean("CableSaveEveryTime");
			}
			set
			{
				if(base.SetSystemBoolean("CableSaveEveryTime", value))
				{
					OnPropertyChanged("CableSaveEveryTime");	
				}
			}
		}

		virtual public System.Boolean? CableColorLine
		{
			get
			{
				return base.GetSystemBoolean("CableColorLine");
			}
			set
			{
				if(base.SetSystemBoolean("CableColorLine", value))
				{
					OnPropertyChanged("CableColorLine");	
				}
			}
		}

		virtual public System.Boolean? CableColorText
		{
			get
			{
				return base.GetSystemBoolean("CableColorText");
			}
			set
			{
				if(base.SetSystemBoolean("CableColorText", value))
				{
					OnPropertyChanged("CableColorText");	
				}
			}
		}

		virtual public System.Boolean? CableSignalLayer
		{
			get
			{
				return base.GetSystemBoolean("CableSignalLayer");
			}
			set
			{
				if(base.SetSystemBoolean("CableSignalLayer", value))
				{
					OnPropertyChanged("CableSignalLayer");	
				}
			}
		}

		virtual public System.Boolean? CableWarnSig
		{
			get
			{
				return base.GetSystemBoolean("CableWarnSig");
			}
			set
			{
				if(base.SetSystemBoolean("CableWarnSig", value))
				{
					OnPropertyChanged("CableWarnSig");	
				}
			}
		}

		virtual public System.Boolean? CableAllwaysDisplayOptionAssignment
		{
			get
			{
				return base.GetSystemBoolean("CableAllwaysDisplayOptionAssignment");
			}
			set
			{
				if(base.SetSystemBoolean("CableAllwaysDisplayOptionAssignment", value))
				{
					OnPropertyChanged("CableAllwaysDisplayOptionAssignment");	
				}
			}
		}

		virtual public System.Boolean? CableWarnConnectorMismatch
		{
			get
			{
				return base.GetSystemBoolean("CableWarnConnectorMismatch");
			}
			set
			{
				if(base.SetSystemBoolean("CableWarnConnectorMismatch", value))
				{
					OnPropertyChanged("CableWarnConnectorMismatch");	
				}
			}
		}

		virtual public System.String PinoutMode
		{
			get
			{
				return base.GetSystemString("PinoutMode");
			}
			set
			{
				if(base.SetSystemString("PinoutMode", value))
				{
					OnPropertyChanged("PinoutMode");	
				}
			}
		}

		/// <summary>
		/// Reads and writes the column "scEquipLib" with a lower-case s, but raises PropertyChanged
		/// as "ScEquipLib". Each Sc property through ScLinkPCont follows the same pattern. Raw row
		/// access must use the lower-case column name, while listeners and SetProperty use the
		/// capitalised property name.
		/// </summary>
		virtual public System.String ScEquipLib
		{
			get
			{
				return base.GetSystemString("scEquipLib");
			}
			set
			{
				if(base.SetSystemString("scEquipLib", value))
				{
					OnPropertyChanged("ScEquipLib");	
				}
			}
		}

		virtual public System.String ScCables
		{
			get
			{
				return base.GetSystemString("scCables");
			}
			set
			{
				if(base.SetSystemString("scCables", value))
				{
					OnPropertyChanged("ScCables");	
				}
			}
		}

		virtual public System.String ScJFLib
		{
			get
			{
				return base.GetSystemString("scJFLib");
			}
			set
			{
				if(base.SetSystemString("scJFLib", value))
				{
					OnPropertyChanged("ScJFLib");	
				}
			}
		}

		virtual public System.String ScRTRLib
		{
			get
			{
				return base.GetSystemString("scRTRLib");
			}
			set
			{
				if(base.SetSystemString("scRTRLib", value))
				{
					OnPropertyChanged("ScRTRLib");	
				}
			}
		}

		virtual public System.String ScAssSys
		{
			get
			{
				return base.GetSystemString("scAssSys");
			}
			set
			{
				if(base.SetSystemString("scAssSys", value))
				{
					OnPropertyChanged("ScAssSys");	
				}
			}
		}

		virtual public System.String ScEditSys
		{
			get
			{
				return base.GetSystemString("scEditSys");
			}
			set
			{
				if(base.SetSystemString("scEditSys", value))
				{
					OnPropertyChanged("ScEditSys");	
				}
			}
		}

		virtual public System.String ScAssCable
		{
			get
			{
				return base.GetSystemString("scAssCable");
			}
			set
			{
				if(base.SetSystemString("scAssCable", value))
				{
					OnPropertyChanged("ScAssCable");	
				}
			}
		}

		virtual public System.String ScDelCable
		{
			get
			{
				return base.GetSystemString("scDelCable");
			}
			set
			{
				if(base.SetSystemString("scDelCable", value))
				{
					OnPropertyChanged("ScDelCable");	
				}
			}
		}

		virtual public System.String ScEditCable
		{
			get
			{
				return base.GetSystemString("scEditCable");
			}
			set
			{
				if(base.SetSystemString("scEditCable", value))
				{
					OnPropertyChanged("ScEditCable");	
				}
			}
		}

		virtual public System.String ScAssJack
		{
			get
			{
				return base.GetSystemString("scAssJack");
			}
			set
			{
				if(base.SetSystemString("scAssJack", value))
				{
					OnPropertyChanged("ScAssJack");	
				}
			}
		}

		virtual public System.String ScDelJack
		{
			get
			{
				return base.GetSystemString("scDelJack");
			}
			set
			{
				if(base.SetSystemString("scDelJack", value))
				{
					OnPropertyChanged("ScDelJack");	
				}
			}
		}

		virtual public System.String ScLinkP
		{
			get
			{
				return base.GetSystemString("scLinkP");
			}
			set
			{
				if(base.SetSystemString("scLinkP", value))
				{
					OnPropertyChanged("ScLinkP");	
				}
			}
		}

		virtual public System.String ScAddJack
		{
			get
			{
				return base.GetSystemString("scAddJack");
			}
			set
			{
				if(base.SetSystemString("scAddJack", value))
				{
					OnPropertyChanged("ScAddJack");	
				}
			}
		}

		virtual public System.String ScAddJB
		{
			get
			{
				return base.GetSystemString("scAddJB");
			}
			set
			{
				if(base.SetSystemString("scAddJB", value))
				{
					OnPropertyChanged("ScAddJB");	
				}
			}
		}

		virtual public System.String ScAddRTR
		{
			get
			{
				return base.GetSystemString("scAddRTR");
			}
			set
			{
				if(base.SetSystemString("scAddRTR", value))
				{
					OnPropertyChanged("ScAddRTR");	
				}
			}
		}

		virtual public System.String ScAddP
		{
			get
			{
				return base.GetSystemString("scAddP");
			}
			set
			{
				if(base.SetSystemString("scAddP", value))
				{
					OnPropertyChanged("ScAddP");	
				}
			}
		}

		/// <summary>
		/// Last of the lower-case sc columns. SysNameFMT and every property after it use column
		/// names that match the property name.
		/// </summary>
		virtual public System.String ScLinkPCont
		{
			get
			{
				return base.GetSystemString("scLinkPCont");
			}
			set
			{
				if(base.SetSystemString("scLinkPCont", value))
				{
					OnPropertyChanged("ScLinkPCont");	
				}
			}
		}

		/// <summary>
		/// Text column whose column name and property name are identical, so row access and
		/// notification use the same string.
		/// </summary>
		virtual public System.String SysNameFMT
		{
			get
			{
				return base.GetSystemString("SysNameFMT");
			}
			set
			{
				if(base.SetSystemString("SysNameFMT", value))
				{
					OnPropertyChanged("SysNameFMT");	
				}
			}
		}

		virtual public System.Boolean? UseDefaultJack
		{
			get
			{
				return base.GetSystemBoolean("UseDefaultJack");
			}
			set
			{
				if(base.SetSystemBoolean("UseDefaultJack", value))
				{
					OnPropertyChanged("UseDefaultJack");	
				}
			}
		}

		virtual public System.Boolean? UseDefaultJB
		{
			get
			{
				return base.GetSystemBoolean("UseDefaultJB");
			}
			set
			{
				if(base.SetSystemBoolean("UseDefaultJB", value))
				{
					OnPropertyChanged("UseDefaultJB");	
				}
			}
		}

		virtual public System.String DefaultJack
		{
			get
			{
				return base.GetSystemString("DefaultJack");
			}
			set
			{
				if(base.SetSystemString("DefaultJack", value))
				{
					OnPropertyChanged("DefaultJack");	
				}
			}
		}

		virtual public System.String DefaultJB
		{
			get
			{
				return base.GetSystemString("DefaultJB");
			}
			set
			{
				if(base.SetSystemString("DefaultJB", value))
				{
					OnPropertyChanged("DefaultJB");	
				}
			}
		}

		virtual public System.Boolean? DisplayJackConn
		{
			get
			{
				return base.GetSystemBoolean("DisplayJackConn");
			}
			set
			{
				if(base.SetSystemBoolean("DisplayJackConn", value))
				{
					OnPropertyChanged("DisplayJackConn");	
				}
			}
		}

		/// <summary>
		/// Int32 column read through GetSystemInt32. Its str counterpart parses text with
		/// Convert.ToInt32 under the current culture.
		/// </summary>
		virtual public System.Int32? JFSpacing
		{
			get
			{
				return base.GetSystemInt32("JFSpacing");
			}
			set
			{
				if(base.SetSystemInt32("JFSpacing", value))
				{
					OnPropertyChanged("JFSpacing");	
				}
			}
		}

		virtual public System.Boolean? AutoAlias
		{
			get
			{
				return base.GetSystemBoolean("AutoAlias");
			}
			set
			{
				if(base.SetSystemBoolean("AutoAlias", value))
				{
					OnPropertyChanged("AutoAlias");	
				}
			}
		}

		virtual public System.Boolean? GenPersistTBs
		{
			get
			{
				return base.GetSystemBoolean("GenPersistTBs");
			}
			set
			{
				if(base.SetSystemBoolean("GenPersistTBs", value))
				{
					OnPropertyChanged("GenPersistTBs");	
				}
			}
		}

		virtual public System.Boolean? GenHideDeleteWarnings
		{
			get
			{
				return base.GetSystemBoolean("GenHideDeleteWarnings");
			}
			set
			{
				if(base.SetSystemBoolean("GenHideDeleteWarnings", value))
				{
					OnPropertyChanged("GenHideDeleteWarnings");	
				}
			}
		}

		virtual public System.String PinoutAssignmentSettings
		{
			get
			{
				return base.GetSystemString("PinoutAssignmentSettings");
			}
			set
			{
				if(base.SetSystemString("PinoutAssignmentSettings", value))
				{
					OnPropertyChanged("PinoutAssignmentSettings");	
				}
			}
		}

		/// <summary>
		/// Held as text rather than as a number or TimeSpan. Any interpretation of its contents
		/// happens outside this class.
		/// </summary>
		virtual public System.String AutoSaveDuration
		{
			get
			{
				return base.GetSystemString("AutoSaveDuration");
			}
			set
			{
				if(base.SetSystemString("AutoSaveDuration", value))
				{
					OnPropertyChanged("AutoSaveDuration");	
				}
			}
		}

		virtual public System.Boolean? DisplayGettingStartedDialog
		{
			get
			{
				return base.GetSystemBoolean("DisplayGettingStartedDialog");
			}
			set
			{
				if(base.SetSystemBoolean("DisplayGettingStartedDialog", value))
				{
					OnPropertyChanged("DisplayGettingStartedDialog");	
				}
			}
		}

		/// <summary>
		/// Int32 column. This entity sets it only when a caller assigns it, through this property,
		/// str.ModifiedBy or SetProperty.
		/// </summary>
		virtual public System.Int32? ModifiedBy
		{
			get
			{
				return base.GetSystemInt32("ModifiedBy");
			}
			set
			{
				if(base.SetSystemInt32("ModifiedBy", value))
				{
					OnPropertyChanged("ModifiedBy");	
				}
			}
		}

		/// <summary>
		/// Nullable DateTime read through GetSystemDateTime. The setter notifies as "ModifiedOn"
		/// when SetSystemDateTime returns true.
		/// </summary>
		virtual public System.DateTime? ModifiedOn
		{
			get
			{
				return base.GetSystemDateTime("ModifiedOn");
			}
			set
			{
				if(base.SetSystemDateTime("ModifiedOn", value))
				{
					OnPropertyChanged("ModifiedOn");	
				}
			}
		}

		/// <summary>
		/// Like ModifiedOn, this DateTime column is filled only by explicit assignment. Nothing in
		/// this entity stamps it automatically when a row is created.
		/// </summary>
		virtual public System.DateTime? CreatedOn
		{
			get
			{
				return base.GetSystemDateTime("CreatedOn");
			}
			set
			{
				if(base.SetSystemDateTime("CreatedOn", value))
				{
					OnPropertyChanged("CreatedOn");	
				}
			}
		}


		#region String Properties

		/// <summary>
		/// Hidden from property grids by the Browsable(false) attribute. The wrapper is created on
		/// first access and reused afterwards, so every string read and write goes through one
		/// wrapper bound to this entity.
		/// </summary>
		[BrowsableAttribute( false )]
		public esStrings str
		{
			get
			{
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}
				return esstrings;
			}
		}
		#endregion
		
		/// <summary>
		/// Wires a query to this entity. OnLoadDelegate makes the query hand its loaded DataTable
		/// to OnQueryLoaded, and the connection is copied from this entity so the query runs with
		/// the same settings. Both must be in place before the query's Load call.
		/// </summary>
		protected void InitQuery(esPreferencesQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		#region Query Logic
		/// <summary>
		/// Fills this entity from the table, then enforces the single-record rule. When two rows
		/// match, PopulateEntity has already run before the exception is thrown, so the entity is
		/// left holding both rows. Otherwise it returns PopulateEntity's result.
		/// DebuggerNonUserCode makes the debugger step over this method.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool retVal = this.PopulateEntity(table);
			if (this.RowCount > 1)
			{
				throw new Exception("esPreferences can only hold one record of data");
			}
			return retVal;
		}
		#endregion
		
    

		/// <summary>
		/// Text facade over the entity. Each getter formats the typed value with Convert.ToString
		/// and turns null into an empty string. Each setter treats null or "" as null and otherwise
		/// parses with the matching Convert call or the Guid constructor. It then assigns through
		/// the typed property, so change notification still fires, and any parse exception reaches
		/// the caller.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			/// <summary>
			/// Keeps a reference to the owning entity. The wrapper holds no values of its own, so
			/// every read reflects the entity's current row.
			/// </summary>
			public esStrings(esPreferences entity)
			{
				this.entity = entity;
			}
			/// <summary>
			/// The getter formats with Guid's default hyphenated form, which new Guid parses back.
			/// Text in another form, such as "abc", throws FormatException before any assignment,
			/// so the key stays unchanged.
			/// </summary>
			public System.String PrefsGUID
			{
				get
				{
					System.Guid? data = entity.PrefsGUID;
					return data == null ? String.Empty : Convert.ToString(data);
				
				}				
				set
				{
					if(value == null || value.Length == 0) 
						entity.PrefsGUID = null;
					else
						entity.PrefsGUID = new Guid(value);
				}
			}
				
			/// <summary>
			/// Convert.ToInt32 parses with the current culture. "42" gives 42. "4.2" and "abc"
			/// throw FormatException, and "3000000000" throws OverflowException because it exceeds
			/// Int32's maximum of 2147483647.
			/// </summary>
			public System.String PrefsKey
			{
				get
				{
					System.Int32? data = entity.PrefsKey;
					return data == null ? String.Empty : Convert.ToString(data);
				
				}				
				set
				{
					if(value == null || value.Length == 0) 
						entity.PrefsKey = null;
					else
						entity.PrefsKey = Convert.ToInt32(value);
				}
			}
				
			public System.String UserID
			{
				get
				{
					System.Int32? data = entity.UserID;
					return data == null ? String.Empty : Convert.ToString(data);
				
				}				
				set
				{
					if(value == null || value.Length == 0) 
						entity.UserID = null;
					else
						entity.UserID = Convert.ToInt32(value);
				}
			}
				
			/// <summary>
			/// Convert.ToBoolean on a string accepts only "True" or "False", case-insensitively and
			/// with surrounding whitespace allowed. "1" and "yes" throw FormatException. The getter
			/// emits "True" or "False", so text read here can be written back unchanged.
			/// </summary>
			public System.String BlockDisplayPrefs
			{
				get
				{
					System.Boolean? data = entity.BlockDisplayPrefs;
					return data == null ? String.Empty : Convert.ToString(data);
				
				}				
				set
				{
					if(value == null || value.Length == 0) 
						entity.BlockDisplayPrefs = null;
					else
						entity.BlockDisplayPrefs = Convert.ToBoolean(value);
				}
			}
				
			/// <summary>
			/// Text column. Convert.ToString returns the same string, so this setter only maps null
			/// and "" to a null column. A single space " " is stored as is.
			/// </summary>
			public System.String BlockWidth
			{
				get
				{
					System.String data = entity.BlockWidth;
					return data == null ? String.Empty : Convert.ToString(data);
				
				}				
				set
				{
					if(value == null || value.Length == 0) 
						entity.BlockWidth = null;
					else
						entity.BlockWidth = Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Convert.ToInt16 covers -32768 to 32767. "120" gives 120, while "40000" throws
			/// OverflowException and leaves BlockPinSpacing as it was.
			/// </summary>
			public System.String BlockPinSpacing
			{
				get
				{
					System.Int16? data = entity.BlockPinSpacing;
					return data == null ? String.Empty : Convert.ToString(data);
				
				}				
				set
				{
					if(value == null || value.Length == 0) 
						entity.BlockPinSpacing = null;
					else
						entity.BlockPinSpacing = Convert.ToInt16(value);
				}
			}
				
			public System.String BlockColor
			{
				get
				{
					System.Int16? data = entity.BlockColor;
					return data == null ? String.Empty : Convert.ToString(data);
				
				}				
				set
				{
					if(value == null || value.Length == 0) 
						entity.BlockColor = null;
					else
						entity.BlockColor = Convert.ToInt16(value);
				}
			}
				
			public System.String BlockBasePoint
			{
				get
				{
					System.String data = entity.BlockBasePoint;
					return data == null ? String.Empty : Convert.ToString(data);
				
				}				
				set
				{
					if(value == null || value.Length == 0) 
						entity.BlockBasePoint = null;
					else
						entity.BlockBasePoint = Convert.ToString(value);
				}
			}
				
			public System.String BlockUseDefaultNames
			{
				get
				{
					System.Boolean? data = entity.BlockUseDefaultNames;
					return data == null ? String.Empty : Convert.ToString(data);
				
				}				
				set
				{
					if(value == null || value.Length == 0) 
						entity.BlockUseDefaultNames = null;
					else
						entity.BlockUseDefaultNames = Convert.ToBoolean(value);
				}
			}
				
			public System.String BlockTearSettings
			{
				get
				{
					System.Boolean? data = entity.BlockTearSettings;
					return data == null ? String.Empty : Convert.ToString(data);
				
				}				
				set
				{
					if(value == null || value.Length == 0) 
						entity.BlockTearSettings = null;
					else
						entity.BlockTearSettings = Convert.ToBoolean(value);
				}
			}
				
			public System.String BlockHeight
			{
				get
				{
					System.Int32? data = entity.BlockHeight;
					return data == null ? String.Empty : Convert.ToString(data);
				
				}				
				set
				{
					if(value == null || value.Length == 0) 
						entity.BlockHeight = null;
					else
						entity.BlockHeight = Convert.ToInt32(value);
				}
			}
				
			public System.String BlockColoredPins
			{
				get
				{
					System.Boolean? data = entity.BlockColoredPins;
					return data == null ? String.Empty : Convert.ToString(data);
				
				}				
				set
				{
					if(value == null || value.Length == 0) 
						entity.BlockColoredPins = null;
					else
						entity.BlockColoredPins = Convert.ToBoolean(value);
				}
			}
				
			/// <summary>
			/// Formatting and parsing both use the current culture. Text written under one culture
			/// can parse differently under another. For example, "2.5" produced with a dot
			/// separator parses as 25 under a culture where the dot groups thousands.
			/// </summary>
			public System.String BlockPinWidth
			{
				get
				{
					System.Single? data = entity.BlockPinWidth;
					return data == null ? String.Empty : Convert.ToString(data);
				
				}				
				set
				{
					if(value == null || value.Length == 0) 
						entity.BlockPinWidth = null;
					else
						entity.BlockPinWidth = Convert.ToSingle(value);
				}
			}
				
			public System.String CablesAutoPoint
			{
				get
				{
					System.Boolean? data = entity.CablesAutoPoint;
					return data == null ? String.Empty : Convert.ToString(data);
				
				}				
				set
				{
					if(value == null || value.Length == 0) 
						entity.CablesAutoPoint = null;
					else
						entity.CablesAutoPoint = Convert.ToBoolean(value);
				}
			}
				
			public System.String CablesRepeat
			{
				get
				{
					System.Boolean? data = entity.CablesRepeat;
					return data == null ? String.Empty : Convert.ToString(data);
				
				}				
				set
				{
					if(value == null || value.Length == 0) 
						entity.CablesRepeat = null;
					else
						entity.CablesRepeat = Convert.ToBoolean(value);
				}
			}
				
			public System.String CablesAutoDraw
			{
				get
				{
					System.Boolean? data = entity.CablesAutoDraw;
					return data == null ? String.Empty : Convert.ToString(data);
				
				}				
				set
				{
					if(value == null || value.Length == 0) 
						entity.CablesAutoDraw = null;
					else
						entity.CablesAutoDraw = Convert.ToBoolean(value);
				}
			}
				
			public System.String CablesVerifySettings
			{
				get
				{
					System.Boolean? data = entity.CablesVerifySettings;
					return data == null ? String.Empty : Convert.ToString(data);
				
				}				
				set
				{
					if(value == null || value.Length == 0) 
						entity.CablesVerifySettings = null;
					else
						entity.CablesVerifySettings = Convert.ToBoolean(value);
				}
			}
				
			public System.String CablesAutoPlace
			{
				get
				{
					System.Boolean? data = entity.CablesAutoPlace;
					return data == null ? String.Empty : Convert.ToString(data);
				
				}				
				set
				{
					if(value == null || value.Length == 0) 
						entity.CablesAutoPlace = null;
					else
						entity.CablesAutoPlace = Convert.ToBoolean(value);
				}
			}
				
			/// <summary>
			/// Same Int16 range as BlockPinSpacing. An empty string clears the column rather than
			/// setting it to 0.
			/// </summary>
			public System.String CablesAutoPlaceDist
			{
				get
				{
					System.Int16? data = entity.CablesAutoPlaceDist;
					return data == null ? String.Empty : Convert.ToString(data);
				
				}				
				set
				{
					if(value == null || value.Length == 0) 
						entity.CablesAutoPlaceDist = null;
					else
						entity.CablesAutoPlaceDist = Convert.ToInt16(value);
				}
			}
				
			public System.String CablesAssignUseDestType
			{
				get
				{
					System.Boolean? data = entity.CablesAssignUseDestType;
					return data == null ? String.Empty : Convert.ToString(data);
				
				}				
				set
				{
					if(value == null || value.Length == 0) 
						entity.CablesAssignUseDestType = null;
					else
						entity.CablesAssignUseDestType = Convert.ToBoolean(value);
				}
			}
				
			/// <summary>
			/// Text column despite the numeric-looking name. No conversion happens, so any
			/// characters are accepted.
			/// </summary>
			public System.String CablesStartNO
			{
				get
				{
					System.String data = entity.CablesStartNO;
					return data == null ? String.Empty : Convert.ToString(data);
				
				}				
				set
				{
					if(value == null || value.Length == 0) 
						entity.CablesStartNO = null;
					else
						entity.CablesStartNO = Convert.ToString(value);
				}
			}
				
			public System.String CableTypeDefManu
			{
				get
				{
					System.String data = entity.CableTypeDefManu;
					return data == null ? String.Empty : Convert.ToString(data);
				
				}				
				set
				{
					if(value == null || value.Length == 0) 
						entity.CableTypeDefManu = null;
					else
						entity.CableTypeDefManu = Convert.ToString(value);
				}
			}
				
			public System.String CableTypeDefPN
			{
				get
				{
					System.String data = entity.CableTypeDefPN;
					return data == null ? String.Empty : Convert.ToString(data);
				
				}				
				set
				{
					if(value == null || value.Length == 0) 
						entity.CableTypeDefPN = null;
					else
						entity.CableTypeDefPN = Convert.ToString(value);
				}
			}
				
			public System.String CableSaveEveryTime
			{
				get
				{
					System.Boolean? data = entity.CableSaveEveryTime;
					return data == null ? String.Empty : Convert.ToString(data);
				
				}				
				set
				{
					if(value == null || value.Length == 0) 
						entity.CableSaveEveryTime = null;
					else
						entity.CableSaveEveryTime = Convert.ToBoolean(value);
				}
			}
				
			public System.String CableColorLine
			{
				get
				{
					System.Boolean? data = entity.CableColorLine;
					return data == null ? String.Empty : Convert.ToString(data);
				
				}				
				set
				{
					if(value == null || value.Length == 0) 
						entity.CableColorLine = null;
					else
						entity.CableColorLine = Convert.ToBoolean(value);
				}
			}
				
			public System.String CableColorText
			{
				get
				{
					System.Boolean? data = entity.CableColorText;
					return data == null ? String.Empty : Convert.ToString(data);
				
				}				
				set
				{
					if(value == null || value.Length == 0) 
						entity.CableColorText = null;
					else
						entity.CableColorText = Convert.ToBoolean(value);
				}
			}
				
			public System.String CableSignalLayer
			{
				get
				{
					System.Boolean? data = entity.CableSignalLayer;
					return data == null ? String.Empty : Convert.ToString(data);
				
				}				
				set
				{
					if(value == null || value.Length == 0) 
						entity.CableSignalLayer = null;
					else
						entity.CableSignalLayer = Convert.ToBoolean(value);
				}
			}
				
			public System.String CableWarnSig
			{
				get
				{
					System.Boolean? data = entity.CableWarnSig;
					return data == null ? String.Empty : Convert.ToString(data);
				
				}				
				set
				{
					if(value == null || value.Length == 0) 
						entity.CableWarnSig = null;
					else
						entity.CableWarnSig = Convert.ToBoolean(value);
				}
			}
				
			public System.String CableAllwaysDisplayOptionAssignment
			{
				get
				{
					System.Boolean? data = entity.CableAllwaysDisplayOptionAssignment;
					return data == null ? String.Empty : Convert.ToString(data);
				
				}				
				set
				{
					if(value == null || value.Length == 0) 
						entity.CableAllwaysDisplayOptionAssignment = null;
					else
						entity.CableAllwaysDisplayOptionAssignment = Convert.ToBoolean(value);
				}
			}
				
			public System.String CableWarnConnectorMismatch
			{
				get
				{
					System.Boolean? data = entity.CableWarnConnectorMismatch;
					return data == null ? String.Empty : Convert.ToString(data);
				
				}				
				set
				{
					if(value == null || value.Length == 0) 
						entity.CableWarnConnectorMismatch = null;
					else
						entity.CableWarnConnectorMismatch = Convert.ToBoolean(value);
				}
			}
				
			public System.String PinoutMode
			{
				get
				{
					System.String data = entity.PinoutMode;
					return data == null ? String.Empty : Convert.ToString(data);
				
				}				
				set
				{
					if(value == null || value.Length == 0) 
						entity.PinoutMode = null;
					else
						entity.PinoutMode = Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Goes through the typed ScEquipLib property, so the lower-case column name is handled
			/// there and callers of str use the capitalised name.
			/// </summary>
			public System.String ScEquipLib
			{
				get
				{
					System.String data = entity.ScEquipLib;
					return data == null ? String.Empty : Convert.ToString(data);
				
				}				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ScEquipLib = null;
					else
						entity.ScEquipLib = Convert.ToString(value);
				}
			}
				
			public System.String ScCables
			{
				get
				{
					System.String data = entity.ScCables;
					return data == null ? String.Empty : Convert.ToString(data);
				
				}				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ScCables = null;
					else
						entity.ScCables = Convert.ToString(value);
				}
			}
				
			public System.String ScJFLib
			{
				get
				{
					System.String data = entity.ScJFLib;
					return data == null ? String.Empty : Convert.ToString(data);
				
				}				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ScJFLib = null;
					else
						entity.ScJFLib = Convert.ToString(value);
				}
			}
				
			public System.String ScRTRLib
			{
				get
				{
					System.String data = entity.ScRTRLib;
					return data == null ? String.Empty : Convert.ToString(data);
				
				}				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ScRTRLib = null;
					else
						entity.ScRTRLib = Convert.ToString(value);
				}
			}
				
			public System.String ScAssSys
			{
				get
				{
					System.String data = entity.ScAssSys;
					return data == null ? String.Empty : Convert.ToString(data);
				
				}				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ScAssSys = null;
					else
						entity.ScAssSys = Convert.ToString(value);
				}
			}
				
			public System.String ScEditSys
			{
				get
				{
					System.String data = entity.ScEditSys;
					return data == null ? String.Empty : Convert.ToString(data);
				
				}				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ScEditSys = null;
					else
						entity.ScEditSys = Convert.ToString(value);
				}
			}
				
			public System.String ScAssCable
			{
				get
				{
					System.String data = entity.ScAssCable;
					return data == null ? String.Empty : Convert.ToString(data);
				
				}				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ScAssCable = null;
					else
						entity.ScAssCable = Convert.ToString(value);
				}
			}
				
			public System.String ScDelCable
			{
				get
				{
					System.String data = entity.ScDelCable;
					return data == null ? String.Empty : Convert.ToString(data);
				
				}				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ScDelCable = null;
					else
						entity.ScDelCable = Convert.ToString(value);
				}
			}
				
			public System.String ScEditCable
			{
				get
				{
					System.String data = entity.ScEditCable;
					return data == null ? String.Empty : Convert.ToString(data);
				
				}				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ScEditCable = null;
					else
						entity.ScEditCable = Convert.ToString(value);
				}
			}
				
			public System.String ScAssJack
			{
				get
				{
					System.String data = entity.ScAssJack;
					return data == null ? String.Empty : Convert.ToString(data);
				
				}				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ScAssJack = null;
					else
						entity.ScAssJack = Convert.ToString(value);
				}
			}
				
			public System.String ScDelJack
			{
				get
				{
					System.String data = entity.ScDelJack;
					return data == null ? String.Empty : Convert.ToString(data);
				
				}				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ScDelJack = null;
					else
						entity.ScDelJack = Convert.ToString(value);
				}
			}
				
			public System.String ScLinkP
			{
				get
				{
					System.String data = entity.ScLinkP;
					return data == null ? String.Empty : Convert.ToString(data);
				
				}				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ScLinkP = null;
					else
						entity.ScLinkP = Convert.ToString(value);
				}
			}
				
			public System.String ScAddJack
			{
				get
				{
					System.String data = entity.ScAddJack;
					return data == null ? String.Empty : Convert.ToString(data);
				
				}				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ScAddJack = null;
					else
						entity.ScAddJack = Convert.ToString(value);
				}
			}
				
			public System.String ScAddJB
			{
				get
				{
					System.String data = entity.ScAddJB;
					return data == null ? String.Empty : Convert.ToString(data);
				
				}				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ScAddJB = null;
					else
						entity.ScAddJB = Convert.ToString(value);
				}
			}
				
			public System.String ScAddRTR
			{
				get
				{
					System.String data = entity.ScAddRTR;
					return data == null ? String.Empty : Convert.ToString(data);
				
				}				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ScAddRTR = null;
					else
						entity.ScAddRTR = Convert.ToString(value);
				}
			}
				
			public System.String ScAddP
			{
				get
				{
					System.String data = entity.ScAddP;
					return data == null ? String.Empty : Convert.ToString(data);
				
				}				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ScAddP = null;
					else
						entity.ScAddP = Convert.ToString(value);
				}
			}
				
			public System.String ScLinkPCont
			{
				get
				{
					System.String data = entity.ScLinkPCont;
					return data == null ? String.Empty : Convert.ToString(data);
				
				}				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ScLinkPCont = null;
					else
						entity.ScLinkPCont = Convert.ToString(value);
				}
			}
				
			public System.String SysNameFMT
			{
				get
				{
					System.String data = entity.SysNameFMT;
					return data == null ? String.Empty : Convert.ToString(data);
				
				}				
				set
				{
					if(value == null || value.Length == 0) 
						entity.SysNameFMT = null;
					else
						entity.SysNameFMT = Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Boolean column. Reading a null value gives "", and writing "" back sets the column
			/// to null rather than false, so the three states null, true and false survive a round
			/// trip.
			/// </summary>
			public System.String UseDefaultJack
			{
				get
				{
					System.Boolean? data = entity.UseDefaultJack;
					return data == null ? String.Empty : Convert.ToString(data);
				
				}				
				set
				{
					if(value == null || value.Length == 0) 
						entity.UseDefaultJack = null;
					else
						entity.UseDefaultJack = Convert.ToBoolean(value);
				}
			}
				
			public System.String UseDefaultJB
			{
				get
				{
					System.Boolean? data = entity.UseDefaultJB;
					return data == null ? String.Empty : Convert.ToString(data);
				
				}				
				set
				{
					if(value == null || value.Length == 0) 
						entity.UseDefaultJB = null;
					else
						entity.UseDefaultJB = Convert.ToBoolean(value);
				}
			}
				
			public System.String DefaultJack
			{
				get
				{
					System.String data = entity.DefaultJack;
					return data == null ? String.Empty : Convert.ToString(data);
				
				}				
				set
				{
					if(value == null || value.Length == 0) 
						entity.DefaultJack = null;
					else
						entity.DefaultJack = Convert.ToString(value);
				}
			}
				
			public System.String DefaultJB
			{
				get
				{
					System.String data = entity.DefaultJB;
					return data == null ? String.Empty : Convert.ToString(data);
				
				}				
				set
				{
					if(value == null || value.Length == 0) 
						entity.DefaultJB = null;
					else
						entity.DefaultJB = Convert.ToString(value);
				}
			}
				
			public System.String DisplayJackConn
			{
				get
				{
					System.Boolean? data = entity.DisplayJackConn;
					return data == null ? String.Empty : Convert.ToString(data);
				
				}				
				set
				{
					if(value == null || value.Length == 0) 
						entity.DisplayJackConn = null;
					else
						entity.DisplayJackConn = Convert.ToBoolean(value);
				}
			}
				
			/// <summary>
			/// Int32 parsing, as for PrefsKey. Leading or trailing whitespace such as " 8 " is
			/// accepted by Convert.ToInt32 and gives 8.
			/// </summary>
			public System.String JFSpacing
			{
				get
				{
					System.Int32? data = entity.JFSpacing;
					return data == null ? String.Empty : Convert.ToString(data);
				
				}				
				set
				{
					if(value == null || value.Length == 0) 
						entity.JFSpacing = null;
					else
						entity.JFSpacing = Convert.ToInt32(value);
				}
			}
				
			public System.String AutoAlias
			{
				get
				{
					System.Boolean? data = entity.AutoAlias;
					return data == null ? String.Empty : Convert.ToString(data);
				
				}				
				set
				{
					if(value == null || value.Length == 0) 
						entity.AutoAlias = null;
					else
						entity.AutoAlias = Convert.ToBoolean(value);
				}
			}
				
			public System.String GenPersistTBs
			{
				get
				{
					System.Boolean? data = entity.GenPersistTBs;
					return data == null ? String.Empty : Convert.ToString(data);
				
				}				
				set
				{
					if(value == null || value.Length == 0) 
						entity.GenPersistTBs = null;
					else
						entity.GenPersistTBs = Convert.ToBoolean(value);
				}
			}
				
			public System.String GenHideDeleteWarnings
			{
				get
				{
					System.Boolean? data = entity.GenHideDeleteWarnings;
					return data == null ? String.Empty : Convert.ToString(data);
				
				}				
				set
				{
					if(value == null || value.Length == 0) 
						entity.GenHideDeleteWarnings = null;
					else
						entity.GenHideDeleteWarnings = Convert.ToBoolean(value);
				}
			}
				
			/// <summary>
			/// Text column whose contents are stored exactly as given. An empty string is the only
			/// value this setter turns into null.
			/// </summary>
			public System.String PinoutAssignmentSettings
			{
				get
				{
					System.String data = entity.PinoutAssignmentSettings;
					return data == null ? String.Empty : Convert.ToString(data);
				
				}				
				set
				{
					if(value == null || value.Length == 0) 
						entity.PinoutAssignmentSettings = null;
					else
						entity.PinoutAssignmentSettings = Convert.ToString(value);
				}
			}
				
			public System.String AutoSaveDuration
			{
				get
				{
					System.String data = entity.AutoSaveDuration;
					return data == null ? String.Empty : Convert.ToString(data);
				
				}				
				set
				{
					if(value == null || value.Length == 0) 
						entity.AutoSaveDuration = null;
					else
						entity.AutoSaveDuration = Convert.ToString(value);
				}
			}
				
			public System.String DisplayGettingStartedDialog
			{
				get
				{
					System.Boolean? data = entity.DisplayGettingStartedDialog;
					return data == null ? String.Empty : Convert.ToString(data);
				
				}				
				set
				{
					if(value == null || value.Length == 0) 
						entity.DisplayGettingStartedDialog = null;
					else
						entity.DisplayGettingStartedDialog = Convert.ToBoolean(value);
				}
			}
				
			/// <summary>
			/// Int32 parse. Text with a sign, such as "-1", is accepted and stored as -1.
			/// </summary>
			public System.String ModifiedBy
			{
				get
				{
					System.Int32? data = entity.ModifiedBy;
					return data == null ? String.Empty : Convert.ToString(data);
				
				}				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ModifiedBy = null;
					else
						entity.ModifiedBy = Convert.ToInt32(value);
				}
			}
				
			/// <summary>
			/// Convert.ToString formats the DateTime with the current culture's date and time
			/// patterns, and Convert.ToDateTime parses with the current culture. Text written under
			/// a day-first culture can come back with day and month swapped under a month-first
			/// one.
			/// </summary>
			public System.String ModifiedOn
			{
				get
				{
					System.DateTime? data = entity.ModifiedOn;
					return data == null ? String.Empty : Convert.ToString(data);
				
				}				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ModifiedOn = null;
					else
						entity.ModifiedOn = Convert.ToDateTime(value);
				}
			}
				
			/// <summary>
			/// The same culture-dependent conversion as ModifiedOn applies. An empty string clears
			/// the column instead of producing DateTime.MinValue.
			/// </summary>
			public System.String CreatedOn
			{
				get
				{
					System.DateTime? data = entity.CreatedOn;
					return data == null ? String.Empty : Convert.ToString(data);
				
				}				
				set
				{
					if(value == null || value.Length == 0) 
						entity.CreatedOn = null;
					else
						entity.CreatedOn = Convert.ToDateTime(value);
				}
			}
			

			/// <summary>
			/// Assigned once by the constructor and never replaced. Every property in the wrapper
			/// reads and writes through it.
			/// </summary>
			private esPreferences entity;
		}
	}
}
