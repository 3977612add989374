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
	/// One row of Equipment_tombstones: the key of a deleted Equipment row and when it was deleted.
	/// </summary>
	[Serializable]
	[DebuggerDisplay("EquipmentTombstones ({DeletedPK})")]
	public class EquipmentTombstones : esEntity
	{
		public EquipmentTombstones()
		{
		}

		public EquipmentTombstones(DataRow row)
			: base(row)
		{
		}

		override protected IMetadata Meta
		{
			get { return EquipmentTombstonesMetadata.Meta(); }
		}

		virtual public System.Guid? Id
		{
			get { return base.GetSystemGuid(EquipmentTombstonesMetadata.ColumnNames.Id); }
			set { base.SetSystemGuid(EquipmentTombstonesMetadata.ColumnNames.Id, value); }
		}

		virtual public System.Guid? DeletedPK
		{
			get { return base.GetSystemGuid(EquipmentTombstonesMetadata.ColumnNames.DeletedPK); }
			set { base.SetSystemGuid(EquipmentTombstonesMetadata.ColumnNames.DeletedPK, value); }
		}

		virtual public System.DateTime? DeletedDate
		{
			get { return base.GetSystemDateTime(EquipmentTombstonesMetadata.ColumnNames.DeletedDate); }
			set { base.SetSystemDateTime(EquipmentTombstonesMetadata.ColumnNames.DeletedDate, value); }
		}
	}

	/// <summary>
	/// The tombstones of the Equipment table; a EquipmentCollection saves them before its own rows.
	/// </summary>
	[Serializable]
	[DebuggerDisplay("Count = {Count}")]
	public class EquipmentTombstonesCollection : esEntityCollection, IEnumerable<EquipmentTombstones>
	{
		private EquipmentTombstonesQuery query;

		override protected IMetadata Meta
		{
			get { return EquipmentTombstonesMetadata.Meta(); }
		}

		protected override string GetCollectionName()
		{
			return "EquipmentTombstonesCollection";
		}

		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new EquipmentTombstones(row);
		}

		protected override esEntity CreateEntity()
		{
			return new EquipmentTombstones();
		}

		public override Type GetEntityType()
		{
			return typeof(EquipmentTombstones);
		}

		#region Query Logic
		protected void InitQuery(EquipmentTombstonesQuery query)
		{
			// Loaded rows go into this collection through OnQueryLoaded rather than into the query
			// object.
			query.OnLoadDelegate = this.OnQueryLoaded;
			// The query runs on the connection the collection was given, not on one of its own.
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// An empty result is reported as false. Any loaded row gives true.
			return this.RowCount > 0;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			// A query of another type becomes null here and InitQuery then throws.
			this.InitQuery(query as EquipmentTombstonesQuery);
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			return this.Query;
		}

		[BrowsableAttribute(false)]
		public EquipmentTombstonesQuery Query
		{
			get
			{
				// Created on first use. After QueryReset the next read builds a fresh query with
				// no earlier conditions.
				if (this.query == null)
				{
					this.query = new EquipmentTombstonesQuery();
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

		public EquipmentTombstones AddNew()
		{
			return (EquipmentTombstones)base.AddNewEntity();
		}

		public new IEnumerator<EquipmentTombstones> GetEnumerator()
		{
			// The cast selects the base non-generic enumerator. Iterating this directly would bind
			// to this method and recurse without end.
			foreach (EquipmentTombstones tombstone in (IEnumerable)this)
				yield return tombstone;
		}
	}
}
