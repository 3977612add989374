/*
 * Packs a PinsCollection into a serializable list of PinsProxyStub items and rebuilds a collection
 * from that list. The constructor widens the source's row-state filter to include deleted rows,
 * can hide unchanged ones, wraps each entity, and then toggles the filter back. GetCollection
 * reattaches the wrapped entities to a new collection.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using System.Collections.Generic;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	[XmlType(TypeName = "PinsCollectionProxyStub")]
	public class PinsCollectionProxyStub : esEntityCollectionProxyStub
	{
		#region Construction & Static Methods
		/// <summary>
		/// Not serialized, so after deserialization GetCollection builds it again from Collection
		/// and caches it.
		/// </summary>
		[NonSerialized]
		private PinsCollection _coll;
		
		public List<PinsProxyStub> Collection = new List<PinsProxyStub>();
		
		protected PinsCollectionProxyStub() 
		{ 

		}
		
		public PinsCollectionProxyStub(esEntityCollection coll) : this(coll, false, false)
		{

		}
		
		public PinsCollectionProxyStub(esEntityCollection coll, bool dirtyRowsOnly) : this(coll, dirtyRowsOnly, false)
		{

		}

        public override Type GetEntityType()
        {
            return typeof(Pins);
        }
        
        public PinsCollectionProxyStub(esEntityCollection coll, bool dirtyRowsOnly, bool dirtyColumnsOnly) 
        {
            // Deleted rows are included so that deletions travel in the stub; the XOR with
            // Unchanged then drops unchanged rows when dirtyRowsOnly is set.
            coll.RowStateFilter |= DataViewRowState.Deleted;

            if (dirtyRowsOnly)
            {
                coll.RowStateFilter ^= DataViewRowState.Unchanged;
            }

            foreach (Pins entity in coll)
                Collection.Add(new PinsProxyStub(entity, dirtyColumnsOnly));

            coll.RowStateFilter ^= DataViewRowState.Deleted;
            if (dirtyRowsOnly)
            {
                coll.RowStateFilter |= DataViewRowState.Unchanged;
            }
        }
        
		/// <summary>
		/// Returns a PinsCollection object based on the current proxy stub.
		/// </summary>
		public PinsCollection GetCollection()
		{
			if(_coll == null)
			{
				_coll = new PinsCollection();
				foreach(PinsProxyStub p in Collection)
				{
					_coll.AttachEntity(p.Entity);
				}
			}
			
            return _coll;
		}	
		#endregion
	}
}
