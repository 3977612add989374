/*
 * Wraps a CableTypes collection for serialization: the constructor copies each row, optionally
 * only changed ones, into the public Collection list, and GetCollection rebuilds a live collection
 * from that list.
 */
using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Collections.Generic;

using EntitySpaces;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace AldaVio.GlobalDataAccess
{
	[XmlType(TypeName = "CableTypesCollectionProxyStub")]
	[Serializable()]
	public class CableTypesCollectionProxyStub : esEntityCollectionProxyStub
	{
		#region Constructors
		protected CableTypesCollectionProxyStub()
		{
		}

		public CableTypesCollectionProxyStub(esEntityCollection coll)
			: this(coll, false, false)
		{
		}

		public CableTypesCollectionProxyStub(esEntityCollection coll, bool dirtyRowsOnly)
			: this(coll, dirtyRowsOnly, false)
		{
		}

		public override Type GetEntityType()
		{
			return typeof(CableTypes);
		}

		/// <summary>
		/// Deleted rows are made visible so their stubs are sent too; with dirtyRowsOnly, Unchanged
		/// is toggled off, so Unchanged|Added|ModifiedCurrent becomes Added|ModifiedCurrent|Deleted
		/// and only changed rows get stubs.
		/// </summary>
		public CableTypesCollectionProxyStub(esEntityCollection coll, bool dirtyRowsOnly, bool dirtyColumnsOnly)
		{
			coll.RowStateFilter |= System.Data.DataViewRowState.Deleted;

			if (dirtyRowsOnly)
			{
				coll.RowStateFilter ^= System.Data.DataViewRowState.Unchanged;
			}

			foreach (CableTypes e in coll)
			{
				Collection.Add(new CableTypesProxyStub(e, dirtyColumnsOnly));
			}

			// After the loop, Deleted is toggled off again and, with dirtyRowsOnly, Unchanged is
			// set again.
			coll.RowStateFilter ^= System.Data.DataViewRowState.Deleted;

			if (dirtyRowsOnly)
			{
				coll.RowStateFilter |= System.Data.DataViewRowState.Unchanged;
			}
		}
		#endregion

		#region Public Methods
		/// <summary>
		/// _coll is not serialized, so the first call after deserialization attaches each stub's
		/// entity to a new collection; later calls return that cached instance.
		/// </summary>
		public CableTypesCollection GetCollection()
		{
			if (this._coll == null)
			{
				this._coll = new CableTypesCollection();
			
				foreach(CableTypesProxyStub stub in this.Collection)
				{
					this._coll.AttachEntity(stub.Entity);
				}
			}
			
			return this._coll;
		}
		#endregion

		#region Data Members
		[NonSerialized]
		private CableTypesCollection _coll;
		public List<CableTypesProxyStub> Collection = new List<CableTypesProxyStub>();
		#endregion
	}
}
