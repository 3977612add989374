/*
 * Abstract typed collection of Kits, whose casting wrappers over esEntityCollection return Kits
 * instead of base entities. HookupQuery passes a query to InitQuery, which points the query's load
 * callback at OnQueryLoaded and gives it the collection's connection, so a load fills the
 * collection and reports whether any row arrived.
 */
namespace AldaVio.GlobalDataAccess
{
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using System.Data.SqlTypes;
	using EntitySpaces.Core;
	using EntitySpaces.Interfaces;
	using AldaVio.GlobalDataAccess;

	[Serializable]
	public abstract class esKitsCollection : esEntityCollection
	{
		public esKitsCollection()
		{

		}	

		protected override string GetCollectionName()
        {
            return "KitsCollection";
        }		
	    
        #region Query Logic
		protected void InitQuery(esKitsQuery query)
		{	
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// True for one or more rows, false for an empty result.
			return (this.RowCount > 0) ? true : false;			
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			// The as cast gives null for a query that is not an esKitsQuery, and InitQuery then
			// throws NullReferenceException.
			this.InitQuery(query as esKitsQuery);
		}
		#endregion
		
		#region Casting Methods
		
		#region DetachEntity
		
        /// <summary>
        /// Removes an Kits from the collection
        /// </summary>
    	public virtual Kits DetachEntity(Kits entity)
		{
			return base.DetachEntity(entity) as Kits;
		}
		#endregion
		
		#region AttachEntity
		
        /// <summary>
        /// Adds an Kits to the Collection
        /// </summary>
        public virtual Kits AttachEntity(Kits entity)
        {
            return base.AttachEntity(entity) as Kits;
        }        
		#endregion
		
		#region Combine
		/// <summary>
        /// Combines the current collection with the one passed in.
        /// </summary>
        /// <param name="collection">Kits Collection</param>
        public virtual void Combine(KitsCollection collection)
        {
            base.Combine(collection);
        }
		#endregion		
		
		#region Indexer
		
		public new Kits this[int index]
		{
			// Hides the base indexer; as returns null for an element that is not a Kits.
			get { return base[index] as Kits; }
		}
		#endregion

		#region Logic Members
		public override Type GetEntityType()
		{
			return typeof(Kits);
		}
		#endregion
		
		#endregion
	
	}
}
