using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using EntitySpaces.Interfaces;

namespace AldaVio.GlobalDataAccess
{
	/// <summary>
	/// Concrete RevisionNo collection; it saves its tombstones with its rows. It is not synced.
	/// </summary>
	[Serializable]
	[DebuggerDisplay("Count = {Count}")]
	[System.Xml.Serialization.XmlType("RevisionNoCollection")]
	public class RevisionNoCollection : esRevisionNoCollection, IEnumerable<RevisionNo>, IEnumerable
	{
		RevisionNoQuery query;

		/// <summary>
		/// Copies the entity references into a new list; an empty collection gives an empty list.
		/// </summary>
		public static implicit operator List<RevisionNo>(RevisionNoCollection coll)
		{
			List<RevisionNo> list = new List<RevisionNo>();

			foreach (RevisionNo emp in (IEnumerable<RevisionNo>)coll)
			{
				list.Add(emp);
			}
			return list;
		}

		protected override EntitySpaces.Interfaces.IMetadata Meta
		{
			get
			{
				return RevisionNoMetadata.Meta();
			}
		}

		protected override EntitySpaces.Interfaces.esDynamicQuery GetDynamicQuery()
		{
			if (query == null)
			{
				query = new RevisionNoQuery();
				base.InitQuery(query);
			}

			return query;
		}

		protected override EntitySpaces.Core.esEntity CreateEntityForCollection(DataRow row)
		{
			return new RevisionNo(row);
		}

		protected override EntitySpaces.Core.esEntity CreateEntity()
		{
			return new RevisionNo();
		}

		[BrowsableAttribute(false)]
		public RevisionNoQuery Query
		{
			get
			{
				if (query == null)
				{
					query = new RevisionNoQuery();
					base.InitQuery(query);
				}
				return query;
			}
		}

		public void QueryReset()
		{
			query = null;
		}

		/// <summary>
		/// The passed query replaces the stored one, so Query returns it afterwards until
		/// QueryReset.
		/// </summary>
		public bool Load(RevisionNoQuery query)
		{
			this.query = query;
			base.InitQuery(this.query);
			return this.Query.Load();
		}

		public RevisionNo AddNew()
		{
			RevisionNo entity = (RevisionNo)base.AddNewEntity();

			return entity;
		}

		public RevisionNo FindByPrimaryKey(Guid dbRevGUID)
		{
			return (RevisionNo)base.FindByPrimaryKey(dbRevGUID);
		}

		IEnumerator<RevisionNo> IEnumerable<RevisionNo>.GetEnumerator()
		{
			foreach (object entity in this as IEnumerable)
			{
				yield return entity as RevisionNo;
			}
		}

		private RevisionNoTombstonesCollection tombstonesCollection;

		/// <summary>
		/// Get a collection of the RevisionNoTombstones objects
		/// </summary>
		public RevisionNoTombstonesCollection GetTombstonesCollection()
		{
			if (tombstonesCollection == null)
			{
				tombstonesCollection = new RevisionNoTombstonesCollection();
				// The connection is copied once, when the tombstones collection is first created;
				// later connection changes on this collection do not reach it.
				tombstonesCollection.es.Connection = this.es.Connection;
			}
			return tombstonesCollection;
		}

		/// <summary>
		/// Saves the tombstones first, then the rows, stamping ModifiedOn and CreatedOn.
		/// </summary>
		public override void Save()
		{
			// Tombstones reach the database before the rows. Both stamps use local time from
			// DateTime.Now.
			this.GetTombstonesCollection().Save();
			foreach (RevisionNo ent in (IEnumerable<RevisionNo>)this)
			{
				if (ent.es.IsDirty)
					ent.ModifiedOn = DateTime.Now;
				if (ent.es.IsAdded)
					ent.CreatedOn = DateTime.Now;
			}
			base.Save();
		}

		public override bool LoadAll()
		{
			// Pending tombstone changes are discarded before the reload, so a later Save does not
			// write them beside freshly loaded rows.
			this.GetTombstonesCollection().RejectChanges();
			return base.LoadAll();
		}

		public override void RejectChanges()
		{
			this.GetTombstonesCollection().RejectChanges();
			base.RejectChanges();
		}
	}
}
