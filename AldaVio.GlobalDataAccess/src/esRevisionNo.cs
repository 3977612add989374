/*
 * Base RevisionNo entity. Its typed nullable properties read and write one data row through the
 * esEntity column accessors, and raise PropertyChanged when a set reports a change. Loading by
 * primary key runs either a stored procedure or a dynamic query, chosen by the connection or the
 * caller. The dynamic query comes from GetDynamicQuery and is bound by InitQuery, so OnQueryLoaded
 * fills this entity. SetProperty routes untyped values by property name: strings and nulls go
 * through the esStrings parsers, other values through the typed setters. The entity holds at most
 * one row.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	abstract public class esRevisionNo : esEntity, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Returns null here. Without an override, LoadByPrimaryKeyDynamic throws a
		/// NullReferenceException when it calls Where on the result.
		/// </summary>
		protected virtual esRevisionNoQuery GetDynamicQuery()
		{
			return null;
		}
		
		public esRevisionNo()
		{
			
		}
		
		public esRevisionNo(DataRow row)
			: base(row)
		{
			
		}
		
		/// <summary>
		/// Loads a single row from the database corresponding to the passed primary
		/// key values.
		/// </summary>
		/// <returns>Returns True on success, False if the row was not loaded.</returns>
		public virtual bool LoadByPrimaryKey(System.Guid dbRevGUID)
		{
			// Chooses the path from the connection's access type; any value other than DynamicSQL
			// goes to the stored procedure.
			if(this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(dbRevGUID);
			else
				return LoadByPrimaryKeyStoredProcedure(dbRevGUID);
		}
		
		/// <summary>
		/// Loads a single row from the database corresponding to the passed primary
		/// key values. This variant allows you to call a Stored Procedure dynamically.
		/// </summary>
		/// <returns>Returns True on success, False if the row was not loaded.</returns>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Guid dbRevGUID)
		{
			if(sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(dbRevGUID);
			else
				return LoadByPrimaryKeyStoredProcedure(dbRevGUID);
		}
			
		private bool LoadByPrimaryKeyDynamic(System.Guid dbRevGUID)
		{
			// In RevisionNo this is the cached query, so its Load results come back through
			// OnQueryLoaded into this entity.
			esRevisionNoQuery query = this.GetDynamicQuery();
			
			query.Where(query.DbRevGUID == dbRevGUID);
			return query.Load();
		}
		
		private bool LoadByPrimaryKeyStoredProcedure(System.Guid dbRevGUID)
		{
			esParameters parms = new esParameters();
			
			// The procedure receives the key under the name DbRevGUID; the procedure name comes
			// from es.spLoadByPrimaryKey.
			parms.Add("DbRevGUID", dbRevGUID);
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		
		#region INotifyPropertyChanged Members
		
		/// <summary>
		/// Occurs when a property value changes. 
		/// </summary>
		[field: NonSerialized]
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Allows this BusinessEntity to Raise it's own PropertyChanged Event.
		/// </summary>
		/// <param name="propertyName">The name of the property that has changed.</param>
		protected void OnPropertyChanged(string propertyName)
	    {
			// With no subscribers, no event is raised. The property setters call this only when a
			// base Set method returned true.
			if(this.PropertyChanged != null)
			{
				this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
	    }

		
		#endregion

		#region SetProperties
		
		public override void SetProperties(IDictionary values)
		{		
			// Each key must be a string, since the foreach casts it. Values are applied in the
			// dictionary's enumeration order.
			foreach (string propertyName in values.Keys) 
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
		
		#endregion

		#region SetProperty
		
		public override void SetProperty(string name, object value)
		{
			// Creates a row first, so a property can be set on an empty entity.
			if(this.Row == null) this.AddNew();
			
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);			
			if (col != null)
			{
				// Strings and nulls go through str, which parses text. For example,
				// SetProperty("MajorRev", "3") ends as MajorRev = 3, and a null or empty string
				// sets the column to null.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{					
						case "DbRevGUID":
							this.str.DbRevGUID = (string)value;
							break;						
						case "Pk":
							this.str.Pk = (string)value;
							break;						
						case "MajorRev":
							this.str.MajorRev = (string)value;
							break;						
						case "MinorRev":
							this.str.MinorRev = (string)value;
							break;						
						case "Comments":
							this.str.Comments = (string)value;
							break;						
						case "ModifiedBy":
							this.str.ModifiedBy = (string)value;
							break;						
						case "ModifiedOn":
							this.str.ModifiedOn = (string)value;
							break;						
						case "CreatedOn":
							this.str.CreatedOn = (string)value;
							break;
					}
				}
				else
				{
					switch (name)
					{					
						case "DbRevGUID":
							
							// A typed value is applied only if its runtime type name matches
							// exactly; for example, a long 3 for MajorRev is ignored without
							// error. Comments has no case here, so a non-string Comments value is
							// ignored too.
							if (value == null || value.GetType().ToString() == "System.Guid")
								this.DbRevGUID = (System.Nullable<System.Guid>)value;
							break;
						case "Pk":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Pk = (System.Nullable<System.Int32>)value;
							break;
						case "MajorRev":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.MajorRev = (System.Nullable<System.Int32>)value;
							break;
						case "MinorRev":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.MinorRev = (System.Nullable<System.Int32>)value;
							break;
						case "ModifiedBy":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ModifiedBy = (System.Nullable<System.Int32>)value;
							break;
						case "ModifiedOn":
							
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.ModifiedOn = (System.Nullable<System.DateTime>)value;
							break;
						case "CreatedOn":
							
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.CreatedOn = (System.Nullable<System.DateTime>)value;
							break;
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				this.Row[name] = value;
			}
			else
			{
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
		#endregion
		
	
		/// <summary>
		/// Maps to RevisionNo.DbRevGUID
		/// </summary>
		virtual public System.Nullable<System.Guid> DbRevGUID
		{
			get
			{
				return base.GetSystemGuid("DbRevGUID");
			}
			
			set
			{
				// PropertyChanged is raised only when SetSystemGuid returns true; the other
				// setters follow the same rule.
				if (base.SetSystemGuid("DbRevGUID", value))
				{
					OnPropertyChanged("DbRevGUID");
				}
			}
		}
		
		/// <summary>
		/// Maps to RevisionNo.PK
		/// </summary>
		virtual public System.Nullable<System.Int32> Pk
		{
			get
			{
				// The column is "PK", while the change event below uses the property name "Pk".
				return base.GetSystemInt32("PK");
			}
			
			set
			{
				if (base.SetSystemInt32("PK", value))
				{
					OnPropertyChanged("Pk");
				}
			}
		}
		
		/// <summary>
		/// Maps to RevisionNo.MajorRev
		/// </summary>
		virtual public System.Nullable<System.Int32> MajorRev
		{
			get
			{
				return base.GetSystemInt32("MajorRev");
			}
			
			set
			{
				if (base.SetSystemInt32("MajorRev", value))
				{
					OnPropertyChanged("MajorRev");
				}
			}
		}
		
		/// <summary>
		/// Maps to RevisionNo.MinorRev
		/// </summary>
		virtual public System.Nullable<System.Int32> MinorRev
		{
			get
			{
				return base.GetSystemInt32("MinorRev");
			}
			
			set
			{
				if (base.SetSystemInt32("MinorRev", value))
				{
					OnPropertyChanged("MinorRev");
				}
			}
		}
		
		/// <summary>
		/// Maps to RevisionNo.Comments
		/// </summary>
		virtual public System.String Comments
		{
			get
			{
				return base.GetSystemString("Comments");
			}
			
			set
			{
				if (base.SetSystemString("Comments", value))
				{
					OnPropertyChanged("Comments");
				}
			}
		}
		
		/// <summary>
		/// Maps to RevisionNo.ModifiedBy
		/// </summary>
		virtual public System.Nullable<System.Int32> ModifiedBy
		{
			get
			{
				return base.GetSystemInt32("ModifiedBy");
			}
			
			set
			{
				if (base.SetSystemInt32("ModifiedBy", value))
				{
					OnPropertyChanged("ModifiedBy");
				}
			}
		}
		
		/// <summary>
		/// Maps to RevisionNo.ModifiedOn
		/// </summary>
		virtual public System.Nullable<System.DateTime> ModifiedOn
		{
			get
			{
				return base.GetSystemDateTime("ModifiedOn");
			}
			
			set
			{
				if (base.SetSystemDateTime("ModifiedOn", value))
				{
					OnPropertyChanged("ModifiedOn");
				}
			}
		}
		
		/// <summary>
		/// Maps to RevisionNo.CreatedOn
		/// </summary>
		virtual public System.Nullable<System.DateTime> CreatedOn
		{
			get
			{
				return base.GetSystemDateTime("CreatedOn");
			}
			
			set
			{
				if (base.SetSystemDateTime("CreatedOn", value))
				{
					OnPropertyChanged("CreatedOn");
				}
			}
		}
		
		#region String Properties
		
		[BrowsableAttribute( false )] 
		public esStrings str
		{
			get
			{
				// Created on first use. The field is NonSerialized, so after deserialization a new
				// wrapper is made here.
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}
				
				return esstrings;
			}
		}
				
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esRevisionNo entity) 
			{
				this.entity = entity;
			}
			
	
			public System.String DbRevGUID
			{
				get
				{
					System.Nullable<System.Guid> data = entity.DbRevGUID;
					// Null reads as an empty string, so null and empty look the same through str.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Null or empty text clears the column. Other text must parse, and new Guid
					// throws FormatException on a malformed value.
					if(value == null || value.Length == 0) 
						entity.DbRevGUID = null;
					else
						entity.DbRevGUID = new Guid(value);
				}
			}
			
			public System.String Pk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Pk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToInt32 throws FormatException on non-numeric text and
					// OverflowException outside Int32 range, for example "3000000000".
					if(value == null || value.Length == 0) 
						entity.Pk = null;
					else
						entity.Pk = Convert.ToInt32(value);
				}
			}
			
			public System.String MajorRev
			{
				get
				{
					System.Nullable<System.Int32> data = entity.MajorRev;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.MajorRev = null;
					else
						entity.MajorRev = Convert.ToInt32(value);
				}
			}
			
			public System.String MinorRev
			{
				get
				{
					System.Nullable<System.Int32> data = entity.MinorRev;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.MinorRev = null;
					else
						entity.MinorRev = Convert.ToInt32(value);
				}
			}
			
			public System.String Comments
			{
				get
				{
					System.String data = entity.Comments;
					// A Comments value set to an empty string is stored as null and reads back
					// here as an empty string.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Comments = null;
					else
						entity.Comments = Convert.ToString(value);
				}
			}
			
			public System.String ModifiedBy
			{
				get
				{
					System.Nullable<System.Int32> data = entity.ModifiedBy;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ModifiedBy = null;
					else
						entity.ModifiedBy = Convert.ToInt32(value);
				}
			}
			
			public System.String ModifiedOn
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.ModifiedOn;
					// Convert.ToString formats the date with the current culture, and the setter
					// parses it back with Convert.ToDateTime under the same culture.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ModifiedOn = null;
					else
						entity.ModifiedOn = Convert.ToDateTime(value);
				}
			}
			
			public System.String CreatedOn
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.CreatedOn;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.CreatedOn = null;
					else
						entity.CreatedOn = Convert.ToDateTime(value);
				}
			}			
			
			/// <summary>
			/// The entity whose typed properties every string accessor reads and writes.
			/// </summary>
			private esRevisionNo entity;
		}

		[NonSerialized]
		private esStrings esstrings = null;
		#endregion
		
		
		/// <summary>
		/// Must run before a query is loaded. It makes the query hand its result table to
		/// OnQueryLoaded and gives it this entity's connection.
		/// </summary>
		protected void InitQuery(esRevisionNoQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}

		[DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The table is loaded into the entity first, and only then does a multi-row result
			// throw, so any query matching more than one row is rejected.
			bool retVal = this.PopulateEntity(table);
			
			if(this.RowCount > 1)
			{
				throw new Exception("esRevisionNo can only hold one record of data");
			}

			return retVal;
		}	
	}
}
