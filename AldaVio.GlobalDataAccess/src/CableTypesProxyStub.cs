using System;
using System.Xml.Schema;
using System.Xml.Serialization;

using EntitySpaces;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace AldaVio.GlobalDataAccess
{
	[XmlType(TypeName = "CableTypesProxyStub")]
	[Serializable()]
	public class CableTypesProxyStub : esEntityProxyStub
	{
		#region Constructor
		/// <summary>
		/// A public parameterless constructor is what XmlSerializer needs to create the stub before
		/// setting its properties; it starts with an empty entity.
		/// </summary>
		public CableTypesProxyStub()
		{
			this.theEntity = this.entity = new CableTypes();
		}
		
		public CableTypesProxyStub(CableTypes obj)
		{
			this.theEntity = this.entity = obj;
		}
		
		public CableTypesProxyStub(CableTypes obj, bool dirtyColumnsOnly)
		{
			// The flag is stored on the base stub, which keeps it alongside the row state for this
			// record.
			this.theEntity = this.entity = obj;
			base.dirtyColumnsOnly = dirtyColumnsOnly;
		}		
		#endregion
		
		#region Overrides
		
		public override Type GetEntityType()
		{
			return typeof(CableTypes);
		}		
		#endregion

		#region Columns
		
		public System.Nullable<System.Guid> CableTypeGUID
		{ 
			get
			{
				// A deleted record reports its key from the original column value, so the stub
				// still identifies which row to remove; this column is also exempt from the
				// IncludeColumn check that the other columns make.
				if(this.Entity.es.IsDeleted)
					return ((System.Nullable<System.Guid>)this.Entity.GetOriginalColumnValue("CableTypeGUID"));
				else
					return this.Entity.CableTypeGUID;
 			}
			set
			{
				this.Entity.CableTypeGUID = value; 
			}
		} 
		
		public System.Nullable<System.Int32> CableTypeID
		{ 
			get
			{
				// When IncludeColumn rejects the column, null is returned instead of the entity's
				// value, so the column carries no data in the serialized stub; the same pattern
				// repeats for every column below.
				if(base.IncludeColumn("CableTypeID"))
					return this.Entity.CableTypeID; 
				else
					return default(System.Nullable<System.Int32>); 
			}
			set
			{
				this.Entity.CableTypeID = value; 
			}
		}
		
		public System.String ManufacturerID
		{ 
			get
			{
				if(base.IncludeColumn("ManufacturerID"))
					return this.Entity.ManufacturerID; 
				else
					return default(System.String); 
			}
			set
			{
				this.Entity.ManufacturerID = value; 
			}
		}
		
		public System.String CableType
		{ 
			get
			{
				if(base.IncludeColumn("CableType"))
					return this.Entity.CableType; 
				else
					return default(System.String); 
			}
			set
			{
				this.Entity.CableType = value; 
			}
		}
		
		public System.String CableDescription
		{ 
			get
			{
				if(base.IncludeColumn("CableDescription"))
					return this.Entity.CableDescription; 
				else
					return default(System.String); 
			}
			set
			{
				this.Entity.CableDescription = value; 
			}
		}
		
		public System.Nullable<System.Boolean> CableMultiCore
		{ 
			get
			{
				if(base.IncludeColumn("CableMultiCore"))
					return this.Entity.CableMultiCore; 
				else
					return default(System.Nullable<System.Boolean>); 
			}
			set
			{
				this.Entity.CableMultiCore = value; 
			}
		}
		
		public System.String CableCoreNumber
		{ 
			get
			{
				if(base.IncludeColumn("CableCoreNumber"))
					return this.Entity.CableCoreNumber; 
				else
					return default(System.String); 
			}
			set
			{
				this.Entity.CableCoreNumber = value; 
			}
		}
		
		public System.String CableCoreScheme
		{ 
			get
			{
				if(base.IncludeColumn("CableCoreScheme"))
					return this.Entity.CableCoreScheme; 
				else
					return default(System.String); 
			}
			set
			{
				this.Entity.CableCoreScheme = value; 
			}
		}
		
		public System.String CableRating
		{ 
			get
			{
				if(base.IncludeColumn("CableRating"))
					return this.Entity.CableRating; 
				else
					return default(System.String); 
			}
			set
			{
				this.Entity.CableRating = value; 
			}
		}
		
		public System.String CableConductors
		{ 
			get
			{
				if(base.IncludeColumn("CableConductors"))
					return this.Entity.CableConductors; 
				else
					return default(System.String); 
			}
			set
			{
				this.Entity.CableConductors = value; 
			}
		}
		
		public System.String CableStandardLen
		{ 
			get
			{
				if(base.IncludeColumn("CableStandardLen"))
					return this.Entity.CableStandardLen; 
				else
					return default(System.String); 
			}
			set
			{
				this.Entity.CableStandardLen = value; 
			}
		}
		
		public System.String CableWeight
		{ 
			get
			{
				if(base.IncludeColumn("CableWeight"))
					return this.Entity.CableWeight; 
				else
					return default(System.String); 
			}
			set
			{
				this.Entity.CableWeight = value; 
			}
		}
		
		public System.String CableOD
		{ 
			get
			{
				if(base.IncludeColumn("CableOD"))
					return this.Entity.CableOD; 
				else
					return default(System.String); 
			}
			set
			{
				this.Entity.CableOD = value; 
			}
		}
		
		public System.String CableCharZ
		{ 
			get
			{
				if(base.IncludeColumn("CableCharZ"))
					return this.Entity.CableCharZ; 
				else
					return default(System.String); 
			}
			set
			{
				this.Entity.CableCharZ = value; 
			}
		}
		
		public System.String CableGuage
		{ 
			get
			{
				if(base.IncludeColumn("CableGuage"))
					return this.Entity.CableGuage; 
				else
					return default(System.String); 
			}
			set
			{
				this.Entity.CableGuage = value; 
			}
		}
		
		public System.String CableVendor1
		{ 
			get
			{
				if(base.IncludeColumn("CableVendor1"))
					return this.Entity.CableVendor1; 
				else
					return default(System.String); 
			}
			set
			{
				this.Entity.CableVendor1 = value; 
			}
		}
		
		public System.String CableVendor2
		{ 
			get
			{
				if(base.IncludeColumn("CableVendor2"))
					return this.Entity.CableVendor2; 
				else
					return default(System.String); 
			}
			set
			{
				this.Entity.CableVendor2 = value; 
			}
		}
		
		public System.Nullable<System.Decimal> CableCost1
		{ 
			get
			{
				if(base.IncludeColumn("CableCost1"))
					return this.Entity.CableCost1; 
				else
					return default(System.Nullable<System.Decimal>); 
			}
			set
			{
				this.Entity.CableCost1 = value; 
			}
		}
		
		public System.Nullable<System.Decimal> CableCost2
		{ 
			get
			{
				if(base.IncludeColumn("CableCost2"))
					return this.Entity.CableCost2; 
				else
					return default(System.Nullable<System.Decimal>); 
			}
			set
			{
				this.Entity.CableCost2 = value; 
			}
		}
		
		public System.String CableShielding
		{ 
			get
			{
				if(base.IncludeColumn("CableShielding"))
					return this.Entity.CableShielding; 
				else
					return default(System.String); 
			}
			set
			{
				this.Entity.CableShielding = value; 
			}
		}
		
		public System.Nullable<System.Int32> ModifiedBy
		{ 
			get
			{
				if(base.IncludeColumn("ModifiedBy"))
					return this.Entity.ModifiedBy; 
				else
					return default(System.Nullable<System.Int32>); 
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
				if(base.IncludeColumn("ModifiedOn"))
					return this.Entity.ModifiedOn; 
				else
					return default(System.Nullable<System.DateTime>); 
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
				if(base.IncludeColumn("CreatedOn"))
					return this.Entity.CreatedOn; 
				else
					return default(System.Nullable<System.DateTime>); 
			}
			set
			{
				this.Entity.CreatedOn = value; 
			}
		}
		
		public System.String esRowState
		{
			get
			{
				// Exposes the base class's row state as a string property, so the state is written
				// and read with the column values during serialization.
				return base.TheRowState;
			}
			set
			{
				base.TheRowState = value;
			}
		}
		#endregion

		#region IProxyStubEntity Members

		[XmlIgnore]
		public CableTypes Entity
		{
			get
			{
				// The entity field is neither binary- nor XML-serialized, so after deserialization
				// it is null; the first column setter to run creates a blank CableTypes here and
				// fills it.
				if (this.entity == null)
				{
					this.theEntity = this.entity = new CableTypes();
				}
				
				return this.entity;				
			}
			// theEntity and entity are set together so the base class and this class see the same
			// record.
			set
			{
				this.theEntity = this.entity = value;
			} 
		}
		#endregion		

		#region Data Members
		/// <summary>
		/// Kept out of both serializers, so only the column properties carry data; it is marked
		/// non-CLS-compliant because its public name differs from the Entity property only by case.
		/// </summary>
		[NonSerialized()]
		[XmlIgnore]
		[CLSCompliant(false)]
		public CableTypes entity;
		#endregion
	}
}
