/*
 * Wraps a Pins entity as a flat object for XML and binary serialization, with one property per
 * column that reads and writes the entity. Each column getter except PinoutGUID returns null when
 * IncludeColumn declines its column, so a receiver gets only the included columns. Setters always
 * write straight through to the entity. The constructors and the Entity setter store one object in
 * both entity and the base class's theEntity, so the two references stay the same.
 */
using System;
using System.Xml.Serialization;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	[XmlType(TypeName = "PinsProxyStub")]
	public class PinsProxyStub : esEntityProxyStub
	{
		#region Public Properties
		/// <summary>
		/// Left out of both serializers, so the row travels only through the column properties
		/// below.
		/// </summary>
		[NonSerialized]
        [CLSCompliant(false)]
        [XmlIgnore]
		public Pins entity;
		
		public Nullable<System.Guid> PinoutGUID
		{
			get
			{
				// A deleted row's current values cannot be read, so the key comes from the
				// original column value. It is always sent so the receiver can find the row.
				if(Entity.es.IsDeleted)
					return (Nullable<System.Guid>)Entity.GetOriginalColumnValue("PinoutGUID");
				else
					return Entity.PinoutGUID;
			}
			
			set
			{
				Entity.PinoutGUID = value;
			}
		}
		
		public Nullable<System.Guid> FkConnector
		{
			get
			{
				// A null result can mean a null value or a left-out column, and a receiver cannot
				// tell which.
				if(IncludeColumn("FkConnector"))
					return Entity.FkConnector;
				else
					return null;
			}
			
			// Setters go through Entity rather than the field, so a null entity is replaced by a
			// blank Pins before the value is written.
			set
			{
				Entity.FkConnector = value;
			}
		}
		
		public Nullable<System.Int32> PinOutKey
		{
			get
			{
				if(IncludeColumn("PinOutKey"))
					return Entity.PinOutKey;
				else
					return null;
			}
			
			set
			{
				Entity.PinOutKey = value;
			}
		}
		
		public Nullable<System.Int32> ConnectorKey
		{
			get
			{
				if(IncludeColumn("ConnectorKey"))
					return Entity.ConnectorKey;
				else
					return null;
			}
			
			set
			{
				Entity.ConnectorKey = value;
			}
		}
		
		public System.String ConnectorName
		{
			get
			{
				if(IncludeColumn("ConnectorName"))
					return Entity.ConnectorName;
				else
					return null;
			}
			
			set
			{
				Entity.ConnectorName = value;
			}
		}
		
		public System.String ProfileName
		{
			get
			{
				if(IncludeColumn("ProfileName"))
					return Entity.ProfileName;
				else
					return null;
			}
			
			set
			{
				Entity.ProfileName = value;
			}
		}
		
		public System.String PinNumber
		{
			get
			{
				if(IncludeColumn("PinNumber"))
					return Entity.PinNumber;
				else
					return null;
			}
			
			set
			{
				Entity.PinNumber = value;
			}
		}
		
		public System.String Function
		{
			get
			{
				if(IncludeColumn("Function"))
					return Entity.Function;
				else
					return null;
			}
			
			set
			{
				Entity.Function = value;
			}
		}
		
		public System.String Conductor
		{
			get
			{
				if(IncludeColumn("Conductor"))
					return Entity.Conductor;
				else
					return null;
			}
			
			set
			{
				Entity.Conductor = value;
			}
		}
		
		public System.String JumperedTo
		{
			get
			{
				if(IncludeColumn("JumperedTo"))
					return Entity.JumperedTo;
				else
					return null;
			}
			
			set
			{
				Entity.JumperedTo = value;
			}
		}
		
		public Nullable<System.Int32> ModifiedBy
		{
			get
			{
				if(IncludeColumn("ModifiedBy"))
					return Entity.ModifiedBy;
				else
					return null;
			}
			
			set
			{
				Entity.ModifiedBy = value;
			}
		}
		
		public Nullable<System.DateTime> ModifiedOn
		{
			get
			{
				// ModifiedOn and CreatedOn carry the stamps that PinsCollection.Save sets and Sync
				// compares, but only when the column is included.
				if(IncludeColumn("ModifiedOn"))
					return Entity.ModifiedOn;
				else
					return null;
			}
			
			set
			{
				Entity.ModifiedOn = value;
			}
		}
		
		public Nullable<System.DateTime> CreatedOn
		{
			get
			{
				if(IncludeColumn("CreatedOn"))
					return Entity.CreatedOn;
				else
					return null;
			}
			
			set
			{
				Entity.CreatedOn = value;
			}
		}
		
		
		/// <summary>
		/// Exposes the base class's row state as a plain string property, so it is serialized with
		/// the columns and restored when set.
		/// </summary>
		public string esRowState
		{
			get { return this.TheRowState; }
			set { this.TheRowState = value; }
		}
		
		[XmlIgnore]
        public Pins Entity
		{
            get
            {
                // Never returns null. A missing entity is created and also stored as theEntity so
                // the base class sees the same object.
                if (entity == null) 
                {
                    theEntity = entity = new Pins(); 
                }
                
                return this.entity;
            }
            
            set
            {
                this.theEntity = this.entity = value;
            }

		}
		
		#endregion
		
		/// <summary>
		/// A blank Pins gives the setters something to write into when the serializer builds the
		/// stub with this constructor.
		/// </summary>
		public PinsProxyStub()
		{
			this.theEntity = this.entity = new Pins(); 
		}

		/// <summary>
		/// Keeps a reference to obj without copying it, so later reads show its current values; a
		/// null obj is replaced on first access through Entity.
		/// </summary>
		public PinsProxyStub(Pins obj)
		{
			this.theEntity = this.entity = obj; 
		}
		
		/// <summary>
		/// With dirtyColumnsOnly set, the getters return null for unchanged columns.
		/// </summary>
		public PinsProxyStub(Pins obj, bool dirtyColumnsOnly)
		{
			this.theEntity = this.entity = obj;
			this.dirtyColumnsOnly = dirtyColumnsOnly;
		}

        /// <summary>
        /// Reports Pins, the same type that the constructors and the Entity getter create.
        /// </summary>
        public override Type GetEntityType()
        {
            return typeof(Pins);
        }	
	}
}
