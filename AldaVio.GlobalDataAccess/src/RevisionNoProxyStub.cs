/*
 * Flattens RevisionNo entities into serializable objects. RevisionNoProxyStub exposes each column
 * as a plain property over a non-serialized entity. RevisionNoCollectionProxyStub wraps a whole
 * collection as a list of such stubs, including deleted rows, and can limit itself to changed rows
 * or columns. On the receiving side, GetCollection reattaches each stub's entity into a new
 * RevisionNoCollection. Every column accessor reads and writes through Entity, which builds an
 * empty entity when the field is null.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;


namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	[System.Xml.Serialization.XmlType(TypeName="RevisionNoProxyStub")]
	public class RevisionNoProxyStub : esEntityProxyStub
	{
		/// <summary>
		/// Not serialized, so the data travels only through the column properties below; theEntity
		/// in the base is kept pointing at the same object.
		/// </summary>
		[field: NonSerialized]
		[field: CLSCompliant(false)]
		[field: System.Xml.Serialization.XmlIgnore]
		public AldaVio.GlobalDataAccess.RevisionNo entity = null;
	
		public RevisionNoProxyStub()
		{
			this.theEntity = this.entity = new AldaVio.GlobalDataAccess.RevisionNo();
		}
		
		public RevisionNoProxyStub(AldaVio.GlobalDataAccess.RevisionNo obj)
		{
			this.theEntity = this.entity = obj;
		}
		
		/// <summary>
		/// With dirtyColumnsOnly, the base IncludeColumn check decides which columns the getters
		/// below report; excluded columns read as null.
		/// </summary>
		public RevisionNoProxyStub(AldaVio.GlobalDataAccess.RevisionNo obj, bool dirtyColumnsOnly)
		{
			this.theEntity = this.entity = obj;
			this.dirtyColumnsOnly = dirtyColumnsOnly;
		}
		
		public override Type GetEntityType()
		{
			return typeof(AldaVio.GlobalDataAccess.RevisionNo);
		}

		public System.Nullable<System.Guid> DbRevGUID
		{
			get
			{			   	
				// A deleted row's key comes from its original value. This property has no
				// IncludeColumn check, so the key is sent even when only dirty columns are.
				if (this.Entity.es.IsDeleted)
					return (System.Nullable<System.Guid>)this.Entity.GetOriginalColumnValue("DbRevGUID");
				else
					return this.Entity.DbRevGUID;
					
			}
			
			set
			{
				this.Entity.DbRevGUID = value;
			}			
		}
		
		public System.Nullable<System.Int32> Pk
		{
			get
			{			   	
				// Pk is checked under its column name "PK", not its property name.
				if (this.IncludeColumn("PK"))
				return this.Entity.Pk;
				else
					return null;
					
			}
			
			set
			{
				this.Entity.Pk = value;
			}			
		}
		
		public System.Nullable<System.Int32> MajorRev
		{
			get
			{			   	
				if (this.IncludeColumn("MajorRev"))
				return this.Entity.MajorRev;
				else
					return null;
					
			}
			
			set
			{
				this.Entity.MajorRev = value;
			}			
		}
		
		public System.Nullable<System.Int32> MinorRev
		{
			get
			{			   	
				if (this.IncludeColumn("MinorRev"))
				return this.Entity.MinorRev;
				else
					return null;
					
			}
			
			set
			{
				this.Entity.MinorRev = value;
			}			
		}
		
		public System.String Comments
		{
			get
			{			   	
				if (this.IncludeColumn("Comments"))
				return this.Entity.Comments;
				else
					return null;
					
			}
			
			set
			{
				this.Entity.Comments = value;
			}			
		}
		
		public System.Nullable<System.Int32> ModifiedBy
		{
			get
			{			   	
				if (this.IncludeColumn("ModifiedBy"))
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
				if (this.IncludeColumn("ModifiedOn"))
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
				if (this.IncludeColumn("CreatedOn"))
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
		/// Exposes the base row state as a serializable string alongside the column values.
		/// </summary>
		public string esRowState
		{
			get
			{
				return this.TheRowState;
			}
			set
			{
				this.TheRowState = value;
			}
			
		}
		
		[System.Xml.Serialization.XmlIgnore]
		public AldaVio.GlobalDataAccess.RevisionNo Entity
		{
			get
			{			   	
				// After binary deserialization the non-serialized field is null, because
				// constructors do not run. The getter then builds an empty entity rather than
				// returning null.
				if (this.entity == null) 
					this.theEntity = this.entity = new AldaVio.GlobalDataAccess.RevisionNo();
				
				return this.entity;
			}
			
			set
			{
				// theEntity is set too, so the base class sees the same entity.
				this.theEntity = this.entity = value;
			}			
		}

	}
	
	[Serializable]
	[System.Xml.Serialization.XmlType(TypeName="RevisionNoCollectionProxyStub")]
	public class RevisionNoCollectionProxyStub : esEntityCollectionProxyStub
	{
		public System.Collections.Generic.List<AldaVio.GlobalDataAccess.RevisionNoProxyStub> Collection = new System.Collections.Generic.List<AldaVio.GlobalDataAccess.RevisionNoProxyStub>();
		
		/// <summary>
		/// Not serialized, so after deserialization GetCollection rebuilds it from the Collection
		/// list.
		/// </summary>
		[field: NonSerialized]
		private AldaVio.GlobalDataAccess.RevisionNoCollection _coll;

		protected RevisionNoCollectionProxyStub()
		{

		}
		
		public RevisionNoCollectionProxyStub(esEntityCollection coll)
			: this(coll, false, false)
		{
		}
		
		public RevisionNoCollectionProxyStub(esEntityCollection coll, bool dirtyRowsOnly)
			: this(coll, dirtyRowsOnly, false)
		{
		}
		
		public override Type GetEntityType()
		{
			return typeof(AldaVio.GlobalDataAccess.RevisionNo);
		}

		public RevisionNoCollectionProxyStub(esEntityCollection coll, bool dirtyRowsOnly, bool dirtyColumnsOnly)
		{
			// Deleted rows are added to the filter so they are enumerated and sent too, and with
			// dirtyRowsOnly, Unchanged is toggled off. Example: a CurrentRows filter
			// (Unchanged|Added|ModifiedCurrent) becomes Added|ModifiedCurrent|Deleted during the
			// loop.
			coll.RowStateFilter |= System.Data.DataViewRowState.Deleted;
			
			if (dirtyRowsOnly)
			{
				coll.RowStateFilter ^= System.Data.DataViewRowState.Unchanged;
			}

			// Every item must be a RevisionNo, since the foreach casts each one.
			foreach (AldaVio.GlobalDataAccess.RevisionNo entity in coll)
			{
				Collection.Add(new RevisionNoProxyStub(entity, dirtyColumnsOnly));
			}
						
			// Toggles the flags back. In the CurrentRows example, XOR with Deleted gives
			// Added|ModifiedCurrent, then OR with Unchanged restores CurrentRows.
			coll.RowStateFilter ^= System.Data.DataViewRowState.Deleted;
			
			if (dirtyRowsOnly)
			{
				coll.RowStateFilter |= System.Data.DataViewRowState.Unchanged;
			}
		}
		
		public AldaVio.GlobalDataAccess.RevisionNoCollection GetCollection()
		{
			// Built once and cached; stubs added to Collection after the first call are not
			// attached.
			if (this._coll == null)
			{
				this._coll = new AldaVio.GlobalDataAccess.RevisionNoCollection();
				
				foreach (RevisionNoProxyStub stub in this.Collection)
				{
					this._coll.AttachEntity(stub.Entity);
				}
			}
			
			return _coll;		
		}
	}
}
