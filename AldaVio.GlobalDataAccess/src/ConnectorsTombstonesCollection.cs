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
	/// One row of Connectors_tombstones: the key of a deleted Connectors row and when it was deleted.
	/// </summary>
	[Serializable]
	[DebuggerDisplay("ConnectorsTombstones ({DeletedPK})")]
	public class ConnectorsTombstones : esEntity
	{
		public ConnectorsTombstones()
		{
		}

		public ConnectorsTombstones(DataRow row)
			: base(row)
		{
		}

		override protected IMetadata Meta
		{
			get { return ConnectorsTombstonesMetadata.Meta(); }
		}

		/// <summary>
		/// Each property goes through a ColumnNames constant of ConnectorsTombstonesMetadata, so a
		/// column rename is made there.
		/// </summary>
		virtual public System.Guid? Id
		{
			get { return base.GetSystemGuid(ConnectorsTombstonesMetadata.ColumnNames.Id); }
			set { base.SetSystemGuid(ConnectorsTombstonesMetadata.ColumnNames.Id, value); }
		}

		virtual public System.Guid? DeletedPK
		{
			get { return base.GetSystemGuid(ConnectorsTombstonesMetadata.ColumnNames.DeletedPK); }
			set { base.SetSystemGuid(ConnectorsTombstonesMetadata.ColumnNames.DeletedPK, value); }
		}

		virtual public System.DateTime? DeletedDate
		{
			get { return base.GetSystemDateTime(ConnectorsTombstonesMetadata.ColumnNames.DeletedDate); }
			set { base.SetSystemDateTime(ConnectorsTombstonesMetadata.ColumnNames.DeletedDate, value); }
		}
	}

	/// <summary>
	/// The tombstones of the Connectors table; a ConnectorsCollection saves them before its own rows.
	/// </summary>
	[Serializable]
	[DebuggerDisplay("Count = {Count}")]
	public class ConnectorsTombstonesCollection : esEntityCollection, IEnumerable<ConnectorsTombstones>
	{
		private ConnectorsTombstonesQuery query;

		override protected IMetadata Meta
		{
			get { return ConnectorsTombstonesMetadata.Meta(); }
		}

		protected override string GetCollectionName()
		{
			return "ConnectorsTombstonesCollection";
		}

		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ConnectorsTombstones(row);
		}

		protected override esEntity CreateEntity()
		{
			return new ConnectorsTombstones();
		}

		public override Type GetEntityType()
		{
			return typeof(ConnectorsTombstones);
		}

		#region Query Logic
		/// <summary>
		/// Copies the collection's connection now. A later connection change reaches the query only
		/// after QueryReset.
		/// </summary>
		protected void InitQuery(ConnectorsTombstonesQuery query)
		{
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
			// The query must be a ConnectorsTombstonesQuery. Any other type becomes null here, and
			// InitQuery throws on its first assignment.
			this.InitQuery(query as ConnectorsTombstonesQuery);
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			return this.Query;
		}

		[BrowsableAttribute(false)]
		public ConnectorsTombstonesQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ConnectorsTombstonesQuery();
					this.InitQuery(this.query);
				}
				return this.query;
			}
		}

		/// <summary>
		/// The next read of Query builds a fresh query with the current connection.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		#endregion

		public ConnectorsTombstones AddNew()
		{
			return (ConnectorsTombstones)base.AddNewEntity();
		}

		/// <summary>
		/// Hides the base enumerator, so typed items come only through references of this class.
		/// Each item is cast, and any other type throws InvalidCastException.
		/// </summary>
		public new IEnumerator<ConnectorsTombstones> GetEnumerator()
		{
			foreach (ConnectorsTombstones tombstone in (IEnumerable)this)
				yield return tombstone;
		}
	}
}
