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
	/// One row of ColorCodes_tombstones: the key of a deleted ColorCodes row and when it was deleted.
	/// </summary>
	[Serializable]
	[DebuggerDisplay("ColorCodesTombstones ({DeletedPK})")]
	public class ColorCodesTombstones : esEntity
	{
		public ColorCodesTombstones()
		{
		}

		public ColorCodesTombstones(DataRow row)
			: base(row)
		{
		}

		override protected IMetadata Meta
		{
			get { return ColorCodesTombstonesMetadata.Meta(); }
		}

		/// <summary>
		/// Each property reads and writes through a ColumnNames constant of
		/// ColorCodesTombstonesMetadata, so a column rename is made there, not here.
		/// </summary>
		virtual public System.Guid? Id
		{
			get { return base.GetSystemGuid(ColorCodesTombstonesMetadata.ColumnNames.Id); }
			set { base.SetSystemGuid(ColorCodesTombstonesMetadata.ColumnNames.Id, value); }
		}

		virtual public System.Guid? DeletedPK
		{
			get { return base.GetSystemGuid(ColorCodesTombstonesMetadata.ColumnNames.DeletedPK); }
			set { base.SetSystemGuid(ColorCodesTombstonesMetadata.ColumnNames.DeletedPK, value); }
		}

		virtual public System.DateTime? DeletedDate
		{
			get { return base.GetSystemDateTime(ColorCodesTombstonesMetadata.ColumnNames.DeletedDate); }
			set { base.SetSystemDateTime(ColorCodesTombstonesMetadata.ColumnNames.DeletedDate, value); }
		}
	}

	/// <summary>
	/// The tombstones of the ColorCodes table; a ColorCodesCollection saves them before its own rows.
	/// </summary>
	[Serializable]
	[DebuggerDisplay("Count = {Count}")]
	public class ColorCodesTombstonesCollection : esEntityCollection, IEnumerable<ColorCodesTombstones>
	{
		private ColorCodesTombstonesQuery query;

		override protected IMetadata Meta
		{
			get { return ColorCodesTombstonesMetadata.Meta(); }
		}

		protected override string GetCollectionName()
		{
			return "ColorCodesTombstonesCollection";
		}

		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ColorCodesTombstones(row);
		}

		protected override esEntity CreateEntity()
		{
			return new ColorCodesTombstones();
		}

		public override Type GetEntityType()
		{
			return typeof(ColorCodesTombstones);
		}

		#region Query Logic
		/// <summary>
		/// Copies the collection's connection at this moment. A connection set later reaches the
		/// query only after QueryReset.
		/// </summary>
		protected void InitQuery(ColorCodesTombstonesQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// Returns false when the load brought back no rows.
			return this.RowCount > 0;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			// The query must be a ColorCodesTombstonesQuery. Any other type becomes null here, and
			// InitQuery throws on its first assignment.
			this.InitQuery(query as ColorCodesTombstonesQuery);
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			return this.Query;
		}

		[BrowsableAttribute(false)]
		public ColorCodesTombstonesQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ColorCodesTombstonesQuery();
					this.InitQuery(this.query);
				}
				return this.query;
			}
		}

		/// <summary>
		/// The next read of Query builds a fresh query wired to the current connection.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		#endregion

		public ColorCodesTombstones AddNew()
		{
			return (ColorCodesTombstones)base.AddNewEntity();
		}

		/// <summary>
		/// Hides the base enumerator, so only references typed as this class get typed items. Each
		/// item is cast, and an item of any other type throws InvalidCastException.
		/// </summary>
		public new IEnumerator<ColorCodesTombstones> GetEnumerator()
		{
			foreach (ColorCodesTombstones tombstone in (IEnumerable)this)
				yield return tombstone;
		}
	}
}
