/*
 * The base entity that maps CablePairs columns to typed, nullable properties through esEntity's
 * GetSystem and SetSystem accessors. Each setter raises PropertyChanged only when the base
 * accessor reports a change. LoadByPrimaryKey picks a dynamic query from GetDynamicQuery or a
 * stored procedure, depending on the connection's access type. The nested esStrings class reads
 * and writes every column as text. SetProperty routes string and null values through it and typed
 * values through the typed setters. InitQuery attaches OnQueryLoaded so any query load fills this
 * entity and rejects results with more than one row.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlTypes;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	abstract public class esCablePairs : esEntity, INotifyPropertyChanged
	{
		/// <summary>
		/// Cached parent CableTypes row, shared with the derived class; the FKCableType setter
		/// clears it.
		/// </summary>
		[CLSCompliant(false)]
		internal protected CableTypes _UpToCableTypesByFKCableType;

		/// <summary>
		/// Returns null here, so the dynamic key load needs a derived class that overrides this, or
		/// query.Where fails with a null reference.
		/// </summary>
		virtual protected esCablePairsQuery GetDynamicQuery()
		{
			return null;
		}

		#region Standard Constructors
	
		public esCablePairs() : base()
		{		
		}
	
		public esCablePairs(DataRow row) : base(row)
		{		
		}

		#endregion

		#region LoadByPrimaryKey
		
		public virtual bool LoadByPrimaryKey(System.Guid pairGUID)
		{
			// The connection's SqlAccessType decides; any value other than DynamicSQL uses the
			// stored procedure.
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(pairGUID); 
			else
				return LoadByPrimaryKeyStoredProcedure(pairGUID);
		}

        /// <summary>
        /// Lets the caller choose the access type instead of taking it from the connection.
        /// </summary>
        public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Guid pairGUID)
		{
            if (sqlAccessType == esSqlAccessType.DynamicSQL)
                return LoadByPrimaryKeyDynamic(pairGUID);
            else
                return LoadByPrimaryKeyStoredProcedure(pairGUID);
		}

		private bool LoadByPrimaryKeyDynamic(System.Guid pairGUID)
		{
            esCablePairsQuery query = GetDynamicQuery();
            query.Where(query.PairGUID == pairGUID);
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(System.Guid pairGUID)
		{
		    esParameters parms = new esParameters();
		    // The procedure named by es.spLoadByPrimaryKey receives the key as a parameter named
		    // "PairGUID".
		    parms.Add("PairGUID", pairGUID);
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		
		#endregion
		
		#region INotifyPropertyChanged Members
		
        private PropertyChangedEventHandler _PropertyChanged;

        public event PropertyChangedEventHandler PropertyChanged
        {
            // Synchronized add and remove lock on the instance while subscribers are combined or
            // removed.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add { _PropertyChanged += value; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove { _PropertyChanged -= value; }
        }

        protected void OnPropertyChanged(string propertyName)
        {
            if(_PropertyChanged != null)
            {
                _PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
		#endregion

		public override void SetProperties(IDictionary values)
		{
			// Each key is cast to string by foreach, so a non-string key throws
			// InvalidCastException partway through.
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		public override void SetProperty(string name, object value)
		{
			// Creates a row for an empty entity so Row.Table can be inspected below.
			if (this.Row == null) this.AddNew();

			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Strings and null go through str, e.g. SetProperty("PairNumber", "12") reaches
				// str.PairNumber, Convert.ToInt32 gives 12, and the typed setter stores it.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "PairGUID": this.str.PairGUID = (string)value; break; 
						case "FKCableType": this.str.FKCableType = (string)value; break; 
						case "PairID": this.str.PairID = (string)value; break; 
						case "CableTypeID": this.str.CableTypeID = (string)value; break; 
						case "PairNumber": this.str.PairNumber = (string)value; break; 
						case "PairColorCode": this.str.PairColorCode = (string)value; break; 
						case "ConductorNumber": this.str.ConductorNumber = (string)value; break; 
						case "ConductorColor": this.str.ConductorColor = (string)value; break; 
						case "ConductorGauge": this.str.ConductorGauge = (string)value; break; 
						case "Note": this.str.Note = (string)value; break; 
						case "CreatedOn": this.str.CreatedOn = (string)value; break; 
						case "ModifiedOn": this.str.ModifiedOn = (string)value; break; 
					}
				}
				else
				{
					// Typed values apply only to the non-string columns listed; a value of another
					// type, such as a long for PairNumber, is silently ignored.
					switch (name)
					{
						case "PairGUID":
							if (value == null || value.GetType().ToString() == "System.Guid")
								this.PairGUID = (System.Guid?)value;
							break;
						case "FKCableType":
							if (value == null || value.GetType().ToString() == "System.Guid")
								this.FKCableType = (System.Guid?)value;
							break;
						case "PairID":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PairID = (System.Int32?)value;
							break;
						case "CableTypeID":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.CableTypeID = (System.Int32?)value;
							break;
						case "PairNumber":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PairNumber = (System.Int32?)value;
							break;
						case "CreatedOn":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.CreatedOn = (System.DateTime?)value;
							break;
						case "ModifiedOn":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.ModifiedOn = (System.DateTime?)value;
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
				// A name found in neither the metadata nor the table throws.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
		public virtual System.Guid? PairGUID
		{
			get
			{
				return base.GetSystemGuid("PairGUID");
			}
			
			set
			{
				if(base.SetSystemGuid("PairGUID", value))
				{
                    OnPropertyChanged("PairGUID");
				}
			}
		}		
		
		/// <summary>
		/// Maps to CablePairs.FK_CableType
		/// </summary>
		virtual public System.Guid? FKCableType
		{
			get
			{
				// The column name FK_CableType differs from the property name FKCableType.
				return base.GetSystemGuid("FK_CableType");
			}
			
			set
			{
				if(base.SetSystemGuid("FK_CableType", value))
				{
					// Clearing the cache makes the next UpToCableTypesByFKCableType read reload
					// the parent for the new key.
					_UpToCableTypesByFKCableType = null;
					this.OnPropertyChanged("UpToCableTypesByFKCableType");
					OnPropertyChanged("FKCableType");
				}
			}
		}		
		
		public virtual System.Int32? PairID
		{
			get
			{
				return base.GetSystemInt32("PairID");
			}
			
			set
			{
				if(base.SetSystemInt32("PairID", value))
				{
					OnPropertyChanged("PairID");
				}
			}
		}		
		
		public virtual System.Int32? CableTypeID
		{
			get
			{
				return base.GetSystemInt32("CableTypeID");
			}
			
			set
			{
				if(base.SetSystemInt32("CableTypeID", value))
				{
					OnPropertyChanged("CableTypeID");
				}
			}
		}		
		
		public virtual System.Int32? PairNumber
		{
			get
			{
				return base.GetSystemInt32("PairNumber");
			}
			
			set
			{
				if(base.SetSystemInt32("PairNumber", value))
				{
					OnPropertyChanged("PairNumber");
				}
			}
		}		
		
		public virtual System.String PairColorCode
		{
			get
			{
				return base.GetSystemString("PairColorCode");
			}
			
			set
			{
				if(base.SetSystemString("PairColorCode", value))
				{
					OnPropertyChanged("PairColorCode");
				}
			}
		}		
		
		public virtual System.String ConductorNumber
		{
			get
			{
				return base.GetSystemString("ConductorNumber");
			}
			
			set
			{
				if(base.SetSystemString("ConductorNumber", value))
				{
					OnPropertyChanged("ConductorNumber");
				}
			}
		}		
		
		public virtual System.String ConductorColor
		{
			get
			{
				return base.GetSystemString("ConductorColor");
			}
			
			set
			{
				if(base.SetSystemString("ConductorColor", value))
				{
					OnPropertyChanged("ConductorColor");
				}
			}
		}		
		
		public virtual System.String ConductorGauge
		{
			get
			{
				return base.GetSystemString("ConductorGauge");
			}
			
			set
			{
				if(base.SetSystemString("ConductorGauge", value))
				{
					OnPropertyChanged("ConductorGauge");
				}
			}
		}		
		
		public virtual System.String Note
		{
			get
			{
				return base.GetSystemString("Note");
			}
			
			set
			{
				if(base.SetSystemString("Note", value))
				{
					OnPropertyChanged("Note");
				}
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
				{
					OnPropertyChanged("CreatedOn");
				}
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
				{
					OnPropertyChanged("ModifiedOn");
				}
			}
		}		
		
		#region String Properties
	
		[BrowsableAttribute( false )]
		public esStrings str
		{
			// Created on first use; the field is not serialized, so a deserialized entity builds a
			// new wrapper.
			get
			{
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}
				return esstrings;
			}		
		}
		
		[NonSerializedAttribute]
		private esStrings esstrings;
		
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esCablePairs entity)
			{
				this.entity = entity;
			}
			
		
			public System.String PairGUID
			{
				get
				{
					System.Guid? data = entity.PairGUID;
					// Null reads as an empty string, so null and empty are indistinguishable as
					// text.
					return data == null ? String.Empty : data.ToString();					
				}
				
				set
				{
					// An empty or null string stores null; malformed text makes new Guid throw
					// FormatException.
					if(value == null || value.Length == 0)
						entity.PairGUID = null;
					else
						entity.PairGUID = new System.Guid(value);
				}
			}
		
			public System.String FKCableType
			{
				get
				{
					System.Guid? data = entity.FKCableType;
					return data == null ? String.Empty : data.ToString();					
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.FKCableType = null;
					else
						entity.FKCableType = new System.Guid(value);
				}
			}
		
			public System.String PairID
			{
				get
				{
					System.Int32? data = entity.PairID;
					return data == null ? String.Empty : data.ToString();					
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.PairID = null;
					else
						entity.PairID = Convert.ToInt32(value);
				}
			}
		
			public System.String CableTypeID
			{
				get
				{
					System.Int32? data = entity.CableTypeID;
					return data == null ? String.Empty : data.ToString();					
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.CableTypeID = null;
					else
						entity.CableTypeID = Convert.ToInt32(value);
				}
			}
		
			public System.String PairNumber
			{
				get
				{
					System.Int32? data = entity.PairNumber;
					return data == null ? String.Empty : data.ToString();					
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.PairNumber = null;
					else
						entity.PairNumber = Convert.ToInt32(value);
				}
			}
		
			public System.String PairColorCode
			{
				get
				{
					System.String data = entity.PairColorCode;
					return data == null ? String.Empty : data.ToString();					
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.PairColorCode = null;
					else
						entity.PairColorCode = Convert.ToString(value);
				}
			}
		
			public System.String ConductorNumber
			{
				get
				{
					System.String data = entity.ConductorNumber;
					return data == null ? String.Empty : data.ToString();					
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.ConductorNumber = null;
					else
						entity.ConductorNumber = Convert.ToString(value);
				}
			}
		
			public System.String ConductorColor
			{
				get
				{
					System.String data = entity.ConductorColor;
					return data == null ? String.Empty : data.ToString();					
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.ConductorColor = null;
					else
						entity.ConductorColor = Convert.ToString(value);
				}
			}
		
			public System.String ConductorGauge
			{
				get
				{
					System.String data = entity.ConductorGauge;
					return data == null ? String.Empty : data.ToString();					
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.ConductorGauge = null;
					else
						entity.ConductorGauge = Convert.ToString(value);
				}
			}
		
			public System.String Note
			{
				get
				{
					System.String data = entity.Note;
					return data == null ? String.Empty : data.ToString();					
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Note = null;
					else
						entity.Note = Convert.ToString(value);
				}
			}
		
			public System.String CreatedOn
			{
				get
				{
					System.DateTime? data = entity.CreatedOn;
					// The date is formatted in the current culture, so text read on one machine
					// may not parse back on another culture.
					return data == null ? String.Empty : data.ToString();					
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.CreatedOn = null;
					else
						entity.CreatedOn = Convert.ToDateTime(value);
				}
			}
		
			public System.String ModifiedOn
			{
				get
				{
					System.DateTime? data = entity.ModifiedOn;
					return data == null ? String.Empty : data.ToString();					
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.ModifiedOn = null;
					else
						entity.ModifiedOn = Convert.ToDateTime(value);
				}
			}
			

			private esCablePairs entity;
		}
		#endregion	

		#region Query Logic
        /// <summary>
        /// Any query used to fill this entity needs this call first, so its results reach
        /// OnQueryLoaded over this entity's connection.
        /// </summary>
        protected void InitQuery(esCablePairsQuery query)
        {
			query.OnLoadDelegate = OnQueryLoaded; 
			query.es.Connection = ((IEntity)this).Connection;
        }

		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The entity is populated before the count check, so a rejected result has already
			// replaced its data.
			bool val = this.PopulateEntity(table);
			
			// A query that matches two or more rows, e.g. one with no key condition, throws after
			// populating.
			if (this.RowCount > 1)
			{
				throw new Exception("esCablePairs can only hold one record of data");
			}
			
			return val;
		}					
		#endregion
	}
}
