/*
 * Defines the abstract base for a single PinOutProfiles record. Its typed nullable properties are
 * read and written by column name through the esEntity helpers, and each setter raises
 * PropertyChanged when the helper returns true. A nested esStrings view exposes every property as
 * text, converting to and from the typed properties. SetProperty and SetProperties route named
 * values through that view or through the typed setters. Loading runs either through a
 * subclass-supplied dynamic query, whose load callback InitQuery points at OnQueryLoaded, or
 * through a stored procedure; OnQueryLoaded rejects results with more than one row.
 */
#region using directives

using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using AldaVio.GlobalDataAccess;

#endregion

namespace AldaVio.GlobalDataAccess
{
	/// <summary>
	/// Encapsulates the 'PinOutProfiles' table
	/// </summary>

	[Serializable]
	abstract public class esPinOutProfiles : EntitySpaces.Core.esEntity, System.ComponentModel.INotifyPropertyChanged
	{
		/// <summary>
		/// Returns null here. LoadByPrimaryKeyDynamic calls Where on the result, so a subclass must
		/// override this (PinOutProfiles does) before the dynamic-SQL path can be used.
		/// </summary>
		protected virtual esPinOutProfilesQuery GetDynamicQuery()
		{
			return null;
		}

		public esPinOutProfiles()
		{

		}

		public esPinOutProfiles(DataRow row)
			: base(row)
		{

		}

		#region LoadBy Methods
		
		/// <summary>
		/// Chooses the load path from the entity's connection setting: DynamicSQL builds a filtered
		/// query, and every other access type falls to the stored procedure. Returns whatever the
		/// chosen path's load returns.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Guid pinoutGUID)
		{
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(pinoutGUID);
			else
				return LoadByPrimaryKeyStoredProcedure(pinoutGUID);
		}

		/// <summary>
		/// Uses the same dispatch as the other overload, but the caller supplies the access type,
		/// so one call can differ from the connection's configured mode.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Guid pinoutGUID)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(pinoutGUID);
			else
				return LoadByPrimaryKeyStoredProcedure(pinoutGUID);
		}

		/// <summary>
		/// Filters the subclass's query on PinoutGUID and loads it. Rows arrive through the
		/// OnLoadDelegate set by InitQuery, so OnQueryLoaded does the populating and the one-row
		/// check.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(System.Guid pinoutGUID)
		{
			esPinOutProfilesQuery query = this.GetDynamicQuery();
			query.Where(query.PinoutGUID == pinoutGUID);
			return query.Load();
		}
		
		/// <summary>
		/// Calls the procedure named by es.spLoadByPrimaryKey with one parameter named PinoutGUID;
		/// that name has to match the procedure's parameter.
		/// </summary>
		private bool LoadByPrimaryKeyStoredProcedure(System.Guid pinoutGUID)
		{
			esParameters parms = new esParameters();
			parms.Add("PinoutGUID",pinoutGUID);
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

		#endregion
		
		#region System.ComponentModel.INotifyPropertyChanged Members
					
		/// <summary>
		/// Subscribers are not serialized with the entity, so a deserialized copy starts with no
		/// PropertyChanged handlers.
		/// </summary>
		[field: NonSerialized]
		private event System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
		/// <summary>
		/// The custom accessors lock on the entity, so concurrent subscribe and unsubscribe calls
		/// cannot overwrite each other's combined delegate.
		/// </summary>
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
		{
			add { lock(this) { this.propertyChangedHandler += value; } }
			remove { lock(this) { this.propertyChangedHandler -= value; } }
		}
		
		protected void OnPropertyChanged(string propertyName)
		{
			System.ComponentModel.PropertyChangedEventHandler thePropertyChanged;
			// The delegate is copied under the lock and invoked outside it. A handler that
			// unsubscribes during the call, or another thread doing so, therefore cannot null the
			// field between the check and the call.
			lock(this) { thePropertyChanged = this.propertyChangedHandler; }
			if (thePropertyChanged != null)
			{
				thePropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
		
		#endregion

		#region SetProperties Method

		/// <summary>
		/// Applies each key as a property name, in the dictionary's order, through SetProperty.
		/// Keys must be strings or the foreach cast throws, and an unknown name throws partway
		/// through, leaving the earlier values already set.
		/// </summary>
		public override void SetProperties(System.Collections.IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		/// <summary>
		/// Routes a named value by its runtime type. Null or string values go through the esStrings
		/// view, which parses text into the typed column. Other values reach only the five
		/// non-string properties, and only when the type matches exactly. For example, ("PtoPKey",
		/// "42") sets 42; ("PtoPKey", 42L) is an Int64, matches no check and changes nothing;
		/// ("Conn1", 5) hits the default case and is ignored.
		/// </summary>
		public override void SetProperty(string name, object value)
		{ 
			// A fresh entity has no row yet, so AddNew is called first to give the writes below a
			// row to land in.
			if (this.Row == null) this.AddNew(); 
		
			// Names are matched against the metadata's property names; a name absent there falls
			// through to the raw DataRow columns below.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// The type-name comparison treats only an exact System.String as text. Null takes
				// this branch too, and the str setters turn null into a null column value.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					switch (name)
					{		
						// The Guid, Int32 and DateTime cases in this switch parse the text through
						// esStrings. Malformed text throws a FormatException, and out-of-range
						// numbers throw an OverflowException.
						case "PinoutGUID": this.str.PinoutGUID = (string)value; break;							
						case "PtoPKey": this.str.PtoPKey = (string)value; break;							
						case "PinoutProfileName": this.str.PinoutProfileName = (string)value; break;							
						case "Conn1": this.str.Conn1 = (string)value; break;							
						case "Pin1": this.str.Pin1 = (string)value; break;							
						case "Function1": this.str.Function1 = (string)value; break;							
						case "Conn2": this.str.Conn2 = (string)value; break;							
						case "Pin2": this.str.Pin2 = (string)value; break;							
						case "Function2": this.str.Function2 = (string)value; break;							
						case "CableManu": this.str.CableManu = (string)value; break;							
						case "CablePN": this.str.CablePN = (string)value; break;							
						case "Conductor": this.str.Conductor = (string)value; break;							
						case "ColorCode": this.str.ColorCode = (string)value; break;							
						case "PairNumber": this.str.PairNumber = (string)value; break;							
						case "PairColorCode": this.str.PairColorCode = (string)value; break;							
						case "Notes": this.str.Notes = (string)value; break;							
						case "Gauge": this.str.Gauge = (string)value; break;							
						case "Conn1JumperedTo": this.str.Conn1JumperedTo = (string)value; break;							
						case "Conn2JumperedTo": this.str.Conn2JumperedTo = (string)value; break;							
						case "TerminationMethod1": this.str.TerminationMethod1 = (string)value; break;							
						case "TerminationMethod2": this.str.TerminationMethod2 = (string)value; break;							
						case "DetailSheet": this.str.DetailSheet = (string)value; break;							
						case "ModifiedBy": this.str.ModifiedBy = (string)value; break;							
						case "ModifiedOn": this.str.ModifiedOn = (string)value; break;							
						case "CreatedOn": this.str.CreatedOn = (string)value; break;
					}
				}
				else
				{
					// Only the five non-string columns are listed, so a non-string value for a
					// string column reaches the default case.
					switch (name)
					{
						case "PinoutGUID":
						
							if (value == null || value.GetType().ToString() == "System.Guid")
								this.PinoutGUID = (System.Nullable<System.Guid>)value;
							break;
						
						case "PtoPKey":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PtoPKey = (System.Nullable<System.Int32>)value;
							break;
						
						case "ModifiedBy":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ModifiedBy = (System.Nullable<System.Int32>)value;
							break;
						
						case "ModifiedOn":
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.ModifiedOn = (System.Nullable<System.DateTime>)value;
							break;
						
						case "CreatedOn":
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.CreatedOn = (System.Nullable<System.DateTime>)value;
							break;
						
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// A column that is present in the loaded DataTable but not in the metadata is
				// written directly, with no type conversion and no PropertyChanged notification.
				this.Row[name] = value;
			}
			else
			{
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		#endregion
	
		#region Properties

		#region PinoutGUID
	
		/// <summary>
		/// Every typed property follows this pattern: the getter reads the column by its name
		/// string through a base helper, and the setter raises PropertyChanged only when the base
		/// setter returns true. The name string is the only link to the column, so changing it on
		/// one side alone breaks the mapping.
		/// </summary>
		public virtual System.Nullable<System.Guid> PinoutGUID
		{
			get
			{
				return base.GetSystemGuid("PinoutGUID");
			}
			
			set
			{
				if(base.SetSystemGuid("PinoutGUID", value))
					this.OnPropertyChanged("PinoutGUID");
			}
		}		

		#endregion

		#region PtoPKey
	
		/// <summary>
		/// Held as Int32. The esStrings view converts text with Convert.ToInt32, so values outside
		/// the Int32 range cannot be set as text.
		/// </summary>
		public virtual System.Nullable<System.Int32> PtoPKey
		{
			get
			{
				return base.GetSystemInt32("PtoPKey");
			}
			
			set
			{
				if(base.SetSystemInt32("PtoPKey", value))
					this.OnPropertyChanged("PtoPKey");
			}
		}		

		#endregion

		#region PinoutProfileName
	
		/// <summary>
		/// Through esStrings, both null and an empty string write null to string columns like this
		/// one.
		/// </summary>
		public virtual System.String PinoutProfileName
		{
			get
			{
				return base.GetSystemString("PinoutProfileName");
			}
			
			set
			{
				if(base.SetSystemString("PinoutProfileName", value))
					this.OnPropertyChanged("PinoutProfileName");
			}
		}		

		#endregion

		#region Conn1
	
		public virtual System.String Conn1
		{
			get
			{
				return base.GetSystemString("Conn1");
			}
			
			set
			{
				if(base.SetSystemString("Conn1", value))
					this.OnPropertyChanged("Conn1");
			}
		}		

		#endregion

		#region Pin1
	
		public virtual System.String Pin1
		{
			get
			{
				return base.GetSystemString("Pin1");
			}
			
			set
			{
				if(base.SetSystemString("Pin1", value))
					this.OnPropertyChanged("Pin1");
			}
		}		

		#endregion

		#region Function1
	
		public virtual System.String Function1
		{
			get
			{
				return base.GetSystemString("Function1");
			}
			
			set
			{
				if(base.SetSystemString("Function1", value))
					this.OnPropertyChanged("Function1");
			}
		}		

		#endregion

		#region Conn2
	
		public virtual System.String Conn2
		{
			get
			{
				return base.GetSystemString("Conn2");
			}
			
			set
			{
				if(base.SetSystemString("Conn2", value))
					this.OnPropertyChanged("Conn2");
			}
		}		

		#endregion

		#region Pin2
	
		public virtual System.String Pin2
		{
			get
			{
				return base.GetSystemString("Pin2");
			}
			
			set
			{
				if(base.SetSystemString("Pin2", value))
					this.OnPropertyChanged("Pin2");
			}
		}		

		#endregion

		#region Function2
	
		public virtual System.String Function2
		{
			get
			{
				return base.GetSystemString("Function2");
			}
			
			set
			{
				if(base.SetSystemString("Function2", value))
					this.OnPropertyChanged("Function2");
			}
		}		

		#endregion

		#region CableManu
	
		public virtual System.String CableManu
		{
			get
			{
				return base.GetSystemString("CableManu");
			}
			
			set
			{
				if(base.SetSystemString("CableManu", value))
					this.OnPropertyChanged("CableManu");
			}
		}		

		#endregion

		#region CablePN
	
		public virtual System.String CablePN
		{
			get
			{
				return base.GetSystemString("CablePN");
			}
			
			set
			{
				if(base.SetSystemString("CablePN", value))
					this.OnPropertyChanged("CablePN");
			}
		}		

		#endregion

		#region Conductor
	
		public virtual System.String Conductor
		{
			get
			{
				return base.GetSystemString("Conductor");
			}
			
			set
			{
				if(base.SetSystemString("Conductor", value))
					this.OnPropertyChanged("Conductor");
			}
		}		

		#endregion

		#region ColorCode
	
		public virtual System.String ColorCode
		{
			get
			{
				return base.GetSystemString("ColorCode");
			}
			
			set
			{
				if(base.SetSystemString("ColorCode", value))
					this.OnPropertyChanged("ColorCode");
			}
		}		

		#endregion

		#region PairNumber
	
		public virtual System.String PairNumber
		{
			get
			{
				return base.GetSystemString("PairNumber");
			}
			
			set
			{
				if(base.SetSystemString("PairNumber", value))
					this.OnPropertyChanged("PairNumber");
			}
		}		

		#endregion

		#region PairColorCode
	
		public virtual System.String PairColorCode
		{
			get
			{
				return base.GetSystemString("PairColorCode");
			}
			
			set
			{
				if(base.SetSystemString("PairColorCode", value))
					this.OnPropertyChanged("PairColorCode");
			}
		}		

		#endregion

		#region Notes
	
		public virtual System.String Notes
		{
			get
			{
				return base.GetSystemString("Notes");
			}
			
			set
			{
				if(base.SetSystemString("Notes", value))
					this.OnPropertyChanged("Notes");
			}
		}		

		#endregion

		#region Gauge
	
		public virtual System.String Gauge
		{
			get
			{
				return base.GetSystemString("Gauge");
			}
			
			set
			{
				if(base.SetSystemString("Gauge", value))
					this.OnPropertyChanged("Gauge");
			}
		}		

		#endregion

		#region Conn1JumperedTo
	
		public virtual System.String Conn1JumperedTo
		{
			get
			{
				return base.GetSystemString("Conn1JumperedTo");
			}
			
			set
			{
				if(base.SetSystemString("Conn1JumperedTo", value))
					this.OnPropertyChanged("Conn1JumperedTo");
			}
		}		

		#endregion

		#region Conn2JumperedTo
	
		public virtual System.String Conn2JumperedTo
		{
			get
			{
				return base.GetSystemString("Conn2JumperedTo");
			}
			
			set
			{
				if(base.SetSystemString("Conn2JumperedTo", value))
					this.OnPropertyChanged("Conn2JumperedTo");
			}
		}		

		#endregion

		#region TerminationMethod1
	
		public virtual System.String TerminationMethod1
		{
			get
			{
				return base.GetSystemString("TerminationMethod1");
			}
			
			set
			{
				if(base.SetSystemString("TerminationMethod1", value))
					this.OnPropertyChanged("TerminationMethod1");
			}
		}		

		#endregion

		#region TerminationMethod2
	
		public virtual System.String TerminationMethod2
		{
			get
			{
				return base.GetSystemString("TerminationMethod2");
			}
			
			set
			{
				if(base.SetSystemString("TerminationMethod2", value))
					this.OnPropertyChanged("TerminationMethod2");
			}
		}		

		#endregion

		#region DetailSheet
	
		public virtual System.String DetailSheet
		{
			get
			{
				return base.GetSystemString("DetailSheet");
			}
			
			set
			{
				if(base.SetSystemString("DetailSheet", value))
					this.OnPropertyChanged("DetailSheet");
			}
		}		

		#endregion

		#region ModifiedBy
	
		/// <summary>
		/// Numeric rather than text, unlike most columns here. SetProperty accepts it as a boxed
		/// Int32 or as numeric text.
		/// </summary>
		public virtual System.Nullable<System.Int32> ModifiedBy
		{
			get
			{
				return base.GetSystemInt32("ModifiedBy");
			}
			
			set
			{
				if(base.SetSystemInt32("ModifiedBy", value))
					this.OnPropertyChanged("ModifiedBy");
			}
		}		

		#endregion

		#region ModifiedOn
	
		/// <summary>
		/// Through esStrings this column is formatted and parsed with the current culture, so text
		/// written under one culture may not parse under another.
		/// </summary>
		public virtual System.Nullable<System.DateTime> ModifiedOn
		{
			get
			{
				return base.GetSystemDateTime("ModifiedOn");
			}
			
			set
			{
				if(base.SetSystemDateTime("ModifiedOn", value))
					this.OnPropertyChanged("ModifiedOn");
			}
		}		

		#endregion

		#region CreatedOn
	
		/// <summary>
		/// Handled like ModifiedOn in both SetProperty branches and in esStrings.
		/// </summary>
		public virtual System.Nullable<System.DateTime> CreatedOn
		{
			get
			{
				return base.GetSystemDateTime("CreatedOn");
			}
			
			set
			{
				if(base.SetSystemDateTime("CreatedOn", value))
					this.OnPropertyChanged("CreatedOn");
			}
		}		

		#endregion

		#endregion

		#region String Properties

		/// <summary>
		/// Created on first access and cached in esstrings; Browsable(false) keeps property grids
		/// from showing it as a nested property.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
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
		
		/// <summary>
		/// Text view of the entity. Each getter turns a null column into an empty string and
		/// formats the rest with Convert.ToString. Each setter turns null or empty text into a null
		/// column, otherwise converts to the column's type, and calls the entity's typed setter so
		/// that setter's PropertyChanged logic still runs.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esPinOutProfiles entity)
			{
				this.entity = entity;
			}
			
			
			public System.String PinoutGUID
			{
				get
				{
					System.Nullable<System.Guid> data = entity.PinoutGUID;
					// An empty result stands for null, since a stored value always formats as
					// non-empty text. Convert.ToString on the boxed Guid gives its default
					// hyphenated form.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.PinoutGUID = null;
					else 
					{
						// The Guid constructor accepts several textual layouts and throws
						// FormatException for anything else.
						entity.PinoutGUID = new System.Guid(value);
					}
				}
			}
				
			public System.String PtoPKey
			{
				get
				{
					System.Nullable<System.Int32> data = entity.PtoPKey;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.PtoPKey = null;
					else 
					{
						// Convert.ToInt32 parses with the current culture: "42" becomes 42, while
						// "4.2" or "3000000000" throws.
						entity.PtoPKey = Convert.ToInt32(value);
					}
				}
			}
				
			public System.String PinoutProfileName
			{
				get
				{
					System.String data = entity.PinoutProfileName;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.PinoutProfileName = null;
					else 
					{
						// Convert.ToString returns a string unchanged, so the only transformation
						// is empty-to-null. Setting "" and reading back gives "", but the stored
						// column is null.
						entity.PinoutProfileName = Convert.ToString(value);
					}
				}
			}
				
			public System.String Conn1
			{
				get
				{
					System.String data = entity.Conn1;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Conn1 = null;
					else 
					{
						entity.Conn1 = Convert.ToString(value);
					}
				}
			}
				
			public System.String Pin1
			{
				get
				{
					System.String data = entity.Pin1;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Pin1 = null;
					else 
					{
						entity.Pin1 = Convert.ToString(value);
					}
				}
			}
				
			public System.String Function1
			{
				get
				{
					System.String data = entity.Function1;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Function1 = null;
					else 
					{
						entity.Function1 = Convert.ToString(value);
					}
				}
			}
				
			public System.String Conn2
			{
				get
				{
					System.String data = entity.Conn2;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Conn2 = null;
					else 
					{
						entity.Conn2 = Convert.ToString(value);
					}
				}
			}
				
			public System.String Pin2
			{
				get
				{
					System.String data = entity.Pin2;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Pin2 = null;
					else 
					{
						entity.Pin2 = Convert.ToString(value);
					}
				}
			}
				
			public System.String Function2
			{
				get
				{
					System.String data = entity.Function2;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Function2 = null;
					else 
					{
						entity.Function2 = Convert.ToString(value);
					}
				}
			}
				
			public System.String CableManu
			{
				get
				{
					System.String data = entity.CableManu;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.CableManu = null;
					else 
					{
						entity.CableManu = Convert.ToString(value);
					}
				}
			}
				
			public System.String CablePN
			{
				get
				{
					System.String data = entity.CablePN;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.CablePN = null;
					else 
					{
						entity.CablePN = Convert.ToString(value);
					}
				}
			}
				
			public System.String Conductor
			{
				get
				{
					System.String data = entity.Conductor;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Conductor = null;
					else 
					{
						entity.Conductor = Convert.ToString(value);
					}
				}
			}
				
			public System.String ColorCode
			{
				get
				{
					System.String data = entity.ColorCode;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ColorCode = null;
					else 
					{
						entity.ColorCode = Convert.ToString(value);
					}
				}
			}
				
			public System.String PairNumber
			{
				get
				{
					System.String data = entity.PairNumber;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.PairNumber = null;
					else 
					{
						entity.PairNumber = Convert.ToString(value);
					}
				}
			}
				
			public System.String PairColorCode
			{
				get
				{
					System.String data = entity.PairColorCode;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.PairColorCode = null;
					else 
					{
						entity.PairColorCode = Convert.ToString(value);
					}
				}
			}
				
			public System.String Notes
			{
				get
				{
					System.String data = entity.Notes;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Notes = null;
					else 
					{
						entity.Notes = Convert.ToString(value);
					}
				}
			}
				
			public System.String Gauge
			{
				get
				{
					System.String data = entity.Gauge;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Gauge = null;
					else 
					{
						entity.Gauge = Convert.ToString(value);
					}
				}
			}
				
			public System.String Conn1JumperedTo
			{
				get
				{
					System.String data = entity.Conn1JumperedTo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Conn1JumperedTo = null;
					else 
					{
						entity.Conn1JumperedTo = Convert.ToString(value);
					}
				}
			}
				
			public System.String Conn2JumperedTo
			{
				get
				{
					System.String data = entity.Conn2JumperedTo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Conn2JumperedTo = null;
					else 
					{
						entity.Conn2JumperedTo = Convert.ToString(value);
					}
				}
			}
				
			public System.String TerminationMethod1
			{
				get
				{
					System.String data = entity.TerminationMethod1;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.TerminationMethod1 = null;
					else 
					{
						entity.TerminationMethod1 = Convert.ToString(value);
					}
				}
			}
				
			public System.String TerminationMethod2
			{
				get
				{
					System.String data = entity.TerminationMethod2;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.TerminationMethod2 = null;
					else 
					{
						entity.TerminationMethod2 = Convert.ToString(value);
					}
				}
			}
				
			public System.String DetailSheet
			{
				get
				{
					System.String data = entity.DetailSheet;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.DetailSheet = null;
					else 
					{
						entity.DetailSheet = Convert.ToString(value);
					}
				}
			}
				
			public System.String ModifiedBy
			{
				get
				{
					System.Nullable<System.Int32> data = entity.ModifiedBy;
					// Same empty-means-null mapping as PtoPKey; the text must parse as an Int32.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ModifiedBy = null;
					else 
					{
						entity.ModifiedBy = Convert.ToInt32(value);
					}
				}
			}
				
			public System.String ModifiedOn
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.ModifiedOn;
					// Converting the date to text applies the current culture's general date
					// pattern, so the returned text varies with the thread culture and has no
					// fractions of a second.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ModifiedOn = null;
					else 
					{
						// Convert.ToDateTime parses with the current culture. Because the getter's
						// text drops fractions of a second, reading and writing back through this
						// view truncates them: 10:15:30.750 is stored again as 10:15:30.
						entity.ModifiedOn = Convert.ToDateTime(value);
					}
				}
			}
				
			public System.String CreatedOn
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.CreatedOn;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.CreatedOn = null;
					else 
					{
						entity.CreatedOn = Convert.ToDateTime(value);
					}
				}
			}
			

			/// <summary>
			/// The owning entity; every property here reads and writes through it, so the view
			/// holds no data of its own.
			/// </summary>
			private esPinOutProfiles entity;
		}
		
		/// <summary>
		/// Not serialized; after deserialization the str getter builds a new view on first use.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;
		
		#endregion
		
		#region Query Logic
		
        /// <summary>
        /// Must run before a query is loaded. It points the query's load callback at OnQueryLoaded,
        /// so fetched rows fill this entity, and gives the query this entity's connection.
        /// </summary>
        protected void InitQuery(esPinOutProfilesQuery query)
        {
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
        }
		
	    /// <summary>
	    /// Fills this entity from the loaded table first and checks the count afterwards. A query
	    /// matching two rows therefore populates the entity and then throws instead of returning.
	    /// </summary>
	    [System.Diagnostics.DebuggerNonUserCode]
        protected bool OnQueryLoaded(DataTable table)
        {
			bool val = this.PopulateEntity(table);
			
			if (this.RowCount > 1)
			{
				throw new Exception("esPinOutProfiles can only hold one record of data");
			}
			// PopulateEntity's result is passed back as the result of the load.
			return val;
        }		
		#endregion		
		
		
		
	}
}
