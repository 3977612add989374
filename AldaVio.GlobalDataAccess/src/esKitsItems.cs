using System;
using System.Data;
using System.ComponentModel;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace AldaVio.GlobalDataAccess
{
	/// <summary>
	/// Base entity for one KitsItems row, the link of a kit (PkKitGUID) to equipment
	/// (PkEquipGUID) with a quantity. The two keys together are the primary key.
	/// </summary>
	[Serializable]
	abstract public class esKitsItems : esEntity, INotifyPropertyChanged
	{
		/// <summary>
		/// Returns null here. Subclasses must override it, or LoadByPrimaryKeyDynamic throws
		/// NullReferenceException when it calls Where.
		/// </summary>
		virtual protected esKitsItemsQuery GetDynamicQuery()
		{
			return null;
		}

		public esKitsItems()
		{
		}

		public esKitsItems(DataRow row) : base(row)
		{
		}

		#region LoadByPrimaryKey
		public virtual bool LoadByPrimaryKey(System.Guid pkKitGUID, System.Guid pkEquipGUID)
		{
			// The access type on the connection decides between a generated WHERE clause and the
			// stored procedure named in es.spLoadByPrimaryKey.
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(pkKitGUID, pkEquipGUID);
			else
				return LoadByPrimaryKeyStoredProcedure(pkKitGUID, pkEquipGUID);
		}

		private bool LoadByPrimaryKeyDynamic(System.Guid pkKitGUID, System.Guid pkEquipGUID)
		{
			esKitsItemsQuery query = GetDynamicQuery();
			// Both key columns are required, because neither GUID alone identifies a row.
			query.Where(query.PkKitGUID == pkKitGUID, query.PkEquipGUID == pkEquipGUID);
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(System.Guid pkKitGUID, System.Guid pkEquipGUID)
		{
			esParameters parms = new esParameters();
			// Parameter names must match those declared by the load-by-primary-key procedure.
			parms.Add("PkKitGUID", pkKitGUID);
			parms.Add("PkEquipGUID", pkEquipGUID);

			return Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion

		#region INotifyPropertyChanged
		/// <summary>
		/// Kept out of serialization so that subscribers are not serialized along with the entity.
		/// </summary>
		[field: NonSerialized]
		public event PropertyChangedEventHandler PropertyChanged;

		protected void OnPropertyChanged(string propertyName)
		{
			if (this.PropertyChanged != null)
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		#endregion

		public virtual System.Guid? PkKitGUID
		{
			get
			{
				return base.GetSystemGuid("PkKitGUID");
			}

			set
			{
				// The event is raised only when the setter reports that the stored value changed.
				if(base.SetSystemGuid("PkKitGUID", value))
					OnPropertyChanged("PkKitGUID");
			}
		}

		public virtual System.Guid? PkEquipGUID
		{
			get
			{
				return base.GetSystemGuid("PkEquipGUID");
			}

			set
			{
				if(base.SetSystemGuid("PkEquipGUID", value))
					OnPropertyChanged("PkEquipGUID");
			}
		}

		public virtual System.DateTime? CreatedOn
		{
			get
			{
				return base.GetSystemDateTime("CreatedOn");
			}

			set
			{
				if(base.SetSystemDateTime("CreatedOn", value))
					OnPropertyChanged("CreatedOn");
			}
		}

		public virtual System.DateTime? ModifiedOn
		{
			get
			{
				return base.GetSystemDateTime("ModifiedOn");
			}

			set
			{
				if(base.SetSystemDateTime("ModifiedOn", value))
					OnPropertyChanged("ModifiedOn");
			}
		}

		public virtual System.Int32? Quantity
		{
			get
			{
				return base.GetSystemInt32("Quantity");
			}

			set
			{
				if(base.SetSystemInt32("Quantity", value))
					OnPropertyChanged("Quantity");
			}
		}

		#region Query Logic
		protected void InitQuery(esKitsItemsQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			// Dynamic loads run on the entity's own connection.
			query.es.Connection = ((IEntity)this).Connection;
		}

		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The entity is populated first. A result with more than one row then throws, because
			// one entity holds one record.
			bool retVal = this.PopulateEntity(table);
			if (this.RowCount > 1)
			{
				throw new Exception("esKitsItems can only hold one record of data");
			}
			return retVal;
		}
		#endregion
	}
}
