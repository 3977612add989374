/*
 * Serializable carrier for one KitsRelations row. Each property reads or writes through the
 * wrapped entity, and the public properties, not the entity, carry the row's values and row state
 * across serialization. Getters other than the key return null for columns that base IncludeColumn
 * leaves out; this is how dirtyColumnsOnly limits what is sent. A stub made by the parameterless
 * constructor, as during deserialization, starts with a fresh entity that the property setters
 * then fill.
 */
#region using directives

using System;

using System.Xml.Serialization;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;


#endregion

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	[XmlType("KitsRelationsProxyStub")]
	public class KitsRelationsProxyStub : esEntityProxyStub
	{
        /// <summary>
        /// Excluded from both binary and XML serialization; the row travels as the property values
        /// below. Every assignment also sets theEntity in the base class, so both references name
        /// the same row.
        /// </summary>
        [NonSerialized]
        [CLSCompliant(false)]
        [XmlIgnore]
        public KitsRelations entity;

        #region Constructor

        public KitsRelationsProxyStub()
        {
            base.theEntity = this.entity = new KitsRelations();
        }

        public KitsRelationsProxyStub(KitsRelations obj)
        {
            base.theEntity = this.entity = obj;
        }

        public KitsRelationsProxyStub(KitsRelations obj, bool dirtyColumnsOnly)
        {
            base.theEntity = this.entity = obj;
            this.dirtyColumnsOnly = dirtyColumnsOnly;
        }

        public override Type GetEntityType()
        {
            return typeof(KitsRelations);
        }
        #endregion

        #region Properties

        public Nullable<System.Guid> KitRelationGUID
        {
            get
            {

                // The key is returned whatever columns are included. For a deleted row it is read
                // from the original column value, so a deletion still carries the key that
                // identifies it.
                if (this.Entity.es.IsDeleted)
                    return (System.Guid?)this.Entity.GetOriginalColumnValue("KitRelationGUID");
                else
                    return this.Entity.KitRelationGUID;
            }
            set
            {
                this.Entity.KitRelationGUID = value;
            }
        }

        public Nullable<System.Guid> Fkkit
        {
            get
            {

                // Returns null when IncludeColumn excludes the column, so after serialization an
                // excluded column looks the same as a true null.
                if (base.IncludeColumn("Fkkit"))
                    return this.Entity.Fkkit;
                else
                    return null;
            }
            set
            {
                this.Entity.Fkkit = value;
            }
        }

        public Nullable<System.Guid> FkEquip
        {
            get
            {

                if (base.IncludeColumn("FkEquip"))
                    return this.Entity.FkEquip;
                else
                    return null;
            }
            set
            {
                this.Entity.FkEquip = value;
            }
        }

        public Nullable<System.Int64> Qty
        {
            get
            {

                if (base.IncludeColumn("Qty"))
                    return this.Entity.Qty;
                else
                    return null;
            }
            set
            {
                this.Entity.Qty = value;
            }
        }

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

        public string esRowState
        {
            // Passes the base row state through so it is serialized along with the column values.
            get { return base.TheRowState; }
            set { base.TheRowState = value; }
        }
        #endregion

        #region Entity Property

        [XmlIgnore]
        public KitsRelations Entity
        {
            get
            {
                // Creates an empty entity if the field is null, so setters always have a row to
                // write into, and keeps both references in step.
                if (this.entity == null)
                {
                    base.theEntity = this.entity = new KitsRelations();
                }
                return this.entity;
            }
            set
            {
                this.theEntity = this.entity = value;
            }
        }

        #endregion
    }
}
