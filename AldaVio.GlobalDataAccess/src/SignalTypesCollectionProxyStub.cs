/*
 * Turns a SignalTypesCollection into a serializable list of SignalTypesProxyStub items, one per
 * entity, and rebuilds a collection from that list on the receiving side. Deleted rows are
 * included, and dirtyRowsOnly and dirtyColumnsOnly narrow the output to changed rows and columns.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	[XmlType(TypeName = "SignalTypesCollectionProxyStub")]
	public class SignalTypesCollectionProxyStub : esEntityCollectionProxyStub
	{
		/// <summary>
		/// Not serialized, so only Collection travels and GetCollection rebuilds this cache after
		/// deserialization.
		/// </summary>
		[NonSerialized]
		private SignalTypesCollection _coll;
		public List<SignalTypesProxyStub> Collection = new List<SignalTypesProxyStub>();

		/// <summary>
		/// Parameterless constructor for serializers.
		/// </summary>
		protected SignalTypesCollectionProxyStub()
		{
		}
		
		public SignalTypesCollectionProxyStub(esEntityCollection coll) : this(coll, false, false)
		{
		}

		public SignalTypesCollectionProxyStub(esEntityCollection coll, bool dirtyRowsOnly) : this(coll, dirtyRowsOnly, false)
		{
		}
		
		public override System.Type GetEntityType()
		{
			return typeof(SignalTypes);
		}
		
		public SignalTypesCollectionProxyStub(esEntityCollection coll,  bool dirtyRowsOnly, bool dirtyColumnsOnly)
		{
			// Adding Deleted to the filter lets deleted entities be enumerated and sent. With
			// dirtyRowsOnly, XOR flips Unchanged so unchanged rows are left out. Both flags are
			// flipped back after the loop.
			coll.RowStateFilter |= System.Data.DataViewRowState.Deleted;

			if(dirtyRowsOnly) 
			{
				coll.RowStateFilter ^= System.Data.DataViewRowState.Unchanged;
			}

			foreach (SignalTypes entity in coll)
			{
                this.Collection.Add(new SignalTypesProxyStub(entity, dirtyColumnsOnly));
			}

			coll.RowStateFilter ^= System.Data.DataViewRowState.Deleted;
			
			if(dirtyRowsOnly) 
			{
				coll.RowStateFilter |= System.Data.DataViewRowState.Unchanged;
			}
		}

		public SignalTypesCollection GetCollection()
		{
			// Built once from the stubs' entities; later calls return the same collection even if
			// Collection has changed since.
			if(this._coll == null) 
			{
				this._coll = new SignalTypesCollection();
				
				foreach (SignalTypesProxyStub stub in this.Collection)
				{
					this._coll.AttachEntity(stub.Entity);
				}
			}
		
			return this._coll;
		}
    }
}
