/*
 * Serializable carrier for one SignalTypes entity. Each public property reads from or writes to
 * the wrapped entity through Entity, so serializing the stub emits the entity's columns and
 * deserializing fills a new entity. Getters return null for columns that IncludeColumn rejects,
 * but SigGUID is always returned. esRowState carries the row state together with the values.
 */
using System;
using System.Xml.Serialization;
using EntitySpaces.Core;

namespace AldaVio.GlobalDataAccess
{	
	[Serializable]
	[XmlType(TypeName = "SignalTypesProxyStub")]
	public class SignalTypesProxyStub : esEntityProxyStub
	{
		/// <summary>
		/// Kept equal to the inherited theEntity on every assignment, and excluded from both binary
		/// and XML serialization.
		/// </summary>
		[NonSerialized]
		[XmlIgnore]
		[CLSCompliant(false)]
		public SignalTypes entity;
		
		/// <summary>
		/// Starts with an empty entity that deserialization can fill through the setters.
		/// </summary>
		public SignalTypesProxyStub()
		{
			this.theEntity = this.entity = new SignalTypes();
		}

		public SignalTypesProxyStub(SignalTypes obj)
		{
			this.theEntity = this.entity = obj;
		}
		
		public override System.Type GetEntityType()
		{
			return typeof(SignalTypes);
		}
		
	    /// <summary>
	    /// Form used by SignalTypesCollectionProxyStub; the flag goes into the inherited
	    /// dirtyColumnsOnly field.
	    /// </summary>
	    public SignalTypesProxyStub(SignalTypes obj, bool dirtyColumnsOnly)
        {
            this.theEntity = this.entity = obj;
            this.dirtyColumnsOnly = dirtyColumnsOnly;
        }
        
        public System.Nullable<System.Guid> SigGUID
        {
            get
            {
                // The key of a deleted entity comes from its original column value, because
                // reading the current value of a deleted DataRow throws in ADO.NET; this keeps the
                // key available when a deletion is sent.
                if(this.Entity.es.IsDeleted)
					return (System.Nullable<System.Guid>)this.Entity.GetOriginalColumnValue("SigGUID");
				else
					return this.Entity.SigGUID;
            }
            set
            {
                // Setters write without any IncludeColumn check, and Entity creates the wrapped
                // entity if none exists yet.
                this.Entity.SigGUID = value;
            }
        }
          
        public System.Nullable<System.Int32> Pk
        {
            get
            {
                // The string passed to IncludeColumn is the column name, e.g. PK for the Pk
                // property, so renaming a column means changing this string too; an excluded
                // column reads as null.
                if(IncludeColumn("PK"))
					return this.Entity.Pk;
				else
				    return null;
            }
            set
            {
                this.Entity.Pk = value;
            }
        }
          
        public System.String Type
        {
            get
            {
                if(IncludeColumn("Type"))
					return this.Entity.Type;
				else
				    return null;
            }
            set
            {
                this.Entity.Type = value;
            }
        }
          
        public System.String Color
        {
            get
            {
                if(IncludeColumn("Color"))
					return this.Entity.Color;
				else
				    return null;
            }
            set
            {
                this.Entity.Color = value;
            }
        }
          
        public System.String LineType
        {
            get
            {
                if(IncludeColumn("LineType"))
					return this.Entity.LineType;
				else
				    return null;
            }
            set
            {
                this.Entity.LineType = value;
            }
        }
          
        public System.String SignalType
        {
            get
            {
                if(IncludeColumn("SignalType"))
					return this.Entity.SignalType;
				else
				    return null;
            }
            set
            {
                this.Entity.SignalType = value;
            }
        }
          
        public System.String OnLayer
        {
            get
            {
                if(IncludeColumn("OnLayer"))
					return this.Entity.OnLayer;
				else
				    return null;
            }
            set
            {
                this.Entity.OnLayer = value;
            }
        }
          
        public System.String CableManu
        {
            get
            {
                if(IncludeColumn("CableManu"))
					return this.Entity.CableManu;
				else
				    return null;
            }
            set
            {
                this.Entity.CableManu = value;
            }
        }
          
        public System.String CableType
        {
            get
            {
                if(IncludeColumn("CableType"))
					return this.Entity.CableType;
				else
				    return null;
            }
            set
            {
                this.Entity.CableType = value;
            }
        }
          
        public System.String CableNoPrefix
        {
            get
            {
                if(IncludeColumn("CableNoPrefix"))
					return this.Entity.CableNoPrefix;
				else
				    return null;
            }
            set
            {
                this.Entity.CableNoPrefix = value;
            }
        }
          
        public System.String CableNoRange
        {
            get
            {
                if(IncludeColumn("CableNoRange"))
					return this.Entity.CableNoRange;
				else
				    return null;
            }
            set
            {
                this.Entity.CableNoRange = value;
            }
        }
          
        public System.Nullable<System.Int32> ModifiedBy
        {
            get
            {
                if(IncludeColumn("ModifiedBy"))
					return this.Entity.ModifiedBy;
				else
				    return null;
            }
            set
            {
                this.Entity.ModifiedBy = value;
            }
        }
          
        public System.Nullable<System.DateTime> ModifiedOn
        {
            get
            {
                if(IncludeColumn("ModifiedOn"))
					return this.Entity.ModifiedOn;
				else
				    return null;
            }
            set
            {
                this.Entity.ModifiedOn = value;
            }
        }
          
        public System.Nullable<System.DateTime> CreatedOn
        {
            get
            {
                if(IncludeColumn("CreatedOn"))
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
		/// Created on first access so deserialization, which runs the setters, always has an entity
		/// to write into. The setter also sets theEntity.
		/// </summary>
		[XmlIgnore]
		public SignalTypes Entity
		{
			get
			{
				if(this.entity == null) 
				{
					this.theEntity = this.entity = new SignalTypes();
				}
				
				return this.entity;
			}

			set
			{
				this.theEntity = this.entity = value;
			}			
		}

        /// <summary>
        /// Exposes the inherited row state as a public property so that it is serialized along with
        /// the column values.
        /// </summary>
        public string esRowState { get { return this.TheRowState; } set { this.TheRowState = value; } }        
	}
}
