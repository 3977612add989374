/*
 * Wraps an Equipment entity so its column values can travel through serialization as a flat set of
 * public properties. Each column getter reads from the wrapped entity and returns null when
 * IncludeColumn rejects the column. Each setter writes straight into the entity, so XML
 * deserialization rebuilds an Equipment one property at a time. The stub holds two references to
 * the same entity, the base field theEntity and its own typed field entity, and every constructor
 * and the Entity setter assign both together. Row state travels alongside the values through
 * esRowState, and a deleted row still exposes its key through its original value.
 */
using System;
using System.Xml.Serialization;

using EntitySpaces.Core;

namespace AldaVio.GlobalDataAccess
{
	/// <summary>
	/// XmlType fixes the XML type name as a literal string, so it no longer follows the CLR class
	/// name if the class is renamed.
	/// </summary>
	[Serializable]
	[XmlType("EquipmentProxyStub")]
	public class EquipmentProxyStub : esEntityProxyStub
	{
		#region Constructors

		/// <summary>
		/// Excluded from both binary and XML serialization. After deserialization it starts null,
		/// and the Entity getter creates a fresh Equipment in its place.
		/// </summary>
		[CLSCompliant(false)]
		[NonSerialized]
		[XmlIgnore]
		public Equipment entity;
		
		/// <summary>
		/// XmlSerializer needs a public parameterless constructor and calls it, so the XML path
		/// gets its empty entity here. Binary deserialization runs no constructor, so it relies on
		/// the lazy creation in the Entity getter instead.
		/// </summary>
		public EquipmentProxyStub()
		{
			this.theEntity = this.entity = new Equipment();
		}
		
		/// <summary>
		/// Stores the given entity by reference, so later setters on the stub change that same
		/// Equipment. If obj is null, the first read of Entity creates a fresh Equipment in its
		/// place.
		/// </summary>
		public EquipmentProxyStub(Equipment obj)
		{
			this.theEntity = this.entity = obj;
		}
		
		/// <summary>
		/// When dirtyColumnsOnly is true, IncludeColumn limits the serialized values to changed
		/// columns. Any excluded column serializes as null.
		/// </summary>
		public EquipmentProxyStub(Equipment obj, bool dirtyColumnsOnly)
		{
			this.theEntity = this.entity = obj;
			this.dirtyColumnsOnly = dirtyColumnsOnly;
		}

        /// <summary>
        /// Overrides the base member to report Equipment as the wrapped entity type, matching the
        /// object that every constructor and the Entity getter create.
        /// </summary>
        public override Type GetEntityType()
        {
            return typeof(Equipment);
        }
		#endregion

		#region Properties
		
		/// <summary>
		/// This is the only column getter here that does not consult IncludeColumn, so the key is
		/// returned whichever columns are filtered out.
		/// </summary>
		public Guid? EquipmentGUID
		{
			get
			{
				// A deleted row no longer exposes its current values, so the original key is read
				// instead. This lets the receiver identify which row to delete.
				if (Entity.es.IsDeleted)
					return (Guid?)Entity.GetOriginalColumnValue("EquipmentGUID");
				else
					return this.Entity.EquipmentGUID;
			}
			// The setter always writes the current value. Reads of a deleted entity still go
			// through the original-value branch above.
			set	{ this.Entity.EquipmentGUID = value;	}
		}

		public Guid? FKManufacturer
		{
			get
			{
				// Each getter checks the database column name, which can differ from the property
				// name, for example FK_Manufacturer and SKU.
				if (IncludeColumn("FK_Manufacturer"))
					return this.Entity.FKManufacturer;
				else
					return null;
			}
			set { this.Entity.FKManufacturer = value; }
		}

		public System.String EquipmentName
		{
			get
			{
				// A null result can mean either an excluded column or a column whose value really
				// is null. The value alone does not tell these two cases apart.
				if (IncludeColumn("EquipmentName"))
					return this.Entity.EquipmentName;
				else
					return null;
			}
			set	{ this.Entity.EquipmentName = value;	}
		}

		public System.String Abbreviation
		{
			get
			{
				if (IncludeColumn("Abbreviation"))
					return this.Entity.Abbreviation;
				else
					return null;
			}
			set	{ this.Entity.Abbreviation = value;	}
		}

		public System.String AccessoryOf
		{
			get
			{
				if (IncludeColumn("AccessoryOf"))
					return this.Entity.AccessoryOf;
				else
					return null;
			}
			set	{ this.Entity.AccessoryOf = value;	}
		}

		public System.String EquipmentDescription
		{
			get
			{
				if (IncludeColumn("EquipmentDescription"))
					return this.Entity.EquipmentDescription;
				else
					return null;
			}
			set	{ this.Entity.EquipmentDescription = value;	}
		}
        
        public System.String ManufacturerID
		{
			get
			{
				if (IncludeColumn("ManufacturerID"))
					return this.Entity.ManufacturerID;
				else
					return null;
			}
			set	{ this.Entity.ManufacturerID = value;	}
		}
        
		/// <summary>
		/// Every value-typed column is exposed as a nullable type. This lets an excluded Int32,
		/// Double, Boolean, Decimal, Guid or DateTime column be returned as null, the same way as a
		/// string.
		/// </summary>
		public System.Int32? EquipmentID
		{
			get
			{
				if (IncludeColumn("EquipmentID"))
					return this.Entity.EquipmentID;
				else
					return null;
			}
			set	{ this.Entity.EquipmentID = value;	}
		}
		
		public System.String EquipmentType
		{
			get
			{
				if (IncludeColumn("EquipmentType"))
					return this.Entity.EquipmentType;
				else
					return null;
			}
			set	{ this.Entity.EquipmentType = value;	}
		}
		
		/// <summary>
		/// The numeric measurement columns each sit next to a string column of a similar name. Each
		/// of them is gated and copied on its own, so in dirty-only mode one can be sent without
		/// the other.
		/// </summary>
		public System.Double? EquipmentWeight
		{
			get
			{
				if (IncludeColumn("EquipmentWeight"))
					return this.Entity.EquipmentWeight;
				else
					return null;
			}
			set	{ this.Entity.EquipmentWeight = value;	}
		}

		public System.String EquipmentWeightValue
		{
			get
			{
				if (IncludeColumn("EquipmentWeightValue"))
					return this.Entity.EquipmentWeightValue;
				else
					return null;
			}
			set	{ this.Entity.EquipmentWeightValue = value;	}
		}

		public System.Double? EquipmentHeight
		{
			get
			{
				if (IncludeColumn("EquipmentHeight"))
					return this.Entity.EquipmentHeight;
				else
					return null;
			}
			set	{ this.Entity.EquipmentHeight = value;	}
		}

		public System.String EquipmentHValue
		{
			get
			{
				if (IncludeColumn("EquipmentHValue"))
					return this.Entity.EquipmentHValue;
				else
					return null;
			}
			set	{ this.Entity.EquipmentHValue = value;	}
		}

		public System.Double? EquipmentWidth
		{
			get
			{
				if (IncludeColumn("EquipmentWidth"))
					return this.Entity.EquipmentWidth;
				else
					return null;
			}
			set	{ this.Entity.EquipmentWidth = value;	}
		}

		public System.String EquipmentWValue
		{
			get
			{
				if (IncludeColumn("EquipmentWValue"))
					return this.Entity.EquipmentWValue;
				else
					return null;
			}
			set	{ this.Entity.EquipmentWValue = value;	}
		}

		public System.Double? EquipmentDepth
		{
			get
			{
				if (IncludeColumn("EquipmentDepth"))
					return this.Entity.EquipmentDepth;
				else
					return null;
			}
			set	{ this.Entity.EquipmentDepth = value;	}
		}

		public System.String EquipmentDValue
		{
			get
			{
				if (IncludeColumn("EquipmentDValue"))
					return this.Entity.EquipmentDValue;
				else
					return null;
			}
			set	{ this.Entity.EquipmentDValue = value;	}
		}

		public System.Double? EquipmentPower
		{
			get
			{
				if (IncludeColumn("EquipmentPower"))
					return this.Entity.EquipmentPower;
				else
					return null;
			}
			set	{ this.Entity.EquipmentPower = value;	}
		}

		public System.String EquipmentPValue
		{
			get
			{
				if (IncludeColumn("EquipmentPValue"))
					return this.Entity.EquipmentPValue;
				else
					return null;
			}
			set	{ this.Entity.EquipmentPValue = value;	}
		}

		public System.String EquipmentVoltage
		{
			get
			{
				if (IncludeColumn("EquipmentVoltage"))
					return this.Entity.EquipmentVoltage;
				else
					return null;
			}
			set	{ this.Entity.EquipmentVoltage = value;	}
		}

		public System.String EquipmentVValue
		{
			get
			{
				if (IncludeColumn("EquipmentVValue"))
					return this.Entity.EquipmentVValue;
				else
					return null;
			}
			set	{ this.Entity.EquipmentVValue = value;	}
		}

		public System.Boolean? DisplayAsDA
		{
			get
			{
				if (IncludeColumn("DisplayAsDA"))
					return this.Entity.DisplayAsDA;
				else
					return null;
			}
			set	{ this.Entity.DisplayAsDA = value;	}
		}

		public System.String BlockRef
		{
			get
			{
				if (IncludeColumn("BlockRef"))
					return this.Entity.BlockRef;
				else
					return null;
			}
			set	{ this.Entity.BlockRef = value;	}
		}

		public System.String EquipmentVendor1
		{
			get
			{
				if (IncludeColumn("EquipmentVendor1"))
					return this.Entity.EquipmentVendor1;
				else
					return null;
			}
			set	{ this.Entity.EquipmentVendor1 = value;	}
		}

		public System.String EquipmentVendor2
		{
			get
			{
				if (IncludeColumn("EquipmentVendor2"))
					return this.Entity.EquipmentVendor2;
				else
					return null;
			}
			set	{ this.Entity.EquipmentVendor2 = value;	}
		}

		public System.Decimal? EquipmentCost1
		{
			get
			{
				if (IncludeColumn("EquipmentCost1"))
					return this.Entity.EquipmentCost1;
				else
					return null;
			}
			set	{ this.Entity.EquipmentCost1 = value;	}
		}

		public System.Decimal? EquipmentCost2
		{
			get
			{
				if (IncludeColumn("EquipmentCost2"))
					return this.Entity.EquipmentCost2;
				else
					return null;
			}
			set	{ this.Entity.EquipmentCost2 = value;	}
		}

		/// <summary>
		/// XmlSerializer writes a byte array as base64 text, so a large image adds to the payload
		/// only when IncludeColumn admits the Image column.
		/// </summary>
		public System.Byte[] Image
		{
			get
			{
				if (IncludeColumn("Image"))
					return this.Entity.Image;
				else
					return null;
			}
			set	{ this.Entity.Image = value;	}
		}

		public System.String ImagePath
		{
			get
			{
				if (IncludeColumn("ImagePath"))
					return this.Entity.ImagePath;
				else
					return null;
			}
			set	{ this.Entity.ImagePath = value;	}
		}

		public System.String DocumentPath
		{
			get
			{
				if (IncludeColumn("DocumentPath"))
					return this.Entity.DocumentPath;
				else
					return null;
			}
			set	{ this.Entity.DocumentPath = value;	}
		}
        
        public System.String DWGIconPath
		{
			get
			{
				if (IncludeColumn("DWGIconPath"))
					return this.Entity.DWGIconPath;
				else
					return null;
			}
			set	{ this.Entity.DWGIconPath = value;	}
		}
        
		public System.String Sku
		{
			get
			{
				if (IncludeColumn("SKU"))
					return this.Entity.Sku;
				else
					return null;
			}
			set	{ this.Entity.Sku = value;	}
		}

		public System.Boolean? Approved
		{
			get
			{
				if (IncludeColumn("Approved"))
					return this.Entity.Approved;
				else
					return null;
			}
			set	{ this.Entity.Approved = value;	}
		}

		public System.String Category
		{
			get
			{
				if (IncludeColumn("Category"))
					return this.Entity.Category;
				else
					return null;
			}
			set	{ this.Entity.Category = value;	}
		}

		public System.String IndustrySectors
		{
			get
			{
				if (IncludeColumn("IndustrySectors"))
					return this.Entity.IndustrySectors;
				else
					return null;
			}
			set	{ this.Entity.IndustrySectors = value;	}
		}

		public System.String Synonyms
		{
			get
			{
				if (IncludeColumn("Synonyms"))
					return this.Entity.Synonyms;
				else
					return null;
			}
			set	{ this.Entity.Synonyms = value;	}
		}

		public System.String DisplayParams
		{
			get
			{
				if (IncludeColumn("DisplayParams"))
					return this.Entity.DisplayParams;
				else
					return null;
			}
			set	{ this.Entity.DisplayParams = value;	}
		}

		public System.String User1
		{
			get
			{
				if (IncludeColumn("User1"))
					return this.Entity.User1;
				else
					return null;
			}
			set	{ this.Entity.User1 = value;	}
		}

		public System.String User2
		{
			get
			{
				if (IncludeColumn("User2"))
					return this.Entity.User2;
				else
					return null;
			}
			set	{ this.Entity.User2 = value;	}
		}

		public System.String User3
		{
			get
			{
				if (IncludeColumn("User3"))
					return this.Entity.User3;
				else
					return null;
			}
			set	{ this.Entity.User3 = value;	}
		}

		public System.String User4
		{
			get
			{
				if (IncludeColumn("User4"))
					return this.Entity.User4;
				else
					return null;
			}
			set	{ this.Entity.User4 = value;	}
		}

		/// <summary>
		/// The audit columns are filtered like any other column. When only changed columns are
		/// sent, they appear only if the entity reports them as changed.
		/// </summary>
		public System.Int32? ModifiedBy
		{
			get
			{
				if (IncludeColumn("ModifiedBy"))
					return this.Entity.ModifiedBy;
				else
					return null;
			}
			set	{ this.Entity.ModifiedBy = value;	}
		}

		public System.DateTime? ModifiedOn
		{
			get
			{
				if (IncludeColumn("ModifiedOn"))
					return this.Entity.ModifiedOn;
				else
					return null;
			}
			set	{ this.Entity.ModifiedOn = value;	}
		}

		/// <summary>
		/// The setter assigns whatever value arrives, so a receiver that sets CreatedOn overwrites
		/// the value held in its local entity.
		/// </summary>
		public System.DateTime? CreatedOn
		{
			get
			{
				if (IncludeColumn("CreatedOn"))
					return this.Entity.CreatedOn;
				else
					return null;
			}
			set	{ this.Entity.CreatedOn = value;	}
		}

		/// <summary>
		/// Carries the row state across serialization so the receiver can rebuild the entity as
		/// added, modified or deleted.
		/// </summary>
		public System.String esRowState
		{
		// The getter and setter pass straight through to the base TheRowState. The value
		// round-trips only as long as the base class reads and writes it consistently.
		get { return this.TheRowState; }
		set
		{
			this.TheRowState = value;
			}
		}
		#endregion

		/// <summary>
		/// XmlIgnore keeps XmlSerializer from emitting the entity as a nested object. The values
		/// travel only through the flat column properties above.
		/// </summary>
		[XmlIgnore]
		public Equipment Entity
		{
			get
			{
				// A deserialized stub has no entity, so one is created lazily and the setters
				// write into it.
				if (this.entity == null)
				{
					// Assigning both references here keeps the base class and this typed field
					// pointing at the same new Equipment, just as the constructors do.
					this.theEntity = this.entity = new Equipment();
				}
			
				// Each column getter and setter goes through this property and never touches the
				// field directly. That way none of them can run against a null entity.
				return this.entity;
			}
			
			// Setting null clears both references, and the next read of Entity then replaces it
			// with a new, empty Equipment.
			set
			{
		 		// Both are set, as in the constructors.
		 		this.theEntity = this.entity = value;
			}
		}
	}
}
