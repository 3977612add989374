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
	/// One row of RevisionNo_tombstones: the key of a deleted RevisionNo row and when it was deleted.
	/// </summary>
	[Serializable]
	[DebuggerDisplay("RevisionNoTombstones ({DeletedPK})")]
	public class RevisionNoTombstones : esEntity
	{
		public RevisionNoTombstones()
		{
		}

		public RevisionNoTombstones(DataRow row)
			: base(row)
		{
		}

		override protected IMetadata Meta
		{
			get { return RevisionNoTombstonesMetadata.Meta(); }
		}

		/// <summary>
		/// Id keys the tombstone row itself; DeletedPK is the key of the RevisionNo row that was
		/// deleted.
		/// </summary>
		virtual public System.Guid? Id
		{
			get { return base.GetSystemGuid(RevisionNoTombstonesMetadata.ColumnNames.Id); }
			set { base.SetSystemGuid(RevisionNoTombstonesMetadata.ColumnNames.Id, value); }
		}

		virtual public System.Guid? DeletedPK
		{
			get { return base.GetSystemGuid(RevisionNoTombstonesMetadata.ColumnNames.DeletedPK); }
			set { base.SetSystemGuid(RevisionNoTombstonesMetadata.ColumnNames.DeletedPK, value); }
		}

		/// <summary>
		/// A tombstone with no recorded date reads back as null, not DateTime.MinValue.
		/// </summary>
		virtual public System.DateTime? DeletedDate
		{
			get { return base.GetSystemDateTime(RevisionNoTombstonesMetadata.ColumnNames.DeletedDate); }
			set { base.SetSystemDateTime(RevisionNoTombstonesMetadata.ColumnNames.DeletedDate, value); }
		}
	}

	/// <summary>
	/// The tombstones of the RevisionNo table; a RevisionNoCollection saves them before its own rows.
	/// </summary>
	[Serializable]
	[DebuggerDisplay("Count = {Count}")]
	public class RevisionNoTombstonesCollection : esEntityCollection, IEnumerable<RevisionNoTombstones>
	{
		private RevisionNoTombstonesQuery query;

		override protected IMetadata Meta
		{
			get { return RevisionNoTombstonesMetadata.Meta(); }
		}

		protected override string GetCollectionName()
		{
			return "RevisionNoTombstonesCollection";
		}

		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new RevisionNoTombstones(row);
		}

		protected override esEntity CreateEntity()
		{
			return new RevisionNoTombstones();
		}

		public override Type GetEntityType()
		{
			return typeof(RevisionNoTombstones);
		}

		#region Query Logic
		protected void InitQuery(RevisionNoTombstonesQuery query)
		{
			// The delegate routes loaded rows into this collection. The connection is taken at
			// this moment, so QueryReset is needed for a later connection change to apply.
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// Returns false when the load returned no rows.
			return this.RowCount > 0;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			// The as-cast yields null for any other query type, and InitQuery then fails on it.
			this.InitQuery(query as RevisionNoTombstonesQuery);
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			return this.Query;
		}

		[BrowsableAttribute(false)]
		public RevisionNoTombstonesQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new RevisionNoTombstonesQuery();
					// The query is created lazily on first access and initialised once;
					// GetDynamicQuery goes through here as well.
					this.InitQuery(this.query);
				}
				return this.query;
			}
		}

		public void QueryReset()
		{
			this.query = null;
		}
		#endregion

		public RevisionNoTombstones AddNew()
		{
			return (RevisionNoTombstones)base.AddNewEntity();
		}

		public new IEnumerator<RevisionNoTombstones> GetEnumerator()
		{
			// Enumerating through IEnumerable uses the base enumerator and avoids recursing into
			// this hiding method.
			foreach (RevisionNoTombstones tombstone in (IEnumerable)this)
				yield return tombstone;
		}
	}
}
