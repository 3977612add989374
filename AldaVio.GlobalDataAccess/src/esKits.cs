/*
 * Abstract base for a single-row Kits entity. Its typed properties read and write columns of the
 * underlying DataRow through the esEntity getters and setters, and they raise PropertyChanged when
 * a setter returns true. Loading by primary key uses either a dynamic query, which a subclass
 * supplies by overriding GetDynamicQuery, or the stored procedure named in es.spLoadByPrimaryKey.
 * InitQuery wires a query back to the entity, so OnQueryLoaded fills it and rejects more than one
 * row. SetProperty and the nested esStrings offer a text route that parses strings into the typed
 * properties.
 */
namespace AldaVio.GlobalDataAccess
{
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using System.Data.SqlTypes;
	using EntitySpaces.Core;
	using EntitySpaces.Interfaces;

	using System.Collections;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Diagnostics;
	
	using AldaVio.GlobalDataAccess;

	[Serializable]
	public abstract class esKits : esEntity, INotifyPropertyChanged
	{
		/// <summary>
		/// Returns null here, so the dynamic load path needs a subclass override that returns a
		/// query; otherwise LoadByPrimaryKeyDynamic fails with NullReferenceException on
		/// query.Where.
		/// </summary>
		virtual protected esKitsQuery GetDynamicQuery()
		{
			return null;
		}
		
		public esKits()
		{
		
		}
		
		public esKits(DataRow row)
			: base(row)
		{
		
		}
		
		#region LoadByPrimaryKey
		
		/// <summary>
		/// Takes the path from the entity's connection: DynamicSQL builds a query, and every other
		/// access type calls the stored procedure.
		/// </summary>
		public virtual bool LoadByPrimaryKey(Guid kitsGUID)
		{
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(kitsGUID);
			else
				return LoadByPrimaryKeyStoredProcedure(kitsGUID);
		}

		/// <summary>
		/// Makes the same choice from the access type passed in, ignoring the connection setting.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, Guid kitsGUID)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(kitsGUID);
			else
				return LoadByPrimaryKeyStoredProcedure(kitsGUID);
		}

		private bool LoadByPrimaryKeyDynamic(Guid kitsGUID)
		{
			esKitsQuery query = this.GetDynamicQuery();
			// Filters on KitsGUID equality; if the query was wired through InitQuery, Load returns
			// what OnQueryLoaded reports.
			query.Where(query.KitsGUID == kitsGUID);
			return query.Load();
		}
		
		private bool LoadByPrimaryKeyStoredProcedure(Guid kitsGUID)
		{
			esParameters parms = new esParameters();
			// The key is sent as a single parameter named KitsGUID to the procedure named in
			// es.spLoadByPrimaryKey.
			parms.Add("KitsGUID", kitsGUID);
			return Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}


		#endregion
		
		#region INotifyPropertyChanged
		
		/// <summary>
		/// field: NonSerialized keeps subscribers out of the serialized entity, so a deserialized
		/// copy starts with no handlers.
		/// </summary>
		[field: NonSerialized]
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected void OnPropertyChanged(string propertyName)
		{
			// Raises nothing when there are no subscribers.
			if (PropertyChanged != null)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		#endregion INotifyPropertyChanged
		
		#region Query Logic
		protected void InitQuery(esKitsQuery query)
		{	
			// Sends the query's loaded DataTable back into this entity and gives the query the
			// entity's connection; this must happen before the query loads.
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// Rows are copied in before the count check, so when it throws the entity already
			// holds them.
			bool dataFound = this.PopulateEntity(table);

			// The entity stands for one record, so two or more matching rows throw instead of
			// keeping one.
			if (this.RowCount > 1)
			{
				throw new Exception("esKits can only hold one record of data");
			}

			return dataFound;
		}	
		#endregion
		
		#region Properties			
		
		/// <summary>
		/// Applies each key in turn through SetProperty; foreach casts every key to string, so a
		/// non-string key throws InvalidCastException.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			foreach(string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}		
		}
		
		public override void SetProperty(string name, object value)
		{
			// Creates a row first, so later writes, including the raw Row fallback, have a row to
			// write to.
			if (this.Row == null) this.AddNew();
			
			// Whether the property name is found in the metadata decides between the typed
			// switches and the raw-column fallback.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);	
			if (col != null)
			{
				// Null and string values go through the str wrappers, which parse text:
				// SetProperty("ModifiedBy", "42") ends with ModifiedBy set to 42, and null clears
				// the value.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					switch (name)
					{						
						case "KitsGUID" :
						
							this.str.KitsGUID = (string)value;
							break;
						
						case "FKManuID" :
						
							this.str.FKManuID = (string)value;
							break;
						
						case "KitName" :
						
							this.str.KitName = (string)value;
							break;
						
						case "Description" :
						
							this.str.Description = (string)value;
							break;
						
						case "PartNumber" :
						
							this.str.PartNumber = (string)value;
							break;
						
						case "Sku" :
						
							this.str.Sku = (string)value;
							break;
						
						case "Approved" :
						
							this.str.Approved = (string)value;
							break;
						
						case "ModifiedBy" :
						
							this.str.ModifiedBy = (string)value;
							break;
						
						case "ModifiedOn" :
						
							this.str.ModifiedOn = (string)value;
							break;
						
						case "CreatedOn" :
						
							this.str.CreatedOn = (string)value;
							break;
					}		
				}
				else
				{
					// Other values are applied only when their runtime type name matches exactly.
					// For example, SetProperty("ModifiedBy", 42L) passes a System.Int64 and is
					// ignored without error, as is any name with no case here, such as KitName.
					switch (name)
					{						
						case "KitsGUID" :
						
							if (value == null || value.GetType().ToString() == "System.Guid")
								this.KitsGUID = (System.Nullable<System.Guid>)value;
							
						break;
						case "FKManuID" :
						
							if (value == null || value.GetType().ToString() == "System.Guid")
								this.FKManuID = (System.Nullable<System.Guid>)value;
							
						break;
						case "Approved" :
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Approved = (System.Nullable<bool>)value;
							
						break;
						case "ModifiedBy" :
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ModifiedBy = (System.Nullable<int>)value;
							
						break;
						case "ModifiedOn" :
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.ModifiedOn = (System.Nullable<System.DateTime>)value;
							
						break;
						case "CreatedOn" :
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.CreatedOn = (System.Nullable<System.DateTime>)value;
							
						break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// A column that is in the DataTable but not in the metadata is written straight
				// into the row, with no conversion and no change notification.
				this.Row[name] = value;
			}
			else
			{
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}	
		}
				
		virtual public System.Nullable<System.Guid> KitsGUID
		{
			get
			{
				return base.GetSystemGuid("KitsGUID");
			}
			
			set
			{			
				// PropertyChanged fires only when the base setter returns true.
				if (base.SetSystemGuid("KitsGUID", value))
				{
					OnPropertyChanged("KitsGUID");
				}
			}
		}

		// Navigation property
		[CLSCompliant(false)]
		protected internal Manufacturers _UpToManufacturersByFKManuID;

		virtual public System.Nullable<System.Guid> FKManuID
		{
			get
			{
				return base.GetSystemGuid("FKManuID");
			}
			
			set
			{	
				// Changing the foreign key clears the cached Manufacturers reference and announces
				// both the navigation property and the key.
				if (base.SetSystemGuid("FKManuID", value))
				{
				
					// Let the _UpToManufacturersByFKManuID know it's no longer valid
					this._UpToManufacturersByFKManuID = null;
					OnPropertyChanged("UpToManufacturersByFKManuID");
				
					OnPropertyChanged("FKManuID");
				}
			}
		}
		
		virtual public System.String KitName
		{
			get
			{
				return base.GetSystemString("KitName");
			}
			
			set
			{			
				if (base.SetSystemString("KitName", value))
				{
					OnPropertyChanged("KitName");
				}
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
				if (base.SetSystemString("Description", value))
				{
					OnPropertyChanged("Description");
				}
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
				if (base.SetSystemString("PartNumber", value))
				{
					OnPropertyChanged("PartNumber");
				}
			}
		}
		
		virtual public System.String Sku
		{
			get
			{
				// The row column is SKU, while the property and its change notification use Sku.
				return base.GetSystemString("SKU");
			}
			
			set
			{			
				if (base.SetSystemString("SKU", value))
				{
					OnPropertyChanged("Sku");
				}
			}
		}
		
		virtual public System.Nullable<bool> Approved
		{
			get
			{
				return base.GetSystemBoolean("Approved");
			}
			
			set
			{			
				if (base.SetSystemBoolean("Approved", value))
				{
					OnPropertyChanged("Approved");
				}
			}
		}
		
		virtual public System.Nullable<int> ModifiedBy
		{
			get
			{
				return base.GetSystemInt32("ModifiedBy");
			}
			
			set
			{			
				if (base.SetSystemInt32("ModifiedBy", value))
				{
					OnPropertyChanged("ModifiedBy");
				}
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
				if (base.SetSystemDateTime("ModifiedOn", value))
				{
					OnPropertyChanged("ModifiedOn");
				}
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
				if (base.SetSystemDateTime("CreatedOn", value))
				{
					OnPropertyChanged("CreatedOn");
				}
			}
		}

		#endregion		

		#region String Properties

		/// <summary>
		/// Hidden from designer property grids; created lazily because esstrings is not serialized
		/// and is null again after deserialization.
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
			public esStrings(esKits entity)
			{
				this.entity = entity;
			}
			
			
			public System.String KitsGUID
			{
				get
				{				
					System.Nullable<System.Guid> data = entity.KitsGUID;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.KitsGUID = null;
					else
						entity.KitsGUID = new System.Nullable<System.Guid>(new System.Guid(value));
				}
			}
			
			public System.String FKManuID
			{
				get
				{				
					System.Nullable<System.Guid> data = entity.FKManuID;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.FKManuID = null;
					else
						entity.FKManuID = new System.Nullable<System.Guid>(new System.Guid(value));
				}
			}
			
			public System.String KitName
			{
				get
				{				
					System.String data = entity.KitName;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.KitName = null;
					else
						entity.KitName = Convert.ToString(value);
				}
			}
			
			public System.String Description
			{
				get
				{				
					System.String data = entity.Description;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Description = null;
					else
						entity.Description = Convert.ToString(value);
				}
			}
			
			public System.String PartNumber
			{
				get
				{				
					System.String data = entity.PartNumber;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.PartNumber = null;
					else
						entity.PartNumber = Convert.ToString(value);
				}
			}
			
			public System.String Sku
			{
				get
				{				
					System.String data = entity.Sku;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Sku = null;
					else
						entity.Sku = Convert.ToString(value);
				}
			}
			
			public System.String Approved
			{
				get
				{				
					System.Nullable<bool> data = entity.Approved;
					// Convert.ToString of a bool gives True or False, which Convert.ToBoolean
					// accepts back.
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Approved = null;
					else
						entity.Approved = new System.Nullable<bool>(Convert.ToBoolean(value));
				}
			}
			
			public System.String ModifiedBy
			{
				get
				{				
					System.Nullable<int> data = entity.ModifiedBy;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ModifiedBy = null;
					else
						entity.ModifiedBy = new System.Nullable<int>(Convert.ToInt32(value));
				}
			}
			
			public System.String ModifiedOn
			{
				get
				{				
					System.Nullable<System.DateTime> data = entity.ModifiedOn;
					// Convert.ToString and Convert.ToDateTime both use the current culture, so the
					// text form of a date depends on it.
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ModifiedOn = null;
					else
						entity.ModifiedOn = new System.Nullable<System.DateTime>(Convert.ToDateTime(value));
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
					if (value == null || value.Length == 0)
						entity.CreatedOn = null;
					else
						entity.CreatedOn = new System.Nullable<System.DateTime>(Convert.ToDateTime(value));
				}
			}
			

			private esKits entity;
		}
		#endregion
		
		/// <summary>
		/// Not serialized; the str getter recreates it when needed.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;
	}
}
