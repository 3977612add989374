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
	/// One row of Preferences_tombstones: the key of a deleted Preferences row and when it was deleted.
	/// </summary>
	[Serializable]
	[DebuggerDisplay("PreferencesTombstones ({DeletedPK})")]
	public class PreferencesTombstones : esEntity
	{
		public PreferencesTombstones()
		{
		}

		public PreferencesTombstones(DataRow row)
			: base(row)
		{
		}

		override protected IMetadata Meta
		{
			get { return PreferencesTombstonesMetadata.Meta(); }
		}

		/// <summary>
		/// Id is the tombstone row's own key; DeletedPK holds the key of the Preferences row that
		/// was removed.
		/// </summary>
		virtual public System.Guid? Id
		{
			get { return base.GetSystemGuid(PreferencesTombstonesMetadata.ColumnNames.Id); }
			set { base.SetSystemGuid(PreferencesTombstonesMetadata.ColumnNames.Id, value); }
		}

		virtual public System.Guid? DeletedPK
		{
			get { return base.GetSystemGuid(PreferencesTombstonesMetadata.ColumnNames.DeletedPK); }
			set { base.SetSystemGuid(PreferencesTombstonesMetadata.ColumnNames.DeletedPK, value); }
		}

		/// <summary>
		/// All three properties are nullable, so a column with no value reads back as null.
		/// </summary>
		virtual public System.DateTime? DeletedDate
		{
			get { return base.GetSystemDateTime(PreferencesTombstonesMetadata.ColumnNames.DeletedDate); }
			set { base.SetSystemDateTime(PreferencesTombstonesMetadata.ColumnNames.DeletedDate, value); }
		}
	}

	/// <summary>
	/// The tombstones of the Preferences table; a PreferencesCollection saves them before its own rows.
	/// </summary>
	[Serializable]
	[DebuggerDisplay("Count = {Count}")]
	public class PreferencesTombstonesCollection : esEntityCollection, IEnumerable<PreferencesTombstones>
	{
		private PreferencesTombstonesQuery query;

		override protected IMetadata Meta
		{
			get { return PreferencesTombstonesMetadata.Meta(); }
		}

		protected override string GetCollectionName()
		{
			return "PreferencesTombstonesCollection";
		}

		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new PreferencesTombstones(row);
		}

		protected override esEntity CreateEntity()
		{
			return new PreferencesTombstones();
		}

		public override Type GetEntityType()
		{
			return typeof(PreferencesTombstones);
		}

		#region Query Logic
		protected void InitQuery(PreferencesTombstonesQuery query)
		{
			// Loading the query fills this collection through the delegate. The connection is
			// copied now, so a later change to the collection's connection reaches the query only
			// after QueryReset.
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// Returns true only when at least one row was loaded.
			return this.RowCount > 0;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			// A query of any other type becomes null here, and InitQuery then throws on it.
			this.InitQuery(query as PreferencesTombstonesQuery);
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			return this.Query;
		}

		[BrowsableAttribute(false)]
		public PreferencesTombstonesQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new PreferencesTombstonesQuery();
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

		public PreferencesTombstones AddNew()
		{
			return (PreferencesTombstones)base.AddNewEntity();
		}

		public new IEnumerator<PreferencesTombstones> GetEnumerator()
		{
			// Casting to IEnumerable reaches the base enumerator; enumerating this directly would
			// call this method again.
			foreach (PreferencesTombstones tombstone in (IEnumerable)this)
				yield return tombstone;
		}
	}
}
