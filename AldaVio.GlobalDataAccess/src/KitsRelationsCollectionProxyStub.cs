/*
 * Converts a collection of KitsRelations rows into a serializable list of per-row stubs, and
 * rebuilds a KitsRelationsCollection from that list when asked. The constructor adds deleted rows
 * to the source collection's row filter and drops unchanged rows when only dirty rows are wanted.
 * It then wraps each visible row and resets the flags it changed. GetCollection attaches every
 * stub's entity to a new collection on first call and caches the result.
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
	[XmlType("KitsRelationsCollectionProxyStub")]
	public class KitsRelationsCollectionProxyStub : esEntityCollectionProxyStub
 	{
        protected KitsRelationsCollectionProxyStub()
		{
		}

        public KitsRelationsCollectionProxyStub(esEntityCollection coll) : this(coll, false, false)
        {
		}

		public KitsRelationsCollectionProxyStub(esEntityCollection coll, bool dirtyRowsOnly) : this(coll, dirtyRowsOnly, false)
		{
		}

		public override Type GetEntityType()
        {
            return typeof(KitsRelations);
        }

        public KitsRelationsCollectionProxyStub(esEntityCollection coll, bool dirtyRowsOnly, bool dirtyColumnsOnly)
        {
            coll.RowStateFilter |= DataViewRowState.Deleted;

			if (dirtyRowsOnly)
			{
				// Toggling Unchanged removes unchanged rows from the filter when the filter held
				// them, leaving added, modified and deleted rows.
				coll.RowStateFilter ^= DataViewRowState.Unchanged;
			}

			foreach (KitsRelations obj in coll)
            {
                this.Collection.Add(new KitsRelationsProxyStub(obj, dirtyColumnsOnly));
            }

			// Clears the Deleted flag set above; Unchanged is then set again if it was toggled
			// off.
			coll.RowStateFilter ^= DataViewRowState.Deleted;

			if (dirtyRowsOnly)
			{
				coll.RowStateFilter |= DataViewRowState.Unchanged;
			}
		}

        [NonSerialized]
        private KitsRelationsCollection _coll;

        public List<KitsRelationsProxyStub> Collection = new List<KitsRelationsProxyStub>();

        public KitsRelationsCollection GetCollection()
        {
            if (this._coll == null)
            {
            	// Built once and cached; the field is not serialized, so a deserialized stub
            	// rebuilds it here from Collection.
            	this._coll = new KitsRelationsCollection();
            	
                foreach (KitsRelationsProxyStub proxytStub in this.Collection)
                {
                    this._coll.AttachEntity(proxytStub.Entity);
                }
            }

            return this._coll;
        }
	}
}
