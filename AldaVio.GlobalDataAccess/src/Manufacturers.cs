/*
 * Wraps Manufacturers entities in stubs that expose each column as a public property so a
 * serializer can carry them, and rebuilds a collection from those stubs afterwards.
 * ManufacturersProxyStub keeps one entity in two fields, the base theEntity and its own entity,
 * and every constructor and setter of Entity assigns both together.
 * ManufacturersCollectionProxyStub walks a collection and wraps each row in a stub, deleted rows
 * included. GetCollection later attaches the stubs' entities to one new ManufacturersCollection,
 * which it caches.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Xml.Serialization;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

#pragma warning disable 1591

namespace AldaVio.GlobalDataAccess
{
    /// <summary>
    /// Stub for a single row; the parameterless constructor gives a deserializer an empty entity
    /// that the property setters then fill.
    /// </summary>
    [Serializable]
    [XmlType(TypeName = "ManufacturersProxyStub")]
    public class ManufacturersProxyStub : esEntityProxyStub
    {

        public ManufacturersProxyStub()
        {
            this.theEntity = this.entity = new Manufacturers();
        }

        public ManufacturersProxyStub(Manufacturers obj)
        {
            this.theEntity = this.entity = obj;
        }

        /// <summary>
        /// Stores dirtyColumnsOnly in the base stub's field next to the entity; the column getters
        /// below all go through the base IncludeColumn check.
        /// </summary>
        public ManufacturersProxyStub(Manufacturers obj, bool dirtyColumnsOnly)
        {
            this.theEntity = this.entity = obj;
            this.dirtyColumnsOnly = dirtyColumnsOnly;
        }

        public override Type GetEntityType()
        {
            return typeof(Manufacturers);
        }

        /// <summary> 
        /// Maps to Manufacturers.ManuGUID
        /// </summary>
        public Guid? ManuGUID
        {
            // Uses GetOriginalColumnValue for a deleted row, so the key of a removed row still
            // reaches the receiver; unlike the other columns it skips the IncludeColumn check.
            get
            {
                if (this.Entity.es.IsDeleted) return (Guid?)this.Entity.GetOriginalColumnValue("ManuGUID");
                return this.Entity.ManuGUID;
            }

            set { this.Entity.ManuGUID = value; }
        }

        /// <summary> 
        /// Maps to Manufacturers.ManufacturerID
        /// </summary>
        public System.String ManufacturerID
        {
            // When IncludeColumn rejects the column, the getter yields null instead of the value;
            // the setter always writes through to Entity.
            get { return this.IncludeColumn("ManufacturerID") ? this.Entity.ManufacturerID : null; }
            set { this.Entity.ManufacturerID = value; }
        }

        /// <summary> 
        /// Maps to Manufacturers.ManufacturerName
        /// </summary>
        public System.String ManufacturerName
        {
            get { return this.IncludeColumn("ManufacturerName") ? this.Entity.ManufacturerName : null; }
            set { this.Entity.ManufacturerName = value; }
        }

        /// <summary> 
        /// Maps to Manufacturers.DisplayInEquipment
        /// </summary>
        public Boolean? DisplayInEquipment
        {
            get { return this.IncludeColumn("DisplayInEquipment") ? this.Entity.DisplayInEquipment : default(Boolean?); }
            set { this.Entity.DisplayInEquipment = value; }
        }

        /// <summary> 
        /// Maps to Manufacturers.DisplayInCableTypes
        /// </summary>
        public Boolean? DisplayInCableTypes
        {
            get { return this.IncludeColumn("DisplayInCableTypes") ? this.Entity.DisplayInCableTypes : default(Boolean?); }
            set { this.Entity.DisplayInCableTypes = value; }
        }

        /// <summary> 
        /// Maps to Manufacturers.ManfacturerWebSite
        /// </summary>
        public System.String ManfacturerWebSite
        {
            get { return this.IncludeColumn("ManfacturerWebSite") ? this.Entity.ManfacturerWebSite : null; }
            set { this.Entity.ManfacturerWebSite = value; }
        }

        /// <summary> 
        /// Maps to Manufacturers.ManufacturerImage
        /// </summary>
        public byte[] ManufacturerImage
        {
            get { return this.IncludeColumn("ManufacturerImage") ? this.Entity.ManufacturerImage : null; }
            set { this.Entity.ManufacturerImage = value; }
        }

        /// <summary> 
        /// Maps to Manufacturers.UserAdded
        /// </summary>
        public System.String UserAdded
        {
            get { return this.IncludeColumn("UserAdded") ? this.Entity.UserAdded : null; }
            set { this.Entity.UserAdded = value; }
        }

        /// <summary> 
        /// Maps to Manufacturers.ModifiedBy
        /// </summary>
        public int? ModifiedBy
        {
            get { return this.IncludeColumn("ModifiedBy") ? this.Entity.ModifiedBy : default(Int32?); }
            set { this.Entity.ModifiedBy = value; }
        }

        /// <summary> 
        /// Maps to Manufacturers.ModifiedOn
        /// </summary>
        public DateTime? ModifiedOn
        {
            get { return this.IncludeColumn("ModifiedOn") ? this.Entity.ModifiedOn : default(DateTime?); }
            set { this.Entity.ModifiedOn = value; }
        }

        /// <summary> 
        /// Maps to Manufacturers.CreatedOn
        /// </summary>
        public DateTime? CreatedOn
        {
            get { return this.IncludeColumn("CreatedOn") ? this.Entity.CreatedOn : default(DateTime?); }
            set { this.Entity.CreatedOn = value; }
        }

        /// <summary>
        /// Exposes the base row state as a public string, so it is serialized along with the
        /// columns.
        /// </summary>
        public string esRowState
        {
            get { return base.TheRowState; }
            set { base.TheRowState = value; }
        }

        /// <summary>
        /// Creates an empty entity on first read if the field is null. That is the case after
        /// binary deserialization, which skips the NonSerialized field and runs no constructor.
        /// XmlIgnore keeps the entity object itself out of XML output.
        /// </summary>
        [XmlIgnore]
        public Manufacturers Entity
        {
            get
            {
                if (this.entity == null)
                {
                    this.theEntity = this.entity = new Manufacturers();
                }
                return this.entity;
            }
            set { this.theEntity = this.entity = value; }
        }

        #region Private Fields

        [NonSerialized]
        [XmlIgnore]
        [CLSCompliant(false)]
        public Manufacturers entity;

        #endregion			
    }

    /// <summary>
    /// Collection is the serialized list of row stubs; _coll is built from it on demand.
    /// </summary>
    [Serializable]
    [XmlType(TypeName = "ManufacturersCollectionProxyStub")]
    public class ManufacturersCollectionProxyStub : esEntityCollectionProxyStub
    {
        public List<ManufacturersProxyStub> Collection = new List<ManufacturersProxyStub>();

        protected ManufacturersCollectionProxyStub() { }

        public ManufacturersCollectionProxyStub(esEntityCollection coll) : this(coll, false, false) { }

        public ManufacturersCollectionProxyStub(esEntityCollection coll, bool dirtyRowsOnly) : this(coll, dirtyRowsOnly, false) { }

        public override Type GetEntityType()
        {
            return typeof(Manufacturers);
        }

        /// <summary>
        /// Widens RowStateFilter to take in deleted rows and, for dirtyRowsOnly, toggles unchanged
        /// rows off; after the loop it clears Deleted and sets Unchanged again. Starting from
        /// CurrentRows (22 = Unchanged 2 + Added 4 + ModifiedCurrent 16): OR Deleted gives 30, and
        /// XOR Unchanged gives 28, so only added, deleted and modified rows are wrapped. Then XOR
        /// Deleted gives 20, and OR Unchanged gives 22.
        /// </summary>
        public ManufacturersCollectionProxyStub(esEntityCollection coll, bool dirtyRowsOnly, bool dirtyColumnsOnly)
        {
            coll.RowStateFilter = coll.RowStateFilter | System.Data.DataViewRowState.Deleted;
            if (dirtyRowsOnly) coll.RowStateFilter = coll.RowStateFilter ^ System.Data.DataViewRowState.Unchanged;
            foreach (Manufacturers entity in coll)
            {
                this.Collection.Add(new ManufacturersProxyStub(entity, dirtyColumnsOnly));
            }
            coll.RowStateFilter = coll.RowStateFilter ^ System.Data.DataViewRowState.Deleted;
            if (dirtyRowsOnly) coll.RowStateFilter = coll.RowStateFilter | System.Data.DataViewRowState.Unchanged;
        }

        /// <summary>
        /// Builds the collection once, attaching every stub's entity, and returns the same instance
        /// on later calls; stubs added to Collection after the first call do not reach it.
        /// </summary>
        public ManufacturersCollection GetCollection()
        {
            if (this._coll == null)
            {
                this._coll = new ManufacturersCollection();

                foreach (ManufacturersProxyStub proxy in this.Collection)
                {
                    this._coll.AttachEntity(proxy.Entity);
                }
            }

            return this._coll;
        }

        #region Private Fields

        /// <summary>
        /// Not serialized, so a deserialized stub rebuilds it on its first GetCollection call.
        /// </summary>
        [NonSerialized]
        private ManufacturersCollection _coll;

        #endregion
    }
}
