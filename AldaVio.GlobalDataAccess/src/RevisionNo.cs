/*
 * Concrete RevisionNo entity built on esRevisionNo. It supplies the metadata and a lazily built
 * RevisionNoQuery, which the base class's primary-key load runs. When an entity held in a
 * RevisionNoCollection is marked deleted, it first queues a tombstone record that carries the
 * deleted key. One cached query field is shared by Query, GetDynamicQuery and Load until
 * QueryReset clears it.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Diagnostics;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	[DebuggerDisplay("RevisionNo ({DbRevGUID})")]
	public class RevisionNo : AldaVio.GlobalDataAccess.esRevisionNo
	{
		private RevisionNoQuery query;

		protected override System.Collections.Generic.List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			System.Collections.Generic.List<esPropertyDescriptor> props = new System.Collections.Generic.List<esPropertyDescriptor>();

			return props;
		}
		
		protected override void ApplyPreSaveKeys()
		{
		}

        protected override void ApplyPostSaveKeys()
        {
        }

        protected override void ApplyPostOneSaveKeys()
        {
        }
        
		public RevisionNo() : base()
		{
		}
		
        public RevisionNo(DataRow row) : base(row)
		{
		}

		protected override IMetadata Meta
		{
			get{ return RevisionNoMetadata.Meta();}
		}
		
		/// <summary>
		/// Builds the query the same lazy way as Query. InitQuery binds the loaded-data callback
		/// and the connection, so a query returned here fills this entity when it is loaded.
		/// </summary>
		protected override esRevisionNoQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				query = new RevisionNoQuery();
				this.InitQuery(query);
			}
			return query;
		}
		
		[BrowsableAttribute(false)]
		public RevisionNoQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new RevisionNoQuery();
					this.InitQuery(query);
				}
				
				return this.query;
			}
		}
		
		/// <summary>
		/// When called Query and Load will return new data as opposed to requerying the database.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}	
		
		/// <summary>
		/// Replaces the cached query with the caller's and binds it to this entity. Query then
		/// returns that same object, so its results populate this entity. A null argument throws
		/// inside InitQuery.
		/// </summary>
		public bool Load(RevisionNoQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		public override void MarkAsDeleted()
		{		
			RevisionNoCollection coll = (RevisionNoCollection)this.Collection;
			
			// Only an entity that belongs to a collection gets a tombstone; a free-standing entity
			// goes straight to the base deletion.
			if (coll != null)
			{
				RevisionNoTombstonesCollection tColl = coll.GetTombstonesCollection();
				// A separate collection, sharing the tombstone collection's connection, checks for
				// an existing tombstone, so deleting the same key twice adds no second record.
				RevisionNoTombstonesCollection rdColl = new RevisionNoTombstonesCollection();
				rdColl.es.Connection = tColl.es.Connection;
				
				// The Tombstone is for deletes only
				RevisionNoTombstonesQuery query = rdColl.Query;
				query.Where(query.DeletedPK.Equal(this.DbRevGUID));
				
				if (!query.Load())
				{
					RevisionNoTombstones record = tColl.AddNew();
					// Uses local time. The record is only added to tColl here; nothing in this
					// method saves it.
					record.DeletedDate = DateTime.Now;
					record.DeletedPK = this.DbRevGUID;
					System.Console.WriteLine("Added Tombstone");
				}
			}
			
			// Runs last because the key is read above first; once a row is deleted, the proxy stub
			// reads its key from the original value instead.
			base.MarkAsDeleted();
		}
		
	}
}
