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
	/// One row of Manufacturers_tombstones: the key of a deleted Manufacturers row and when it was deleted.
	/// </summary>
	[Serializable]
	[DebuggerDisplay("ManufacturersTombstones ({DeletedPK})")]
	public class ManufacturersTombstones : esEntity
	{
		/// <summary>
		/// Used when creating a new tombstone; the DataRow overload wraps a row the collection has
		/// already loaded.
		/// </summary>
		public ManufacturersTombstones()
		{
		}

		public ManufacturersTombstones(DataRow row)
			: base(row)
		{
		}

		override protected IMetadata Meta
		{
			get { return ManufacturersTombstonesMetadata.Meta(); }
		}

		virtual public System.Guid? Id
		{
			get { return base.GetSystemGuid(ManufacturersTombstonesMetadata.ColumnNames.Id); }
			set { base.SetSystemGuid(ManufacturersTombstonesMetadata.ColumnNames.Id, value); }
		}

		virtual public System.Guid? DeletedPK
		{
			get { return base.GetSystemGuid(ManufacturersTombstonesMetadata.ColumnNames.DeletedPK); }
			set { base.SetSystemGuid(ManufacturersTombstonesMetadata.ColumnNames.DeletedPK, value); }
		}

		virtual public System.DateTime? DeletedDate
		{
			get { return base.GetSystemDateTime(ManufacturersTombstonesMetadata.ColumnNames.DeletedDate); }
			set { base.SetSystemDateTime(ManufacturersTombstonesMetadata.ColumnNames.DeletedDate, value); }
		}
	}

	/// <summary>
	/// The tombstones of the Manufacturers table; a ManufacturersCollection saves them before its own rows.
	/// </summary>
	[Serializable]
	[DebuggerDisplay("Count = {Count}")]
	public class ManufacturersTombstonesCollection : esEntityCollection, IEnumerable<ManufacturersTombstones>
	{
		private ManufacturersTombstonesQuery query;

		override protected IMetadata Meta
		{
			get { return ManufacturersTombstonesMetadata.Meta(); }
		}

		protected override string GetCollectionName()
		{
			return "ManufacturersTombstonesCollection";
		}

		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ManufacturersTombstones(row);
		}

		protected override esEntity CreateEntity()
		{
			return new ManufacturersTombstones();
		}

		public override Type GetEntityType()
		{
			return typeof(ManufacturersTombstones);
		}

		#region Query Logic
		/// <summary>
		/// The collection's connection is copied at this point; a query built earlier keeps the old
		/// one until QueryReset.
		/// </summary>
		protected void InitQuery(ManufacturersTombstonesQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// A load that returns no rows yields false, even though PopulateCollection still ran.
			return this.RowCount > 0;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			// A query that is not a ManufacturersTombstonesQuery becomes null through this cast
			// before InitQuery.
			this.InitQuery(query as ManufacturersTombstonesQuery);
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			return this.Query;
		}

		[BrowsableAttribute(false)]
		public ManufacturersTombstonesQuery Query
		{
			get
			{
				// Created on first access so the connection assigned to the collection by then is
				// used.
				if (this.query == null)
				{
					this.query = new ManufacturersTombstonesQuery();
					this.InitQuery(this.query);
				}
				return this.query;
			}
		}

		/// <summary>
		/// Clears the cached query; the next Query access creates and wires a new one.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		#endregion

		public ManufacturersTombstones AddNew()
		{
			return (ManufacturersTombstones)base.AddNewEntity();
		}

		public new IEnumerator<ManufacturersTombstones> GetEnumerator()
		{
			// Going through the non-generic IEnumerable uses the base enumerator, so this method
			// does not call itself; each item is cast to ManufacturersTombstones.
			foreach (ManufacturersTombstones tombstone in (IEnumerable)this)
				yield return tombstone;
		}
	}
}
