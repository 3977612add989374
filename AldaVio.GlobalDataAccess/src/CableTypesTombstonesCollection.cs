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
	/// One row of CableTypes_tombstones: the key of a deleted CableTypes row and when it was deleted.
	/// </summary>
	[Serializable]
	[DebuggerDisplay("CableTypesTombstones ({DeletedPK})")]
	public class CableTypesTombstones : esEntity
	{
		/// <summary>
		/// An empty tombstone. Its fields are set through the properties below.
		/// </summary>
		public CableTypesTombstones()
		{
		}

		/// <summary>
		/// Wraps a row loaded by the collection. Column access goes through
		/// CableTypesTombstonesMetadata.
		/// </summary>
		public CableTypesTombstones(DataRow row)
			: base(row)
		{
		}

		override protected IMetadata Meta
		{
			get { return CableTypesTombstonesMetadata.Meta(); }
		}

		virtual public System.Guid? Id
		{
			get { return base.GetSystemGuid(CableTypesTombstonesMetadata.ColumnNames.Id); }
			set { base.SetSystemGuid(CableTypesTombstonesMetadata.ColumnNames.Id, value); }
		}

		virtual public System.Guid? DeletedPK
		{
			get { return base.GetSystemGuid(CableTypesTombstonesMetadata.ColumnNames.DeletedPK); }
			set { base.SetSystemGuid(CableTypesTombstonesMetadata.ColumnNames.DeletedPK, value); }
		}

		virtual public System.DateTime? DeletedDate
		{
			get { return base.GetSystemDateTime(CableTypesTombstonesMetadata.ColumnNames.DeletedDate); }
			set { base.SetSystemDateTime(CableTypesTombstonesMetadata.ColumnNames.DeletedDate, value); }
		}
	}

	/// <summary>
	/// The tombstones of the CableTypes table; a CableTypesCollection saves them before its own rows.
	/// </summary>
	[Serializable]
	[DebuggerDisplay("Count = {Count}")]
	public class CableTypesTombstonesCollection : esEntityCollection, IEnumerable<CableTypesTombstones>
	{
		/// <summary>
		/// Created lazily by Query and kept until QueryReset clears it.
		/// </summary>
		private CableTypesTombstonesQuery query;

		override protected IMetadata Meta
		{
			get { return CableTypesTombstonesMetadata.Meta(); }
		}

		protected override string GetCollectionName()
		{
			return "CableTypesTombstonesCollection";
		}

		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new CableTypesTombstones(row);
		}

		protected override esEntity CreateEntity()
		{
			return new CableTypesTombstones();
		}

		public override Type GetEntityType()
		{
			return typeof(CableTypesTombstones);
		}

		#region Query Logic
		protected void InitQuery(CableTypesTombstonesQuery query)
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
			// Only a CableTypesTombstonesQuery can be hooked up. Any other query type arrives here
			// as null, and InitQuery then throws.
			this.InitQuery(query as CableTypesTombstonesQuery);
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			return this.Query;
		}

		[BrowsableAttribute(false)]
		public CableTypesTombstonesQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new CableTypesTombstonesQuery();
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

		public CableTypesTombstones AddNew()
		{
			// The cast relies on CreateEntity returning a CableTypesTombstones.
			return (CableTypesTombstones)base.AddNewEntity();
		}

		public new IEnumerator<CableTypesTombstones> GetEnumerator()
		{
			// Goes through the non-generic enumerator and casts each item, so an entity of another
			// type would throw InvalidCastException.
			foreach (CableTypesTombstones tombstone in (IEnumerable)this)
				yield return tombstone;
		}
	}
}
