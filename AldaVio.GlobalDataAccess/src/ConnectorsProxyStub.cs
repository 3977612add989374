/*
 * Wraps one Connectors entity and exposes each column as a public property, so the row can be
 * serialized and rebuilt from those properties. When the stub is serialized, the getters are read:
 * the key and the row state are always read from the entity, and every other column goes through
 * the base class's IncludeColumn check first. When a stub is deserialized, the parameterless
 * constructor supplies an empty entity, and the setters write straight into it. The same entity is
 * held in two fields, the typed entity field and the base class's theEntity. Every constructor and
 * the Entity property assign both fields together, so the base class and the typed properties
 * always work on the same object.
 */
#region using directives

using System;

using System.Xml.Serialization;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;


#endregion

namespace AldaVio.GlobalDataAccess
{
	/// <summary>
	/// Serializable wrapper around one Connectors row. Each getter returns null for a column that
	/// IncludeColumn excludes, so only the chosen columns are carried.
	/// </summary>
	[Serializable]
	[XmlType("ConnectorsProxyStub")]
	public class ConnectorsProxyStub : esEntityProxyStub
	{
        /// <summary>
        /// The entity itself is not serialized. Its values travel through the properties below.
        /// </summary>
        [NonSerialized]
        [CLSCompliant(false)]
        [XmlIgnore]
        public Connectors entity;

        #region Constructor

        /// <summary>
        /// Used when deserializing: creates an empty entity that the setters then fill.
        /// </summary>
        public ConnectorsProxyStub()
        {
            // Both fields get the same new object. The typed properties use entity while the base
            // class uses theEntity, so assigning only one of them would make the two disagree.
            base.theEntity = this.entity = new Connectors();
        }

        /// <summary>
        /// Stores the caller's row by reference and does not copy it, so setters on this stub
        /// change that row directly.
        /// </summary>
        public ConnectorsProxyStub(Connectors obj)
        {
            base.theEntity = this.entity = obj;
        }

        /// <summary>
        /// With dirtyColumnsOnly set, IncludeColumn decides which columns are sent.
        /// </summary>
        public ConnectorsProxyStub(Connectors obj, bool dirtyColumnsOnly)
        {
            base.theEntity = this.entity = obj;
            this.dirtyColumnsOnly = dirtyColumnsOnly;
        }

        /// <summary>
        /// Must name the same type that the constructors and the Entity getter create, which is
        /// Connectors.
        /// </summary>
        public override Type GetEntityType()
        {
            return typeof(Connectors);
        }
        #endregion

        #region Properties

        /// <summary>
        /// ConnectorGUID, not PrimaryKey, is the key here. It is always sent without an
        /// IncludeColumn check, and a deleted row is read through its original value.
        /// </summary>
        public Nullable<System.Guid> ConnectorGUID
        {
            get
            {

                // The cast unboxes the stored original value. A null original comes back as a null
                // Guid?.
                if (this.Entity.es.IsDeleted)
                    return (System.Guid?)this.Entity.GetOriginalColumnValue("ConnectorGUID");
                else
                    return this.Entity.ConnectorGUID;
            }
            set
            {
                // Setters never check IncludeColumn. A rebuilt stub therefore writes every value
                // it receives, including the nulls that stood in for columns left out on the
                // sending side.
                this.Entity.ConnectorGUID = value;
            }
        }

        /// <summary>
        /// The column name passed to IncludeColumn is "Primary key" with a space, unlike the
        /// property name. It must match the column name exactly.
        /// </summary>
        public Nullable<System.Int32> PrimaryKey
        {
            get
            {

                // An excluded column reads as null. A receiver cannot tell that apart from a
                // column whose stored value really is null.
                if (base.IncludeColumn("Primary key"))
                    return this.Entity.PrimaryKey;
                else
                    return null;
            }
            set
            {
                this.Entity.PrimaryKey = value;
            }
        }

        /// <summary>
        /// This property and each column property after it repeat the PrimaryKey pattern: the
        /// getter passes its own column name to IncludeColumn, and the setter writes to the entity
        /// without a check.
        /// </summary>
        public string Connector
        {
            get
            {

                if (base.IncludeColumn("Connector"))
                    return this.Entity.Connector;
                else
                    return null;
            }
            set
            {
                this.Entity.Connector = value;
            }
        }

        public string Description
        {
            get
            {

                if (base.IncludeColumn("Description"))
                    return this.Entity.Description;
                else
                    return null;
            }
            set
            {
                this.Entity.Description = value;
            }
        }

        public string DefaultPinOut
        {
            get
            {

                if (base.IncludeColumn("DefaultPinOut"))
                    return this.Entity.DefaultPinOut;
                else
                    return null;
            }
            set
            {
                this.Entity.DefaultPinOut = value;
            }
        }

        public string Manufacturer
        {
            get
            {

                if (base.IncludeColumn("Manufacturer"))
                    return this.Entity.Manufacturer;
                else
                    return null;
            }
            set
            {
                this.Entity.Manufacturer = value;
            }
        }

        public string PartNumber
        {
            get
            {

                if (base.IncludeColumn("PartNumber"))
                    return this.Entity.PartNumber;
                else
                    return null;
            }
            set
            {
                this.Entity.PartNumber = value;
            }
        }

        public string TerminationMethod
        {
            get
            {

                if (base.IncludeColumn("TerminationMethod"))
                    return this.Entity.TerminationMethod;
                else
                    return null;
            }
            set
            {
                this.Entity.TerminationMethod = value;
            }
        }

        public string ConnVendor1
        {
            get
            {

                if (base.IncludeColumn("ConnVendor1"))
                    return this.Entity.ConnVendor1;
                else
                    return null;
            }
            set
            {
                this.Entity.ConnVendor1 = value;
            }
        }

        public string ConnVendor2
        {
            get
            {

                if (base.IncludeColumn("ConnVendor2"))
                    return this.Entity.ConnVendor2;
                else
                    return null;
            }
            set
            {
                this.Entity.ConnVendor2 = value;
            }
        }

        /// <summary>
        /// For the decimal cost columns, an excluded value and a stored null both arrive as a null
        /// decimal?, so a receiver cannot tell them apart.
        /// </summary>
        public Nullable<System.Decimal> ConnCost1
        {
            get
            {

                if (base.IncludeColumn("ConnCost1"))
                    return this.Entity.ConnCost1;
                else
                    return null;
            }
            set
            {
                this.Entity.ConnCost1 = value;
            }
        }

        public Nullable<System.Decimal> ConnCost2
        {
            get
            {

                if (base.IncludeColumn("ConnCost2"))
                    return this.Entity.ConnCost2;
                else
                    return null;
            }
            set
            {
                this.Entity.ConnCost2 = value;
            }
        }

        /// <summary>
        /// The audit columns ModifiedBy, ModifiedOn and CreatedOn use the same IncludeColumn check
        /// as the other columns. When they are excluded, they travel as null like any other column.
        /// </summary>
        public Nullable<System.Int32> ModifiedBy
        {
            get
            {

                if (base.IncludeColumn("ModifiedBy"))
                    return this.Entity.ModifiedBy;
                else
                    return null;
            }
            set
            {
                this.Entity.ModifiedBy = value;
            }
        }

        public Nullable<System.DateTime> ModifiedOn
        {
            get
            {

                if (base.IncludeColumn("ModifiedOn"))
                    return this.Entity.ModifiedOn;
                else
                    return null;
            }
            set
            {
                this.Entity.ModifiedOn = value;
            }
        }

        public Nullable<System.DateTime> CreatedOn
        {
            get
            {

                if (base.IncludeColumn("CreatedOn"))
                    return this.Entity.CreatedOn;
                else
                    return null;
            }
            set
            {
                this.Entity.CreatedOn = value;
            }
        }

        /// <summary>
        /// Carries the row state so the receiver can treat the row as added, modified or deleted.
        /// </summary>
        public string esRowState
        {
            // Reads and writes the base class's row state with no IncludeColumn check, so it is
            // carried for every stub.
            get { return base.TheRowState; }
            set { base.TheRowState = value; }
        }
        #endregion

        #region Entity Property

        [XmlIgnore]
        public Connectors Entity
        {
            get
            {
                // A null field is filled with a new empty Connectors, which is stored in both
                // fields before it is returned. Callers of Entity therefore never receive null.
                if (this.entity == null)
                {
                    base.theEntity = this.entity = new Connectors();
                }
                return this.entity;
            }
            set
            {
                // theEntity here is the same base field the constructors set. Assigning null
                // clears both fields, and the next read of Entity then creates a fresh empty
                // entity instead of returning null.
                this.theEntity = this.entity = value;
            }
        }

        #endregion
    }
}
