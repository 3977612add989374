/*
 * Abstract typed base for collections of Outputs entities, wrapping esEntityCollection members so
 * they take and return Outputs. Queries bound through InitQuery use this collection's connection
 * and load their results into it.
 */
using System;
using AldaVio.GlobalDataAccess;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	public abstract class esOutputsCollection : esEntityCollection
	{
		public esOutputsCollection() : base() {}
	
		protected override string GetCollectionName()
		{
			return "OutputsCollection";
		}
		#region Query Logic
		protected void InitQuery(esOutputsQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		/// <summary>
		/// Called when a bound query loads. The table's rows fill this collection, and the result
		/// is true only if at least one row is present, so an empty table gives false.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			
			return this.RowCount > 0;
		}		

		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esOutputsQuery);
		}
		#endregion

#region Iterators
		public virtual Outputs DetachEntity(Outputs entity)
		{
			return base.DetachEntity(entity) as Outputs;
		}
		 
		public virtual Outputs AttachEntity(Outputs entity)
		{
			return base.AttachEntity(entity) as Outputs;
		}
		 
		public virtual void Combine(OutputsCollection collection)
		{
			base.Combine(collection);
		}
		 
		public new Outputs this[int index]
		{
			get
			{
				return base[index] as Outputs;
			}
		}
		#endregion 
		
		public override System.Type GetEntityType()
		{
			return typeof(Outputs);
		}
	}
}
