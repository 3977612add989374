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
	/// One row of CablePairs_tombstones: the key of a deleted CablePairs row and when it was deleted.
	/// </summary>
	[Serializable]
	[DebuggerDisplay("CablePairsTombstones ({DeletedPK})")]
	public class CablePairsTombstones : esEntity
	{
		/// <summary>
		/// An empty tombstone. Its fields are set through the properties below.
		/// </summary>
		public CablePairsTombstones()
		{
		}

		/// <summary>
		/// Wraps a row loaded by the collection. Column access goes through
		/// CablePairsTombstonesMetadata.
		/// </summary>
		public CablePairsTombstones(DataRow row)
			: base(row)
		{
		}

		override protected IMetadata Meta
		{
			get { return CablePairsTombstonesMetadata.Meta(); }
		}

		virtual public System.Guid? Id
		{
			get { return base.GetSystemGuid(CablePairsTombstonesMetadata.ColumnNames.Id); }
			set { base.SetSystemGuid(CablePairsTombstonesMetadata.ColumnNames.Id, value); }
		}

		virtual public System.Guid? DeletedPK
		{
			get { return base.GetSystemGuid(CablePairsTombstonesMetadata.ColumnNames.DeletedPK); }
			set { base.SetSystemGuid(CablePairsTombstonesMetadata.ColumnNames.DeletedPK, value); }
		}

		virtual public System.DateTime? DeletedDate
		{
			get { return base.GetSystemDateTime(CablePairsTombstonesMetadata.ColumnNames.DeletedDate); }
			set { base.SetSystemDateTime(CablePairsTombstonesMetadata.ColumnNames.DeletedDate, value); }
		}
	}

	/// <summary>
	/// The tombstones of the CablePairs table; a CablePairsCollection saves them before its own rows.
	/// </summary>
	[Serializable]
	[DebuggerDisplay("Count = {Count}")]
	public class CablePairsTombstonesCollection : esEntityCollection, IEnumerable<CablePairsTombstones>
	{
		/// <summary>
		/// Created lazily by Query and kept until QueryReset clears it.
		/// </summary>
		private CablePairsTombstonesQuery query;

		override protected IMetadata Meta
		{
			get { return CablePairsTombstonesMetadata.Meta(); }
		}

		protected override string GetCollectionName()
		{
			return "CablePairsTombstonesCollection";
		}

		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new CablePairsTombstones(row);
		}

		protected override esEntity CreateEntity()
		{
			return new CablePairsTombstones();
		}

		public override Type GetEntityType()
		{
			return typeof(CablePairsTombstones);
		}

		#region Query Logic
		protected void InitQuery(CablePairsTombstonesQuery query)
		{
			// The load callback fills this collection from the query's result table.
			query.OnLoadDelegate = this.OnQueryLoaded;
			// The connection is assigned only here, when a query is built. After QueryReset, the
			// next Query picks up the collection's current connection.
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// An empty result gives false.
			return this.RowCount > 0;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			// Only a CablePairsTombstonesQuery can be hooked up. Any other query type arrives here
			// as null, and InitQuery then throws.
			this.InitQuery(query as CablePairsTombstonesQuery);
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			return this.Query;
		}

		[BrowsableAttribute(false)]
		public CablePairsTombstonesQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new CablePairsTombstonesQuery();
					this.InitQuery(this.query);
				}
				return this.query;
			}
		}

		public void QueryReset()
		{
			// Drops the query and any conditions set on it. The next access to Query builds a
			// fresh one.
			this.query = null;
		}
		#endregion

		public CablePairsTombstones AddNew()
		{
			// The cast relies on CreateEntity returning a CablePairsTombstones.
			return (CablePairsTombstones)base.AddNewEntity();
		}

		public new IEnumerator<CablePairsTombstones> GetEnumerator()
		{
			// Goes through the non-generic enumerator and casts each item, so an entity of another
			// type would throw InvalidCastException.
			foreach (CablePairsTombstones tombstone in (IEnumerable)this)
				yield return tombstone;
		}
	}
}
