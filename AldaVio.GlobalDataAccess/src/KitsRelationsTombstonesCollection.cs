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
	/// One row of KitsRelations_tombstones: the key of a deleted KitsRelations row and when it was deleted.
	/// </summary>
	[Serializable]
	[DebuggerDisplay("KitsRelationsTombstones ({DeletedPK})")]
	public class KitsRelationsTombstones : esEntity
	{
		/// <summary>
		/// Used when creating a new tombstone; the DataRow overload wraps a row the collection has
		/// already loaded.
		/// </summary>
		public KitsRelationsTombstones()
		{
		}

		public KitsRelationsTombstones(DataRow row)
			: base(row)
		{
		}

		override protected IMetadata Meta
		{
			get { return KitsRelationsTombstonesMetadata.Meta(); }
		}

		virtual public System.Guid? Id
		{
			get { return base.GetSystemGuid(KitsRelationsTombstonesMetadata.ColumnNames.Id); }
			set { base.SetSystemGuid(KitsRelationsTombstonesMetadata.ColumnNames.Id, value); }
		}

		virtual public System.Guid? DeletedPK
		{
			get { return base.GetSystemGuid(KitsRelationsTombstonesMetadata.ColumnNames.DeletedPK); }
			set { base.SetSystemGuid(KitsRelationsTombstonesMetadata.ColumnNames.DeletedPK, value); }
		}

		virtual public System.DateTime? DeletedDate
		{
			get { return base.GetSystemDateTime(KitsRelationsTombstonesMetadata.ColumnNames.DeletedDate); }
			set { base.SetSystemDateTime(KitsRelationsTombstonesMetadata.ColumnNames.DeletedDate, value); }
		}
	}

	/// <summary>
	/// The tombstones of the KitsRelations table; a KitsRelationsCollection saves them before its own rows.
	/// </summary>
	[Serializable]
	[DebuggerDisplay("Count = {Count}")]
	public class KitsRelationsTombstonesCollection : esEntityCollection, IEnumerable<KitsRelationsTombstones>
	{
		private KitsRelationsTombstonesQuery query;

		override protected IMetadata Meta
		{
			get { return KitsRelationsTombstonesMetadata.Meta(); }
		}

		protected override string GetCollectionName()
		{
			return "KitsRelationsTombstonesCollection";
		}

		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new KitsRelationsTombstones(row);
		}

		protected override esEntity CreateEntity()
		{
			return new KitsRelationsTombstones();
		}

		public override Type GetEntityType()
		{
			return typeof(KitsRelationsTombstones);
		}

		#region Query Logic
		/// <summary>
		/// Copies the collection's connection at this moment, so a connection set later reaches
		/// only a query built after QueryReset.
		/// </summary>
		protected void InitQuery(KitsRelationsTombstonesQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// True only if the load left at least one row in the collection; an empty result
			// returns false.
			return this.RowCount > 0;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			// Expects a KitsRelationsTombstonesQuery; a query of any other type reaches InitQuery
			// as null.
			this.InitQuery(query as KitsRelationsTombstonesQuery);
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			return this.Query;
		}

		[BrowsableAttribute(false)]
		public KitsRelationsTombstonesQuery Query
		{
			get
			{
				// Built on first access, so it takes whatever connection the collection has by
				// then.
				if (this.query == null)
				{
					this.query = new KitsRelationsTombstonesQuery();
					this.InitQuery(this.query);
				}
				return this.query;
			}
		}

		/// <summary>
		/// The next Query access builds a new query and wires it to this collection again.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		#endregion

		public KitsRelationsTombstones AddNew()
		{
			return (KitsRelationsTombstones)base.AddNewEntity();
		}

		public new IEnumerator<KitsRelationsTombstones> GetEnumerator()
		{
			// The cast makes this call the base enumerator, not this method, and each item is cast
			// to KitsRelationsTombstones.
			foreach (KitsRelationsTombstones tombstone in (IEnumerable)this)
				yield return tombstone;
		}
	}
}
