/*
 * Converts a collection of Connectors rows into a serializable list of per-row stubs, and rebuilds
 * a ConnectorsCollection from that list when asked. The constructor widens the source collection's
 * row filter so deleted rows are included, leaves unchanged rows out when only dirty rows are
 * wanted, then resets the flags it touched. GetCollection attaches each stub's entity to a new
 * collection once and caches the result.
 */
#region using directives

using System;

using System.Data;
using System.Xml.Serialization;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

using System.Collections.Generic;

#endregion

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	[XmlType("ConnectorsCollectionProxyStub")]
	public class ConnectorsCollectionProxyStub : esEntityCollectionProxyStub
 	{
        protected ConnectorsCollectionProxyStub()
		{
		}

        public ConnectorsCollectionProxyStub(esEntityCollection coll) : this(coll, false, false)
        {
		}

		public ConnectorsCollectionProxyStub(esEntityCollection coll, bool dirtyRowsOnly) : this(coll, dirtyRowsOnly, false)
		{
		}

		public override Type GetEntityType()
        {
            return typeof(Connectors);
        }

        public ConnectorsCollectionProxyStub(esEntityCollection coll, bool dirtyRowsOnly, bool dirtyColumnsOnly)
        {
            // Adding the Deleted flag makes the enumeration below also yield deleted rows, so
            // deletions travel in the stub list.
            coll.RowStateFilter |= DataViewRowState.Deleted;

			if (dirtyRowsOnly)
			{
				coll.RowStateFilter ^= DataViewRowState.Unchanged;
			}

			foreach (Connectors obj in coll)
            {
                this.Collection.Add(new ConnectorsProxyStub(obj, dirtyColumnsOnly));
            }

			coll.RowStateFilter ^= DataViewRowState.Deleted;

			if (dirtyRowsOnly)
			{
				coll.RowStateFilter |= DataViewRowState.Unchanged;
			}
		}

        [NonSerialized]
        private ConnectorsCollection _coll;

        public List<ConnectorsProxyStub> Collection = new List<ConnectorsProxyStub>();

        public ConnectorsCollection GetCollection()
        {
            if (this._coll == null)
            {
            	this._coll = new ConnectorsCollection();
            	
                foreach (ConnectorsProxyStub proxytStub in this.Collection)
                {
                    this._coll.AttachEntity(proxytStub.Entity);
                }
            }

            return this._coll;
        }
	}
}
