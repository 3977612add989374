/*
 * Concrete KitsRelations entity. It plugs the shared KitsRelationsMetadata and a lazily built
 * KitsRelationsQuery into the esKitsRelations base. On deletion it records a tombstone for the
 * row's KitRelationGUID in the owning collection's tombstones collection. The key hooks are empty,
 * and no hierarchical properties are exposed.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Collections.Generic;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	[DebuggerDisplay("KitsRelations ({KitRelationGUID})")]
	public class KitsRelations : esKitsRelations
	{
		public override void MarkAsDeleted()
		{
			// The direct cast throws InvalidCastException if the entity belongs to a collection of
			// another type. An entity with no collection goes straight to base.MarkAsDeleted.
			KitsRelationsCollection kitsRelationsColl = (KitsRelationsCollection)this.Collection;

			if (kitsRelationsColl != null)
			{
				KitsRelationsTombstonesCollection tombstonesColl = kitsRelationsColl.GetTombstonesCollection();
				
				// A separate collection on the same connection checks for an existing tombstone
				// with this DeletedPK, so deleting the same key again adds no duplicate. The new
				// tombstone is only added to tombstonesColl and is not saved here.
				KitsRelationsTombstonesCollection c = new KitsRelationsTombstonesCollection();
				
				c.es.Connection = tombstonesColl.es.Connection;
				c.Query.Where(c.Query.DeletedPK == this.KitRelationGUID);
				
				if (!c.Query.Load())
				{
					KitsRelationsTombstones t = tombstonesColl.AddNew();
					
					t.DeletedDate = DateTime.Now;
					t.DeletedPK = this.KitRelationGUID;
					Console.WriteLine("Added Tombstone");
				}
			}

			base.MarkAsDeleted();
		}

		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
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

		protected override IMetadata Meta
		{
			get { return KitsRelationsMetadata.Meta(); }
		}

		override protected esKitsRelationsQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new KitsRelationsQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		#region Custom Properties
		
		[System.ComponentModel.Browsable(false)]
		public KitsRelationsQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new KitsRelationsQuery();
					this.InitQuery(this.query);
				}

				return this.query;
			}
		}

		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// Replaces any cached query with the caller's query, binds it to this entity's connection
		/// and load callback, then loads through it.
		/// </summary>
		public bool Load(KitsRelationsQuery query)
		{
			this.query = query;
			this.InitQuery(query);
			return this.Query.Load();
		}
		
		#endregion
				
		public KitsRelations()
		{

		}
	
		public KitsRelations(DataRow row) : base(row)
		{

		}

		#region Private Properties
			
		private KitsRelationsQuery query;
		#endregion		
	}
}
