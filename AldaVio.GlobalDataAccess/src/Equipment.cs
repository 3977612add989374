/*
 * Represents one equipment row and its related rows: input, output and kit-item collections keyed
 * by EquipmentGUID, plus a manufacturer found through FKManufacturer. Each related object is built
 * on first access, given this entity's connection name, and registered with SetPreSave or
 * SetPostSave so it is saved with the entity. Before a save, ApplyPreSaveKeys copies the
 * manufacturer's key into FKManufacturer. After this entity is saved, ApplyPostSaveKeys writes
 * EquipmentGUID into the foreign key of every child row added since loading. MarkAsDeleted also
 * records a tombstone row in the owning collection's tombstone collection, and two unmapped
 * properties are exposed for data binding.
 */
#region Using directives

using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

#endregion



namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	[DebuggerDisplay("Equipment ({EquipmentGUID})")]
	public class Equipment : esEquipment
	{
		#region SourceEquipment - One To Many
		
		[XmlIgnore]
		public InputsCollection	InputsCollectionByFKEquip
		{
			// Builds the collection once and caches it. Rows are loaded only when EquipmentGUID
			// has a value, so new equipment gets an empty collection whose added rows are keyed
			// later by ApplyPostSaveKeys.
			get
			{
				if(_InputsCollectionByFKEquip == null)
				{
					_InputsCollectionByFKEquip = new InputsCollection();
					// Copies the connection name so the child query and save run against the same
					// database as this entity.
					_InputsCollectionByFKEquip.es.Connection.Name = this.es.Connection.Name;
					// Registers the collection under the property name so it is saved after this
					// entity, once EquipmentGUID is final.
					this.SetPostSave("InputsCollectionByFKEquip", _InputsCollectionByFKEquip);

					if (this.EquipmentGUID.HasValue)
					{
						_InputsCollectionByFKEquip.Query.Where(_InputsCollectionByFKEquip.Query.FKEquip == this.EquipmentGUID);
						_InputsCollectionByFKEquip.Query.Load();

						// Auto-hookup Foreign Keys
						_InputsCollectionByFKEquip.fks.Add("FK_Equip", this.EquipmentGUID);
					}
				}

				return _InputsCollectionByFKEquip;
			}
			
			// Only null is accepted, and it drops the cached collection and its post-save
			// registration; the next get reloads it from the database.
			set
			{
				if(value != null) throw new Exception("'value' Must be null");
				
				if(_InputsCollectionByFKEquip != null) 
				{ 
					this.RemovePostSave("InputsCollectionByFKEquip"); 
					_InputsCollectionByFKEquip = null;
					
				}
			} 
		}
		
		private InputsCollection _InputsCollectionByFKEquip;
		#endregion
				
		#region ManyToManyEquipmentCollection - Many To Many
		
		[XmlIgnore]
		public KitsCollection UpToKitsCollection
		{
			// Loads the kits linked to this equipment. Unlike the one-to-many getters,
			// ManyToManyEquipmentCollection is called even when EquipmentGUID has no value.
			get
			{
				if(_UpToKitsCollection == null)
				{
					_UpToKitsCollection = new KitsCollection();
					_UpToKitsCollection.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("UpToKitsCollection", _UpToKitsCollection);
					
					_UpToKitsCollection.ManyToManyEquipmentCollection(this.EquipmentGUID);
				}

				return _UpToKitsCollection;
			}
			
			set
			{
				// Only null is accepted, which drops the cached kits and their post-save
				// registration.
				if(value != null) throw new Exception("'value' Must be null");
				
				if(_UpToKitsCollection != null) 
				{ 
					this.RemovePostSave("UpToKitsCollection"); 
					_UpToKitsCollection = null;
					
				}
			} 
		}

		private KitsCollection _UpToKitsCollection;
		
		/// <summary>
		/// Maps to KitsItems by PkEquipGUID and PkKitGUID
		/// </summary>
		public void AssociateKitsCollection(Kits entity)
		{
			// Link rows go into a separate collection from KitsItemsCollectionByPkEquipGUID,
			// created on first use and registered for saving after this entity.
			if (this._KitsItemsCollection == null)
			{
				this._KitsItemsCollection = new KitsItemsCollection();
				this._KitsItemsCollection.es.Connection.Name = this.es.Connection.Name;
				this.SetPostSave("KitsItemsCollection", this._KitsItemsCollection);
			}
			
			// Adds a new link row, which becomes an insert on save. If EquipmentGUID is not yet
			// set, ApplyPostSaveKeys fills PkEquipGUID before the row is saved.
			KitsItems obj = this._KitsItemsCollection.AddNew();
			obj.PkEquipGUID = this.EquipmentGUID;
			obj.PkKitGUID = entity.KitsGUID;
		}

		/// <summary>
		/// Maps to KitsItems by PkEquipGUID and PkKitGUID
		/// </summary>
		public void DissociateKitsCollection(Kits entity)
		{
			if (this._KitsItemsCollection == null)
			{
				this._KitsItemsCollection = new KitsItemsCollection();
				this._KitsItemsCollection.es.Connection.Name = this.es.Connection.Name;
				this.SetPostSave("KitsItemsCollection", this._KitsItemsCollection);
			}
			
			KitsItems obj = this._KitsItemsCollection.AddNew();
			obj.PkEquipGUID = this.EquipmentGUID;
			obj.PkKitGUID = entity.KitsGUID;
			// AcceptChanges first makes the new row count as an existing, unchanged row, so
			// MarkAsDeleted then turns it into a delete of the matching link row instead of an
			// insert. Without it, the added row would simply be discarded.
			obj.AcceptChanges();
			obj.MarkAsDeleted();
		}
		
		// Hierarchical 
		[XmlIgnore]
		public KitsItemsCollection	KitsItemsCollectionByPkEquipGUID
		{
			get
			{
				if(_KitsItemsCollectionByPkEquipGUID == null)
				{
					_KitsItemsCollectionByPkEquipGUID = new KitsItemsCollection();
					_KitsItemsCollectionByPkEquipGUID.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("KitsItemsCollectionByPkEquipGUID", _KitsItemsCollectionByPkEquipGUID);

					// Same lazy load as the inputs collection, filtered on PkEquipGUID.
					if (this.EquipmentGUID.HasValue)
					{
						_KitsItemsCollectionByPkEquipGUID.Query.Where(_KitsItemsCollectionByPkEquipGUID.Query.PkEquipGUID == this.EquipmentGUID);
						_KitsItemsCollectionByPkEquipGUID.Query.Load();

						// Auto-hookup Foreign Keys
						_KitsItemsCollectionByPkEquipGUID.fks.Add("PkEquipGUID", this.EquipmentGUID);
					}
				}

				return _KitsItemsCollectionByPkEquipGUID;
			}
			
			set
			{
				if(value != null) throw new Exception("'value' Must be null");
				
				if(_KitsItemsCollectionByPkEquipGUID != null) 
				{ 
					this.RemovePostSave("KitsItemsCollectionByPkEquipGUID"); 
					_KitsItemsCollectionByPkEquipGUID = null;
					
				}
			} 
		}
		
		private KitsItemsCollection _KitsItemsCollectionByPkEquipGUID;
		private KitsItemsCollection _KitsItemsCollection;
		#endregion

		#region SourceEquipment - One To Many
		
		[XmlIgnore]
		public OutputsCollection	OutputsCollectionByFkEquipment
		{
			get
			{
				// Same pattern as the inputs collection, matched on FkEquipment.
				if(_OutputsCollectionByFkEquipment == null)
				{
					_OutputsCollectionByFkEquipment = new OutputsCollection();
					_OutputsCollectionByFkEquipment.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("OutputsCollectionByFkEquipment", _OutputsCollectionByFkEquipment);

					if (this.EquipmentGUID.HasValue)
					{
						_OutputsCollectionByFkEquipment.Query.Where(_OutputsCollectionByFkEquipment.Query.FkEquipment == this.EquipmentGUID);
						_OutputsCollectionByFkEquipment.Query.Load();

						// Auto-hookup Foreign Keys
						_OutputsCollectionByFkEquipment.fks.Add("FkEquipment", this.EquipmentGUID);
					}
				}

				return _OutputsCollectionByFkEquipment;
			}
			
			set
			{
				if(value != null) throw new Exception("'value' Must be null");
				
				if(_OutputsCollectionByFkEquipment != null) 
				{ 
					this.RemovePostSave("OutputsCollectionByFkEquipment"); 
					_OutputsCollectionByFkEquipment = null;
					
				}
			} 
		}
		
		private OutputsCollection _OutputsCollectionByFkEquipment;
		#endregion

		#region UpToManufacturersByFKManufacturer - Many To One
		
		[XmlIgnore]
		public Manufacturers UpToManufacturersByFKManufacturer
		{
			get
			{
				// Looks up the manufacturer only when a foreign key is set. With FKManufacturer
				// null this returns null, and it retries on every get until a key is present.
				if(this._UpToManufacturersByFKManufacturer == null && FKManufacturer != null)
				{
					this._UpToManufacturersByFKManufacturer = new Manufacturers();
					this._UpToManufacturersByFKManufacturer.es.Connection.Name = this.es.Connection.Name;
					// Pre-save registration saves the manufacturer before this entity, so its
					// ManuGUID exists before ApplyPreSaveKeys copies it.
					this.SetPreSave("UpToManufacturersByFKManufacturer", this._UpToManufacturersByFKManufacturer);
                    this._UpToManufacturersByFKManufacturer.Query.Where(this._UpToManufacturersByFKManufacturer.Query.ManuGUID == this.FKManufacturer);
                    this._UpToManufacturersByFKManufacturer.Query.Load();
				}
				
				return this._UpToManufacturersByFKManufacturer;
			}
			
			set
			{
				// Any earlier registration is removed first so a replaced manufacturer is not
				// saved with this entity.
				this.RemovePreSave("UpToManufacturersByFKManufacturer");
				

				if(value == null)
				{
					this.FKManufacturer = null;					
					this._UpToManufacturersByFKManufacturer = null;
				}
				else
				{
					// Keeps the foreign key column and the cached object in step. Setting null
					// clears both.
					this.FKManufacturer = value.ManuGUID;					
					this._UpToManufacturersByFKManufacturer = value;
					this.SetPreSave("UpToManufacturersByFKManufacturer", this._UpToManufacturersByFKManufacturer);
				}
				
			}
		}
		#endregion
		
		#region Foreign Key Hierarchy

		/// <summary>
		/// Lists the three one-to-many collections for hierarchical data binding, each with a blank
		/// prototype entity. The link rows created by AssociateKitsCollection and the many-to-many
		/// kits are not included.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			
			props.Add(new esPropertyDescriptor(this, "InputsCollectionByFKEquip", typeof(InputsCollection), new Inputs()));
			props.Add(new esPropertyDescriptor(this, "KitsItemsCollectionByPkEquipGUID", typeof(KitsItemsCollection), new KitsItems()));
			props.Add(new esPropertyDescriptor(this, "OutputsCollectionByFkEquipment", typeof(OutputsCollection), new Outputs()));
			
			return props;
		}
		#endregion
	
		#region Foreign Keys Flatten - Many To One

		protected override void ApplyPreSaveKeys()
		{
			// Deleted entities keep their foreign key, so a delete does not pick up a manufacturer
			// changed before it.
			if (!this.es.IsDeleted && this._UpToManufacturersByFKManufacturer != null)
			{
				this.FKManufacturer = this._UpToManufacturersByFKManufacturer.ManuGUID;
			}
		}
		
		#endregion
			
		#region Foreign Keys Flatten - One To Many

		/// <summary>
		/// Only rows still marked as added get the key, so loaded rows that were moved to other
		/// equipment keep their value. Both kit-item collections are handled, because either may
		/// hold new link rows.
		/// </summary>
		protected override void ApplyPostSaveKeys()
		{
			if (this._InputsCollectionByFKEquip != null)
			{
				foreach(Inputs obj in this._InputsCollectionByFKEquip)
				{
					if (obj.es.IsAdded)
					{
						obj.FKEquip = this.EquipmentGUID;
					}
				}
			}
            if (this._KitsItemsCollection != null)
			{
				foreach(KitsItems obj in this._KitsItemsCollection)
				{
					if (obj.es.IsAdded)
					{
						obj.PkEquipGUID = this.EquipmentGUID;
					}
				}
			}
			if (this._KitsItemsCollectionByPkEquipGUID != null)
			{
				foreach(KitsItems obj in this._KitsItemsCollectionByPkEquipGUID)
				{
					if (obj.es.IsAdded)
					{
						obj.PkEquipGUID = this.EquipmentGUID;
					}
				}
			}
			if (this._OutputsCollectionByFkEquipment != null)
			{
				foreach(Outputs obj in this._OutputsCollectionByFkEquipment)
				{
					if (obj.es.IsAdded)
					{
						obj.FkEquipment = this.EquipmentGUID;
					}
				}
			}
		}
		
		protected override void ApplyPostOneSaveKeys()
		{
		}
		
		#endregion
		
			
		/// <summary>
		/// 	Used internally by the entity's hierarchical properties.
		/// </summary>
		public Equipment () 
		{
		}	
	
		/// <summary>
		/// 	Used internally.
		/// </summary>
		/// <param name="row"></param>
		public Equipment(DataRow row) : base(row)
		{
		}
		
		
	    #region Query Logic
		private EquipmentQuery query;

		protected override IMetadata Meta
		{
			get { return EquipmentMetadata.Meta(); }
		}
		
	    /// <summary>
	    /// Shares the lazily created query field with the Query property, so both return the same
	    /// query object until QueryReset clears it.
	    /// </summary>
	    protected override esEquipmentQuery GetDynamicQuery()
	    {
			if (this.query == null)
			{
				this.query = new EquipmentQuery();
				this.InitQuery(this.query);
			}

			return this.query; 
		}
		
		
	    [BrowsableAttribute(false)]
		public EquipmentQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new EquipmentQuery();
					this.InitQuery(this.query);
				}
			
				return this.query; 
			}
		}
		
		/// <summary>
		/// Clearing the field makes the next Query or GetDynamicQuery access build a fresh,
		/// re-initialized query, dropping earlier Where clauses.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
		
		/// <summary>
		/// Replaces the cached query with the caller's, wires it to this entity, and returns what
		/// its Load reports, usually whether a row was found.
		/// </summary>
		public Boolean Load(EquipmentQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
	    #endregion
    	
		#region MarkAsDeleted - Tombstone Support
		
	    public override void MarkAsDeleted()
	    {
      		// Tombstones are recorded only when the entity belongs to a collection. A standalone
      		// entity goes straight to the base delete.
      		EquipmentCollection coll = (EquipmentCollection)this.Collection;
			
			if (coll != null)
			{		
				EquipmentTombstonesCollection tc = coll.GetTombstonesCollection();
				EquipmentTombstonesCollection tombstones = new EquipmentTombstonesCollection();
				tombstones.es.Connection = tc.es.Connection;
				// Uses a separate collection on the same connection to check for an existing
				// tombstone for this key, so repeated deletes of the same EquipmentGUID add at
				// most one tombstone.
				tombstones.Query.Where( tombstones.Query.DeletedPK.Equal( EquipmentGUID ) );
				if(tombstones.Query.Load() == false)
				{
					EquipmentTombstones t;
			
					// Adds the tombstone to the owning collection's tombstone collection, so it is
					// saved with that collection. DeletedDate uses local time.
					t = tc.AddNew();
					t.DeletedDate = DateTime.Now;
					t.DeletedPK = EquipmentGUID;

					System.Console.WriteLine("Added Tombstone");
				}
			}
	      	
			base.MarkAsDeleted();
		}

		#endregion

		#region Custom

		/// <summary>
		/// TagString and IsInCommunity are plain fields with no column behind them; they are not
		/// loaded or saved.
		/// </summary>
		string tagString;
		public string TagString
		{
			get { return tagString; }
			set { tagString = value; }
		}

		bool isInCommunity;

		public bool IsInCommunity
		{
			get { return this.isInCommunity; }
			set { this.isInCommunity = value; }
		}

		/// <summary>
		/// Adds the two unmapped properties to the binding descriptors so grids and editors can
		/// show them next to the column properties.
		/// </summary>
		protected override List<esPropertyDescriptor> GetLocalBindingProperties()
		{
            List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();

            props.Add(new esPropertyDescriptor(this, "IsInCommunity", typeof(System.Boolean)));
            props.Add(new esPropertyDescriptor(this, "TagString", typeof(System.String)));
            return props;
		}

		public override string ToString()
		{
			return string.Format("EquipmentName: {0}", this.EquipmentName);
		}
		#endregion
	}
}
