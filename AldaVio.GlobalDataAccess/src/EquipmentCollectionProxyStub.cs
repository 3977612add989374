/*
 * Wraps an EquipmentCollection in a serializable list of per-entity stubs so the collection can be
 * sent or stored and later rebuilt. The constructor changes the collection's row-state filter
 * while it walks the entities, so deleted rows are included and unchanged rows can be skipped,
 * then flips those filter flags back. GetCollection rebuilds an EquipmentCollection from the stubs
 * on first call and caches it.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

using EntitySpaces.Core;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	[XmlType("EquipmentCollectionProxyStub")]
	public class EquipmentCollectionProxyStub : esEntityCollectionProxyStub 
	{
		/// <summary>
		/// Not serialized, so after deserialization the field is null and GetCollection rebuilds
		/// the collection from the stubs.
		/// </summary>
		[NonSerialized]
		private EquipmentCollection _coll;
		
		public List<EquipmentProxyStub> Collection = new List<EquipmentProxyStub>();
	
		// Base Constructors
		protected EquipmentCollectionProxyStub()
		{
		}
		
		// No DirtyCheck by default
		public EquipmentCollectionProxyStub(esEntityCollection coll) : this(coll, false, false)
        {
		}
		
		public EquipmentCollectionProxyStub(esEntityCollection coll, bool dirtyRowsOnly) : this(coll, dirtyRowsOnly, false)
        {
		}

        public override Type GetEntityType()
        {
            return typeof(Equipment);
        }
		
		public EquipmentCollectionProxyStub(esEntityCollection coll, bool dirtyRowsOnly, bool dirtyColumnsOnly)
		{
			// Adds Deleted to the filter so deleted entities are enumerated too and their
			// deletions travel with the stubs.
			coll.RowStateFilter |= System.Data.DataViewRowState.Deleted;
			
			if (dirtyRowsOnly)
			{
				// XOR clears the Unchanged flag, leaving only added, modified and deleted rows to
				// be stubbed.
				coll.RowStateFilter ^= System.Data.DataViewRowState.Unchanged;
			}
			
		    foreach (Equipment entity in coll)
		    {
   				Collection.Add(new EquipmentProxyStub(entity, dirtyColumnsOnly));
		    }

			// Flips the Deleted flag again and, if it was cleared, sets Unchanged again.
			coll.RowStateFilter ^= System.Data.DataViewRowState.Deleted;
			
			if (dirtyRowsOnly)
			{
				coll.RowStateFilter |= System.Data.DataViewRowState.Unchanged;
			}
		}

		public EquipmentCollection GetCollection()
		{
			if (this._coll == null)
			{
				this._coll = new EquipmentCollection();
				
				foreach (EquipmentProxyStub stub in this.Collection)
				{
					this._coll.AttachEntity(stub.Entity);
				}
			}

			return this._coll;
		}
	}
}
