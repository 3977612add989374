/*
 * Generated base for a single Outputs row, mapping each column to a typed nullable property backed
 * by the entity's DataRow. Every typed setter raises PropertyChanged only when its base Set call
 * returns true, and a change to FkEquipment also drops the cached parent Equipment. The nested
 * esStrings class gives each column a string view, and SetProperty uses it for null or string
 * input so that text is parsed into the column's type. Primary key loads go either through the
 * query from GetDynamicQuery or through a stored procedure. Query results come back through
 * OnQueryLoaded, which rejects more than one row.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	abstract public class esOutputs : esEntity, INotifyPropertyChanged
	{
        #region Events
        /// <summary>
        /// Not serialized, so subscribers are not carried along and the event starts with no
        /// handlers after deserialization.
        /// </summary>
        [NonSerialized]
        private PropertyChangedEventHandler propertyChangedEventHandler;

        public event PropertyChangedEventHandler PropertyChanged
        {
            // Add and remove are synchronized on the instance so that concurrent subscriptions do
            // not lose a delegate while combining.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                propertyChangedEventHandler += value;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                propertyChangedEventHandler -= value;
            }
        }

        /// <summary>
        /// Does nothing when no handler is attached.
        /// </summary>
        protected void OnPropertyChanged(string propertyName)
        {
            if (null != propertyChangedEventHandler)
            {
                propertyChangedEventHandler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
        #region Foreign Key Properties

		/// <summary>
		/// Cached parent Equipment, filled by the derived class's lazy getter and cleared by the
		/// FkEquipment setter.
		/// </summary>
		[CLSCompliant(false)]
		protected internal Equipment _UpToEquipmentByFkEquipment;
		#endregion
		
		/// <summary>
		/// Created on demand by str and not serialized, so it is rebuilt on first access after
		/// deserialization.
		/// </summary>
		[NonSerialized]
		private esOutputs.esStrings esstrings;
        /// <summary>
        /// Returns null here; a derived class must override it before the dynamic primary key load
        /// can run, because LoadByPrimaryKeyDynamic calls Where on the result.
        /// </summary>
        protected virtual esOutputsQuery GetDynamicQuery()
        {
            return null;
        }
			
		public esOutputs()
		{

		}
	
		public esOutputs(DataRow row) : base(row)
		{ 

		}

		/// <summary>
		/// Loads an entity by its primary key.
		/// </summary>
		/// <returns>True if the load succeeded, False if it did not.</returns>
		public virtual bool LoadByPrimaryKey(System.Guid outputGUID)
		{
			// The access type comes from the entity's connection; any value other than DynamicSQL
			// uses the stored procedure.
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(outputGUID); 
			else
				return LoadByPrimaryKeyStoredProcedure(outputGUID);
		}

		/// <summary>
		/// Loads an entity by its primary key using the given access type.
		/// </summary>
		/// <returns>True if the load succeeded, False if it did not.</returns>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Guid outputGUID)
		{
			// Same choice as the overload above, except that the caller picks the access type
			// instead of the connection.
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(outputGUID); 
			else
				return LoadByPrimaryKeyStoredProcedure(outputGUID);
		}

		private bool LoadByPrimaryKeyDynamic(System.Guid outputGUID)
		{
            // In Outputs this returns the cached query, so each call adds another equality
            // condition to the same query object.
            esOutputsQuery query = GetDynamicQuery();
            query.Where(query.OutputGUID == outputGUID);
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(System.Guid outputGUID)
		{
			esParameters parms = new esParameters();
			parms.Add("OutputGUID",outputGUID);
			// Passes the key as parameter OutputGUID to the procedure named by
			// es.spLoadByPrimaryKey.
			return Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

		#region Properties
	
		public override void SetProperties(IDictionary values)
		{
			// Applies keys in the dictionary's enumeration order, so an unknown key throws partway
			// through and leaves earlier values already set.
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		public override void SetProperty(string name, object value)
		{
			// Creates a row first so the setters below have somewhere to write.
			if (this.Row == null) this.AddNew();

			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and string values go through the esStrings wrappers, which parse text into
				// the column type; for example "12" for DisplayOrder becomes Int16 12, and null or
				// an empty string clears the column.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "OutputGUID": this.str.OutputGUID = (string)value; break;
						case "FkEquipment": this.str.FkEquipment = (string)value; break;
						case "EquipmentID": this.str.EquipmentID = (string)value; break;
						case "Name": this.str.Name = (string)value; break;
						case "Grouping": this.str.Grouping = (string)value; break;
						case "Type": this.str.Type = (string)value; break;
						case "Conn": this.str.Conn = (string)value; break;
						case "OutputID": this.str.OutputID = (string)value; break;
						case "DisplayOrder": this.str.DisplayOrder = (string)value; break;
						case "PinType": this.str.PinType = (string)value; break;
						case "ModifiedBy": this.str.ModifiedBy = (string)value; break;
						case "ModifiedOn": this.str.ModifiedOn = (string)value; break;
						case "CreatedOn": this.str.CreatedOn = (string)value; break;
					}
				}
				else
				{
					// Otherwise a value is stored only when its runtime type matches the column
					// exactly; an Int64 for EquipmentID, or any non-string for a string column
					// such as Name, falls through and is ignored without error.
					switch (name)
					{
						case "OutputGUID": if (value == null || value.GetType().ToString() == "System.Guid") this.OutputGUID = (System.Nullable<System.Guid>)value; break;
						case "FkEquipment": if (value == null || value.GetType().ToString() == "System.Guid") this.FkEquipment = (System.Nullable<System.Guid>)value; break;
						case "EquipmentID": if (value == null || value.GetType().ToString() == "System.Int32") this.EquipmentID = (System.Nullable<System.Int32>)value; break;
						case "OutputID": if (value == null || value.GetType().ToString() == "System.Int32") this.OutputID = (System.Nullable<System.Int32>)value; break;
						case "DisplayOrder": if (value == null || value.GetType().ToString() == "System.Int16") this.DisplayOrder = (System.Nullable<System.Int16>)value; break;
						case "ModifiedBy": if (value == null || value.GetType().ToString() == "System.Int32") this.ModifiedBy = (System.Nullable<System.Int32>)value; break;
						case "ModifiedOn": if (value == null || value.GetType().ToString() == "System.DateTime") this.ModifiedOn = (System.Nullable<System.DateTime>)value; break;
						case "CreatedOn": if (value == null || value.GetType().ToString() == "System.DateTime") this.CreatedOn = (System.Nullable<System.DateTime>)value; break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				this.Row[name] = value;
			}
			else
			{
				// Throws for names found neither in the metadata nor in the row's table.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		

		/// <summary>
		/// Maps to Outputs.OutputGUID
		/// </summary>
		virtual public System.Nullable<System.Guid> OutputGUID
		{
			get
			{
				return base.GetSystemGuid("OutputGUID");
			}
			
			set
			{
				// The notification fires only when SetSystemGuid returns true; every typed setter
				// below follows the same pattern.
				if(base.SetSystemGuid("OutputGUID", value))
					this.OnPropertyChanged("OutputGUID");
			}
		}
		
		/// <summary>
		/// Maps to Outputs.FkEquipment
		/// </summary>
		virtual public System.Nullable<System.Guid> FkEquipment
		{
			get
			{
				return base.GetSystemGuid("FkEquipment");
			}
			
			set
			{
				// When the key write returns true, the cached Equipment is dropped so that the
				// next read of UpToEquipmentByFkEquipment loads the row for the new key, and
				// listeners are told about both the object and the key.
				if(base.SetSystemGuid("FkEquipment", value))
				{
					// ForeignKeyLoaded property, clean it up
					this._UpToEquipmentByFkEquipment = null;
					this.OnPropertyChanged("UpToEquipmentByFkEquipment");
					this.OnPropertyChanged("FkEquipment");
				}
			}
		} 
		
		/// <summary>
		/// Maps to Outputs.EquipmentID
		/// </summary>
		virtual public System.Nullable<System.Int32> EquipmentID
		{
			get
			{
				return base.GetSystemInt32("EquipmentID");
			}
			
			set
			{
				if(base.SetSystemInt32("EquipmentID", value))
					this.OnPropertyChanged("EquipmentID");
			}
		}
		
		/// <summary>
		/// Maps to Outputs.Name
		/// </summary>
		virtual public System.String Name
		{
			get
			{
				return base.GetSystemString("Name");
			}
			
			set
			{
				if(base.SetSystemString("Name", value))
					this.OnPropertyChanged("Name");
			}
		}
		
		/// <summary>
		/// Maps to Outputs.Grouping
		/// </summary>
		virtual public System.String Grouping
		{
			get
			{
				return base.GetSystemString("Grouping");
			}
			
			set
			{
				if(base.SetSystemString("Grouping", value))
					this.OnPropertyChanged("Grouping");
			}
		}
		
		/// <summary>
		/// Maps to Outputs.Type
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
					this.OnPropertyChanged("Type");
			}
		}
		
		/// <summary>
		/// Maps to Outputs.Conn
		/// </summary>
		virtual public System.String Conn
		{
			get
			{
				return base.GetSystemString("Conn");
			}
			
			set
			{
				if(base.SetSystemString("Conn", value))
					this.OnPropertyChanged("Conn");
			}
		}
		
		/// <summary>
		/// Maps to Outputs.OutputID
		/// </summary>
		virtual public System.Nullable<System.Int32> OutputID
		{
			get
			{
				return base.GetSystemInt32("OutputID");
			}
			
			set
			{
				if(base.SetSystemInt32("OutputID", value))
					this.OnPropertyChanged("OutputID");
			}
		}
		
		/// <summary>
		/// Maps to Outputs.DisplayOrder
		/// </summary>
		virtual public System.Nullable<System.Int16> DisplayOrder
		{
			get
			{
				return base.GetSystemInt16("DisplayOrder");
			}
			
			set
			{
				// Stored as Int16, so values are limited to -32768 through 32767.
				if(base.SetSystemInt16("DisplayOrder", value))
					this.OnPropertyChanged("DisplayOrder");
			}
		}
		
		/// <summary>
		/// Maps to Outputs.PinType
		/// </summary>
		virtual public System.String PinType
		{
			get
			{
				return base.GetSystemString("PinType");
			}
			
			set
			{
				if(base.SetSystemString("PinType", value))
					this.OnPropertyChanged("PinType");
			}
		}
		
		/// <summary>
		/// Maps to Outputs.ModifiedBy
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
					this.OnPropertyChanged("ModifiedBy");
			}
		}
		
		/// <summary>
		/// Maps to Outputs.ModifiedOn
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
					this.OnPropertyChanged("ModifiedOn");
			}
		}
		
		/// <summary>
		/// Maps to Outputs.CreatedOn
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
					this.OnPropertyChanged("CreatedOn");
			}
		}
		
		/// <summary>
		/// Hidden from designers and property grids; the wrapper is created once per entity and
		/// reused.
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

        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        protected void InitQuery(esOutputsQuery query)
        {
            // Routes the loaded DataTable back into this entity through OnQueryLoaded and makes
            // the query use this entity's connection; Query and Load in Outputs both call this
            // before a query runs.
            query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
        }
				
		[DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
            // The table goes to PopulateEntity before the row count is checked, so a query
            // matching three rows throws after populating instead of keeping one row.
            bool bResult = this.PopulateEntity(table);

			if(this.RowCount > 1)
			{
				throw new Exception("esOutputs can only hold one record of data");
			}
			return bResult;
		}	
		#endregion
	
		#region String Properties

		/// <summary>
		/// String view over the owning entity's typed properties; it holds no values of its own and
		/// reads and writes through entity.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esOutputs entity)
			{
				this.entity = entity;
			}
			
	
			public System.String OutputGUID
			{
				get
				{
					System.Nullable<System.Guid> data = entity.OutputGUID;
					// Null reads as an empty string; a GUID becomes its standard hyphenated text.
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Null or empty clears the column; any other text must parse as a GUID, or the
					// Guid constructor throws FormatException.
					if(value == null || value.Length == 0) 
						entity.OutputGUID = null;
					else
					{
						entity.OutputGUID = new System.Nullable<System.Guid>(new System.Guid(value));
					}
				}
			}

			public System.String FkEquipment
			{
				get
				{
					System.Nullable<System.Guid> data = entity.FkEquipment;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.FkEquipment = null;
					else
					{
						entity.FkEquipment = new System.Nullable<System.Guid>(new System.Guid(value));
					}
				}
			}

			public System.String EquipmentID
			{
				get
				{
					System.Nullable<System.Int32> data = entity.EquipmentID;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.EquipmentID = null;
					else
					{
						// Convert.ToInt32 throws FormatException for non-numeric text such as
						// "abc" and OverflowException for values beyond the Int32 range.
						entity.EquipmentID = new System.Nullable<System.Int32>(Convert.ToInt32(value));
					}
				}
			}

			public System.String Name
			{
				get
				{
					System.String data = entity.Name;
					// Name is already a string, so the conversion only replaces null with an empty
					// string.
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// An empty string is stored as null, so this wrapper never writes an empty
					// Name.
					if(value == null || value.Length == 0) 
						entity.Name = null;
					else
					{
						entity.Name = Convert.ToString(value);
					}
				}
			}

			public System.String Grouping
			{
				get
				{
					System.String data = entity.Grouping;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Grouping = null;
					else
					{
						entity.Grouping = Convert.ToString(value);
					}
				}
			}

			public System.String Type
			{
				get
				{
					System.String data = entity.Type;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Type = null;
					else
					{
						entity.Type = Convert.ToString(value);
					}
				}
			}

			public System.String Conn
			{
				get
				{
					System.String data = entity.Conn;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Conn = null;
					else
					{
						entity.Conn = Convert.ToString(value);
					}
				}
			}

			public System.String OutputID
			{
				get
				{
					System.Nullable<System.Int32> data = entity.OutputID;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.OutputID = null;
					else
					{
						entity.OutputID = new System.Nullable<System.Int32>(Convert.ToInt32(value));
					}
				}
			}

			public System.String DisplayOrder
			{
				get
				{
					System.Nullable<System.Int16> data = entity.DisplayOrder;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.DisplayOrder = null;
					else
					{
						// Text such as "40000" exceeds Int16's maximum of 32767 and makes
						// Convert.ToInt16 throw OverflowException.
						entity.DisplayOrder = new System.Nullable<System.Int16>(Convert.ToInt16(value));
					}
				}
			}

			public System.String PinType
			{
				get
				{
					System.String data = entity.PinType;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.PinType = null;
					else
					{
						entity.PinType = Convert.ToString(value);
					}
				}
			}

			public System.String ModifiedBy
			{
				get
				{
					System.Nullable<System.Int32> data = entity.ModifiedBy;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ModifiedBy = null;
					else
					{
						entity.ModifiedBy = new System.Nullable<System.Int32>(Convert.ToInt32(value));
					}
				}
			}

			public System.String ModifiedOn
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.ModifiedOn;
					// Formatted with the current culture, so the text depends on the thread's
					// culture settings.
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ModifiedOn = null;
					else
					{
						// Parsed with the current culture, so date text written under one culture
						// may not read back under another.
						entity.ModifiedOn = new System.Nullable<System.DateTime>(Convert.ToDateTime(value));
					}
				}
			}

			public System.String CreatedOn
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.CreatedOn;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.CreatedOn = null;
					else
					{
						entity.CreatedOn = new System.Nullable<System.DateTime>(Convert.ToDateTime(value));
					}
				}
			}


			/// <summary>
			/// Set once by the constructor; every property reads and writes through it.
			/// </summary>
			private esOutputs entity;
		}
		#endregion
	}
}
