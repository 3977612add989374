using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Data.SqlClient;
using System.Data.SqlTypes;
namespace AldaVio.GlobalDataAccess
{
	#region ColorCodesProxyStub
	/// <summary>
    /// This ProxyStub always follows along with the Entity.
    /// Typically you will interact with the ProxyStub and
    /// the business logic will be handled at the Entity level.
    /// 
    /// A ProxyStub should be used for communication between
    /// a client and a remote server.
	/// </summary>
	[Serializable]
	[System.Xml.Serialization.XmlType(TypeName = "ColorCodesProxyStub")]
	public class ColorCodesProxyStub : esEntityProxyStub
	{
		/// <summary>
		/// The entity is not serialized; only the column properties below travel, and the entity is
		/// rebuilt on access.
		/// </summary>
		[NonSerialized]
        [CLSCompliant(false)]
        [System.Xml.Serialization.XmlIgnore]
        public ColorCodes entity;

		/// <summary>
		/// Constructor - Proxy around a new ColorCodes
		/// </summary>
		public ColorCodesProxyStub()
		{
			this.theEntity = this.entity = new ColorCodes();
		}

		/// <summary>
		/// Constructor - Proxy around an existing ColorCodes
		/// </summary>
		/// <param name="obj"></param>
		public ColorCodesProxyStub(ColorCodes obj)
		{
			this.theEntity = this.entity = obj;
		}

        /// <summary>
        /// Constructor - Proxy around an existing ColorCodes
        /// </summary>
        /// <param name="obj">The ColorCodes to proxy</param>
        /// <param name="dirtyColumnsOnly">
        /// Only changed columns are filled. 
        /// If loading a saved entity the primary key columns are always included (i.e. only the PK columns may be set).
        /// If the entity is new the PK columns are never included. 
        /// Column values that have not changed are persisted as null.
        /// </param>
		/// 
		public ColorCodesProxyStub(ColorCodes obj, bool dirtyColumnsOnly)
		{
			this.dirtyColumnsOnly = dirtyColumnsOnly;
			this.theEntity = this.entity = obj;
		}

		public override Type GetEntityType()
        {
            return typeof(ColorCodes);
        }

		#region Columns

		public System.Nullable<System.Guid> ColorCodeGUID
        {
			get
			{
				// Deleted rows expose their original key, so the receiver can tell which row was
				// removed.
				if (this.Entity.es.IsDeleted)
                    return (System.Nullable<System.Guid>)this.Entity.GetOriginalColumnValue(ColorCodesMetadata.ColumnNames.ColorCodeGUID);
                else
                	return Entity.ColorCodeGUID;
			}
			set
			{
				Entity.ColorCodeGUID = value;
			}
		}
		
		public System.Nullable<System.Int32> Ccid
        {
			get
			{
				// Columns left out by the dirty-columns-only mode come back as null.
				if (IncludeColumn(ColorCodesMetadata.ColumnNames.Ccid))
					return Entity.Ccid;
				else
					return null;
			}
			set
			{
				Entity.Ccid = value;
			}
		}
		
		public System.String CCName
        {
			get
			{
				if (IncludeColumn(ColorCodesMetadata.ColumnNames.CCName))
					return Entity.CCName;
				else
					return null;
			}
			set
			{
				Entity.CCName = value;
			}
		}
		
		public System.String CCDescription
        {
			get
			{
				if (IncludeColumn(ColorCodesMetadata.ColumnNames.CCDescription))
					return Entity.CCDescription;
				else
					return null;
			}
			set
			{
				Entity.CCDescription = value;
			}
		}
		
		public System.String ConductorNumber
        {
			get
			{
				if (IncludeColumn(ColorCodesMetadata.ColumnNames.ConductorNumber))
					return Entity.ConductorNumber;
				else
					return null;
			}
			set
			{
				Entity.ConductorNumber = value;
			}
		}
		
		public System.String ColorCode
        {
			get
			{
				if (IncludeColumn(ColorCodesMetadata.ColumnNames.ColorCode))
					return Entity.ColorCode;
				else
					return null;
			}
			set
			{
				Entity.ColorCode = value;
			}
		}
		
		public System.String Notes
        {
			get
			{
				if (IncludeColumn(ColorCodesMetadata.ColumnNames.Notes))
					return Entity.Notes;
				else
					return null;
			}
			set
			{
				Entity.Notes = value;
			}
		}
		
		public System.Nullable<System.Int32> ModifiedBy
        {
			get
			{
				if (IncludeColumn(ColorCodesMetadata.ColumnNames.ModifiedBy))
					return Entity.ModifiedBy;
				else
					return null;
			}
			set
			{
				Entity.ModifiedBy = value;
			}
		}
		
		public System.Nullable<System.DateTime> ModifiedOn
        {
			get
			{
				if (IncludeColumn(ColorCodesMetadata.ColumnNames.ModifiedOn))
					return Entity.ModifiedOn;
				else
					return null;
			}
			set
			{
				Entity.ModifiedOn = value;
			}
		}
		
		public System.Nullable<System.DateTime> CreatedOn
        {
			get
			{
				if (IncludeColumn(ColorCodesMetadata.ColumnNames.CreatedOn))
					return Entity.CreatedOn;
				else
					return null;
			}
			set
			{
				Entity.CreatedOn = value;
			}
		}
		
		
		#endregion
		
    	#region Custom Properties
        public string esRowState
        {
         	get { return this.TheRowState; }
            set { this.TheRowState = value; }
        }
    	#endregion

		//==========================================================
		// These methods cannot be seen by a Mid-Tier client
		#region XML Deserialization only methods
		[System.Xml.Serialization.XmlIgnore]
		public ColorCodes Entity
		{
			get
			{
				// After deserialization there is no entity yet, so a blank one is created and the
				// values are written into it.
				if (entity == null)
				{
					this.theEntity = this.entity = new ColorCodes();
				}
				return entity;
			}
			set
			{
				this.theEntity = this.entity = value;
			}
		}
		#endregion
    }
	#endregion

	#region ColorCodesCollectionProxyStub
	/// <summary>
    /// This ProxyStub always follows along with the CollectionEntity.
    /// Typically you will interact with the ProxyStub and
    /// the business logic will be handled at the Collection Entity level.
    /// 
    /// A ProxyStub should be used for communication between
    /// a client and a remote server.
	/// </summary>
	[Serializable]
	[System.Xml.Serialization.XmlType(TypeName = "ColorCodesCollectionProxyStub")]
	public class ColorCodesCollectionProxyStub : esEntityCollectionProxyStub
	{
		[NonSerialized]
		private ColorCodesCollection _coll = null;

		/// <summary>
		/// The main Collection property that is the Proxied collection that was serialized.
		/// </summary>
		public List<ColorCodesProxyStub> Collection = new List<ColorCodesProxyStub>();

		/// <summary>
		/// Constructor - Proxy around a new ColorCodesCollection
		/// </summary>
		protected ColorCodesCollectionProxyStub()
		{
		}
		
		/// <summary>
		/// Constructor - Proxy around an existing ColorCodesCollection
		/// </summary>
		/// <param name="coll"></param>
		public ColorCodesCollectionProxyStub(esEntityCollection coll)
		    : this(coll, false, false)
		{
		}
		
        /// <summary>
        /// Constructor - Proxy around an existing ColorCodesCollection.
		/// Dirty rows represent all the rows that are modified, with 
		/// the exception of 'Deleted' rows that were not 'Added'. 
        /// </summary>
        /// <param name="dirtyRowsOnly">
        /// If true only Dirty rows are proxied
        /// Dirty rows (i.e. IsDirty):
        ///		Added, Deleted, Modified
        /// </param>
		/// 
		public ColorCodesCollectionProxyStub(esEntityCollection coll, bool dirtyRowsOnly)
		    : this(coll, dirtyRowsOnly, false)
		{
		}

		public override Type GetEntityType()
        {
            return typeof(ColorCodes);
        }

        /// <summary>
        /// Constructor - Proxy around an existing ColorCodesCollection
        /// </summary>
        /// <param name="coll">The collection to proxy</param>
        /// <param name="dirtyRowsOnly">
        /// If true only changed columns are filled, 
        /// values that are not changed are serialized as null
        /// </param>
        /// <param name="dirtyColumnsOnly">
        /// If true only changed columns are filled. 
        /// If loading a saved entity the primary key columns are always included (i.e. only the PK columns may be set).
        /// If the entity is new the primary key columns are never included. 
        /// Column values that have not changed are persisted as null.
        /// </param>
		/// 
		public ColorCodesCollectionProxyStub(esEntityCollection coll, bool dirtyRowsOnly, bool dirtyColumnsOnly)
		{
			// Deleted rows are included during the copy so that deletions travel to the receiver
			// too.
			coll.RowStateFilter |= System.Data.DataViewRowState.Deleted;
			if( dirtyRowsOnly )
			{
				// Dirty-rows-only mode removes unchanged rows from the filter.
				coll.RowStateFilter ^= System.Data.DataViewRowState.Unchanged;
			}
			
			foreach(ColorCodes entity in coll)
			{
				Collection.Add(new ColorCodesProxyStub(entity, dirtyColumnsOnly));
			}

			// The filter is restored afterwards, so the caller's collection view is left as it was
			// before.
			coll.RowStateFilter ^= System.Data.DataViewRowState.Deleted;
			if ( dirtyRowsOnly )
			{
				coll.RowStateFilter |= System.Data.DataViewRowState.Unchanged;
			}
			
		}

		//==========================================================
		// Everything down from here is only exposed to the server
		/// <summary>
		/// Copies the ProxyStub Collection to an actual esEntityCollection.
		/// Server Side Only API.
		/// </summary>
		/// <returns>ColorCodesCollection</returns>
		public ColorCodesCollection GetCollection()
		{
			// Built once from the stubs and cached; later changes to Collection are not reflected.
			if (this._coll == null)
			{
				this._coll = new ColorCodesCollection();
				foreach (ColorCodesProxyStub entityProxy in this.Collection)
				{
					this._coll.AttachEntity(entityProxy.Entity);
				}
			}
			return this._coll;
		}
	}
	#endregion
}
