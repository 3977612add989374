using System;

using System.Data;
using System.Xml.Serialization;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	abstract public class esManufacturersCollection : esEntityCollection
	{
		public esManufacturersCollection()
		{

		}
	
		/// <summary>
		/// This string is the collection name that identifies this collection type.
		/// </summary>
		protected override string GetCollectionName()
		{
			return "ManufacturersCollection";
		}		
			
		/// <summary>
		/// Runs the query on the same connection as this collection, so a connection name set by
		/// Connect also applies to queries built here.
		/// </summary>
		protected void InitQuery(esManufacturersQuery query)
		{
			query.OnLoadDelegate = new esDynamicQuery.QueryLoadedDelegate(OnQueryLoaded);
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// The result is true only when the load produced at least one row. An empty table returns
		/// false.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false ;
		}
		
		/// <summary>
		/// If the query is not an esManufacturersQuery, the as cast passes null to InitQuery, which
		/// would then fail on its first use.
		/// </summary>
		override protected void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esManufacturersQuery);
		}
		
		////////////////////////////////////////////////////////////////
		// DetachEntity Methods
		////////////////////////////////////////////////////////////////
		virtual public Manufacturers DetachEntity(Manufacturers entity)
		{
			// The as cast yields null rather than throwing when the base call does not return a
			// Manufacturers.
			return base.DetachEntity(entity) as Manufacturers;
		}
		
		////////////////////////////////////////////////////////////////
		// AttachEntity. Use this instead of Add(), to attach an
		// existing EntityObject to an esEntityCollection.
		// 
		// For auto-hookup to Many-to-Many relationships, this function 
		// fires the 'ManyToManyItemAdded' delegate which your business logic
		// can implement.
		//
		//  AttachEntity Signature
		//		Param[0] 'entity' the EntityObject to attach
		//		Returns, the EntityObject attached, or null on failure
		////////////////////////////////////////////////////////////////
		virtual public Manufacturers AttachEntity(Manufacturers entity)
		{
			return base.AttachEntity(entity) as Manufacturers;
		}
		
	
		////////////////////////////////////////////////////////////////
		//	Combine
		//
		// 'Combines' *this* Collection with the passed in Collection
		// If *this* Collection has a PrimaryKey value that the passed
		// in Collection also has, it will overwrite the one in *this* 
		// Collection.  If the PrimaryKey doesn't exist in *this* Collection
		// the EntityObject from the passed in Collection will be Attached
		// to *this*.
		//
		// Summary:  This function is useful if you want to re-fill a Collection
		// with requeried data.
		//		Param[1] 'collection' is the Collection to combine with
		////////////////////////////////////////////////////////////////
		virtual public void Combine(ManufacturersCollection collection)
		{
			base.Combine(collection);
		}
		
		////////////////////////////////////////////////////////////
		// 'Type Safe' indexer properties
		////////////////////////////////////////////////////////////
		new public Manufacturers this[int index] 
		{
			get
			{
				return base[index] as Manufacturers;
			}
		}
		
		#region Added by EntitySpaces
		/// <summary>
		/// Tells the base collection which entity type to create for each row.
		/// </summary>
		public override Type GetEntityType()
		{
			return typeof(Manufacturers);
		}
		#endregion
		
	}	
}
