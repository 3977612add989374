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
	/// One row of Inputs_tombstones: the key of a deleted Inputs row and when it was deleted.
	/// </summary>
	[Serializable]
	[DebuggerDisplay("InputsTombstones ({DeletedPK})")]
	public class InputsTombstones : esEntity
	{
		public InputsTombstones()
		{
		}

		public InputsTombstones(DataRow row)
			: base(row)
		{
		}

		override protected IMetadata Meta
		{
			// Every instance returns the same shared metadata object, so it must not be changed
			// per entity.
			get { return InputsTombstonesMetadata.Meta(); }
		}

		virtual public System.Guid? Id
		{
			get { return base.GetSystemGuid(InputsTombstonesMetadata.ColumnNames.Id); }
			set { base.SetSystemGuid(InputsTombstonesMetadata.ColumnNames.Id, value); }
		}

		virtual public System.Guid? DeletedPK
		{
			get { return base.GetSystemGuid(InputsTombstonesMetadata.ColumnNames.DeletedPK); }
			set { base.SetSystemGuid(InputsTombstonesMetadata.ColumnNames.DeletedPK, value); }
		}

		virtual public System.DateTime? DeletedDate
		{
			get { return base.GetSystemDateTime(InputsTombstonesMetadata.ColumnNames.DeletedDate); }
			set { base.SetSystemDateTime(InputsTombstonesMetadata.ColumnNames.DeletedDate, value); }
		}
	}

	/// <summary>
	/// The tombstones of the Inputs table; a InputsCollection saves them before its own rows.
	/// </summary>
	[Serializable]
	[DebuggerDisplay("Count = {Count}")]
	public class InputsTombstonesCollection : esEntityCollection, IEnumerable<InputsTombstones>
	{
		private InputsTombstonesQuery query;

		override protected IMetadata Meta
		{
			get { return InputsTombstonesMetadata.Meta(); }
		}

		protected override string GetCollectionName()
		{
			return "InputsTombstonesCollection";
		}

		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new InputsTombstones(row);
		}

		protected override esEntity CreateEntity()
		{
			return new InputsTombstones();
		}

		public override Type GetEntityType()
		{
			return typeof(InputsTombstones);
		}

		#region Query Logic
		protected void InitQuery(InputsTombstonesQuery query)
		{
			// Loaded rows go back into this collection, and the query uses the connection the
			// collection holds when this runs.
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// Returns false when the query gave back no rows, so callers can test for an empty
			// result.
			return this.RowCount > 0;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			// Only an InputsTombstonesQuery is accepted. Any other type becomes null through the
			// as cast, and InitQuery then throws.
			this.InitQuery(query as InputsTombstonesQuery);
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			return this.Query;
		}

		[BrowsableAttribute(false)]
		public InputsTombstonesQuery Query
		{
			get
			{
				// The query is built on first access and reused, so settings on it persist until
				// QueryReset.
				if (this.query == null)
				{
					this.query = new InputsTombstonesQuery();
					this.InitQuery(this.query);
				}
				return this.query;
			}
		}

		public void QueryReset()
		{
			// The next access to Query builds a fresh query with the collection's current
			// connection.
			this.query = null;
		}
		#endregion

		public InputsTombstones AddNew()
		{
			return (InputsTombstones)base.AddNewEntity();
		}

		public new IEnumerator<InputsTombstones> GetEnumerator()
		{
			// Going through the non-generic IEnumerable avoids calling this method again. An
			// entity of another type fails the cast.
			foreach (InputsTombstones tombstone in (IEnumerable)this)
				yield return tombstone;
		}
	}
}
