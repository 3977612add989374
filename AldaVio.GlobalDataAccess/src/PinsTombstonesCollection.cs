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
	/// One row of Pins_tombstones: the key of a deleted Pins row and when it was deleted.
	/// </summary>
	[Serializable]
	[DebuggerDisplay("PinsTombstones ({DeletedPK})")]
	public class PinsTombstones : esEntity
	{
		public PinsTombstones()
		{
		}

		/// <summary>
		/// Wraps an existing DataRow. CreateEntityForCollection uses this to materialise loaded
		/// rows, while CreateEntity uses the parameterless constructor.
		/// </summary>
		public PinsTombstones(DataRow row)
			: base(row)
		{
		}

		override protected IMetadata Meta
		{
			get { return PinsTombstonesMetadata.Meta(); }
		}

		virtual public System.Guid? Id
		{
			get { return base.GetSystemGuid(PinsTombstonesMetadata.ColumnNames.Id); }
			set { base.SetSystemGuid(PinsTombstonesMetadata.ColumnNames.Id, value); }
		}

		virtual public System.Guid? DeletedPK
		{
			get { return base.GetSystemGuid(PinsTombstonesMetadata.ColumnNames.DeletedPK); }
			set { base.SetSystemGuid(PinsTombstonesMetadata.ColumnNames.DeletedPK, value); }
		}

		virtual public System.DateTime? DeletedDate
		{
			get { return base.GetSystemDateTime(PinsTombstonesMetadata.ColumnNames.DeletedDate); }
			set { base.SetSystemDateTime(PinsTombstonesMetadata.ColumnNames.DeletedDate, value); }
		}
	}

	/// <summary>
	/// The tombstones of the Pins table; a PinsCollection saves them before its own rows.
	/// </summary>
	[Serializable]
	[DebuggerDisplay("Count = {Count}")]
	public class PinsTombstonesCollection : esEntityCollection, IEnumerable<PinsTombstones>
	{
		private PinsTombstonesQuery query;

		override protected IMetadata Meta
		{
			get { return PinsTombstonesMetadata.Meta(); }
		}

		protected override string GetCollectionName()
		{
			return "PinsTombstonesCollection";
		}

		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new PinsTombstones(row);
		}

		protected override esEntity CreateEntity()
		{
			return new PinsTombstones();
		}

		public override Type GetEntityType()
		{
			return typeof(PinsTombstones);
		}

		#region Query Logic
		protected void InitQuery(PinsTombstonesQuery query)
		{
			// Loaded rows are routed back into this collection, and the query runs on the same
			// connection the collection has.
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// Reports whether anything was loaded. An empty result leaves the collection empty and
			// returns false.
			return this.RowCount > 0;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			// The `as` cast yields null for any query that is not a PinsTombstonesQuery, and
			// InitQuery then fails on its first member access.
			this.InitQuery(query as PinsTombstonesQuery);
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			return this.Query;
		}

		[BrowsableAttribute(false)]
		public PinsTombstonesQuery Query
		{
			get
			{
				// The query is created once and reused, so criteria added through Query accumulate
				// until QueryReset drops it.
				if (this.query == null)
				{
					this.query = new PinsTombstonesQuery();
					this.InitQuery(this.query);
				}
				return this.query;
			}
		}

		public void QueryReset()
		{
			// The next read of Query builds a fresh query and wires it up again.
			this.query = null;
		}
		#endregion

		public PinsTombstones AddNew()
		{
			return (PinsTombstones)base.AddNewEntity();
		}

		public new IEnumerator<PinsTombstones> GetEnumerator()
		{
			// The cast to the non-generic IEnumerable reaches the base enumerator. Iterating
			// `this` directly would call this method again and never end.
			foreach (PinsTombstones tombstone in (IEnumerable)this)
				yield return tombstone;
		}
	}
}
