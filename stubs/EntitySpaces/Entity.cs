// Stands in for the EntitySpaces entity: one row with typed get/set, row state, original values and a hierarchical save.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using EntitySpaces.Interfaces;

namespace EntitySpaces.Core
{
	public interface IEntity
	{
		esConnection Connection { get; }
	}

	[Serializable]
	public abstract class esEntity : IEntity
	{
		private DataRow row;
		private esEntityCollection collection;
		private esEntityData data;
		private int rowCount;
		private bool saving;
		private Dictionary<string, esEntity> preSaves = new Dictionary<string, esEntity>();
		private Dictionary<string, esEntityCollection> postSaves = new Dictionary<string, esEntityCollection>();

		protected esEntity()
		{
		}

		protected esEntity(DataRow row)
		{
			this.row = row;
		}

		protected virtual IMetadata Meta
		{
			get { return null; }
		}

		internal IMetadata MetaData
		{
			get { return this.Meta; }
		}

		public esEntityData es
		{
			get { return this.data ?? (this.data = new esEntityData(this)); }
		}

		esConnection IEntity.Connection
		{
			get { return this.es.Connection; }
		}

		/// <summary>
		/// Null until the entity is loaded or added.
		/// </summary>
		public DataRow Row
		{
			get { return this.row; }
			internal set { this.row = value; }
		}

		/// <summary>
		/// The collection that holds this entity, or null.
		/// </summary>
		public esEntityCollection Collection
		{
			get { return this.collection; }
			internal set { this.collection = value; }
		}

		public int RowCount
		{
			get { return this.rowCount; }
		}

		#region Hooks of the generated classes
		public virtual void SetProperties(IDictionary values)
		{
			foreach (string name in values.Keys) this.SetProperty(name, values[name]);
		}

		public virtual void SetProperty(string name, object value)
		{
			this.SetColumn(name, value);
		}

		protected virtual List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			return new List<esPropertyDescriptor>();
		}

		protected virtual List<esPropertyDescriptor> GetLocalBindingProperties()
		{
			return new List<esPropertyDescriptor>();
		}

		protected virtual void ApplyPreSaveKeys()
		{
		}

		protected virtual void ApplyPostSaveKeys()
		{
		}

		protected virtual void ApplyPostOneSaveKeys()
		{
		}
		#endregion

		#region Loading and adding
		/// <summary>
		/// Gives the entity a new row in the Added state.
		/// </summary>
		public void AddNew()
		{
			DataTable table = esDataProvider.NewTable(this.Meta);
			this.row = table.NewRow();
			table.Rows.Add(this.row);
		}

		/// <summary>
		/// Takes the first loaded row; returns whether there was one.
		/// </summary>
		protected bool PopulateEntity(DataTable table)
		{
			this.rowCount = table.Rows.Count;
			this.row = this.rowCount > 0 ? table.Rows[0] : null;
			return this.rowCount > 0;
		}

		protected bool Load(esQueryType queryType, string text, esParameters parms)
		{
			return this.PopulateEntity(esDataProvider.Fill(this.es.Connection, this.Meta, queryType, text, parms));
		}
		#endregion

		#region Column values
		/// <summary>
		/// The current value, or the original one of a deleted row; null for DBNull or no row.
		/// </summary>
		private object GetValue(string columnName)
		{
			if (this.row == null) return null;
			object value = this.row.RowState == DataRowState.Deleted ? this.row[columnName, DataRowVersion.Original] : this.row[columnName];
			return value is DBNull ? null : value;
		}

		/// <summary>
		/// Stores the value (adding a row if there is none); returns true only if it changed.
		/// </summary>
		private bool SetValue(string columnName, object value)
		{
			if (this.row == null) this.AddNew();
			object newValue = value ?? DBNull.Value;
			if (esDataProvider.Same(this.row[columnName], newValue)) return false;
			this.row[columnName] = newValue;
			return true;
		}

		private T? Get<T>(string columnName) where T : struct
		{
			object value = this.GetValue(columnName);
			return value == null ? (T?)null : (T)value;
		}

		protected Guid? GetSystemGuid(string columnName) { return this.Get<Guid>(columnName); }
		protected string GetSystemString(string columnName) { return (string)this.GetValue(columnName); }
		protected bool? GetSystemBoolean(string columnName) { return this.Get<bool>(columnName); }
		protected short? GetSystemInt16(string columnName) { return this.Get<short>(columnName); }
		protected int? GetSystemInt32(string columnName) { return this.Get<int>(columnName); }
		protected long? GetSystemInt64(string columnName) { return this.Get<long>(columnName); }
		protected decimal? GetSystemDecimal(string columnName) { return this.Get<decimal>(columnName); }
		protected double? GetSystemDouble(string columnName) { return this.Get<double>(columnName); }
		protected float? GetSystemSingle(string columnName) { return this.Get<float>(columnName); }
		protected DateTime? GetSystemDateTime(string columnName) { return this.Get<DateTime>(columnName); }
		protected byte[] GetSystemByteArray(string columnName) { return (byte[])this.GetValue(columnName); }

		protected bool SetSystemGuid(string columnName, Guid? value) { return this.SetValue(columnName, value); }
		protected bool SetSystemString(string columnName, string value) { return this.SetValue(columnName, value); }
		protected bool SetSystemBoolean(string columnName, bool? value) { return this.SetValue(columnName, value); }
		protected bool SetSystemInt16(string columnName, short? value) { return this.SetValue(columnName, value); }
		protected bool SetSystemInt32(string columnName, int? value) { return this.SetValue(columnName, value); }
		protected bool SetSystemInt64(string columnName, long? value) { return this.SetValue(columnName, value); }
		protected bool SetSystemDecimal(string columnName, decimal? value) { return this.SetValue(columnName, value); }
		protected bool SetSystemDouble(string columnName, double? value) { return this.SetValue(columnName, value); }
		protected bool SetSystemSingle(string columnName, float? value) { return this.SetValue(columnName, value); }
		protected bool SetSystemDateTime(string columnName, DateTime? value) { return this.SetValue(columnName, value); }
		protected bool SetSystemByteArray(string columnName, byte[] value) { return this.SetValue(columnName, value); }

		/// <summary>
		/// Reads a column by property name (or column name).
		/// </summary>
		public object GetColumn(string name)
		{
			return this.GetValue(this.ColumnName(name));
		}

		/// <summary>
		/// Writes a column by property name (or column name).
		/// </summary>
		public void SetColumn(string name, object value)
		{
			this.SetValue(this.ColumnName(name), value);
		}

		private string ColumnName(string name)
		{
			esColumnMetadata column = this.Meta.Columns.FindByPropertyName(name);
			return column != null ? column.Name : name;
		}

		/// <summary>
		/// The value as loaded or last saved (the current one for an added row).
		/// </summary>
		public object GetOriginalColumnValue(string columnName)
		{
			if (this.row == null) return null;
			object value = this.row.HasVersion(DataRowVersion.Original) ? this.row[columnName, DataRowVersion.Original] : this.row[columnName];
			return value is DBNull ? null : value;
		}
		#endregion

		#region Row state
		/// <summary>
		/// The row becomes unchanged: its current values are now the original ones.
		/// </summary>
		public void AcceptChanges()
		{
			if (this.row != null) this.row.AcceptChanges();
		}

		/// <summary>
		/// An added row is dropped at once (from its collection too); any other row is deleted on
		/// the next save.
		/// </summary>
		public virtual void MarkAsDeleted()
		{
			if (this.row == null || this.row.RowState == DataRowState.Deleted) return;
			bool added = this.row.RowState == DataRowState.Added;
			this.row.Delete();
			if (added)
			{
				this.row = null;
				if (this.collection != null) this.collection.Remove(this);
			}
		}
		#endregion

		#region Hierarchical save
		protected void SetPreSave(string name, esEntity entity)
		{
			this.preSaves[name] = entity;
		}

		protected void RemovePreSave(string name)
		{
			this.preSaves.Remove(name);
		}

		protected void SetPostSave(string name, esEntityCollection collection)
		{
			this.postSaves[name] = collection;
		}

		protected void RemovePostSave(string name)
		{
			this.postSaves.Remove(name);
		}

		/// <summary>
		/// Saves the entities this one refers to, then its own row, then the collections that refer
		/// to it, with the keys handed on between the steps. A deleted row is gone afterwards.
		/// </summary>
		internal void Save()
		{
			if (this.saving) return;
			this.saving = true;
			try
			{
				foreach (esEntity entity in new List<esEntity>(this.preSaves.Values))
					entity.Save();

				if (this.row != null)
				{
					this.ApplyPreSaveKeys();
					esDataProvider.Save(this.es.Connection, this.Meta, this.row);
					this.ApplyPostSaveKeys();
					this.ApplyPostOneSaveKeys();
					bool deleted = this.row.RowState == DataRowState.Deleted;
					this.row.AcceptChanges();
					if (deleted) this.row = null;
				}

				foreach (esEntityCollection collection in new List<esEntityCollection>(this.postSaves.Values))
					collection.Save();
			}
			finally
			{
				this.saving = false;
			}
		}
		#endregion
	}

	/// <summary>
	/// The entity's state as the generated code reads it through "es".
	/// </summary>
	public class esEntityData
	{
		private esEntity entity;
		private esConnection connection;

		internal esEntityData(esEntity entity)
		{
			this.entity = entity;
		}

		/// <summary>
		/// The collection's connection while the entity is in one, else its own.
		/// </summary>
		public esConnection Connection
		{
			get
			{
				if (this.entity.Collection != null) return this.entity.Collection.es.Connection;
				return this.connection ?? (this.connection = new esConnection());
			}
		}

		public IMetadata Meta
		{
			get { return this.entity.MetaData; }
		}

		public string spLoadByPrimaryKey
		{
			get { return this.Meta.GetProviderMetadata("esDefault").spLoadByPrimaryKey; }
		}

		public bool IsAdded { get { return this.State == DataRowState.Added; } }
		public bool IsModified { get { return this.State == DataRowState.Modified; } }
		public bool IsDeleted { get { return this.State == DataRowState.Deleted; } }
		public bool IsDirty { get { return this.IsAdded || this.IsModified || this.IsDeleted; } }

		private DataRowState State
		{
			get { return this.entity.Row != null ? this.entity.Row.RowState : DataRowState.Detached; }
		}
	}
}
