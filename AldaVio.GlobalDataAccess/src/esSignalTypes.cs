/*
 * Base entity class for the SignalTypes table. Each column property reads and writes the entity's
 * current row through the EntitySpaces typed accessors, raising PropertyChanged only when the
 * accessor reports a change. The nested esStrings class gives a text view of every column, and
 * SetProperty uses it to turn string input into typed values. Loading by primary key goes either
 * through a dynamic query supplied by a subclass's GetDynamicQuery override or through a stored
 * procedure. Query results are routed back into this entity by InitQuery and OnQueryLoaded, which
 * reject any result holding more than one row.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using AldaVio.GlobalDataAccess;


namespace AldaVio.GlobalDataAccess
{
	/// <summary>
	/// Encapsulates the 'SignalTypes' table
	/// </summary>

	[Serializable]
	abstract public class esSignalTypes : esEntity, INotifyPropertyChanged
	{
		public esSignalTypes()
		{
		}

		public esSignalTypes(DataRow row) : base(row)
		{
		}

		/// <summary>
		/// The path is chosen from the connection's SqlAccessType; the overload below lets the
		/// caller choose it instead.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Guid sigGUID)
		{
	        if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(sigGUID);
			else
				return this.LoadByPrimaryKeyStoredProcedure(sigGUID);
		}
		
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Guid sigGUID)
		{
	        if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(sigGUID);
			else
				return this.LoadByPrimaryKeyStoredProcedure(sigGUID);
		}

        /// <summary>
        /// This base class's GetDynamicQuery returns null, so this path needs a subclass override
        /// that supplies a query already wired by InitQuery.
        /// </summary>
        private bool LoadByPrimaryKeyDynamic(System.Guid sigGUID)
		{
			esSignalTypesQuery query = this.GetDynamicQuery();
			query.Where(query.SigGUID == sigGUID);
			return query.Load();
		}

        /// <summary>
        /// Calls the stored procedure named by es.spLoadByPrimaryKey, passing the key as the
        /// parameter "SigGUID".
        /// </summary>
        private bool LoadByPrimaryKeyStoredProcedure(System.Guid sigGUID)
        {	
			esParameters parms = new esParameters();
			parms.Add("SigGUID",sigGUID);
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
        }	
		
		protected virtual esSignalTypesQuery GetDynamicQuery()
		{
			return null;
		}		
		
		#region Properties	


		/// <summary>
		/// The event's backing field is not serialized, so subscribers do not travel with a
		/// serialized entity.
		/// </summary>
		[field: NonSerialized]
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		protected void OnPropertyChanged(string propertyName)
		{
			if (this.PropertyChanged != null)
			{
				this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}	
	
		/// <summary>
		/// Applies each entry in the dictionary's enumeration order; every key must be a string, or
		/// the foreach cast throws.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
		
		/// <summary>
		/// Creates a row first if the entity has none, so setting a property on a fresh entity
		/// starts a new record.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			if (this.Row == null) this.AddNew();
			
   			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			
			if (col != null) 
			{ 
                // Null and string values go through the esStrings view, which parses text into the
                // column's type; for example "42" for Pk becomes 42 through Convert.ToInt32, and
                // null or "" clears the column to null.
                if (value == null || value.GetType().ToString() == "System.String")
                {
                    switch (name)
                    {
                        case "SigGUID":

                        this.str.SigGUID = (string) value; 
                        break; 
                        
                        case "Pk":

                        this.str.Pk = (string) value; 
                        break; 
                        
                        case "Type":

                        this.str.Type = (string) value; 
                        break; 
                        
                        case "Color":

                        this.str.Color = (string) value; 
                        break; 
                        
                        case "LineType":

                        this.str.LineType = (string) value; 
                        break; 
                        
                        case "SignalType":

                        this.str.SignalType = (string) value; 
                        break; 
                        
                        case "OnLayer":

                        this.str.OnLayer = (string) value; 
                        break; 
                        
                        case "CableManu":

                        this.str.CableManu = (string) value; 
                        break; 
                        
                        case "CableType":

                        this.str.CableType = (string) value; 
                        break; 
                        
                        case "CableNoPrefix":

                        this.str.CableNoPrefix = (string) value; 
                        break; 
                        
                        case "CableNoRange":

                        this.str.CableNoRange = (string) value; 
                        break; 
                        
                        case "ModifiedBy":

                        this.str.ModifiedBy = (string) value; 
                        break; 
                        
                        case "ModifiedOn":

                        this.str.ModifiedOn = (string) value; 
                        break; 
                        
                        case "CreatedOn":

                        this.str.CreatedOn = (string) value; 
                        break; 
                        
                        // A string for a column that has metadata but is not listed here is
                        // silently ignored.
                        default:
                            break;
                    }                   
                }
                else
                {
				    // Typed values are assigned only when their runtime type matches the column
				    // exactly; a long 5 for Pk, or a non-string value for a text column such as
				    // Color, is silently ignored.
				    switch (name)
				    {
					    case "SigGUID":
						
							if (value == null || value.GetType().ToString() == "System.Guid")
								this.SigGUID = (System.Nullable<System.Guid>)value;
							break; 
						case "Pk":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Pk = (System.Nullable<System.Int32>)value;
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
				this.Row[name] = value;
			}
			else
			{
				// Any other name is an error.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}




		/// <summary>
		/// Maps to SignalTypes.SigGUID
		/// </summary>
		virtual public System.Nullable<System.Guid> SigGUID
		{
			get
			{
				return base.GetSystemGuid("SigGUID");
			}
			
			set
			{
                // SetSystemGuid's result decides whether PropertyChanged fires, so setting a value
                // that returns false raises no event.
                if(base.SetSystemGuid("SigGUID", value))
				{
                    if (this.PropertyChanged != null)
                    {
                        this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("SigGUID"));
                    }
                }
			}
		}
		
		/// <summary>
		/// Maps to SignalTypes.PK
		/// </summary>
		virtual public System.Nullable<System.Int32> Pk
		{
			get
			{
				// The database column is "PK" while the property and its change notification use
				// "Pk"; the two names must be kept apart when editing.
				return base.GetSystemInt32("PK");
			}
			
			set
			{
                if(base.SetSystemInt32("PK", value))
				{
                    if (this.PropertyChanged != null)
                    {
                        this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("Pk"));
                    }
                }
			}
		}
		
		/// <summary>
		/// Maps to SignalTypes.Type
		/// </summary>
		virtual public System.String Type
		{
			get
			{
				return base.GetSystemString("Type");
			}
			
			set
			{
                if(base.SetSystemString("Type", value))
				{
                    if (this.PropertyChanged != null)
                    {
                        this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("Type"));
                    }
                }
			}
		}
		
		/// <summary>
		/// Maps to SignalTypes.Color
		/// </summary>
		virtual public System.String Color
		{
			get
			{
				return base.GetSystemString("Color");
			}
			
			set
			{
                if(base.SetSystemString("Color", value))
				{
                    if (this.PropertyChanged != null)
                    {
                        this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("Color"));
                    }
                }
			}
		}
		
		/// <summary>
		/// Maps to SignalTypes.LineType
		/// </summary>
		virtual public System.String LineType
		{
			get
			{
				return base.GetSystemString("LineType");
			}
			
			set
			{
                if(base.SetSystemString("LineType", value))
				{
                    if (this.PropertyChanged != null)
                    {
                        this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("LineType"));
                    }
                }
			}
		}
		
		/// <summary>
		/// Maps to SignalTypes.SignalType
		/// </summary>
		virtual public System.String SignalType
		{
			get
			{
				return base.GetSystemString("SignalType");
			}
			
			set
			{
                if(base.SetSystemString("SignalType", value))
				{
                    if (this.PropertyChanged != null)
                    {
                        this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("SignalType"));
                    }
                }
			}
		}
		
		/// <summary>
		/// Maps to SignalTypes.OnLayer
		/// </summary>
		virtual public System.String OnLayer
		{
			get
			{
				return base.GetSystemString("OnLayer");
			}
			
			set
			{
                if(base.SetSystemString("OnLayer", value))
				{
                    if (this.PropertyChanged != null)
                    {
                        this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("OnLayer"));
                    }
                }
			}
		}
		
		/// <summary>
		/// Maps to SignalTypes.CableManu
		/// </summary>
		virtual public System.String CableManu
		{
			get
			{
				return base.GetSystemString("CableManu");
			}
			
			set
			{
                if(base.SetSystemString("CableManu", value))
				{
                    if (this.PropertyChanged != null)
                    {
                        this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("CableManu"));
                    }
                }
			}
		}
		
		/// <summary>
		/// Maps to SignalTypes.CableType
		/// </summary>
		virtual public System.String CableType
		{
			get
			{
				return base.GetSystemString("CableType");
			}
			
			set
			{
                if(base.SetSystemString("CableType", value))
				{
                    if (this.PropertyChanged != null)
                    {
                        this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("CableType"));
                    }
                }
			}
		}
		
		/// <summary>
		/// Maps to SignalTypes.CableNoPrefix
		/// </summary>
		virtual public System.String CableNoPrefix
		{
			get
			{
				return base.GetSystemString("CableNoPrefix");
			}
			
			set
			{
                if(base.SetSystemString("CableNoPrefix", value))
				{
                    if (this.PropertyChanged != null)
                    {
                        this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("CableNoPrefix"));
                    }
                }
			}
		}
		
		/// <summary>
		/// Maps to SignalTypes.CableNoRange
		/// </summary>
		virtual public System.String CableNoRange
		{
			get
			{
				return base.GetSystemString("CableNoRange");
			}
			
			set
			{
                if(base.SetSystemString("CableNoRange", value))
				{
                    if (this.PropertyChanged != null)
                    {
                        this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("CableNoRange"));
                    }
                }
			}
		}
		
		/// <summary>
		/// Maps to SignalTypes.ModifiedBy
		/// </summary>
		virtual public System.Nullable<System.Int32> ModifiedBy
		{
			get
			{
				return base.GetSystemInt32("ModifiedBy");
			}
			
			set
			{
                if(base.SetSystemInt32("ModifiedBy", value))
				{
                    if (this.PropertyChanged != null)
                    {
                        this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("ModifiedBy"));
                    }
                }
			}
		}
		
		/// <summary>
		/// Maps to SignalTypes.ModifiedOn
		/// </summary>
		virtual public System.Nullable<System.DateTime> ModifiedOn
		{
			get
			{
				return base.GetSystemDateTime("ModifiedOn");
			}
			
			set
			{
                if(base.SetSystemDateTime("ModifiedOn", value))
				{
                    if (this.PropertyChanged != null)
                    {
                        this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("ModifiedOn"));
                    }
                }
			}
		}
		
		/// <summary>
		/// Maps to SignalTypes.CreatedOn
		/// </summary>
		virtual public System.Nullable<System.DateTime> CreatedOn
		{
			get
			{
				return base.GetSystemDateTime("CreatedOn");
			}
			
			set
			{
                if(base.SetSystemDateTime("CreatedOn", value))
				{
                    if (this.PropertyChanged != null)
                    {
                        this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("CreatedOn"));
                    }
                }
			}
		}
		
		#endregion
		
		#region String Properties
		
        /// <summary>
        /// Created on first use; because the backing field is not serialized, a deserialized entity
        /// builds a new one here.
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
		
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esSignalTypes entity)
			{
				this.entity = entity;
			}
			
		
			public System.String SigGUID
			{
				get
				{
					System.Nullable<System.Guid> data = entity.SigGUID;
					// The boxed Guid is formatted with its default hyphenated form.
					return (data == null) ? String.Empty :  Convert.ToString(data);
				}
				
				set
				{
                    if (value == null || value.Length == 0)
                        entity.SigGUID = null;
                    else
                        entity.SigGUID = new Guid(value);
				}
			}
				
		
			public System.String Pk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Pk;
					return (data == null) ? String.Empty :  Convert.ToString(data);
				}
				
				set
				{
                    if (value == null || value.Length == 0)
                        entity.Pk = null;
                    else
                        entity.Pk = Convert.ToInt32(value);
				}
			}
				
		
			public System.String Type
			{
				get
				{
					System.String data = entity.Type;
					return (data == null) ? String.Empty :  Convert.ToString(data);
				}
				
				set
				{
                    if (value == null || value.Length == 0)
                        entity.Type = null;
                    else
                        entity.Type = Convert.ToString(value);
				}
			}
				
		
			public System.String Color
			{
				get
				{
					System.String data = entity.Color;
					return (data == null) ? String.Empty :  Convert.ToString(data);
				}
				
				set
				{
                    if (value == null || value.Length == 0)
                        entity.Color = null;
                    else
                        entity.Color = Convert.ToString(value);
				}
			}
				
		
			public System.String LineType
			{
				get
				{
					System.String data = entity.LineType;
					return (data == null) ? String.Empty :  Convert.ToString(data);
				}
				
				set
				{
                    if (value == null || value.Length == 0)
                        entity.LineType = null;
                    else
                        entity.LineType = Convert.ToString(value);
				}
			}
				
		
			public System.String SignalType
			{
				get
				{
					System.String data = entity.SignalType;
					return (data == null) ? String.Empty :  Convert.ToString(data);
				}
				
				set
				{
                    if (value == null || value.Length == 0)
                        entity.SignalType = null;
                    else
                        entity.SignalType = Convert.ToString(value);
				}
			}
				
		
			public System.String OnLayer
			{
				get
				{
					System.String data = entity.OnLayer;
					return (data == null) ? String.Empty :  Convert.ToString(data);
				}
				
				set
				{
                    if (value == null || value.Length == 0)
                        entity.OnLayer = null;
                    else
                        entity.OnLayer = Convert.ToString(value);
				}
			}
				
		
			public System.String CableManu
			{
				get
				{
					System.String data = entity.CableManu;
					return (data == null) ? String.Empty :  Convert.ToString(data);
				}
				
				set
				{
                    if (value == null || value.Length == 0)
                        entity.CableManu = null;
                    else
                        entity.CableManu = Convert.ToString(value);
				}
			}
				
		
			public System.String CableType
			{
				get
				{
					System.String data = entity.CableType;
					return (data == null) ? String.Empty :  Convert.ToString(data);
				}
				
				set
				{
                    if (value == null || value.Length == 0)
                        entity.CableType = null;
                    else
                        entity.CableType = Convert.ToString(value);
				}
			}
				
		
			public System.String CableNoPrefix
			{
				get
				{
					System.String data = entity.CableNoPrefix;
					return (data == null) ? String.Empty :  Convert.ToString(data);
				}
				
				set
				{
                    if (value == null || value.Length == 0)
                        entity.CableNoPrefix = null;
                    else
                        entity.CableNoPrefix = Convert.ToString(value);
				}
			}
				
		
			public System.String CableNoRange
			{
				get
				{
					System.String data = entity.CableNoRange;
					return (data == null) ? String.Empty :  Convert.ToString(data);
				}
				
				set
				{
                    if (value == null || value.Length == 0)
                        entity.CableNoRange = null;
                    else
                        entity.CableNoRange = Convert.ToString(value);
				}
			}
				
		
			public System.String ModifiedBy
			{
				get
				{
					System.Nullable<System.Int32> data = entity.ModifiedBy;
					return (data == null) ? String.Empty :  Convert.ToString(data);
				}
				
				set
				{
                    if (value == null || value.Length == 0)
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
					// The date is formatted with the current culture, and the setter below parses
					// with it too, so the text round-trips only under one culture.
					return (data == null) ? String.Empty :  Convert.ToString(data);
				}
				
				set
				{
                    if (value == null || value.Length == 0)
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
					return (data == null) ? String.Empty :  Convert.ToString(data);
				}
				
				set
				{
                    if (value == null || value.Length == 0)
                        entity.CreatedOn = null;
                    else
                        entity.CreatedOn = Convert.ToDateTime(value);
				}
			}
			

			/// <summary>
			/// The entity every property of this view reads from and writes to.
			/// </summary>
			private esSignalTypes entity;
		}

		[NonSerialized]
		private esStrings esstrings;
		#endregion


		#region Query and Populate Hooks

        /// <summary>
        /// Must run on every query before it loads: it routes the results into this entity and
        /// gives the query this entity's connection.
        /// </summary>
        protected void InitQuery(esSignalTypesQuery query)
        {
            query.OnLoadDelegate = this.OnQueryLoaded;
            query.es.Connection = ((IEntity)this).Connection;
        }
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The entity is populated before the row count is checked, so a multi-row result has
			// already been loaded when the exception below is thrown.
			bool retVal = this.PopulateEntity(table);
            
            // A query matching two or more rows therefore fails instead of leaving the entity
            // holding several records.
            if (this.RowCount > 1)
            {
                throw new Exception("esSignalTypes can only hold one record of data");
            }
            
			return retVal;
		}
		#endregion
		
		
	}
}
