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
	/// One row of SignalTypes_tombstones: the key of a deleted SignalTypes row and when it was deleted.
	/// </summary>
	[Serializable]
	[DebuggerDisplay("SignalTypesTombstones ({DeletedPK})")]
	public class SignalTypesTombstones : esEntity
	{
		public SignalTypesTombstones()
		{
		}

		public SignalTypesTombstones(DataRow row)
			: base(row)
		{
		}

		override protected IMetadata Meta
		{
			get { return SignalTypesTombstonesMetadata.Meta(); }
		}

		virtual public System.Guid? Id
		{
			get { return base.GetSystemGuid(SignalTypesTombstonesMetadata.ColumnNames.Id); }
			set { base.SetSystemGuid(SignalTypesTombstonesMetadata.ColumnNames.Id, value); }
		}

		virtual public System.Guid? DeletedPK
		{
			get { return base.GetSystemGuid(SignalTypesTombstonesMetadata.ColumnNames.DeletedPK); }
			set { base.SetSystemGuid(SignalTypesTombstonesMetadata.ColumnNames.DeletedPK, value); }
		}

		virtual public System.DateTime? DeletedDate
		{
			get { return base.GetSystemDateTime(SignalTypesTombstonesMetadata.ColumnNames.DeletedDate); }
			set { base.SetSystemDateTime(SignalTypesTombstonesMetadata.ColumnNames.DeletedDate, value); }
		}
	}

	/// <summary>
	/// The tombstones of the SignalTypes table; a SignalTypesCollection saves them before its own rows.
	/// </summary>
	[Serializable]
	[DebuggerDisplay("Count = {Count}")]
	public class SignalTypesTombstonesCollection : esEntityCollection, IEnumerable<SignalTypesTombstones>
	{
		/// <summary>
		/// Built on first access to Query and kept until QueryReset.
		/// </summary>
		private SignalTypesTombstonesQuery query;

		override protected IMetadata Meta
		{
			get { return SignalTypesTombstonesMetadata.Meta(); }
		}

		protected override string GetCollectionName()
		{
			return "SignalTypesTombstonesCollection";
		}

		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new SignalTypesTombstones(row);
		}

		protected override esEntity CreateEntity()
		{
			return new SignalTypesTombstones();
		}

		public override Type GetEntityType()
		{
			return typeof(SignalTypesTombstones);
		}

		#region Query Logic
		protected void InitQuery(SignalTypesTombstonesQuery query)
		{
			// Loading the query fills this collection through OnQueryLoaded and uses the
			// collection's connection.
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// True only when the load produced at least one row.
			return this.RowCount > 0;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			// The as-cast gives null for any other query type, and InitQuery then throws
			// NullReferenceException.
			this.InitQuery(query as SignalTypesTombstonesQuery);
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			return this.Query;
		}

		[BrowsableAttribute(false)]
		public SignalTypesTombstonesQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new SignalTypesTombstonesQuery();
					this.InitQuery(this.query);
				}
				return this.query;
			}
		}

		/// <summary>
		/// The next Query access builds a fresh query, with the connection the collection has at
		/// that time.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		#endregion

		public SignalTypesTombstones AddNew()
		{
			return (SignalTypesTombstones)base.AddNewEntity();
		}

		public new IEnumerator<SignalTypesTombstones> GetEnumerator()
		{
			// Each item is cast. CreateEntity and CreateEntityForCollection only produce
			// SignalTypesTombstones, so the cast holds for entities this collection creates.
			foreach (SignalTypesTombstones tombstone in (IEnumerable)this)
				yield return tombstone;
		}
	}
}
