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
	/// One row of Outputs_tombstones: the key of a deleted Outputs row and when it was deleted.
	/// </summary>
	[Serializable]
	[DebuggerDisplay("OutputsTombstones ({DeletedPK})")]
	public class OutputsTombstones : esEntity
	{
		/// <summary>
		/// Used when creating a new tombstone; the DataRow overload wraps a row the collection has
		/// already loaded.
		/// </summary>
		public OutputsTombstones()
		{
		}

		public OutputsTombstones(DataRow row)
			: base(row)
		{
		}

		override protected IMetadata Meta
		{
			get { return OutputsTombstonesMetadata.Meta(); }
		}

		virtual public System.Guid? Id
		{
			get { return base.GetSystemGuid(OutputsTombstonesMetadata.ColumnNames.Id); }
			set { base.SetSystemGuid(OutputsTombstonesMetadata.ColumnNames.Id, value); }
		}

		virtual public System.Guid? DeletedPK
		{
			get { return base.GetSystemGuid(OutputsTombstonesMetadata.ColumnNames.DeletedPK); }
			set { base.SetSystemGuid(OutputsTombstonesMetadata.ColumnNames.DeletedPK, value); }
		}

		virtual public System.DateTime? DeletedDate
		{
			get { return base.GetSystemDateTime(OutputsTombstonesMetadata.ColumnNames.DeletedDate); }
			set { base.SetSystemDateTime(OutputsTombstonesMetadata.ColumnNames.DeletedDate, value); }
		}
	}

	/// <summary>
	/// The tombstones of the Outputs table; a OutputsCollection saves them before its own rows.
	/// </summary>
	[Serializable]
	[DebuggerDisplay("Count = {Count}")]
	public class OutputsTombstonesCollection : esEntityCollection, IEnumerable<OutputsTombstones>
	{
		private OutputsTombstonesQuery query;

		override protected IMetadata Meta
		{
			get { return OutputsTombstonesMetadata.Meta(); }
		}

		protected override string GetCollectionName()
		{
			return "OutputsTombstonesCollection";
		}

		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new OutputsTombstones(row);
		}

		protected override esEntity CreateEntity()
		{
			return new OutputsTombstones();
		}

		public override Type GetEntityType()
		{
			return typeof(OutputsTombstones);
		}

		#region Query Logic
		/// <summary>
		/// Captures the collection's current connection; a later change reaches only a query
		/// created after QueryReset.
		/// </summary>
		protected void InitQuery(OutputsTombstonesQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// False when the load left the collection empty, true for one or more rows.
			return this.RowCount > 0;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			// Relies on the query being an OutputsTombstonesQuery; the cast turns any other type
			// into null.
			this.InitQuery(query as OutputsTombstonesQuery);
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			return this.Query;
		}

		[BrowsableAttribute(false)]
		public OutputsTombstonesQuery Query
		{
			get
			{
				// Built lazily so the connection set on the collection before first use is the one
				// copied.
				if (this.query == null)
				{
					this.query = new OutputsTombstonesQuery();
					this.InitQuery(this.query);
				}
				return this.query;
			}
		}

		/// <summary>
		/// The next Query access builds a new query and wires it to this collection.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		#endregion

		public OutputsTombstones AddNew()
		{
			return (OutputsTombstones)base.AddNewEntity();
		}

		public new IEnumerator<OutputsTombstones> GetEnumerator()
		{
			// The IEnumerable cast calls the base enumerator, not this method, and each item is
			// cast to OutputsTombstones.
			foreach (OutputsTombstones tombstone in (IEnumerable)this)
				yield return tombstone;
		}
	}
}
