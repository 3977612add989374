/*
 * Base class for a collection of Inputs entities. A dynamic query passed to HookupQuery is wired
 * to this collection's connection and load callback. Typed wrappers return Inputs rather than the
 * base entity type.
 */
using System;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace AldaVio.GlobalDataAccess
{  
	[Serializable]
	public abstract class esInputsCollection : esEntityCollection
	{
		public esInputsCollection()
		{

		}

		protected override string GetCollectionName()
		{
			return "InputsCollection";
		}

		#region Query Logic
		protected void InitQuery(esInputsQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// True when the query produced at least one row, false for an empty result.
			return (this.RowCount > 0) ? true : false;
		}
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esInputsQuery);
		}
		#endregion
		
		public virtual Inputs DetachEntity(Inputs entity)
		{
			return base.DetachEntity(entity) as Inputs;
		}
		
		public virtual Inputs AttachEntity(Inputs entity)
		{
			return base.AttachEntity(entity) as Inputs;
		}

		public virtual void Combine(InputsCollection collection)
		{
			base.Combine(collection);
		}

		/// <summary>
		/// Hides the base indexer. The `as` cast yields null for an element that is not an Inputs.
		/// </summary>
		new public  Inputs this[int index]
		{
			get
			{
				return base[index] as Inputs;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(Inputs);
		}
	}
}
