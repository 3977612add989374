/*
 * Base entity for one row of KitsRelations. Typed nullable properties read and write the row
 * through esEntity's GetSystem and SetSystem helpers, and raise PropertyChanged when the setter
 * returns true. LoadByPrimaryKey chooses between dynamic SQL and the configured stored procedure.
 * The dynamic path takes its query from GetDynamicQuery, which a subclass must supply because this
 * class returns null. Queries prepared by InitQuery pass their result table to OnQueryLoaded,
 * which rejects more than one row. The nested esStrings class exposes every column as text and
 * handles the string branch of SetProperty.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.Common;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	abstract public class esKitsRelations : esEntity, System.ComponentModel.INotifyPropertyChanged
	{
		virtual protected esKitsRelationsQuery GetDynamicQuery()
		{
			return null;
		}
		
		public esKitsRelations()
		{

		}
	
		public esKitsRelations(DataRow row) : base(row)
		{

		}
		
		#region LoadByPrimaryKey
		
		/// <summary>
		/// Goes by the access type of the entity's connection. DynamicSQL builds a WHERE on
		/// KitRelationGUID; any other value calls the procedure named in es.spLoadByPrimaryKey. The
		/// overload below lets the caller force the choice.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Guid kitRelationGUID)
		{
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(kitRelationGUID);
			else
				return LoadByPrimaryKeyStoredProcedure(kitRelationGUID);
		}
		
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Guid kitRelationGUID)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(kitRelationGUID);
			else
				return LoadByPrimaryKeyStoredProcedure(kitRelationGUID);
		}
		
		private bool LoadByPrimaryKeyDynamic(System.Guid kitRelationGUID)
		{
		    // GetDynamicQuery returns null in this class, so this path depends on a subclass
		    // override such as the one in KitsRelations. That override also wires the query to
		    // this entity's connection and load callback.
		    esKitsRelationsQuery query = GetDynamicQuery();
		    query.Where(query.KitRelationGUID == kitRelationGUID);
		    return query.Load();
		}
		
		private bool LoadByPrimaryKeyStoredProcedure(System.Guid kitRelationGUID)
		{
			esParameters parms = new esParameters();
			parms.Add("KitRelationGUID", kitRelationGUID);

			return Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion
		
		#region INotifyPropertyChanged

		/// <summary>
		/// field: targets the delegate field behind the event, so subscribers are not serialized
		/// and a deserialized entity starts with no handlers.
		/// </summary>
		[field: NonSerialized]
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		protected void OnPropertyChanged(string propertyName)
		{
			if (this.PropertyChanged != null)
			{
				this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
		
		#endregion
		/// <summary>
		/// Applies each key through SetProperty in dictionary order. If one key throws, the keys
		/// already applied stay set.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys) 
			{
				this.SetProperty(propertyName, values[propertyName]);
			}			
		}
			
        public override void SetProperty(string name, object value)
        {
            // An entity with no row gets one from AddNew first, so setting properties on a fresh
            // entity works.
            if (this.Row == null) this.AddNew();

            esColumnMetadata md = this.Meta.Columns.FindByPropertyName(name);

            if (md != null)
            {
                // Null and string values go through the str accessors, which parse text. For Qty,
                // "42" becomes 42, and null or "" becomes null; text that cannot be parsed throws
                // from the conversion.
                if (value == null || value.GetType().ToString() == "System.String")
                {
					// Use the strongly typed property
                    switch (name)
                    {
						case "KitRelationGUID": str.KitRelationGUID = (string)value; break;
						case "Fkkit": str.Fkkit = (string)value; break;
						case "FkEquip": str.FkEquip = (string)value; break;
						case "Qty": str.Qty = (string)value; break;
						case "ModifiedBy": str.ModifiedBy = (string)value; break;
						case "ModifiedOn": str.ModifiedOn = (string)value; break;
						case "CreatedOn": str.CreatedOn = (string)value; break;
                   }
                }
                else
                {
					// Set the strongly typed property
                    switch (name)
                    {
						// A non-string value is stored only if its runtime type is exactly the
						// column's type, and anything else is silently ignored. For example, an
						// Int32 of 5 given for Qty leaves Qty unchanged because Qty takes Int64.
						case "KitRelationGUID":
						
							if (value == null || value.GetType().ToString() == "System.Guid")
								this.KitRelationGUID = (System.Guid?)value;
							break;
						case "Fkkit":
						
							if (value == null || value.GetType().ToString() == "System.Guid")
								this.Fkkit = (System.Guid?)value;
							break;
						case "FkEquip":
						
							if (value == null || value.GetType().ToString() == "System.Guid")
								this.FkEquip = (System.Guid?)value;
							break;
						case "Qty":
						
							if (value == null || value.GetType().ToString() == "System.Int64")
								this.Qty = (System.Int64?)value;
							break;
						case "ModifiedBy":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ModifiedBy = (System.Int32?)value;
							break;
						case "ModifiedOn":
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.ModifiedOn = (System.DateTime?)value;
							break;
						case "CreatedOn":
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.CreatedOn = (System.DateTime?)value;
							break;
						default:
							break;
                    }
                }
            }
            else if (this.Row.Table.Columns.Contains(name))
            {
				// Names missing from the metadata but present as columns of the row's DataTable
				// are written raw, with no conversion and no PropertyChanged.
				this.Row[name] = value;
            }
            else
            {
				// Any other name throws, even though a row may already have been added above.
				throw new Exception("SetProperty Error: '" + name + "' not found");
            }
        }

        /// <summary>
        /// Each typed property reads and writes the row column of the same name. PropertyChanged
        /// fires only when the Set helper returns true.
        /// </summary>
        public virtual System.Guid? KitRelationGUID
        {
            get
            {
                return base.GetSystemGuid("KitRelationGUID");
            }
            
            set
            {
                if(base.SetSystemGuid("KitRelationGUID", value))
                    OnPropertyChanged("KitRelationGUID");
            }
        }
        
        public virtual System.Guid? Fkkit
        {
            get
            {
                return base.GetSystemGuid("Fkkit");
            }
            
            set
            {
                if(base.SetSystemGuid("Fkkit", value))
                    OnPropertyChanged("Fkkit");
            }
        }
        
        public virtual System.Guid? FkEquip
        {
            get
            {
                return base.GetSystemGuid("FkEquip");
            }
            
            set
            {
                if(base.SetSystemGuid("FkEquip", value))
                    OnPropertyChanged("FkEquip");
            }
        }
        
        public virtual System.Int64? Qty
        {
            get
            {
                return base.GetSystemInt64("Qty");
            }
            
            set
            {
                if(base.SetSystemInt64("Qty", value))
                    OnPropertyChanged("Qty");
            }
        }
        
        public virtual System.Int32? ModifiedBy
        {
            get
            {
                return base.GetSystemInt32("ModifiedBy");
            }
            
            set
            {
                if(base.SetSystemInt32("ModifiedBy", value))
                    OnPropertyChanged("ModifiedBy");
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
        
		/// <summary>
		/// Created on first access. The backing field is NonSerialized, so after deserialization a
		/// new esStrings is built the next time str is read.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public esStrings str
		{
			get
			{
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}
				return esstrings;
			}
		}
		
		/// <summary>
		/// Prepares a query to load into this entity, using this entity's connection
		/// </summary>
		/// <param name="query">The DynamicQuery to prepare.</param>
		protected void InitQuery(esKitsRelationsQuery query)
		{
			// Setting OnLoadDelegate is what makes the query's result table arrive in this entity
			// through OnQueryLoaded.
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}

		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The table is populated first and the row count checked afterwards, so a two-row
			// result throws with the entity already holding the populated rows.
			bool retVal = this.PopulateEntity(table);
			if (this.RowCount > 1)
			{
				throw new Exception("esKitsRelations can only hold one record of data");
			}
			return retVal;
		}

		#region esStrings

		/// <summary>
		/// Text view of an esKitsRelations. Getters return String.Empty for null and otherwise
		/// Convert.ToString of the value; setters turn null or empty text into null and otherwise
		/// parse it. Guid text must be in a format that new Guid accepts. Dates are formatted and
		/// parsed with the current culture, so text round-trips only under the same culture.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esKitsRelations entity)
			{
				this.entity = entity;
			}
	
			public System.String KitRelationGUID
			{
				get
				{
					System.Guid? data = entity.KitRelationGUID;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.KitRelationGUID = null;
					else
						entity.KitRelationGUID = new System.Guid(value);
				}
			}
			
			public System.String Fkkit
			{
				get
				{
					System.Guid? data = entity.Fkkit;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.Fkkit = null;
					else
						entity.Fkkit = new System.Guid(value);
				}
			}
			
			public System.String FkEquip
			{
				get
				{
					System.Guid? data = entity.FkEquip;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.FkEquip = null;
					else
						entity.FkEquip = new System.Guid(value);
				}
			}
			
			public System.String Qty
			{
				get
				{
					System.Int64? data = entity.Qty;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.Qty = null;
					else
						entity.Qty = Convert.ToInt64(value);
				}
			}
			
			public System.String ModifiedBy
			{
				get
				{
					System.Int32? data = entity.ModifiedBy;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// "3000000000" is outside the Int32 range, so Convert.ToInt32 throws
					// OverflowException here, while Qty accepts the same text as an Int64.
					if (value == null || value.Length == 0) 
						entity.ModifiedBy = null;
					else
						entity.ModifiedBy = Convert.ToInt32(value);
				}
			}
			
			public System.String ModifiedOn
			{
				get
				{
					System.DateTime? data = entity.ModifiedOn;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.ModifiedOn = null;
					else
						entity.ModifiedOn = Convert.ToDateTime(value);
				}
			}
			
			public System.String CreatedOn
			{
				get
				{
					System.DateTime? data = entity.CreatedOn;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.CreatedOn = null;
					else
						entity.CreatedOn = Convert.ToDateTime(value);
				}
			}
			
			private esKitsRelations entity;
		}
		
		[NonSerialized]
		private esStrings esstrings;
		#endregion
	}
}
