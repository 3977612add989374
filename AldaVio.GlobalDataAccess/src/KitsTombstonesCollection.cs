using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace AldaVio.GlobalDataAccess
{
	/// <summary>
	/// One row of Kits_tombstones: the key of a deleted Kits row and when it was deleted.
	/// </summary>
	[Serializable]
	[DebuggerDisplay("KitsTombstones ({DeletedPK})")]
	public class KitsTombstones : esEntity
	{
		/// <summary>
		/// Used when creating a new tombstone; the DataRow overload wraps a row the collection has
		/// already loaded.
		/// </summary>
		public KitsTombstones()
		{
		}

		public KitsTombstones(DataRow row)
			: base(row)
		{
		}

		override protected IMetadata Meta
		{
			get { return KitsTombstonesMetadata.Meta(); }
		}

		virtual public System.Guid? Id
		{
			get { return base.GetSystemGuid(KitsTombstonesMetadata.ColumnNames.Id); }
			set { base.SetSystemGuid(KitsTombstonesMetadata.ColumnNames.Id, value); }
		}

		virtual public System.Guid? DeletedPK
		{
			get { return base.GetSystemGuid(KitsTombstonesMetadata.ColumnNames.DeletedPK); }
			set { base.SetSystemGuid(KitsTombstonesMetadata.ColumnNames.DeletedPK, value); }
		}

		virtual public System.DateTime? DeletedDate
		{
			get { return base.GetSystemDateTime(KitsTombstonesMetadata.ColumnNames.DeletedDate); }
			set { base.SetSystemDateTime(KitsTombstonesMetadata.ColumnNames.DeletedDate, value); }
		}
	}

	/// <summary>
	/// The tombstones of the Kits table; a KitsCollection saves them before its own rows.
	/// </summary>
	[Serializable]
	[DebuggerDisplay("Count = {Count}")]
	public class KitsTombstonesCollection : esEntityCollection, IEnumerable<KitsTombstones>
	{
		private KitsTombstonesQuery query;

		override protected IMetadata Meta
		{
			get { return KitsTombstonesMetadata.Meta(); }
		}

		protected override string GetCollectionName()
		{
			return "KitsTombstonesCollection";
		}

		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new KitsTombstones(row);
		}

		protected override esEntity CreateEntity()
		{
			return new KitsTombstones();
		}

		public override Type GetEntityType()
		{
			return typeof(KitsTombstones);
		}

		#region Query Logic
		/// <summary>
		/// The connection is copied once here; after changing the collection's connection, call
		/// QueryReset.
		/// </summary>
		protected void InitQuery(KitsTombstonesQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// Reports whether the load produced any rows, so zero rows gives false.
			return this.RowCount > 0;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			// Only a KitsTombstonesQuery passes through the cast; anything else arrives as null.
			this.InitQuery(query as KitsTombstonesQuery);
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			return this.Query;
		}

		[BrowsableAttribute(false)]
		public KitsTombstonesQuery Query
		{
			get
			{
				// Lazily created so the query picks up the collection's connection at first use.
				if (this.query == null)
				{
					this.query = new KitsTombstonesQuery();
					this.InitQuery(this.query);
				}
				return this.query;
			}
		}

		/// <summary>
		/// Drops the cached query; Query builds and wires a fresh one on next access.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		#endregion

		public KitsTombstones AddNew()
		{
			return (KitsTombstones)base.AddNewEntity();
		}

		public new IEnumerator<KitsTombstones> GetEnumerator()
		{
			// Enumerates through the base IEnumerable, avoiding a call back into this method, and
			// casts each item.
			foreach (KitsTombstones tombstone in (IEnumerable)this)
				yield return tombstone;
		}
	}
}
