// Stands in for the EntitySpaces proxy stubs: the bases of the XML-serializable wrappers of an entity and a collection.
using System;
using System.Data;
using EntitySpaces.Interfaces;

namespace EntitySpaces.Core
{
	[Serializable]
	public abstract class esEntityProxyStub
	{
		[NonSerialized]
		protected esEntity theEntity;
		protected bool dirtyColumnsOnly;

		public abstract Type GetEntityType();

		/// <summary>
		/// The entity's row state by name; set after the values, it gives the rebuilt entity that
		/// state (Added, Unchanged, Modified or Deleted). A modified row's original values did not
		/// travel: its key is kept as original and the values that came are its changes, to be saved.
		/// </summary>
		protected string TheRowState
		{
			get { return (this.theEntity.Row == null ? DataRowState.Detached : this.theEntity.Row.RowState).ToString(); }
			set
			{
				DataRowState state = (DataRowState)Enum.Parse(typeof(DataRowState), value);
				if (this.theEntity.Row == null) this.theEntity.AddNew();
				DataRow row = this.theEntity.Row;
				if (state == DataRowState.Added || state == row.RowState) return;
				object[] values = row.ItemArray;
				if (state == DataRowState.Modified)
				{
					foreach (esColumnMetadata column in this.theEntity.es.Meta.Columns)
						if (!column.IsInPrimaryKey) row[column.Name] = DBNull.Value;
				}
				row.AcceptChanges();
				if (state == DataRowState.Modified) row.ItemArray = values;
				if (state == DataRowState.Deleted) row.Delete();
			}
		}

		/// <summary>
		/// Whether a column travels: always, unless only dirty columns are wanted; then a key
		/// column only for a saved row, any other column only if set on an added row or changed.
		/// </summary>
		protected bool IncludeColumn(string columnName)
		{
			if (!this.dirtyColumnsOnly) return true;
			DataRow row = this.theEntity.Row;
			if (row == null) return false;
			esColumnMetadata column = this.theEntity.es.Meta.Columns.FindByColumnName(columnName);
			if (column != null && column.IsInPrimaryKey) return row.RowState != DataRowState.Added;
			if (row.RowState == DataRowState.Added) return !(row[columnName] is DBNull);
			if (row.RowState != DataRowState.Modified) return false;
			return !esDataProvider.Same(row[columnName, DataRowVersion.Original], row[columnName, DataRowVersion.Current]);
		}
	}

	[Serializable]
	public abstract class esEntityCollectionProxyStub
	{
		public abstract Type GetEntityType();
	}
}
