/*
 * Base class for an entity holding one row of the Inputs table. Typed nullable properties read and
 * write columns by name through the base GetSystemX/SetSystemX helpers and raise PropertyChanged
 * only when the setter reports true. The nested esStrings wrapper exposes the same fields as text,
 * parsing on set and returning empty text for null. SetProperty routes a name/value pair to either
 * the wrapper or a typed property. Loading by key uses either a dynamic query from a derived class
 * or the stored procedure named in metadata, and OnQueryLoaded rejects results with more than one
 * row.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using AldaVio.GlobalDataAccess;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	public abstract class esInputs : esEntity, INotifyPropertyChanged
	{

        /// <summary>
        /// Returns null here, but LoadByPrimaryKeyDynamic calls Where on the result. The
        /// dynamic-SQL path therefore needs a derived class that overrides this with a real query.
        /// </summary>
        protected virtual esInputsQuery GetDynamicQuery()
        {
            return null;
        }
	
		public esInputs()
		{

		}
	
		/// <summary>
		/// Wraps an existing DataRow instead of starting empty.
		/// </summary>
		public esInputs(DataRow row)
			: base(row)
		{

		}

		/// <summary>
		/// Picks the load path from the connection's SqlAccessType. Any value other than DynamicSQL
		/// uses the stored procedure.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Guid inputGUID)
		{ 
			if(this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(inputGUID);
			else
				return LoadByPrimaryKeyStoredProcedure(inputGUID);
		}

		/// <summary>
		/// Same as above, but the caller chooses the access type and the connection setting is
		/// ignored.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Guid inputGUID)
		{ 
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(inputGUID);
			else
				return LoadByPrimaryKeyStoredProcedure(inputGUID);
		}

		/// <summary>
		/// Filters on InputGUID equal to the key; the bool returned is whatever query.Load reports.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(System.Guid inputGUID)
		{
            esInputsQuery query = this.GetDynamicQuery();
            query.Where(query.InputGUID == inputGUID);

			return query.Load();
		}

		/// <summary>
		/// Passes the key as parameter "InputGUID" to the procedure named by es.spLoadByPrimaryKey.
		/// </summary>
		private bool LoadByPrimaryKeyStoredProcedure(System.Guid inputGUID)
		{
			esParameters parms = new esParameters();
			parms.Add("InputGUID", inputGUID);

			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

		#region INotifyPropertyChanged Members

		/// <summary>
		/// NonSerialized, so subscribers are not carried along when the entity is serialized, and
		/// the field starts null after deserialization.
		/// </summary>
		[NonSerialized]
		private System.ComponentModel.PropertyChangedEventHandler propertyChanged;
		/// <summary>
		/// Explicit accessors let the backing field carry the NonSerialized attribute.
		/// </summary>
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
		{
			add
			{
				this.propertyChanged = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(this.propertyChanged, value);
			}

			remove
			{
				this.propertyChanged = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(this.propertyChanged, value);
			}
		}

		/// <summary>
		/// Does nothing when there are no subscribers; the sender is always this entity.
		/// </summary>
		protected void OnPropertyChanged(string propertyName)
		{
			if (this.propertyChanged != null)
			{
				this.propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
		#endregion
		
		/// <summary>
		/// Applies each entry through SetProperty in key order. Keys must be strings, because
		/// foreach casts each one and a non-string key throws InvalidCastException. The loop stops
		/// at the first failing entry, leaving earlier entries applied.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
		
		/// <summary>
		/// Creates a row first if the entity has none, so setting a property on an empty entity
		/// turns it into a new record.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			if (this.Row == null)
				this.AddNew();

			// A name with no column metadata is not ignored. It falls back to a raw DataRow column
			// of that name, and if there is none an exception is thrown.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			
			if (col != null)
			{
				// Null and string values go through the esStrings wrapper, which parses text. For
				// example, SetProperty("DisplayOrder", "7") ends with DisplayOrder = 7, and null
				// clears the column. Names with no case in this switch are ignored.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
                        case "InputGUID":	this.str.InputGUID = (string)value;
                            break;
                             
                        case "FKEquip":	this.str.FKEquip = (string)value;
                            break;
                             
                        case "EquipmentID":	this.str.EquipmentID = (string)value;
                            break;
                             
                        case "Name":	this.str.Name = (string)value;
                            break;
                             
                        case "Grouping":	this.str.Grouping = (string)value;
                            break;
                             
                        case "Type":	this.str.Type = (string)value;
                            break;
                             
                        case "Conn":	this.str.Conn = (string)value;
                            break;
                             
                        case "InputID":	this.str.InputID = (string)value;
                            break;
                             
                        case "DisplayOrder":	this.str.DisplayOrder = (string)value;
                            break;
                             
                        case "ModifiedBy":	this.str.ModifiedBy = (string)value;
                            break;
                             
                        case "ModifiedOn":	this.str.ModifiedOn = (string)value;
                            break;
                             
                        case "CreatedOn":	this.str.CreatedOn = (string)value;
                            break;
                             
                        case "PinType":	this.str.PinType = (string)value;
                            break;
					}
				}
				else
				{
					// A non-string value is assigned only when its runtime type matches exactly;
					// anything else is skipped without error. A boxed 7 (Int32) for DisplayOrder
					// (Int16) is ignored. Name, Grouping, Type, Conn and PinType have no case, so
					// non-string values for them do nothing.
					switch (name)
					{
                         
                        case "InputGUID":
						
							if (value == null || value.GetType().ToString() == "System.Guid")
								this.InputGUID = (System.Guid?)value;
							break;
						
						case "FKEquip":
						
							if (value == null || value.GetType().ToString() == "System.Guid")
								this.FKEquip = (System.Guid?)value;
							break;
						
						case "EquipmentID":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.EquipmentID = (System.Int32?)value;
							break;
						
						case "InputID":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.InputID = (System.Int32?)value;
							break;
						
						case "DisplayOrder":
						
							if (value == null || value.GetType().ToString() == "System.Int16")
								this.DisplayOrder = (System.Int16?)value;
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
				// Writes straight to the row, bypassing the typed setters, so no PropertyChanged
				// is raised.
				this.Row[name] = value;
			}
			else
			{
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}

        /// <summary>
        /// Each property reads and writes the row column of the given name through the base
        /// helpers; null means the column holds no value.
        /// </summary>
        public virtual System.Guid? InputGUID
        {
            get
            {
				return base.GetSystemGuid("InputGUID");
            }

            set
            {
				if(base.SetSystemGuid("InputGUID", value))
					OnPropertyChanged("InputGUID");
            }
        }		
        
        /// <summary>
        /// Backed by column "FK_Equip", while the property is named FKEquip.
        /// </summary>
        public virtual System.Guid? FKEquip
        {
            get
            {
				return base.GetSystemGuid("FK_Equip");
            }

            set
            {
				if(base.SetSystemGuid("FK_Equip", value))
				{
					// A changed key makes any cached related Equipment stale. The cache is
					// dropped, and listeners are told that both the relationship property and
					// FKEquip changed.
					this._UpToEquipmentByFKEquip = null;
					this.OnPropertyChanged("UpToEquipmentByFKEquip");
					OnPropertyChanged("FKEquip");
				}
            }
        }		
        
        public virtual System.Int32? EquipmentID
        {
            get
            {
				return base.GetSystemInt32("EquipmentID");
            }

            set
            {
				if(base.SetSystemInt32("EquipmentID", value))
					OnPropertyChanged("EquipmentID");
            }
        }		
        
        public virtual System.String Name
        {
            get
            {
				return base.GetSystemString("Name");
            }

            set
            {
				if(base.SetSystemString("Name", value))
					OnPropertyChanged("Name");
            }
        }		
        
        public virtual System.String Grouping
        {
            get
            {
				return base.GetSystemString("Grouping");
            }

            set
            {
				if(base.SetSystemString("Grouping", value))
					OnPropertyChanged("Grouping");
            }
        }		
        
        public virtual System.String Type
        {
            get
            {
				return base.GetSystemString("Type");
            }

            set
            {
				if(base.SetSystemString("Type", value))
					OnPropertyChanged("Type");
            }
        }		
        
        public virtual System.String Conn
        {
            get
            {
				return base.GetSystemString("Conn");
            }

            set
            {
				if(base.SetSystemString("Conn", value))
					OnPropertyChanged("Conn");
            }
        }		
        
        public virtual System.Int32? InputID
        {
            get
            {
				return base.GetSystemInt32("InputID");
            }

            set
            {
				if(base.SetSystemInt32("InputID", value))
					OnPropertyChanged("InputID");
            }
        }		
        
        public virtual System.Int16? DisplayOrder
        {
            get
            {
				return base.GetSystemInt16("DisplayOrder");
            }

            set
            {
				if(base.SetSystemInt16("DisplayOrder", value))
					OnPropertyChanged("DisplayOrder");
            }
        }		
        
        public virtual System.Int32? ModifiedBy
        {
            get
            {
				return base.GetSystemInt32("ModifiedBy");
            }

            set
            {
				if(base.SetSystemInt32("ModifiedBy", value))
					OnPropertyChanged("ModifiedBy");
            }
        }		
        
        public virtual System.DateTime? ModifiedOn
        {
            get
            {
				return base.GetSystemDateTime("ModifiedOn");
            }

            set
            {
				if(base.SetSystemDateTime("ModifiedOn", value))
					OnPropertyChanged("ModifiedOn");
            }
        }		
        
        public virtual System.DateTime? CreatedOn
        {
            get
            {
				return base.GetSystemDateTime("CreatedOn");
            }

            set
            {
				if(base.SetSystemDateTime("CreatedOn", value))
					OnPropertyChanged("CreatedOn");
            }
        }		
        
        public virtual System.String PinType
        {
            get
            {
				return base.GetSystemString("PinType");
            }

            set
            {
				if(base.SetSystemString("PinType", value))
					OnPropertyChanged("PinType");
            }
        }		

		/// <summary>
		/// Hidden from property browsers. The wrapper is created on first use and reused
		/// afterwards.
		/// </summary>
		[BrowsableAttribute(false)]
		public esStrings str
		{
			get
			{
				if(esstrings == null)
				{
					esstrings = new esStrings(this);
				}

				return esstrings;
			}
		}

		/// <summary>
		/// NonSerialized, so it is null after deserialization and str rebuilds the wrapper on the
		/// next access.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings = null;

		/// <summary>
		/// Getters return string.Empty for null. Setters store null for null or empty text and
		/// otherwise parse into the typed property, so bad text raises an exception from Guid or
		/// Convert.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esInputs entity)
			{
				this.entity = entity;
			}
			
			public System.String InputGUID
			{
				get
				{
					System.Guid? data = entity.InputGUID;
					// Convert.ToString on a Guid gives the hyphenated 36-character form, which new
					// Guid(value) parses back.
					return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) entity.InputGUID = null;
					else entity.InputGUID = new System.Guid(value);
				}
			}
			
			public System.String FKEquip
			{
				get
				{
					System.Guid? data = entity.FKEquip;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) entity.FKEquip = null;
					else entity.FKEquip = new System.Guid(value);
				}
			}
			
			public System.String EquipmentID
			{
				get
				{
					System.Int32? data = entity.EquipmentID;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) entity.EquipmentID = null;
					else entity.EquipmentID = Convert.ToInt32(value);
				}
			}
			
			public System.String Name
			{
				get
				{
					System.String data = entity.Name;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) entity.Name = null;
					else entity.Name = Convert.ToString(value);
				}
			}
			
			public System.String Grouping
			{
				get
				{
					System.String data = entity.Grouping;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) entity.Grouping = null;
					else entity.Grouping = Convert.ToString(value);
				}
			}
			
			public System.String Type
			{
				get
				{
					System.String data = entity.Type;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) entity.Type = null;
					else entity.Type = Convert.ToString(value);
				}
			}
			
			public System.String Conn
			{
				get
				{
					System.String data = entity.Conn;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) entity.Conn = null;
					else entity.Conn = Convert.ToString(value);
				}
			}
			
			public System.String InputID
			{
				get
				{
					System.Int32? data = entity.InputID;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) entity.InputID = null;
					else entity.InputID = Convert.ToInt32(value);
				}
			}
			
			public System.String DisplayOrder
			{
				get
				{
					System.Int16? data = entity.DisplayOrder;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToInt16 throws OverflowException outside -32768..32767, so "40000"
					// fails here. Non-numeric text throws FormatException.
					if (value == null || value.Length == 0) entity.DisplayOrder = null;
					else entity.DisplayOrder = Convert.ToInt16(value);
				}
			}
			
			public System.String ModifiedBy
			{
				get
				{
					System.Int32? data = entity.ModifiedBy;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) entity.ModifiedBy = null;
					else entity.ModifiedBy = Convert.ToInt32(value);
				}
			}
			
			public System.String ModifiedOn
			{
				get
				{
					System.DateTime? data = entity.ModifiedOn;
					// Convert.ToString and Convert.ToDateTime both use the current culture, so
					// text produced here parses back reliably only under the same culture.
					return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) entity.ModifiedOn = null;
					else entity.ModifiedOn = Convert.ToDateTime(value);
				}
			}
			
			public System.String CreatedOn
			{
				get
				{
					System.DateTime? data = entity.CreatedOn;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) entity.CreatedOn = null;
					else entity.CreatedOn = Convert.ToDateTime(value);
				}
			}
			
			public System.String PinType
			{
				get
				{
					System.String data = entity.PinType;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) entity.PinType = null;
					else entity.PinType = Convert.ToString(value);
				}
			}
			

			/// <summary>
			/// Set once in the constructor; every property reads and writes through this entity.
			/// </summary>
			private esInputs entity;
		}

		/// <summary>
		/// Fills the entity from the table before checking the count, so a multi-row result is
		/// already loaded when the exception is thrown.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool retVal = this.PopulateEntity(table);

			if (this.RowCount > 1)
			{
				throw new Exception("esInputs can only hold one record of data");
			}

			return retVal;
		}

		/// <summary>
		/// Must run before the query loads: it makes the query pass its results to OnQueryLoaded
		/// and use this entity's connection.
		/// </summary>
		protected void InitQuery(esInputsQuery query)
		{
			query.OnLoadDelegate	= OnQueryLoaded;
			query.es.Connection		= ((IEntity)this).Connection;
		}

        #region Relationship Properties

		#region UpToEquipmentByFKEquip - Many To One
		/// <summary>
		/// Cached related Equipment for FKEquip; the FKEquip setter sets it to null whenever the
		/// key changes.
		/// </summary>
		[CLSCompliant(false)]
		protected internal Equipment _UpToEquipmentByFKEquip;
		#endregion
		#endregion
	}
}
