/*
 * Base entity for one connector record on top of the EntitySpaces esEntity. Each typed nullable
 * property reads or writes its own row column through the base GetSystem/SetSystem helpers and
 * raises PropertyChanged only when the base setter returns true. The nested esStrings class gives
 * a text view of the same properties, and SetProperty sends each incoming value by name to either
 * the text or the typed path. Loading by primary key uses either a dynamic query supplied by a
 * subclass or a stored procedure, and InitQuery wires the query so its results fill this entity
 * and more than one row is rejected.
 */
using System;
using System.Data;

namespace AldaVio.GlobalDataAccess
{

	#region esConnectors
	[Serializable]	
	abstract public class esConnectors : EntitySpaces.Core.esEntity, System.ComponentModel.INotifyPropertyChanged
	{
		/// <summary>
		/// Returns null at this level, so dynamic loading needs a subclass override that returns a
		/// real query; LoadByPrimaryKeyDynamic calls Where on whatever comes back.
		/// </summary>
		protected virtual esConnectorsQuery GetDynamicQuery()
		{
			return null;
		}
		
		public esConnectors()
		{
		}
		
		public esConnectors(DataRow row)
			: base(row)
		{
		}
		
		/// <summary>
		/// Picks the load path from the entity's connection: DynamicSQL builds a query, and every
		/// other access type goes to the stored procedure.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Guid connectorGUID)
		{
			if(es.Connection.SqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(connectorGUID); 
			else
				return LoadByPrimaryKeyStoredProcedure(connectorGUID);
		}
 
		/// <summary>
		/// Same as the overload above, but the caller's access type replaces the connection's
		/// setting for this one load.
		/// </summary>
		public virtual bool LoadByPrimaryKey(EntitySpaces.Interfaces.esSqlAccessType sqlAccessType, System.Guid connectorGUID) 
		{
			if(sqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(connectorGUID); 
			else
				return LoadByPrimaryKeyStoredProcedure(connectorGUID);
		}

		/// <summary>
		/// The result of query.Load is returned as it is: true when a row was found. The rows reach
		/// this entity through the OnLoadDelegate that InitQuery attaches.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(System.Guid connectorGUID)
		{
			esConnectorsQuery query = GetDynamicQuery();
			query.Where(query.ConnectorGUID == connectorGUID);
			return query.Load();
		}

		/// <summary>
		/// Sends the key as a parameter named "ConnectorGUID" to the procedure named in
		/// es.spLoadByPrimaryKey, and lets the base Load fill the entity.
		/// </summary>
		private bool LoadByPrimaryKeyStoredProcedure(System.Guid connectorGUID)
		{
   			EntitySpaces.Interfaces.esParameters parms = new EntitySpaces.Interfaces.esParameters();
			parms.Add("ConnectorGUID", connectorGUID);
			return Load(EntitySpaces.Interfaces.esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

		#region INotifyPropertyChanged
		/// <summary>
		/// Keeps the event's backing field out of serialization, so subscribers are not serialized
		/// along with the entity.
		/// </summary>
		[field: NonSerialized]
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Does nothing when no handler is attached.
		/// </summary>
		protected void OnPropertyChanged(string propertyName)
		{
			if(this.PropertyChanged != null)
			{
				this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
		#endregion
		
		/// <summary>
		/// Applies the values one key at a time, in the order the dictionary gives them. Every key
		/// must be a string, and if one value fails, the values set before it stay set.
		/// </summary>
		public override void SetProperties(System.Collections.IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
            
		public override void SetProperty(string name, object value)
		{
			// A new entity has no row yet, so one is created first to give the setters something
			// to write into.
			if (this.Row == null) this.AddNew();

			// Column metadata is looked up by property name. Null or string values then go through
			// str, which parses them; for example "12.5" for ConnCost1 becomes 12.5m, and null
			// clears the column.
			EntitySpaces.Interfaces.esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				if (value == null || value.GetType().ToString() == "System.String")
				{
					switch (name)
					{
						case "ConnectorGUID" : this.str.ConnectorGUID = (string)value; break;							
						case "PrimaryKey" : this.str.PrimaryKey = (string)value; break;							
						case "Connector" : this.str.Connector = (string)value; break;							
						case "Description" : this.str.Description = (string)value; break;							
						case "DefaultPinOut" : this.str.DefaultPinOut = (string)value; break;							
						case "Manufacturer" : this.str.Manufacturer = (string)value; break;							
						case "PartNumber" : this.str.PartNumber = (string)value; break;							
						case "TerminationMethod" : this.str.TerminationMethod = (string)value; break;							
						case "ConnVendor1" : this.str.ConnVendor1 = (string)value; break;							
						case "ConnVendor2" : this.str.ConnVendor2 = (string)value; break;							
						case "ConnCost1" : this.str.ConnCost1 = (string)value; break;							
						case "ConnCost2" : this.str.ConnCost2 = (string)value; break;							
						case "ModifiedBy" : this.str.ModifiedBy = (string)value; break;							
						case "ModifiedOn" : this.str.ModifiedOn = (string)value; break;							
						case "CreatedOn" : this.str.CreatedOn = (string)value; break;							
					}
				}
				else
				{
					// A value that is not a string is only assigned when its runtime type matches
					// the column exactly. For example, a long given for ModifiedBy hits the break
					// and is ignored without any error. The string-only properties have no typed
					// case here, so non-string values for them are also ignored.
					switch (name)
					{
						case "ConnectorGUID":	if (value == null || value.GetType().ToString() == "System.Guid") this.ConnectorGUID = (Nullable<System.Guid>)value; break;							
						case "PrimaryKey":	if (value == null || value.GetType().ToString() == "System.Int32") this.PrimaryKey = (Nullable<System.Int32>)value; break;							
						case "ConnCost1":	if (value == null || value.GetType().ToString() == "System.Decimal") this.ConnCost1 = (Nullable<System.Decimal>)value; break;							
						case "ConnCost2":	if (value == null || value.GetType().ToString() == "System.Decimal") this.ConnCost2 = (Nullable<System.Decimal>)value; break;							
						case "ModifiedBy":	if (value == null || value.GetType().ToString() == "System.Int32") this.ModifiedBy = (Nullable<System.Int32>)value; break;							
						case "ModifiedOn":	if (value == null || value.GetType().ToString() == "System.DateTime") this.ModifiedOn = (Nullable<System.DateTime>)value; break;							
						case "CreatedOn":	if (value == null || value.GetType().ToString() == "System.DateTime") this.CreatedOn = (Nullable<System.DateTime>)value; break;							
						default: break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				this.Row[name] = value;
			}
			else
			{
				// Throws when the name matches neither the metadata nor the table's columns.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
		/// <summary>
		/// Each property's getter returns null when the column is null, and its setter raises
		/// PropertyChanged under the property's own name only when the base setter returns true.
		/// </summary>
		virtual public System.Nullable<System.Guid> ConnectorGUID
		{
			get
			{
				return base.GetSystemGuid("ConnectorGUID");
			}
			
			set
			{
				if(base.SetSystemGuid("ConnectorGUID", value))
					OnPropertyChanged("ConnectorGUID");
			}
		}
		
		virtual public System.Nullable<System.Int32> PrimaryKey
		{
			get
			{
				// Reads and writes the column named "Primary key" (with a space), while the change
				// notification uses "PrimaryKey".
				return base.GetSystemInt32("Primary key");
			}
			
			set
			{
				if(base.SetSystemInt32("Primary key", value))
					OnPropertyChanged("PrimaryKey");
			}
		}
		
		virtual public System.String Connector
		{
			get
			{
				return base.GetSystemString("Connector");
			}
			
			set
			{
				if(base.SetSystemString("Connector", value))
					OnPropertyChanged("Connector");
			}
		}
		
		virtual public System.String Description
		{
			get
			{
				return base.GetSystemString("Description");
			}
			
			set
			{
				if(base.SetSystemString("Description", value))
					OnPropertyChanged("Description");
			}
		}
		
		virtual public System.String DefaultPinOut
		{
			get
			{
				return base.GetSystemString("DefaultPinOut");
			}
			
			set
			{
				if(base.SetSystemString("DefaultPinOut", value))
					OnPropertyChanged("DefaultPinOut");
			}
		}
		
		virtual public System.String Manufacturer
		{
			get
			{
				return base.GetSystemString("Manufacturer");
			}
			
			set
			{
				if(base.SetSystemString("Manufacturer", value))
					OnPropertyChanged("Manufacturer");
			}
		}
		
		virtual public System.String PartNumber
		{
			get
			{
				return base.GetSystemString("PartNumber");
			}
			
			set
			{
				if(base.SetSystemString("PartNumber", value))
					OnPropertyChanged("PartNumber");
			}
		}
		
		virtual public System.String TerminationMethod
		{
			get
			{
				return base.GetSystemString("TerminationMethod");
			}
			
			set
			{
				if(base.SetSystemString("TerminationMethod", value))
					OnPropertyChanged("TerminationMethod");
			}
		}
		
		virtual public System.String ConnVendor1
		{
			get
			{
				return base.GetSystemString("ConnVendor1");
			}
			
			set
			{
				if(base.SetSystemString("ConnVendor1", value))
					OnPropertyChanged("ConnVendor1");
			}
		}
		
		virtual public System.String ConnVendor2
		{
			get
			{
				return base.GetSystemString("ConnVendor2");
			}
			
			set
			{
				if(base.SetSystemString("ConnVendor2", value))
					OnPropertyChanged("ConnVendor2");
			}
		}
		
		virtual public System.Nullable<System.Decimal> ConnCost1
		{
			get
			{
				return base.GetSystemDecimal("ConnCost1");
			}
			
			set
			{
				if(base.SetSystemDecimal("ConnCost1", value))
					OnPropertyChanged("ConnCost1");
			}
		}
		
		virtual public System.Nullable<System.Decimal> ConnCost2
		{
			get
			{
				return base.GetSystemDecimal("ConnCost2");
			}
			
			set
			{
				if(base.SetSystemDecimal("ConnCost2", value))
					OnPropertyChanged("ConnCost2");
			}
		}
		
		virtual public System.Nullable<System.Int32> ModifiedBy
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
		
		virtual public System.Nullable<System.DateTime> ModifiedOn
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
		
		virtual public System.Nullable<System.DateTime> CreatedOn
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
		
		/// <summary>
		/// Created on first use and cached. Because the field is NonSerialized, it is null again
		/// after deserialization and is rebuilt on the next access.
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
		
		[NonSerialized]
		private esStrings esstrings = null;
		
		#region esStrings
		/// <summary>
		/// Text view of the entity: getters return String.Empty for null, and setters treat null or
		/// "" as null. So str.ConnCost2 = "" sets ConnCost2 to null, and reading it back gives "".
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esConnectors entity)
			{
				this.entity = entity;
			}
			
			public System.String ConnectorGUID
			{
				get
				{
					System.Nullable<System.Guid> data = entity.ConnectorGUID;
					return (data == null) ? String.Empty : data.Value.ToString();
				}
				set
				{
					// new Guid throws FormatException when the text is not a valid GUID, and the
					// entity is left unchanged.
					if (value == null || value.Length == 0) 
						entity.ConnectorGUID = null;
					else
						entity.ConnectorGUID = new System.Guid(value);
				}
			}
			
			public System.String PrimaryKey
			{
				get
				{
					System.Nullable<System.Int32> data = entity.PrimaryKey;
					return (data == null) ? String.Empty : data.Value.ToString();
				}
				set
				{
					// Convert.ToInt32 turns "42" into 42, throws FormatException for "4.2", and
					// throws OverflowException past Int32 limits.
					if (value == null || value.Length == 0) 
						entity.PrimaryKey = null;
					else
						entity.PrimaryKey = Convert.ToInt32(value);
				}
			}
			
			public System.String Connector
			{
				get
				{
					System.String data = entity.Connector;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if (value == null || value.Length == 0) 
						entity.Connector = null;
					else
						entity.Connector = Convert.ToString(value);
				}
			}
			
			public System.String Description
			{
				get
				{
					System.String data = entity.Description;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if (value == null || value.Length == 0) 
						entity.Description = null;
					else
						entity.Description = Convert.ToString(value);
				}
			}
			
			public System.String DefaultPinOut
			{
				get
				{
					System.String data = entity.DefaultPinOut;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if (value == null || value.Length == 0) 
						entity.DefaultPinOut = null;
					else
						entity.DefaultPinOut = Convert.ToString(value);
				}
			}
			
			public System.String Manufacturer
			{
				get
				{
					System.String data = entity.Manufacturer;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if (value == null || value.Length == 0) 
						entity.Manufacturer = null;
					else
						entity.Manufacturer = Convert.ToString(value);
				}
			}
			
			public System.String PartNumber
			{
				get
				{
					System.String data = entity.PartNumber;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if (value == null || value.Length == 0) 
						entity.PartNumber = null;
					else
						entity.PartNumber = Convert.ToString(value);
				}
			}
			
			public System.String TerminationMethod
			{
				get
				{
					System.String data = entity.TerminationMethod;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if (value == null || value.Length == 0) 
						entity.TerminationMethod = null;
					else
						entity.TerminationMethod = Convert.ToString(value);
				}
			}
			
			public System.String ConnVendor1
			{
				get
				{
					System.String data = entity.ConnVendor1;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if (value == null || value.Length == 0) 
						entity.ConnVendor1 = null;
					else
						entity.ConnVendor1 = Convert.ToString(value);
				}
			}
			
			public System.String ConnVendor2
			{
				get
				{
					System.String data = entity.ConnVendor2;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if (value == null || value.Length == 0) 
						entity.ConnVendor2 = null;
					else
						entity.ConnVendor2 = Convert.ToString(value);
				}
			}
			
			public System.String ConnCost1
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.ConnCost1;
					return (data == null) ? String.Empty : data.Value.ToString();
				}
				set
				{
					// Convert.ToDecimal parses with the current culture, so "1,5" and "1.5" give
					// different results depending on the locale.
					if (value == null || value.Length == 0) 
						entity.ConnCost1 = null;
					else
						entity.ConnCost1 = Convert.ToDecimal(value);
				}
			}
			
			public System.String ConnCost2
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.ConnCost2;
					return (data == null) ? String.Empty : data.Value.ToString();
				}
				set
				{
					if (value == null || value.Length == 0) 
						entity.ConnCost2 = null;
					else
						entity.ConnCost2 = Convert.ToDecimal(value);
				}
			}
			
			public System.String ModifiedBy
			{
				get
				{
					System.Nullable<System.Int32> data = entity.ModifiedBy;
					return (data == null) ? String.Empty : data.Value.ToString();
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
					// The DateTime is written in the current culture's format, so reading it back
					// through Convert.ToDateTime relies on that same culture.
					return (data == null) ? String.Empty : data.Value.ToString();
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
					return (data == null) ? String.Empty : data.Value.ToString();
				}
				set
				{
					if (value == null || value.Length == 0) 
						entity.CreatedOn = null;
					else
						entity.CreatedOn = Convert.ToDateTime(value);
				}
			}
			
			private esConnectors entity;
		}
		#endregion
		
		/// <summary>
		/// Must run on every query before Load: it points the loaded rows at OnQueryLoaded and
		/// shares this entity's connection with the query.
		/// </summary>
		protected void InitQuery(esConnectorsQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((EntitySpaces.Core.IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The rows are copied into the entity before the count is checked.
			bool val = this.PopulateEntity(table);
			
			// A query that matches several rows throws here instead of quietly keeping one of
			// them.
			if (this.RowCount > 1)
			{
				throw new Exception("esConnectors can only hold one record of data");
			}
			
			return val;
		}
	}
	#endregion
	
}
