/*
 * Serializable snapshot of a PreferencesCollection as a list of PreferencesProxyStub entries,
 * which can be turned back into a collection. The constructor walks the source under an adjusted
 * row-state filter so that deleted rows are included and, if asked, unchanged rows are left out.
 * GetCollection rebuilds the collection lazily.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Xml.Serialization;
using AldaVio.GlobalDataAccess;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	[XmlType("PreferencesCollectionProxyStub")]
	public class PreferencesCollectionProxyStub : esEntityCollectionProxyStub
	{
		public List<PreferencesProxyStub> Collection = new List<PreferencesProxyStub>();
	
		[NonSerialized]
		private PreferencesCollection _coll;
		
		protected PreferencesCollectionProxyStub()
		{

		}

		public PreferencesCollectionProxyStub(esEntityCollection coll) : this(coll, false, false)
		{
		}

		public PreferencesCollectionProxyStub(esEntityCollection coll, bool dirtyRowsOnly) : this(coll, dirtyRowsOnly, false)
		{
		}

		public override System.Type GetEntityType()
		{
			return typeof(Preferences);
		}

		public PreferencesCollectionProxyStub(esEntityCollection coll, bool dirtyRowsOnly, bool dirtyColumnsOnly)
		{
			// Deleted is added so removed rows are captured, and dirtyRowsOnly switches Unchanged
			// off; both flags are toggled back after the loop.
			coll.RowStateFilter |= DataViewRowState.Deleted;
						
			if(dirtyRowsOnly)
			{
				coll.RowStateFilter ^= DataViewRowState.Unchanged;
			}
				
			foreach (Preferences obj in coll)
			{
				Collection.Add(new PreferencesProxyStub(obj, dirtyColumnsOnly));
			}
			
			coll.RowStateFilter ^= DataViewRowState.Deleted;

			if(dirtyRowsOnly)
			{
				coll.RowStateFilter |= DataViewRowState.Unchanged;
			}
		}
		
		public PreferencesCollection GetCollection()
		{
			// _coll is not serialized, so after deserialization the first call rebuilds it from
			// the stubs and later calls return that same instance.
			if(_coll == null)
			{
				_coll = new PreferencesCollection(); 
				
				foreach(PreferencesProxyStub stub in Collection)
				{
					_coll.AttachEntity(stub.Entity);
				}
			}
			
			return _coll;
		}
	}
}
