/*
 * A single CablePairs row as an entity, built on esCablePairs, that also tracks deletions and its
 * link to a CableTypes row. MarkAsDeleted first adds a tombstone to the owning collection's
 * tombstone collection, unless the database already holds one for this PairGUID.
 * UpToCableTypesByFKCableType lazily loads the parent CableTypes row by FKCableType and caches it.
 * ApplyPreSaveKeys later copies that parent's CableTypeGUID back into FKCableType. The query field
 * is built on first use by Query or GetDynamicQuery and wired through InitQuery; QueryReset clears
 * it and Load replaces it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace AldaVio.GlobalDataAccess
{
    [Serializable]
    [System.Diagnostics.DebuggerDisplay("CablePairs ({PairGUID})")]
    public class CablePairs : esCablePairs
    {
        /// <summary>
        /// Cached query shared by Query, GetDynamicQuery and Load; null until first used or after
        /// QueryReset.
        /// </summary>
        private CablePairsQuery query;

        /// <summary>
        /// Overidden method to help with debugging.
        /// </summary>
        /// <returns>String representation of the object</returns>
        public override string ToString()
        {
            // Null PairNumber or PairColorCode prints as an empty gap, e.g. "Pair Number: 3 -
            // Color Code ".
            return String.Format("Pair Number: {0} - Color Code {1}", PairNumber, PairColorCode);
        }

		#region TombStoning

		public override void MarkAsDeleted()
		{
			// When the entity belongs to no collection, Collection is null and no tombstone is
			// written; the plain cast throws if the collection is of another type.
			CablePairsCollection coll = (CablePairsCollection)this.Collection;

			if (coll != null)
			{
				CablePairsTombstonesCollection ts = coll.GetTombstonesCollection();
				// A separate collection serves only as an existence check, so ts gains no loaded
				// rows; it shares ts's connection so the check reads the same database.
				CablePairsTombstonesCollection test = new CablePairsTombstonesCollection();
				test.es.Connection = ts.es.Connection;
				test.Query.Where(test.Query.DeletedPK.Equal(this.PairGUID));
				// Load returns false when no stored tombstone matches this PairGUID, so at most
				// one tombstone per key comes from this path.
				if (!test.Query.Load())
				{
					CablePairsTombstones tombstone = ts.AddNew();
					// DateTime.Now records local time, not UTC.
					tombstone.DeletedDate = DateTime.Now;
					tombstone.DeletedPK = this.PairGUID;
					System.Console.WriteLine("Added Tombstone");
				}
			}

			// The base call runs after the tombstone is queued, and also for entities with no
			// collection.
			base.MarkAsDeleted();
		}
		#endregion

        // Foreign Key Property
        [System.Xml.Serialization.XmlIgnore]
        public AldaVio.GlobalDataAccess.CableTypes UpToCableTypesByFKCableType
        {
            get
            {
                // Loads only when nothing is cached and a key exists; a null FKCableType returns
                // null.
                if (this._UpToCableTypesByFKCableType == null && FKCableType != null)
                {
                    this._UpToCableTypesByFKCableType = new AldaVio.GlobalDataAccess.CableTypes();
                    // Copying the connection name makes the parent load from the same database as
                    // this pair.
                    this._UpToCableTypesByFKCableType.es.Connection.Name = this.es.Connection.Name;
                    this.SetPreSave("UpToCableTypesByFKCableType", this._UpToCableTypesByFKCableType);
                    AldaVio.GlobalDataAccess.CableTypesQuery data = this._UpToCableTypesByFKCableType.Query;
                    data.Where(this._UpToCableTypesByFKCableType.Query.CableTypeGUID == this.FKCableType);
                    // If no row matches, the empty CableTypes object stays cached until
                    // FKCableType changes and the base setter clears it.
                    this._UpToCableTypesByFKCableType.Query.Load();
                }

                return this._UpToCableTypesByFKCableType;
            }

            set
            {
                // Drops the old pre-save registration so only the new parent, if any, stays
                // registered.
                this.RemovePreSave("UpToCableTypesByFKCableType");

                // Compares references before FKCableType changes, because that setter nulls the
                // cached field.
                bool changed = this._UpToCableTypesByFKCableType != value;

                if (value == null)
                {
                    // Setting FKCableType to null also clears the cache and raises change events
                    // in the base setter.
                    this.FKCableType = null;
                    this._UpToCableTypesByFKCableType = null;
                }
                else
                {
                    // The FKCableType setter clears the cached parent when the key changes, so the
                    // field must be assigned after it.
                    this.FKCableType = value.CableTypeGUID;
                    this._UpToCableTypesByFKCableType = value;
                    this.SetPreSave("UpToCableTypesByFKCableType", this._UpToCableTypesByFKCableType);
                }

                if (changed)
                {
                    // Raised only when the reference differs, although the FKCableType setter may
                    // already have raised the same name.
                    this.OnPropertyChanged("UpToCableTypesByFKCableType");
                }
            }
        }

        /// <summary>
        /// An empty list means no child collections are exposed for data binding.
        /// </summary>
        protected override List<esPropertyDescriptor> GetHierarchicalProperties()
        {
            List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
            return props;
        }

        protected override void ApplyPreSaveKeys()
        {
            // Deleted rows keep their key; otherwise the cached parent's current GUID overwrites
            // FKCableType just before saving.
            if (!this.es.IsDeleted && this._UpToCableTypesByFKCableType != null) this.FKCableType = this._UpToCableTypesByFKCableType.CableTypeGUID;
        }

        protected override void ApplyPostSaveKeys()
        {

        }

        protected override void ApplyPostOneSaveKeys()
        {

        }

        #region Standard Constructors

        public CablePairs()
            : base()
        {
        }

        public CablePairs(DataRow row)
            : base(row)
        {
        }

        #endregion

        protected override IMetadata Meta
        {
            get
            {
                return CablePairsMetadata.Meta();
            }
        }

        #region Dynamic Query Engines

        /// <summary>
        /// Same lazy creation as Query, so both return one shared instance.
        /// </summary>
        protected override esCablePairsQuery GetDynamicQuery()
        {
            if (query == null)
            {
                query = new CablePairsQuery();
                this.InitQuery(this.query);
            }
            return query;
        }

        #endregion

        /// <summary>
        /// Gets the query used for the data object.
        /// </summary>
        /// <value>The query used to get this object.</value>
        [BrowsableAttribute(false)]
        public CablePairsQuery Query
        {
            get
            {
                if (this.query == null)
                {
                    this.query = new CablePairsQuery();
                    this.InitQuery(this.query);
                }

                return this.query;
            }
        }

        /// <summary>
        /// Resets the query to null so that you may requery on the same object.
        /// </summary>
        public void QueryReset()
        {
            // The next Query access builds a fresh query and rewires it through InitQuery.
            this.query = null;
        }

        /// <summary>
        /// Use this method to populate the query. It allows you to unit test or reuse a 
        /// query in another object.
        /// </summary>
        /// <param name="query">The query to populate from.</param>
        /// <returns>true or false on query load success.</returns>
        public bool Load(CablePairsQuery query)
        {
            this.query = query;
            // InitQuery replaces the given query's connection and load delegate with this
            // entity's, so results populate this object.
            this.InitQuery(this.query);
            return this.Query.Load();
        }
    }
}
