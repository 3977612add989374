/*
 * Maps the Manufacturers table onto an EntitySpaces entity that holds at most one row. The
 * abstract esManufacturers reads and writes columns through the base row accessors and raises
 * PropertyChanged only when a setter reports a change. It loads by key either through a dynamic
 * query or through a stored procedure, and the esStrings view gives each column a text form.
 * Manufacturers caches one query object and two lazily loaded child collections, Equipment and
 * Kits, which are saved after the master and receive its key. When the entity is marked deleted, a
 * tombstone row records the removed key.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.ComponentModel;
using System.Collections.Generic;
using System.Collections;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;
using System.Diagnostics;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace AldaVio.GlobalDataAccess
{
    /// <summary>
    /// Encapsulates the 'Manufacturers' table
    /// </summary>

	[Serializable]
	public abstract class esManufacturers : esEntity, INotifyPropertyChanged
	{
		public esManufacturers()
		{
		}
	
		public esManufacturers(DataRow row)
			: base(row)
		{
		}

		#region LoadByPrimaryKey
        
		/// <summary>
		/// Chooses dynamic SQL or the stored procedure from the connection's SqlAccessType. It
		/// returns whatever the chosen load reports, normally whether a row was found.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Guid manuGUID)
		{
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(manuGUID);
			else
				return LoadByPrimaryKeyStoredProcedure(manuGUID);
		}

		/// <summary>
		/// Works like the overload above, but the caller's sqlAccessType decides the path instead
		/// of the connection setting.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Guid manuGUID)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(manuGUID);
			else
				return LoadByPrimaryKeyStoredProcedure(manuGUID);
		}

		private bool LoadByPrimaryKeyDynamic(System.Guid manuGUID)
		{
			// The base GetDynamicQuery returns null, so this path needs a subclass such as
			// Manufacturers whose override builds the query and wires OnQueryLoaded through
			// InitQuery.
			esManufacturersQuery query = this.GetDynamicQuery();
			query.Where(query.ManuGUID == manuGUID);
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(System.Guid manuGUID)
		{
			esParameters parms = new esParameters();
			// The parameter name must match the stored procedure's parameter. The procedure name
			// comes from es.spLoadByPrimaryKey.
			parms.Add("ManuGUID",manuGUID);
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion
		
		#region Properties
	
		public virtual System.Nullable<System.Guid> ManuGUID
		{
			get
			{				
				return base.GetSystemGuid(ManufacturersMetadata.ColumnNames.ManuGUID);
			}
			
			set
			{
				// PropertyChanged is raised only when the base setter returns true, so assigning
				// an unchanged value notifies nobody.
				if(base.SetSystemGuid(ManufacturersMetadata.ColumnNames.ManuGUID, value))
				{
					OnPropertyChanged("ManuGUID");
				}
			}
		}		
		
		public virtual System.String ManufacturerID
		{
			get
			{				
				return base.GetSystemString(ManufacturersMetadata.ColumnNames.ManufacturerID);
			}
			
			set
			{
				if(base.SetSystemString(ManufacturersMetadata.ColumnNames.ManufacturerID, value))
				{
					OnPropertyChanged("ManufacturerID");
				}
			}
		}		
		
		public virtual System.String ManufacturerName
		{
			get
			{				
				return base.GetSystemString(ManufacturersMetadata.ColumnNames.ManufacturerName);
			}
			
			set
			{
				if(base.SetSystemString(ManufacturersMetadata.ColumnNames.ManufacturerName, value))
				{
					OnPropertyChanged("ManufacturerName");
				}
			}
		}		
		
		public virtual System.Nullable<System.Boolean> DisplayInEquipment
		{
			get
			{				
				return base.GetSystemBoolean(ManufacturersMetadata.ColumnNames.DisplayInEquipment);
			}
			
			set
			{
				if(base.SetSystemBoolean(ManufacturersMetadata.ColumnNames.DisplayInEquipment, value))
				{
					OnPropertyChanged("DisplayInEquipment");
				}
			}
		}		
		
		public virtual System.Nullable<System.Boolean> DisplayInCableTypes
		{
			get
			{				
				return base.GetSystemBoolean(ManufacturersMetadata.ColumnNames.DisplayInCableTypes);
			}
			
			set
			{
				if(base.SetSystemBoolean(ManufacturersMetadata.ColumnNames.DisplayInCableTypes, value))
				{
					OnPropertyChanged("DisplayInCableTypes");
				}
			}
		}		
		
		public virtual System.String ManfacturerWebSite
		{
			get
			{				
				return base.GetSystemString(ManufacturersMetadata.ColumnNames.ManfacturerWebSite);
			}
			
			set
			{
				if(base.SetSystemString(ManufacturersMetadata.ColumnNames.ManfacturerWebSite, value))
				{
					OnPropertyChanged("ManfacturerWebSite");
				}
			}
		}		
		
		public virtual System.Byte[] ManufacturerImage
		{
			get
			{				
				return base.GetSystemByteArray(ManufacturersMetadata.ColumnNames.ManufacturerImage);
			}
			
			set
			{
				if(base.SetSystemByteArray(ManufacturersMetadata.ColumnNames.ManufacturerImage, value))
				{
					OnPropertyChanged("ManufacturerImage");
				}
			}
		}		
		
		public virtual System.String UserAdded
		{
			get
			{				
				return base.GetSystemString(ManufacturersMetadata.ColumnNames.UserAdded);
			}
			
			set
			{
				if(base.SetSystemString(ManufacturersMetadata.ColumnNames.UserAdded, value))
				{
					OnPropertyChanged("UserAdded");
				}
			}
		}		
		
		public virtual System.Nullable<System.Int32> ModifiedBy
		{
			get
			{				
				return base.GetSystemInt32(ManufacturersMetadata.ColumnNames.ModifiedBy);
			}
			
			set
			{
				if(base.SetSystemInt32(ManufacturersMetadata.ColumnNames.ModifiedBy, value))
				{
					OnPropertyChanged("ModifiedBy");
				}
			}
		}		
		
		public virtual System.Nullable<System.DateTime> ModifiedOn
		{
			get
			{				
				return base.GetSystemDateTime(ManufacturersMetadata.ColumnNames.ModifiedOn);
			}
			
			set
			{
				if(base.SetSystemDateTime(ManufacturersMetadata.ColumnNames.ModifiedOn, value))
				{
					OnPropertyChanged("ModifiedOn");
				}
			}
		}		
		
		public virtual System.Nullable<System.DateTime> CreatedOn
		{
			get
			{				
				return base.GetSystemDateTime(ManufacturersMetadata.ColumnNames.CreatedOn);
			}
			
			set
			{
				if(base.SetSystemDateTime(ManufacturersMetadata.ColumnNames.CreatedOn, value))
				{
					OnPropertyChanged("CreatedOn");
				}
			}
		}		
		
		/// <summary>
		/// Hidden from designers. The esStrings wrapper is created on first access and kept in
		/// esstrings, which is not serialized, so it is rebuilt on the first access after
		/// deserialization.
		/// </summary>
		[BrowsableAttribute( false )]
		public esManufacturers.esStrings str
		{
			get
			{
				if (esstrings == null)
				{
					esstrings = new esManufacturers.esStrings(this);
				}
				return esstrings;
			}
		}

		#endregion
		
		#region DynamicQuery

		/// <summary>
		/// Returns null here. Manufacturers overrides it to return its cached, initialised query.
		/// </summary>
		protected virtual esManufacturersQuery GetDynamicQuery()
		{
			return null;
		}
		
		/// <summary>
		/// Must run before the query is loaded. It routes loaded rows back into this entity through
		/// OnQueryLoaded and makes the query use the entity's connection.
		/// </summary>
		protected void InitQuery(esManufacturersQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}

        [DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The table is copied into the entity before the row check, so a result with two or
			// more rows throws only after the entity has already been populated.
			bool val = this.PopulateEntity(table);

			if (this.RowCount > 1)
			{
				throw new Exception("esManufacturers can only hold one record of data");
			}

			return val;
		}

		#endregion

		#region Array Properties

		#endregion
		
		#region String Properties
	
		/// <summary>
		/// Presents every column except ManufacturerImage as a string, for text binding and for
		/// SetProperty. Getters turn null into an empty string. Setters turn null or empty input
		/// into null and otherwise parse it, so malformed text throws from the Guid constructor or
		/// from Convert.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esManufacturers entity)
			{
				this.entity = entity;
			}
	
	
			public System.String ManuGUID
			{
				get
				{
					System.Nullable<System.Guid> data = entity.ManuGUID;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
			
				set
				{
					// For example, "" sets ManuGUID to null, while a Guid in text form is parsed
					// by the Guid constructor.
					if(value == null || value.Length == 0)
						entity.ManuGUID = null;
					else
						entity.ManuGUID = new Nullable<System.Guid>(new System.Guid(value));
				}
			}
			
			public System.String ManufacturerID
			{
				get
				{
					System.String data = entity.ManufacturerID;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0)
						entity.ManufacturerID = null;
					else
						entity.ManufacturerID = System.Convert.ToString(value);
				}
			}
			
			public System.String ManufacturerName
			{
				get
				{
					System.String data = entity.ManufacturerName;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0)
						entity.ManufacturerName = null;
					else
						entity.ManufacturerName = System.Convert.ToString(value);
				}
			}
			
			public System.String DisplayInEquipment
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.DisplayInEquipment;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
			
				set
				{
					// Convert.ToBoolean accepts "True" or "false" in any letter case, so "true"
					// sets true. Text such as "1" throws a FormatException.
					if(value == null || value.Length == 0)
						entity.DisplayInEquipment = null;
					else
						entity.DisplayInEquipment = new Nullable<System.Boolean>(System.Convert.ToBoolean(value));
				}
			}
			
			public System.String DisplayInCableTypes
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.DisplayInCableTypes;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0)
						entity.DisplayInCableTypes = null;
					else
						entity.DisplayInCableTypes = new Nullable<System.Boolean>(System.Convert.ToBoolean(value));
				}
			}
			
			public System.String ManfacturerWebSite
			{
				get
				{
					System.String data = entity.ManfacturerWebSite;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0)
						entity.ManfacturerWebSite = null;
					else
						entity.ManfacturerWebSite = System.Convert.ToString(value);
				}
			}
			
			public System.String UserAdded
			{
				get
				{
					System.String data = entity.UserAdded;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0)
						entity.UserAdded = null;
					else
						entity.UserAdded = System.Convert.ToString(value);
				}
			}
			
			public System.String ModifiedBy
			{
				get
				{
					System.Nullable<System.Int32> data = entity.ModifiedBy;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
			
				set
				{
					// For example, "42" becomes 42. Text that is not a number, or that falls
					// outside the Int32 range, throws from Convert.ToInt32.
					if(value == null || value.Length == 0)
						entity.ModifiedBy = null;
					else
						entity.ModifiedBy = new Nullable<System.Int32>(System.Convert.ToInt32(value));
				}
			}
			
			public System.String ModifiedOn
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.ModifiedOn;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
			
				set
				{
					// The text is parsed by Convert.ToDateTime with the current culture, so the
					// same text can produce different dates on different machines.
					if(value == null || value.Length == 0)
						entity.ModifiedOn = null;
					else
						entity.ModifiedOn = new Nullable<System.DateTime>(System.Convert.ToDateTime(value));
				}
			}
			
			public System.String CreatedOn
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.CreatedOn;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0)
						entity.CreatedOn = null;
					else
						entity.CreatedOn = new Nullable<System.DateTime>(System.Convert.ToDateTime(value));
				}
			}
			
			private esManufacturers entity;
		}
		#endregion
		
		#region Serialization

		#endregion
		
		#region ISerializable Members

		#endregion

        /// <summary>
        /// The field attribute keeps subscribers out of binary serialization, so handlers must be
        /// attached again after deserializing.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected void OnPropertyChanged(String propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        public override void SetProperties(IDictionary values) 
        { 
	        // Applies each key and value in turn through SetProperty, so an unknown key throws
	        // partway through and leaves the earlier values already set.
	        foreach (string propertyName in values.Keys) 
	        { 
		        this.SetProperty(propertyName, values[propertyName]); 
	        } 
        } 
        
        public override void SetProperty(string name, object value)
        {
        	// Creates a row first if there is none, so this method can also be used to fill a new
        	// entity.
        	if (this.Row == null) this.AddNew();
        		
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// A null or string value goes through the str setters, which parse the text. For
				// example, SetProperty("ModifiedBy", "7") sets 7. Since null takes this branch
				// too, it clears the column through the empty-text rule.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					switch (name)
					{									
						case "ManuGUID":
							str.ManuGUID = (string)value; 
							break; 
							
						case "ManufacturerID":
							str.ManufacturerID = (string)value; 
							break; 
							
						case "ManufacturerName":
							str.ManufacturerName = (string)value; 
							break; 
							
						case "DisplayInEquipment":
							str.DisplayInEquipment = (string)value; 
							break; 
							
						case "DisplayInCableTypes":
							str.DisplayInCableTypes = (string)value; 
							break; 
							
						case "ManfacturerWebSite":
							str.ManfacturerWebSite = (string)value; 
							break; 
							
						case "UserAdded":
							str.UserAdded = (string)value; 
							break; 
							
						case "ModifiedBy":
							str.ModifiedBy = (string)value; 
							break; 
							
						case "ModifiedOn":
							str.ModifiedOn = (string)value; 
							break; 
							
						case "CreatedOn":
							str.CreatedOn = (string)value; 
							break; 
					}
				}
				else
				{				
					// A typed value is assigned only if its runtime type name matches exactly.
					// SetProperty("ModifiedBy", 7L) is therefore ignored, because "System.Int64"
					// is not "System.Int32".
					switch (name)
					{
						case "ManuGUID":
					
							if (value == null || value.GetType().ToString() == "System.Guid")
								this.ManuGUID = (System.Guid?)value;
							break;
							
						case "DisplayInEquipment":
					
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.DisplayInEquipment = (System.Boolean?)value;
							break;
							
						case "DisplayInCableTypes":
					
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.DisplayInCableTypes = (System.Boolean?)value;
							break;
							
						case "ManufacturerImage":
					
							if (value == null || value.GetType().ToString() == "System.Byte[]")
								this.ManufacturerImage = (System.Byte[])value;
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
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				this.Row[name] = value;
			}				
			else
			{
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}				
        }

		#region Private Members
		[NonSerialized]
		private esManufacturers.esStrings esstrings = null;
		#endregion
	}
	

	
	
	[Serializable]
	[DebuggerDisplay("Manufacturers ({ManuGUID})")]
	public class Manufacturers : esManufacturers
	{
		public Manufacturers()
		{
		}

		public Manufacturers(DataRow row)
			: base(row)
		{
		}

		#region OneToManyCollections

		#endregion
		
		#region ManyToOneEntities

		#endregion
		
		#region OneToOneEntities

		#endregion
		
		#region Foreign Key Properties

		#endregion

		#region Properties
		
		#region Meta

		protected override IMetadata Meta
		{
			get
			{
				return ManufacturersMetadata.Meta();
			}
		}

		#endregion
		
		#region Query Logic
		
		/// <summary>
		/// Shared by GetDynamicQuery, Query and Load, so all three work on the same query object
		/// until QueryReset clears it.
		/// </summary>
		private ManufacturersQuery query;
		
		protected override esManufacturersQuery GetDynamicQuery()
		{			
			if(this.query == null)
			{
				this.query = new ManufacturersQuery();
				this.InitQuery(this.query);
			}
			return this.query;
		}
		
		[System.ComponentModel.Browsable(false)]
		public ManufacturersQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ManufacturersQuery();
					this.InitQuery(this.query);
				}
				return this.query;
			}
		}
		
		/// <summary>
		/// Allows a previously loaded Entity to be queried further.
		/// </summary>
		public void QueryReset()
		{
			query = null;
		}
		
		/// <summary>
		/// Loads an Entity from the Database using the given query.
		/// </summary>
		public bool Load(ManufacturersQuery query)
		{
			// Replaces the cached query with the caller's query and wires it to this entity before
			// running it. The query stays cached afterwards, so later Query calls return it.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion

		#endregion
		
		#region One-To-One Snippet
		#endregion

		#region Many-To-Many Snippet
		#endregion
		
		#region Overrides
		
		public override void MarkAsDeleted()
		{
			// The entity is added to a tombstone collection only when it belongs to a
			// ManufacturersCollection. A standalone entity is deleted without one.
			ManufacturersCollection col = (ManufacturersCollection)this.Collection;

			// Record the deleted key in the Tombstone table
			if (col != null)
			{
				ManufacturersTombstonesCollection tombstones = col.GetTombstonesCollection();
				
				// A separate collection on the same connection checks the database for an existing
				// tombstone for this key. A new one is added only when that load finds no rows.
				ManufacturersTombstonesCollection temp = new ManufacturersTombstonesCollection();
				temp.es.Connection = tombstones.es.Connection;
				temp.Query.Where(temp.Query.DeletedPK == this.ManuGUID);
				if (!temp.Query.Load())
				{
					// The new tombstone goes into the tombstone collection returned by the owning
					// collection's GetTombstonesCollection.
					ManufacturersTombstones tombstone = tombstones.AddNew();
					tombstone.DeletedDate = System.DateTime.Now;
					tombstone.DeletedPK = this.ManuGUID;
					Console.WriteLine("Added Tombstone");
				}
			}

			// The tombstone is recorded before the base call marks this entity deleted.
			base.MarkAsDeleted();
		}

		public override string ToString()
		{
			// Returns the name column, which can be null.
			return this.ManufacturerName;
		}
		
		#endregion
		
		#region IHierarchical Members
		
		#region EquipmentCollectionByFKManufacturer
	
		[XmlIgnore]
		public EquipmentCollection EquipmentCollectionByFKManufacturer
		{
			get
			{
				// Built and loaded on first access, then cached until the setter is given null.
				if(this._EquipmentCollectionByFKManufacturer == null)
				{
					this._EquipmentCollectionByFKManufacturer = new EquipmentCollection();
					// Only the connection name is copied, not the connection object.
					this._EquipmentCollectionByFKManufacturer.es.Connection.Name = this.es.Connection.Name;
					// Registering the collection with SetPostSave makes it save after this entity,
					// which is what lets ApplyPostSaveKeys give new children the key first.
					this.SetPostSave("EquipmentCollectionByFKManufacturer", this._EquipmentCollectionByFKManufacturer);
					
					// A manufacturer without a key loads no children, and the collection starts
					// empty.
					if (this.ManuGUID.HasValue)
					{
						this._EquipmentCollectionByFKManufacturer.Query.Where(this._EquipmentCollectionByFKManufacturer.Query.FKManufacturer == this.ManuGUID);
						this._EquipmentCollectionByFKManufacturer.Query.Load();

						// Auto-hook up the collection's keys for databinding
						_EquipmentCollectionByFKManufacturer.fks.Add(EquipmentMetadata.ColumnNames.FKManufacturer, this.ManuGUID);
					}
				}

				return this._EquipmentCollectionByFKManufacturer;
			}
			
			set
			{
				// The setter accepts only null and uses it to drop the cached collection. Any
				// other value throws.
				if (value != null) throw new Exception("'value' Must be null");
				
				if(this._EquipmentCollectionByFKManufacturer != null)
				{
					// Unregisters the collection from saving, so unsaved changes in it are not
					// written when this entity is saved.
					this.RemovePostSave("EquipmentCollectionByFKManufacturer");
					this._EquipmentCollectionByFKManufacturer = null;
					
					this.OnPropertyChanged("EquipmentCollectionByFKManufacturer");
				}
			}
			
		}

		private EquipmentCollection _EquipmentCollectionByFKManufacturer;
		#endregion
		
		#region KitsCollectionByFKManuID
	
		[XmlIgnore]
		public KitsCollection KitsCollectionByFKManuID
		{
			get
			{
				// Works the same way as EquipmentCollectionByFKManufacturer: created on first
				// access, saved after the master, and loaded by FKManuID only when ManuGUID has a
				// value.
				if(this._KitsCollectionByFKManuID == null)
				{
					this._KitsCollectionByFKManuID = new KitsCollection();
					this._KitsCollectionByFKManuID.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("KitsCollectionByFKManuID", this._KitsCollectionByFKManuID);
					
					if (this.ManuGUID.HasValue)
					{
						this._KitsCollectionByFKManuID.Query.Where(this._KitsCollectionByFKManuID.Query.FKManuID == this.ManuGUID);
						this._KitsCollectionByFKManuID.Query.Load();

						// Auto-hook up the collection's keys for databinding
						_KitsCollectionByFKManuID.fks.Add(KitsMetadata.ColumnNames.FKManuID, this.ManuGUID);
					}
				}

				return this._KitsCollectionByFKManuID;
			}
			
			set
			{
				if (value != null) throw new Exception("'value' Must be null");
				
				if(this._KitsCollectionByFKManuID != null)
				{
					this.RemovePostSave("KitsCollectionByFKManuID");
					this._KitsCollectionByFKManuID = null;
					
					this.OnPropertyChanged("KitsCollectionByFKManuID");
				}
			}
			
		}

		private KitsCollection _KitsCollectionByFKManuID;
		#endregion
		
		/// <summary>
		/// Describes the two child collections for hierarchical binding. Each descriptor carries a
		/// new child entity of the matching type.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			props.Add(new esPropertyDescriptor(this, "EquipmentCollectionByFKManufacturer", typeof(EquipmentCollection), new Equipment()));
			props.Add(new esPropertyDescriptor(this, "KitsCollectionByFKManuID", typeof(KitsCollection), new Kits()));

			return props;
		}
		#endregion
        
        #region ApplyPreSaveKeys/ApplyPostSaveKeys
        
		/// <summary>
		/// This happens before the Master is Saved.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
		}
		
		/// <summary>
		/// This happens after the Master is Saved.
		/// </summary>
		protected override void ApplyPostSaveKeys()
		{
			// EquipmentCollectionByFKManufacturer
			if (this._EquipmentCollectionByFKManufacturer != null)
			{
				// Only children still marked as added get the key. Existing children keep their
				// current FKManufacturer.
				foreach(Equipment obj in this._EquipmentCollectionByFKManufacturer)
				{
					if (obj.es.IsAdded)
					{
						obj.FKManufacturer = this.ManuGUID;
					}
				}
			}

			// KitsCollectionByFKManuID
			if (this._KitsCollectionByFKManuID != null)
			{
				// Gives newly added Kits the same post-save key assignment, through FKManuID.
				foreach(Kits obj in this._KitsCollectionByFKManuID)
				{
					if (obj.es.IsAdded)
					{
						obj.FKManuID = this.ManuGUID;
					}
				}
			}
		}
		
		/// <summary>
		/// This happens before the Master is Updated.
		/// </summary>
		protected override void ApplyPostOneSaveKeys()
		{
		}
		#endregion
	}
	
}
