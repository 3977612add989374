/*
 * Concrete color-code entity that adds tombstone tracking on delete and a lazily built query
 * object on top of esColorCodes. The query field is shared by Query, GetDynamicQuery and Load, so
 * a query passed to Load replaces the cached one until QueryReset clears it. MarkAsDeleted records
 * a tombstone in the owning collection's tombstone set before handing off to the base delete.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.ComponentModel;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using AldaVio.GlobalDataAccess;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	[System.Diagnostics.DebuggerDisplay("ColorCodes ({ColorCodeGUID})")]
	public class ColorCodes : esColorCodes
	{
		private ColorCodesQuery query;
		/// <summary>
		/// A tombstone is recorded only when the entity belongs to a ColorCodesCollection; a
		/// standalone entity goes straight to the base delete. A separate collection on the
		/// tombstone connection first checks the database for a row with this key, so deleting the
		/// same key again adds no second tombstone. The new tombstone is stamped with local time
		/// and only added to the tombstone collection; this method does not save it.
		/// </summary>
		override public void MarkAsDeleted()
		{
			ColorCodesCollection coll = (ColorCodesCollection)this.Collection;
			if (coll != null)
			{
				//New Statement, Create a new Tombstone
				//1. Check if it already exists.
				ColorCodesTombstonesCollection collTomb = coll.GetTombstonesCollection();
				ColorCodesTombstonesCollection tombQuery = new ColorCodesTombstonesCollection();
				tombQuery.es.Connection = collTomb.es.Connection;
				tombQuery.Query.Where(tombQuery.Query.DeletedPK.Equal(this.ColorCodeGUID));
				//2. If not, create one
				if (!tombQuery.Query.Load())
				{
					ColorCodesTombstones newTomb = collTomb.AddNew();
					newTomb.DeletedDate = DateTime.Now;
					newTomb.DeletedPK = this.ColorCodeGUID;
					Console.WriteLine("Added Tombstone");
				}
			}
			base.MarkAsDeleted();
		}
		override protected System.Collections.Generic.List<esPropertyDescriptor> GetHierarchicalProperties() {
    		System.Collections.Generic.List<esPropertyDescriptor> props = new System.Collections.Generic.List<esPropertyDescriptor>();
    		return props;
		}
		override protected void ApplyPreSaveKeys() {
		}
		override protected void ApplyPostSaveKeys() {
		}
		override protected void ApplyPostOneSaveKeys() {
		}
		
		override protected global::EntitySpaces.Interfaces.IMetadata Meta
		{
			get
			{
				return ColorCodesMetadata.Meta();
			}
		}	
	
		override protected esColorCodesQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ColorCodesQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		#region Query Logic
		[BrowsableAttribute( false )]
		public ColorCodesQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ColorCodesQuery();
					this.InitQuery(query);
				}
				
				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}
		
		public bool Load(ColorCodesQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
		

		public ColorCodes()
		{
		}
		
		public ColorCodes(DataRow row)
			: base(row)
		{
		}
	}
}
