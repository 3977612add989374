/*
 * Extends the generated Outputs entity with delete tombstones, a lazily loaded parent Equipment, a
 * cached query and extra bindable fields. Deleting an entity that sits in an OutputsCollection
 * first records its OutputGUID in that collection's tombstone collection, unless a tombstone for
 * it already exists. The parent Equipment is loaded from FkEquipment on first access and
 * registered as a pre-save object, so ApplyPreSaveKeys can copy its GUID back into FkEquipment
 * before a save. Query, GetDynamicQuery and Load share one OutputsQuery field, which InitQuery
 * wires to this entity's connection and load callback.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace AldaVio.GlobalDataAccess
{
    [Serializable]
    [DebuggerDisplay("Outputs ({OutputGUID})")]
    public class Outputs : esOutputs
    {
        /// <summary>
        /// When the entity belongs to a collection, a separate collection on the tombstones'
        /// connection checks for a tombstone with this OutputGUID, so deleting the same entity
        /// twice adds only one; base.MarkAsDeleted runs in every case, including when there is no
        /// collection.
        /// </summary>
        public override void MarkAsDeleted()
        {
            OutputsCollection collection = (OutputsCollection)this.Collection;
            if (collection != null)
            {
                OutputsTombstonesCollection tombstonesTable = collection.GetTombstonesCollection();
                OutputsTombstonesCollection existsCheck = new OutputsTombstonesCollection();
                existsCheck.es.Connection = tombstonesTable.es.Connection;
                existsCheck.Query.Where(existsCheck.Query.DeletedPK == this.OutputGUID);

                if (!existsCheck.Query.Load())
                {
                    // The tombstone is added to the collection's tombstone table, not to
                    // existsCheck, and is stamped with local time.
                    OutputsTombstones tombstone = tombstonesTable.AddNew();
                    tombstone.DeletedDate = System.DateTime.Now;
                    tombstone.DeletedPK = this.OutputGUID;
                    Console.WriteLine("Added Tombstone");
                }
            }
            base.MarkAsDeleted();
        }
        #region Added Custom Members  -- WARNING extending classes is dangerous use caution.
        /// <summary>
        /// The custom members below live in plain fields rather than in the entity's row.
        /// </summary>
        private string tagString;
        public string TagString
        {
            get { return tagString; }
            set { tagString = value; }
        }
        private bool isSelected;
        public bool IsSelected
        {
            get { return isSelected; }
            set { isSelected = value; }
        }
        private int order;
        public int Order
        {
            get { return order; }
            set { order = value; }
        }
        private string cableNumber;
        public string CableNumber
        {
            get { return cableNumber; }
            set { cableNumber = value; }
        }
        private string destination;
        public string Destination
        {
            get { return destination; }
            set { destination = value; }
        }
        private bool isAssigned;
        public bool IsAssigned
        {
            get { return isAssigned; }
            set { isAssigned = value; }
        }
        #endregion
        /// <summary>
        /// Only the six custom fields are exposed to data binding here, each under the same name as
        /// its property.
        /// </summary>
        protected override List<esPropertyDescriptor> GetLocalBindingProperties()
        {
            List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();

            // Custom Properties
            props.Add(new esPropertyDescriptor(this, "IsSelected", typeof(System.Boolean)));
            props.Add(new esPropertyDescriptor(this, "Order", typeof(System.Int32)));
            props.Add(new esPropertyDescriptor(this, "TagString", typeof(System.String)));
            props.Add(new esPropertyDescriptor(this, "CableNumber", typeof(System.String)));
            props.Add(new esPropertyDescriptor(this, "Destination", typeof(System.String)));
            props.Add(new esPropertyDescriptor(this, "IsAssigned", typeof(System.Boolean)));
            return props;
        }

        public override string ToString()
        {
            // string.Format turns a null Name into an empty string rather than throwing.
            return string.Format("{0}", this.Name);
        }

		#region Foreign Keys
		
		
		/// <summary>
		/// Up to Equipment - Many To One
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public Equipment UpToEquipmentByFkEquipment
		{
			get
			{
				// Loads only when FkEquipment has a value; the Equipment object is cached whether
				// or not a row is found, so later reads do not query again until a change to
				// FkEquipment clears the cache.
				if(this._UpToEquipmentByFkEquipment == null && FkEquipment != null)
				{
					this._UpToEquipmentByFkEquipment = new Equipment();
					this._UpToEquipmentByFkEquipment.es.Connection.Name = this.es.Connection.Name;
					// Registering it as pre-save lets ApplyPreSaveKeys copy its EquipmentGUID into
					// FkEquipment at save time.
					this.SetPreSave("UpToEquipmentByFkEquipment", this._UpToEquipmentByFkEquipment);
					this._UpToEquipmentByFkEquipment.Query.Where(this._UpToEquipmentByFkEquipment.Query.EquipmentGUID == this.FkEquipment);
					this._UpToEquipmentByFkEquipment.Query.Load();
				}

				return this._UpToEquipmentByFkEquipment;
			}
			
			set
			{
				this.RemovePreSave("UpToEquipmentByFkEquipment");
				

				// Compared by reference before any assignment, so only replacing or clearing the
				// object raises the notification.
				bool changed = this._UpToEquipmentByFkEquipment != value;

				if(value == null)
				{
					this.FkEquipment = null;
					this._UpToEquipmentByFkEquipment = null;
				}
				else
				{
					// FkEquipment is assigned first because its setter clears
					// _UpToEquipmentByFkEquipment when the key changes; the cache is set afterward
					// so the new object survives.
					this.FkEquipment = value.EquipmentGUID;
					this._UpToEquipmentByFkEquipment = value;
					this.SetPreSave("UpToEquipmentByFkEquipment", this._UpToEquipmentByFkEquipment);
				}
				
				if (changed)
				{					
					this.OnPropertyChanged("UpToEquipmentByFkEquipment");
				}
			}
		}
		
		#endregion

		

		#region Hierarchical properties
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>(); 
			
			return props;
		}	
		#endregion

		#region Hierarchical Load
		protected override void ApplyPreSaveKeys()
		{
			// Skipped for deleted rows; otherwise the attached Equipment's current GUID overwrites
			// FkEquipment, so a GUID given to that Equipment after it was attached is still saved.
			if(!this.es.IsDeleted && this._UpToEquipmentByFkEquipment != null)
			{
				this.FkEquipment = this._UpToEquipmentByFkEquipment.EquipmentGUID;
			}
		}

		protected override void ApplyPostSaveKeys()
		{
			
		}

		protected override void ApplyPostOneSaveKeys()
		{
			
		}
		#endregion
		
		#region Constructors
		
		
		public Outputs()
		{
		}
	
		public Outputs(DataRow row) : base(row)
		{ 
		}
		#endregion
		
		#region Properties
		
		override protected IMetadata Meta
		{
			get { return OutputsMetadata.Meta(); }
		}
		
		/// <summary>
		/// Same lazy creation as Query; LoadByPrimaryKeyDynamic in esOutputs gets its query through
		/// this override.
		/// </summary>
		override protected esOutputsQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new OutputsQuery();
				this.InitQuery(this.query);
			}

			return this.query;
		}
		
		/// <summary>
		/// The query used to load this entity.
		///	</summary>
		///<returns>OutputsQuery</returns>
		[System.ComponentModel.Browsable(false)]
		public OutputsQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new OutputsQuery();
					InitQuery(this.query);
				}

				return this.query;
			}
		}
		
		/// <summary>
		/// Clears the cached query.
		/// </summary>
		public void QueryReset()
		{	
			// Where conditions added to the cached query stay on it across loads; dropping the
			// query makes the next Query read build and wire a new one.
			this.query = null;
		}
		
		/// <summary>
		/// Load all rows in the database that match the query parameter
		/// </summary>
		/// <param name="query">OutputsQuery - Query to match against</param>
		/// <returns>true if the requested rows are loaded, false if they are not found, throws an Exception on error.</returns>
		public bool Load(OutputsQuery query)
		{		
			// The caller's query replaces the cached one and is wired to this entity before
			// this.Query, now that same object, runs it.
			this.query = query;
			this.InitQuery(this.query);	
			return this.Query.Load();
		}
		#endregion
		
		#region Private Members
		// Data Members from Query      

		private OutputsQuery query;



		#endregion		
	}
}
