/*
 * Represents one Inputs row, built on the EntitySpaces base esInputs. GetDynamicQuery, Query and
 * Load all share one lazily created query object. When the entity belongs to an InputsCollection,
 * deleting it queues a tombstone in that collection so Sync can carry the deletion to the other
 * side. Six extra in-memory properties are exposed for data binding but are not columns. The
 * parent Equipment is loaded lazily through FKEquip.
 */
using System;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	[System.Diagnostics.DebuggerDisplay("Inputs ({InputGUID})")]
	public class Inputs : esInputs
	{				
		#region Query Logic
		/// <summary>
		/// Cached query, null until first requested or after QueryReset; GetDynamicQuery and Query
		/// both return this same instance.
		/// </summary>
		private InputsQuery query;
		protected override esInputsQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new InputsQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		[System.ComponentModel.Browsable(false)]
		public InputsQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new InputsQuery();
					this.InitQuery(query);
				}
				return this.query;
			}			
		}
		/// <summary>
		/// Drops the cached query, so the next access builds a fresh one with no Where clauses left
		/// over.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}		
		/// <summary>
		/// Replaces the cached query with the caller's and binds it to this entity; Query then
		/// returns that same instance, so its Load result is returned.
		/// </summary>
		public bool Load(InputsQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
	
		/// <summary>
		/// A detached entity gets no tombstone. For one in a collection, a tombstone with the
		/// current time and InputGUID is added to the collection's shared tombstone collection only
		/// when none for this key is found by the lookup query. Collection Save persists it.
		/// </summary>
		public override void MarkAsDeleted()
		{
			InputsCollection col = (InputsCollection)base.Collection;
			if (col != null)
			{
				InputsTombstonesCollection tombstonesCollection = col.GetTombstonesCollection();
				// A separate lookup collection on the same connection, so this query does not
				// touch the rows or query of the shared tombstone collection.
				InputsTombstonesCollection tombstoneCollection = new InputsTombstonesCollection();
				tombstoneCollection.es.Connection = tombstonesCollection.es.Connection;
				InputsTombstones newTombstone;
				tombstoneCollection.Query.Where(tombstoneCollection.Query.DeletedPK == this.InputGUID);
				if (!tombstoneCollection.Query.Load())
				{
					newTombstone = tombstonesCollection.AddNew();
					// Sync compares each record's ModifiedOn with this local time: a record
					// modified later than this is listed as a conflict, though it is still
					// deleted.
					newTombstone.DeletedDate = DateTime.Now;
					newTombstone.DeletedPK = this.InputGUID;
					Console.WriteLine("Added Tombstone");
				}
			}
			base.MarkAsDeleted();
		}

		#endregion
		
		
		#region Extra Added Public Props
		
		#region TagString Public Property
		/// <summary>
		/// The six extra fields below are not table columns and are not saved;
		/// GetLocalBindingProperties lists them so bound controls can show them.
		/// </summary>
		private string tagString;
		public string TagString
		{
			set 
			{
				this.tagString = value;
			}
			get
			{
				return this.tagString;
			}
		}
		#endregion
		
		#region IsSelected Public Property
		private bool isSelected;
		public bool IsSelected
		{
			set 
			{
				this.isSelected = value;
			}
			get
			{
				return this.isSelected;
			}
		}
		#endregion
		
		#region Order Public Property
		private int order;
		public int Order
		{
			set 
			{
				this.order = value;
			}
			get
			{
				return this.order;
			}
		}
		#endregion
		
		#region CableNumber Public Property
		private string cableNumber;
		public string CableNumber
		{
			set 
			{
				this.cableNumber = value;
			}
			get
			{
				return this.cableNumber;
			}
		}
		#endregion
		
		#region Source Public Property
		private string source;
		public string Source
		{
			set 
			{
				this.source = value;
			}
			get
			{
				return this.source;
			}
		}
		#endregion
		
		#region IsAssigned Public Property
		private bool isAssigned;
		public bool IsAssigned
		{
			set 
			{
				this.isAssigned = value;
			}
			get
			{
				return this.isAssigned;
			}
		}
		
		#endregion
		
		#endregion

		#region UpToEquipmentByFKEquip - Many To One
		///<summary>
		/// Many to One
		///</summary>
		[System.Xml.Serialization.XmlIgnore]
		public Equipment UpToEquipmentByFKEquip
		{
			get
			{
				// Loads only when nothing is cached and FKEquip is set, using the same connection
				// name; registering it as pre-save lets ApplyPreSaveKeys copy its key back before
				// saving.
				if(this._UpToEquipmentByFKEquip == null && FKEquip != null)
				{
					this._UpToEquipmentByFKEquip = new Equipment();
					this._UpToEquipmentByFKEquip.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToEquipmentByFKEquip", this._UpToEquipmentByFKEquip);
					this._UpToEquipmentByFKEquip.Query.Where(this._UpToEquipmentByFKEquip.Query.EquipmentGUID == this.FKEquip);
					this._UpToEquipmentByFKEquip.Query.Load();
				}
				return this._UpToEquipmentByFKEquip;
			}
			
			set
			{
				this.RemovePreSave("UpToEquipmentByFKEquip");
				
				// Reference comparison, taken before the field changes, so PropertyChanged fires
				// only when a different object (or null) is assigned.
				bool changed = this._UpToEquipmentByFKEquip != value;

				if(value == null)
				{
					// Clearing the parent also clears the foreign key, and no pre-save entry is
					// left, since it was removed above.
					this.FKEquip = default(System.Guid?);
					this._UpToEquipmentByFKEquip = null;
				}
				else
				{
					this.FKEquip = value.EquipmentGUID;
					this._UpToEquipmentByFKEquip = value;
					this.SetPreSave("UpToEquipmentByFKEquip", this._UpToEquipmentByFKEquip);
				}
				
				if (changed) 
				{
					this.OnPropertyChanged("UpToEquipmentByFKEquip");
				}

			}
		}
		#endregion
		

		#region esDynamicProperties Methods
		protected override System.Collections.Generic.List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			System.Collections.Generic.List<esPropertyDescriptor> props = new System.Collections.Generic.List<esPropertyDescriptor>();
			return props;
		}
		
		protected override void ApplyPreSaveKeys()
		{
			// Before a save, refreshes FKEquip from the cached parent's key; deleted rows are
			// skipped.
			if (!this.es.IsDeleted && this._UpToEquipmentByFKEquip != null)
			{
				this.FKEquip = this._UpToEquipmentByFKEquip.EquipmentGUID;
			}
		}
		
		protected override void ApplyPostSaveKeys()
		{
		}
		
		protected override void ApplyPostOneSaveKeys()
		{
		}
		#endregion



		#region esLocalBindingProperties
		protected override System.Collections.Generic.List<esPropertyDescriptor> GetLocalBindingProperties()
		{
			System.Collections.Generic.List<esPropertyDescriptor> result = new System.Collections.Generic.List<esPropertyDescriptor>();
			result.Add(new esPropertyDescriptor(this, "IsSelected", typeof(System.Boolean)));
			result.Add(new esPropertyDescriptor(this, "Order", typeof(System.Int32)));
			result.Add(new esPropertyDescriptor(this, "TagString", typeof(System.String)));
			result.Add(new esPropertyDescriptor(this, "CableNumber", typeof(System.String)));
			result.Add(new esPropertyDescriptor(this, "Source", typeof(System.String)));
			result.Add(new esPropertyDescriptor(this, "IsAssigned", typeof(System.Boolean)));
			return result;
		}
		#endregion
		
		
		#region Constructors
		public Inputs() : base() {}
		public Inputs(DataRow row) : base(row) {}
		#endregion
		 			
		#region IMetadataExposer Members
		protected override IMetadata Meta { get { return InputsMetadata.Meta(); } }
		#endregion
		
		/// <summary>
		/// Shows the Name column; a null Name gives an empty string.
		/// </summary>
		public override string ToString()
		{
		    return string.Format("{0}", this.Name);
		}
	}
}
