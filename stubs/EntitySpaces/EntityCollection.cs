// Stands in for the EntitySpaces entity collection: rows loaded, added, attached, enumerated by row state and saved together.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using EntitySpaces.Interfaces;

namespace EntitySpaces.Core
{
	public interface IEntityCollection
	{
		esConnection Connection { get; }
	}

	[Serializable]
	public abstract class esEntityCollection : IEnumerable, IEntityCollection
	{
		private DataTable table;
		private List<esEntity> entities = new List<esEntity>();
		private esCollectionData data;
		private Dictionary<string, object> foreignKeys = new Dictionary<string, object>();
		private DataViewRowState rowStateFilter = DataViewRowState.CurrentRows;

		#region Hooks of the generated classes
		protected abstract IMetadata Meta { get; }
		protected abstract esDynamicQuery GetDynamicQuery();
		protected abstract esEntity CreateEntityForCollection(DataRow row);
		protected abstract esEntity CreateEntity();
		protected abstract string GetCollectionName();
		protected abstract void HookupQuery(esDynamicQuery query);
		public abstract Type GetEntityType();
		#endregion

		internal IMetadata MetaData
		{
			get { return this.Meta; }
		}

		public esCollectionData es
		{
			get { return this.data ?? (this.data = new esCollectionData(this)); }
		}

		esConnection IEntityCollection.Connection
		{
			get { return this.es.Connection; }
		}

		/// <summary>
		/// Column values given to every row added later (the foreign keys of a child collection).
		/// </summary>
		public Dictionary<string, object> fks
		{
			get { return this.foreignKeys; }
		}

		/// <summary>
		/// The row states that enumeration, Count and the indexer show; current rows by default.
		/// </summary>
		public DataViewRowState RowStateFilter
		{
			get { return this.rowStateFilter; }
			set { this.rowStateFilter = value; }
		}

		public int Count
		{
			get { return this.Visible().Count; }
		}

		/// <summary>
		/// All rows held, whatever their state.
		/// </summary>
		public int RowCount
		{
			get { return this.entities.Count; }
		}

		public bool HasData
		{
			get { return this.entities.Count > 0; }
		}

		public bool IsDirty
		{
			get { return this.entities.Exists(e => e.es.IsDirty); }
		}

		public esEntity this[int index]
		{
			get { return this.Visible()[index]; }
		}

		public IEnumerator GetEnumerator()
		{
			return this.Visible().GetEnumerator();
		}

		private List<esEntity> Visible()
		{
			return this.entities.FindAll(e => (State(e) & this.rowStateFilter) != 0);
		}

		private static DataViewRowState State(esEntity entity)
		{
			switch (entity.Row == null ? DataRowState.Detached : entity.Row.RowState)
			{
				case DataRowState.Added: return DataViewRowState.Added;
				case DataRowState.Deleted: return DataViewRowState.Deleted;
				case DataRowState.Modified: return DataViewRowState.ModifiedCurrent | DataViewRowState.ModifiedOriginal;
				case DataRowState.Unchanged: return DataViewRowState.Unchanged;
				default: return DataViewRowState.None;
			}
		}

		#region Loading
		/// <summary>
		/// Replaces the contents with one entity per row.
		/// </summary>
		protected void PopulateCollection(DataTable table)
		{
			this.table = table;
			this.entities.Clear();
			foreach (DataRow row in table.Rows)
			{
				esEntity entity = this.CreateEntityForCollection(row);
				entity.Collection = this;
				this.entities.Add(entity);
			}
		}

		public virtual bool LoadAll()
		{
			string sql = "SELECT * FROM " + esDataProvider.Quote(esDataProvider.Source(this.Meta));
			this.PopulateCollection(esDataProvider.Fill(this.es.Connection, this.Meta, sql, new List<KeyValuePair<string, object>>()));
			return this.RowCount > 0;
		}

		protected bool Load(esQueryType queryType, string text, esParameters parms)
		{
			this.PopulateCollection(esDataProvider.Fill(this.es.Connection, this.Meta, queryType, text, parms));
			return this.RowCount > 0;
		}
		#endregion

		#region Adding, finding, attaching
		private DataTable Table
		{
			get { return this.table ?? (this.table = esDataProvider.NewTable(this.Meta)); }
		}

		/// <summary>
		/// A new entity in the Added state, with the fks values already set.
		/// </summary>
		protected esEntity AddNewEntity()
		{
			esEntity entity = this.CreateEntity();
			DataRow row = this.Table.NewRow();
			foreach (KeyValuePair<string, object> fk in this.foreignKeys)
				row[fk.Key] = fk.Value ?? DBNull.Value;
			this.Table.Rows.Add(row);
			entity.Row = row;
			entity.Collection = this;
			this.entities.Add(entity);
			return entity;
		}

		/// <summary>
		/// The held entity (not deleted) whose first key column equals the value, or null.
		/// </summary>
		protected esEntity FindByPrimaryKey(object primaryKey)
		{
			foreach (esColumnMetadata column in this.Meta.Columns)
			{
				if (!column.IsInPrimaryKey) continue;
				return this.entities.Find(e => e.Row.RowState != DataRowState.Deleted && object.Equals(e.Row[column.Name], primaryKey));
			}
			return null;
		}

		/// <summary>
		/// Takes an entity in with its row state and original values, out of any collection it was in.
		/// </summary>
		protected esEntity AttachEntity(esEntity entity)
		{
			if (entity.Collection != null) entity.Collection.DetachEntity(entity);
			if (entity.Row == null) entity.AddNew();
			this.Table.ImportRow(entity.Row);
			entity.Row = this.Table.Rows[this.Table.Rows.Count - 1];
			entity.Collection = this;
			this.entities.Add(entity);
			return entity;
		}

		/// <summary>
		/// Takes an entity out; it keeps its values and row state in a row of its own.
		/// </summary>
		protected esEntity DetachEntity(esEntity entity)
		{
			if (!this.entities.Remove(entity)) return entity;
			entity.Collection = null;
			if (entity.Row != null)
			{
				DataTable own = this.Table.Clone();
				own.ImportRow(entity.Row);
				entity.Row = own.Rows[0];
			}
			return entity;
		}

		/// <summary>
		/// Attaches the entities of the other collection; one with the same key replaces the one held.
		/// </summary>
		protected void Combine(esEntityCollection collection)
		{
			foreach (esEntity entity in new List<esEntity>(collection.entities))
			{
				esEntity held = this.entities.Find(e => this.SameKey(e, entity));
				if (held != null) this.DetachEntity(held);
				this.AttachEntity(entity);
			}
		}

		private bool SameKey(esEntity a, esEntity b)
		{
			foreach (esColumnMetadata column in this.Meta.Columns)
			{
				if (column.IsInPrimaryKey && !object.Equals(a.GetOriginalColumnValue(column.Name), b.GetOriginalColumnValue(column.Name)))
					return false;
			}
			return true;
		}

		internal void Remove(esEntity entity)
		{
			this.entities.Remove(entity);
		}
		#endregion

		#region Saving
		/// <summary>
		/// Saves every entity with its related rows; deleted ones leave the collection.
		/// </summary>
		public virtual void Save()
		{
			foreach (esEntity entity in new List<esEntity>(this.entities))
				entity.Save();
			this.entities.RemoveAll(e => e.Row == null);
		}

		/// <summary>
		/// Restores the values as loaded or last saved; added entities leave the collection.
		/// </summary>
		public virtual void RejectChanges()
		{
			if (this.table != null) this.table.RejectChanges();
			this.entities.RemoveAll(e => e.Row == null || e.Row.RowState == DataRowState.Detached);
		}
		#endregion
	}

	/// <summary>
	/// The collection's state as the generated code reads it through "es".
	/// </summary>
	public class esCollectionData
	{
		private esEntityCollection collection;
		private esConnection connection;

		internal esCollectionData(esEntityCollection collection)
		{
			this.collection = collection;
		}

		/// <summary>
		/// Its own connection unless another collection's is assigned to share it.
		/// </summary>
		public esConnection Connection
		{
			get { return this.connection ?? (this.connection = new esConnection()); }
			set { this.connection = value; }
		}

		/// <summary>
		/// The table the collection saves to.
		/// </summary>
		public string Destination
		{
			get { return esDataProvider.Destination(this.collection.MetaData); }
		}
	}
}
