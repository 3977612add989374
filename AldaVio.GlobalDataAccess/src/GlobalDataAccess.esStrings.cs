/*
 * Defines the base entity for one row of the Pins table. Its typed nullable properties read and
 * write the underlying row through the EntitySpaces base getters and setters, and they raise
 * PropertyChanged only when a value actually changes. A nested string view, str, converts each
 * column to and from text. SetProperty uses that view to accept binding input either as strings or
 * as values of the exact column type. Loading by primary key runs either a dynamic query supplied
 * by the subclass or a stored procedure, and the query's load callback fills this entity and
 * rejects results holding more than one row.
 */
#region Using directives

using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

#endregion

namespace AldaVio.GlobalDataAccess
{
	/// <summary>
	/// Encapsulates the 'Pins' table
	/// </summary>

	[Serializable]
	public abstract class esPins : EntitySpaces.Core.esEntity, System.ComponentModel.INotifyPropertyChanged
	{
		/// <summary>
		/// Cached parent connector for FkConnector. The FkConnector setter clears it, so a changed
		/// key forces a fresh lookup, and the subclass fills it lazily on read.
		/// </summary>
		[CLSCompliant(false)]
		protected internal Connectors _UpToConnectorsByFkConnector;

		/// <summary>
		/// Created lazily by str. It is NonSerialized, so it is not carried across serialization
		/// and is rebuilt on the next access to str.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;

		/// <summary>
		/// Returns null here. The concrete subclass overrides it to return a query already wired to
		/// this entity through InitQuery, and LoadByPrimaryKeyDynamic depends on that override.
		/// </summary>
		protected virtual esPinsQuery GetDynamicQuery()
		{
			return null;
		}
		
		public esPins()
		{
		}
		
		/// <summary>
		/// Wraps an existing DataRow, such as one from a collection's table, instead of creating a
		/// new row.
		/// </summary>
		public esPins(DataRow row) : base(row) 
		{
		}

		/// <summary>
		/// Chooses the load path from the connection's configured access type: DynamicSQL builds a
		/// where clause, and any other access type calls the stored procedure. Returns whether a
		/// row was found.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Guid pinoutGUID)
		{
			if (this.es.Connection.SqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(pinoutGUID); 
			else
				return LoadByPrimaryKeyStoredProcedure(pinoutGUID); 
		}
		/// <summary>
		/// Same as the overload above, except the caller chooses the access type instead of the
		/// connection.
		/// </summary>
		public virtual bool LoadByPrimaryKey(EntitySpaces.Interfaces.esSqlAccessType sqlAccessType, System.Guid pinoutGUID)
		{
			if (sqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(pinoutGUID); 
			else
				return LoadByPrimaryKeyStoredProcedure(pinoutGUID); 
		}

		/// <summary>
		/// Filters on the primary key column and loads. The rows come back through OnQueryLoaded,
		/// which fills this entity.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(System.Guid pinoutGUID)
		{
			esPinsQuery query = this.GetDynamicQuery();
			query.Where(query.PinoutGUID == pinoutGUID);
			return query.Load();
		}

		/// <summary>
		/// The parameter name PinoutGUID must match the stored procedure's parameter. The procedure
		/// name itself comes from es.spLoadByPrimaryKey.
		/// </summary>
		private bool LoadByPrimaryKeyStoredProcedure(System.Guid pinoutGUID)
		{
			EntitySpaces.Interfaces.esParameters parms = new EntitySpaces.Interfaces.esParameters();
			parms.Add("PinoutGUID",pinoutGUID);
			return this.Load(EntitySpaces.Interfaces.esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

        /// <summary>
		/// 	Fires the PropertyChanged event.
		/// </summary> 
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
		{
			// Synchronized locks on this instance, so concurrent subscribe and unsubscribe calls
			// cannot lose a handler while the delegates are being combined.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{  
				this.al += value;
			}
			
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{  
				this.al -= value;
			}
		}
		
		/// <summary>
		/// Raises the event only when at least one handler is attached. The property setters call
		/// it only after the base setter reports a change.
		/// </summary>
		protected void OnPropertyChanged(string propertyName)
		{
			if (this.al != null)
			{
				this.al(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));	
			}
		}
		
		/// <summary>
		/// Backing delegate for PropertyChanged; it is null while nobody is subscribed.
		/// </summary>
		private System.ComponentModel.PropertyChangedEventHandler al;



		/// <summary>
		/// Sets the <c>esPins</c> object with the IDictionary values. Used by the Entity Binding code
		/// </summary>
		/// <param name="values">IDictionary object passed in by the ActiveForm or ActiveGrid</param>
		/// <returns>None</returns>
		public override void SetProperties(IDictionary values)
		{
			// Entries are applied one by one through SetProperty. A key that names nothing on the
			// entity or in the row throws partway through, and the entries before it stay applied.
			foreach (DictionaryEntry d in values)
			{
			    this.SetProperty((string)d.Key, d.Value);
			}
		}

		/// <summary>
		/// Sets an <c>esPins</c> property. Used internally by <c>SetProperties</c>
		/// and the Entity Binding code.
		/// </summary>
		/// <param name="name">The column name or column alias</param>
		/// <param name="value">The value to associate with this property</param>
		public override void SetProperty(string name, object value)
		{
			// Creating a row first lets an empty entity accept bound values; the column lookups
			// below need a row to write into.
			if (this.Row == null) this.AddNew();
			
			// Use the strongly typed property
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			
			if (col != null)
			{
				// Null and strings go through the str converters. For example, "42" for PinOutKey
				// becomes Convert.ToInt32("42") = 42, and "" or null stores null. A name without a
				// case here is silently ignored.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strong type property
					switch (name)
					{
						case "PinoutGUID":			this.str.PinoutGUID = (string)value;			break;							
						case "FkConnector":			this.str.FkConnector = (string)value;			break;							
						case "PinOutKey":			this.str.PinOutKey = (string)value;				break;							
						case "ConnectorKey":		this.str.ConnectorKey = (string)value;			break;							
						case "ConnectorName":		this.str.ConnectorName = (string)value;			break;							
						case "ProfileName":			this.str.ProfileName = (string)value;			break;							
						case "PinNumber":			this.str.PinNumber = (string)value;				break;							
						case "Function":			this.str.Function = (string)value;				break;							
						case "Conductor":			this.str.Conductor = (string)value;				break;							
						case "JumperedTo":			this.str.JumperedTo = (string)value;			break;							
						case "ModifiedBy":			this.str.ModifiedBy = (string)value;			break;							
						case "ModifiedOn":			this.str.ModifiedOn = (string)value;			break;							
						case "CreatedOn":			this.str.CreatedOn = (string)value;				break;							
					}
				}
				else
				{
					// Typed values are accepted only when the runtime type matches exactly. For
					// example, a long 5 for PinOutKey, or an int for ModifiedOn, falls through
					// without error and leaves the column unchanged. String columns have no case
					// here, so non-string values for them are ignored.
					switch (name)
					{
						case "PinoutGUID":
							if (value == null || value.GetType().ToString() == "System.Guid")
								this.PinoutGUID = (System.Guid?)value;
							break;
						case "FkConnector":
							if (value == null || value.GetType().ToString() == "System.Guid")
								this.FkConnector = (System.Guid?)value;
							break;
						case "PinOutKey":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PinOutKey = (System.Int32?)value;
							break;
						case "ConnectorKey":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ConnectorKey = (System.Int32?)value;
							break;
						case "ModifiedBy":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ModifiedBy = (System.Int32?)value;
							break;
						case "ModifiedOn":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.ModifiedOn = (System.DateTime?)value;
							break;
						case "CreatedOn":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.CreatedOn = (System.DateTime?)value;
							break;
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
			    // The name is not a mapped property but is a raw column of the row's table, so it
			    // is written directly, with no conversion and no PropertyChanged event.
			    this.Row[name] = value;
			}
			else
			{
			    // The name matches neither a mapped property nor a table column.
			    throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}


		/// <summary>
		/// Maps to Pins.PinoutGUID
		/// </summary>
		/// <value>System.Guid</value>
		public virtual System.Guid? PinoutGUID
		{
			get
			{
				return base.GetSystemGuid("PinoutGUID");
			}
			
			set
			{
				// The base setter returns true only when the stored value changed, so assigning
				// the current value raises no event; every property below follows this rule.
				if(base.SetSystemGuid("PinoutGUID", value))
				{
					this.OnPropertyChanged("PinoutGUID");
				}
			}
		}
		
		/// <summary>
		/// Maps to Pins.FkConnector
		/// </summary>
		/// <value>System.Guid</value>
		public virtual System.Guid? FkConnector
		{
			get
			{
				return base.GetSystemGuid("FkConnector");
			}
			
			set
			{
				if(base.SetSystemGuid("FkConnector", value))
				{
					// A new foreign key invalidates the cached parent, so the next read of the
					// association reloads by the new key. Listeners hear about the association
					// before the key itself.
					this._UpToConnectorsByFkConnector = null;
					this.OnPropertyChanged("UpToConnectorsByFkConnector");					this.OnPropertyChanged("FkConnector");
				}
			}
		}
		
		/// <summary>
		/// Maps to Pins.PinOutKey
		/// </summary>
		/// <value>System.Int32</value>
		public virtual System.Int32? PinOutKey
		{
			get
			{
				return base.GetSystemInt32("PinOutKey");
			}
			
			set
			{
				if(base.SetSystemInt32("PinOutKey", value))
				{
					this.OnPropertyChanged("PinOutKey");
				}
			}
		}
		
		/// <summary>
		/// Maps to Pins.ConnectorKey
		/// </summary>
		/// <value>System.Int32</value>
		public virtual System.Int32? ConnectorKey
		{
			get
			{
				return base.GetSystemInt32("ConnectorKey");
			}
			
			set
			{
				if(base.SetSystemInt32("ConnectorKey", value))
				{
					this.OnPropertyChanged("ConnectorKey");
				}
			}
		}
		
		/// <summary>
		/// Maps to Pins.ConnectorName
		/// </summary>
		/// <value>System.String</value>
		public virtual System.String ConnectorName
		{
			get
			{
				return base.GetSystemString("ConnectorName");
			}
			
			set
			{
				if(base.SetSystemString("ConnectorName", value))
				{
					this.OnPropertyChanged("ConnectorName");
				}
			}
		}
		
		/// <summary>
		/// Maps to Pins.ProfileName
		/// </summary>
		/// <value>System.String</value>
		public virtual System.String ProfileName
		{
			get
			{
				return base.GetSystemString("ProfileName");
			}
			
			set
			{
				if(base.SetSystemString("ProfileName", value))
				{
					this.OnPropertyChanged("ProfileName");
				}
			}
		}
		
		/// <summary>
		/// Maps to Pins.PinNumber
		/// </summary>
		/// <value>System.String</value>
		public virtual System.String PinNumber
		{
			get
			{
				return base.GetSystemString("PinNumber");
			}
			
			set
			{
				if(base.SetSystemString("PinNumber", value))
				{
					this.OnPropertyChanged("PinNumber");
				}
			}
		}
		
		/// <summary>
		/// Maps to Pins.Function
		/// </summary>
		/// <value>System.String</value>
		public virtual System.String Function
		{
			get
			{
				return base.GetSystemString("Function");
			}
			
			set
			{
				if(base.SetSystemString("Function", value))
				{
					this.OnPropertyChanged("Function");
				}
			}
		}
		
		/// <summary>
		/// Maps to Pins.Conductor
		/// </summary>
		/// <value>System.String</value>
		public virtual System.String Conductor
		{
			get
			{
				return base.GetSystemString("Conductor");
			}
			
			set
			{
				if(base.SetSystemString("Conductor", value))
				{
					this.OnPropertyChanged("Conductor");
				}
			}
		}
		
		/// <summary>
		/// Maps to Pins.JumperedTo
		/// </summary>
		/// <value>System.String</value>
		public virtual System.String JumperedTo
		{
			get
			{
				return base.GetSystemString("JumperedTo");
			}
			
			set
			{
				if(base.SetSystemString("JumperedTo", value))
				{
					this.OnPropertyChanged("JumperedTo");
				}
			}
		}
		
		/// <summary>
		/// Maps to Pins.ModifiedBy
		/// </summary>
		/// <value>System.Int32</value>
		public virtual System.Int32? ModifiedBy
		{
			get
			{
				return base.GetSystemInt32("ModifiedBy");
			}
			
			set
			{
				if(base.SetSystemInt32("ModifiedBy", value))
				{
					this.OnPropertyChanged("ModifiedBy");
				}
			}
		}
		
		/// <summary>
		/// Maps to Pins.ModifiedOn
		/// </summary>
		/// <value>System.DateTime</value>
		public virtual System.DateTime? ModifiedOn
		{
			get
			{
				return base.GetSystemDateTime("ModifiedOn");
			}
			
			set
			{
				if(base.SetSystemDateTime("ModifiedOn", value))
				{
					this.OnPropertyChanged("ModifiedOn");
				}
			}
		}
		
		/// <summary>
		/// Maps to Pins.CreatedOn
		/// </summary>
		/// <value>System.DateTime</value>
		public virtual System.DateTime? CreatedOn
		{
			get
			{
				return base.GetSystemDateTime("CreatedOn");
			}
			
			set
			{
				if(base.SetSystemDateTime("CreatedOn", value))
				{
					this.OnPropertyChanged("CreatedOn");
				}
			}
		}
		
	    #region String Properties

		/// <summary>
		/// Hidden from property grids. Builds the single string view for this entity on first
		/// access.
		/// </summary>
		[System.ComponentModel.Browsable( false )]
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
		/// String view over the owning entity. Every getter renders null as String.Empty, and every
		/// setter treats null or empty as null, so an empty string cannot be stored through it in a
		/// text column.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esPins entity)
			{
				this.entity = entity;
			}
			
	
			public System.String PinoutGUID
			{
				get
				{
					System.Nullable<System.Guid> data = entity.PinoutGUID;
					// Convert.ToString on the boxed Guid gives its standard hyphenated form, which
					// the Guid constructor in the setter accepts back.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// A malformed GUID string makes the Guid constructor throw a FormatException,
					// and the column keeps its old value.
					if(value == null || value.Length == 0)
						entity.PinoutGUID = null;
					else
						entity.PinoutGUID = new System.Guid(value);
				}
			}
			
			public System.String FkConnector
			{
				get
				{
					System.Nullable<System.Guid> data = entity.FkConnector;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.FkConnector = null;
					else
						entity.FkConnector = new System.Guid(value);
				}
			}
			
			public System.String PinOutKey
			{
				get
				{
					System.Nullable<System.Int32> data = entity.PinOutKey;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToInt32 throws a FormatException for non-numeric text such as "12a",
					// and an OverflowException for text beyond the Int32 range such as
					// "3000000000".
					if(value == null || value.Length == 0)
						entity.PinOutKey = null;
					else
						entity.PinOutKey = Convert.ToInt32(value);
				}
			}
			
			public System.String ConnectorKey
			{
				get
				{
					System.Nullable<System.Int32> data = entity.ConnectorKey;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.ConnectorKey = null;
					else
						entity.ConnectorKey = Convert.ToInt32(value);
				}
			}
			
			public System.String ConnectorName
			{
				get
				{
					System.String data = entity.ConnectorName;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.ConnectorName = null;
					else
						entity.ConnectorName = Convert.ToString(value);
				}
			}
			
			public System.String ProfileName
			{
				get
				{
					System.String data = entity.ProfileName;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.ProfileName = null;
					else
						entity.ProfileName = Convert.ToString(value);
				}
			}
			
			public System.String PinNumber
			{
				get
				{
					System.String data = entity.PinNumber;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.PinNumber = null;
					else
						entity.PinNumber = Convert.ToString(value);
				}
			}
			
			public System.String Function
			{
				get
				{
					System.String data = entity.Function;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Function = null;
					else
						entity.Function = Convert.ToString(value);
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
						entity.Conductor = Convert.ToString(value);
				}
			}
			
			public System.String JumperedTo
			{
				get
				{
					System.String data = entity.JumperedTo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.JumperedTo = null;
					else
						entity.JumperedTo = Convert.ToString(value);
				}
			}
			
			public System.String ModifiedBy
			{
				get
				{
					System.Nullable<System.Int32> data = entity.ModifiedBy;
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
			
			public System.String ModifiedOn
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.ModifiedOn;
					// Formatting here and parsing in the setter both use the current culture, so a
					// date rendered under one culture may not parse back under another.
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
						entity.CreatedOn = Convert.ToDateTime(value);
				}
			}
			
			/// <summary>
			/// Owning entity. Each property reads and writes through the entity's typed properties,
			/// so change events still fire.
			/// </summary>
			private esPins entity;
		}
		#endregion
		
		#region Query Logic
		/// <summary>
		/// Connects a query to this entity: loaded tables are routed into OnQueryLoaded, and the
		/// query shares this entity's connection. Call this before the query loads so that its
		/// results land in this entity.
		/// </summary>
		protected void InitQuery(esPinsQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// PopulateEntity fills this entity from the table, and its result becomes the value
			// that Load returns.
			bool dataFound = this.PopulateEntity(table);
			
			// The check runs after populating, so a query matching two rows throws even though the
			// entity has already taken the data.
			if (this.RowCount > 1)
			{
				throw new Exception("esPins can only hold one record of data");
			}
			return dataFound;
	    } 
		#endregion
	}
}
