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
	/// One row of PinOutProfiles_tombstones: the key of a deleted PinOutProfiles row and when it was deleted.
	/// </summary>
	[Serializable]
	[DebuggerDisplay("PinOutProfilesTombstones ({DeletedPK})")]
	public class PinOutProfilesTombstones : esEntity
	{
		public PinOutProfilesTombstones()
		{
		}

		/// <summary>
		/// Used by CreateEntityForCollection to wrap each loaded row.
		/// </summary>
		public PinOutProfilesTombstones(DataRow row)
			: base(row)
		{
		}

		override protected IMetadata Meta
		{
			get { return PinOutProfilesTombstonesMetadata.Meta(); }
		}

		virtual public System.Guid? Id
		{
			get { return base.GetSystemGuid(PinOutProfilesTombstonesMetadata.ColumnNames.Id); }
			set { base.SetSystemGuid(PinOutProfilesTombstonesMetadata.ColumnNames.Id, value); }
		}

		virtual public System.Guid? DeletedPK
		{
			get { return base.GetSystemGuid(PinOutProfilesTombstonesMetadata.ColumnNames.DeletedPK); }
			set { base.SetSystemGuid(PinOutProfilesTombstonesMetadata.ColumnNames.DeletedPK, value); }
		}

		virtual public System.DateTime? DeletedDate
		{
			get { return base.GetSystemDateTime(PinOutProfilesTombstonesMetadata.ColumnNames.DeletedDate); }
			set { base.SetSystemDateTime(PinOutProfilesTombstonesMetadata.ColumnNames.DeletedDate, value); }
		}
	}

	/// <summary>
	/// The tombstones of the PinOutProfiles table; a PinOutProfilesCollection saves them before its own rows.
	/// </summary>
	[Serializable]
	[DebuggerDisplay("Count = {Count}")]
	public class PinOutProfilesTombstonesCollection : esEntityCollection, IEnumerable<PinOutProfilesTombstones>
	{
		private PinOutProfilesTombstonesQuery query;

		override protected IMetadata Meta
		{
			get { return PinOutProfilesTombstonesMetadata.Meta(); }
		}

		protected override string GetCollectionName()
		{
			return "PinOutProfilesTombstonesCollection";
		}

		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new PinOutProfilesTombstones(row);
		}

		protected override esEntity CreateEntity()
		{
			return new PinOutProfilesTombstones();
		}

		public override Type GetEntityType()
		{
			return typeof(PinOutProfilesTombstones);
		}

		#region Query Logic
		/// <summary>
		/// The collection's connection is read once, when Query first creates the query, so set it
		/// before first touching Query or after QueryReset.
		/// </summary>
		protected void InitQuery(PinOutProfilesTombstonesQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// Rows are added before counting, so false means the load returned no rows.
			return this.RowCount > 0;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			// Any other query type becomes null under the as cast, and InitQuery then throws on
			// the null.
			this.InitQuery(query as PinOutProfilesTombstonesQuery);
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			return this.Query;
		}

		[BrowsableAttribute(false)]
		public PinOutProfilesTombstonesQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new PinOutProfilesTombstonesQuery();
					this.InitQuery(this.query);
				}
				return this.query;
			}
		}

		public void QueryReset()
		{
			// The next read of Query builds a new query with no conditions; rows already loaded
			// stay in the collection.
			this.query = null;
		}
		#endregion

		public PinOutProfilesTombstones AddNew()
		{
			return (PinOutProfilesTombstones)base.AddNewEntity();
		}

		public new IEnumerator<PinOutProfilesTombstones> GetEnumerator()
		{
			// The cast to IEnumerable calls the base enumerator, while enumerating this directly
			// would re-enter this method without end. An element of another type throws
			// InvalidCastException.
			foreach (PinOutProfilesTombstones tombstone in (IEnumerable)this)
				yield return tombstone;
		}
	}
}
