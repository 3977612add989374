/*
 * Abstract base for a single ColorCodes row that exposes each column as a nullable typed property,
 * raises PropertyChanged when a write changes a value, and offers the same columns as text through
 * the nested esStrings view. Loading by primary key goes through either a dynamic query, which a
 * subclass supplies by overriding GetDynamicQuery, or a stored procedure, chosen by the
 * connection's access type or by the caller. InitQuery wires a query's load callback to
 * OnQueryLoaded, which fills the entity and rejects results with more than one row. SetProperty
 * routes untyped values to the typed or text properties by name.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.ComponentModel;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using AldaVio.GlobalDataAccess;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	abstract public class esColorCodes : esEntity, INotifyPropertyChanged
	{
		/// <summary>
		/// Returns null here, so the dynamic load path throws a NullReferenceException unless a
		/// subclass overrides this; ColorCodes returns its cached query.
		/// </summary>
		protected virtual esColorCodesQuery GetDynamicQuery()
		{
			return null;
		}

		public esColorCodes()
		{
		}
		
		public esColorCodes(DataRow row)
			: base(row)
		{
		}
	
		#region LoadByPrimaryKey

		/// <summary>
		/// Loads an entity from the database based on the PRIMARY KEY.
		/// </summary>
		/// <remarks>Loads the entity from the underlying database using the PRIMARY KEY as the query parameter.
		/// If more than one row come back, an error is thrown.</remarks>
		/// <param name="colorCodeGUID"></param>
		/// <exception cref="esDataNotFoundException">Thrown if the requested row is not found in the database.</exception>
		/// <exception cref="esServerException">Thrown if more than one row come back from the database.</exception>
		/// <returns>Returns true upon success, false upon failure.</returns>
		public virtual bool LoadByPrimaryKey(System.Guid colorCodeGUID)
		{
			// The access type stored on the entity's connection picks the path; the overload below
			// lets the caller choose it per call instead.
			if (base.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(colorCodeGUID);
			else
				return LoadByPrimaryKeyStoredProcedure(colorCodeGUID);
		}

		/// <summary>
		/// Loads an entity from the database based on the PRIMARY KEY. Optionally using a SqlAccessType enumeration to indicate DynamicSQL or StoredProcedure access.
		/// </summary>
		/// <remarks>Loads the entity from the underlying database using the PRIMARY KEY as the query parameter.
		/// If more than one row come back, an error is thrown.</remarks>
		/// <param name="sqlAccessType"></param>
		/// <param name="colorCodeGUID"></param>
		/// <exception cref="esDataNotFoundException">Thrown if the requested row is not found in the database.</exception>
		/// <exception cref="esServerException">Thrown if more than one row come back from the database.</exception>
		/// <returns>Returns true upon success, false upon failure (or throws an esDataNotFoundException or esServerException).</returns>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Guid colorCodeGUID)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(colorCodeGUID);
			else
				return LoadByPrimaryKeyStoredProcedure(colorCodeGUID);
		}

		private bool LoadByPrimaryKeyDynamic(System.Guid colorCodeGUID)
		{
			// The key condition is added to whatever query GetDynamicQuery returns; in ColorCodes
			// that is the cached instance, which already carries the load callback and connection
			// from InitQuery, so Load ends in OnQueryLoaded populating this entity.
			esColorCodesQuery query = this.GetDynamicQuery();
			query.Where(query.ColorCodeGUID == colorCodeGUID);
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(System.Guid colorCodeGUID)
		{
			esParameters parms = new esParameters();
			parms.Add("ColorCodeGUID",colorCodeGUID);
            return base.Load(esQueryType.ByPrimaryKey, this.es.spLoadByPrimaryKey, parms);
		}

		#endregion
		
		#region INotifyPropertyChanged[Test] Members

		/// <summary>
		/// Raised when a property on this object has a new value.
		/// </summary>
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
		{
			// The Synchronized attribute locks on this instance, so concurrent subscribe and
			// unsubscribe calls cannot lose a handler while the delegates are combined.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				propertyChangedHandler += value;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				propertyChangedHandler -= value;
			}
		}
		/// <summary>
		/// NonSerialized keeps subscribers out of the serialized entity; after deserialization the
		/// field is null and no events fire until handlers subscribe again.
		/// </summary>
		[NonSerialized]
		private PropertyChangedEventHandler propertyChangedHandler;
		
		/// <summary>
		/// Raises the PropertyChanged event for the given property.
		/// </summary>
		protected void OnPropertyChanged(string propertyName)
		{
			if(propertyChangedHandler != null)
			{
				propertyChangedHandler(this, new
				PropertyChangedEventArgs(propertyName));
			}
		}
		#endregion
		
		#region SetProperties Methods
		public override void SetProperties(IDictionary values)
		{
			// Each key must be a string, since the foreach casts keys to string and throws
			// InvalidCastException otherwise; values are applied one at a time, so an unknown name
			// throws partway through and leaves the earlier properties already set.
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		public override void SetProperty(string name, object value)
		{
			// A missing row is created first so that the typed setters and the fallback lookup in
			// Row.Table have a row to work on.
			if (this.Row == null) this.AddNew();

			// The lookup uses the property name; a name without metadata falls through to a raw
			// DataRow column match and then to an exception.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			
			if (col != null)
			{
				// Null and text values go through the esStrings view, which parses text into the
				// column's type: for Ccid, "42" becomes 42 and "" or null becomes null, while
				// "abc" surfaces as a FormatException from the conversion.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{						
						case "ColorCodeGUID":	this.str.ColorCodeGUID = (string)value; break;	
						case "Ccid":	this.str.Ccid = (string)value; break;	
						case "CCName":	this.str.CCName = (string)value; break;	
						case "CCDescription":	this.str.CCDescription = (string)value; break;	
						case "ConductorNumber":	this.str.ConductorNumber = (string)value; break;	
						case "ColorCode":	this.str.ColorCode = (string)value; break;	
						case "Notes":	this.str.Notes = (string)value; break;	
						case "ModifiedBy":	this.str.ModifiedBy = (string)value; break;	
						case "ModifiedOn":	this.str.ModifiedOn = (string)value; break;	
						case "CreatedOn":	this.str.CreatedOn = (string)value; break;	
					}
				}
				else
				{
					// Other values are applied only when their runtime type name matches the
					// column type exactly; a long 5 for Ccid, or any non-string value for a text
					// column such as Notes, matches no case and is silently ignored.
					switch (name)
					{						
						case "ColorCodeGUID":	if (value == null || value.GetType().ToString() == "System.Guid") this.ColorCodeGUID = (System.Guid?)value; break;	
						case "Ccid":	if (value == null || value.GetType().ToString() == "System.Int32") this.Ccid = (System.Int32?)value; break;	
						case "ModifiedBy":	if (value == null || value.GetType().ToString() == "System.Int32") this.ModifiedBy = (System.Int32?)value; break;	
						case "ModifiedOn":	if (value == null || value.GetType().ToString() == "System.DateTime") this.ModifiedOn = (System.DateTime?)value; break;	
						case "CreatedOn":	if (value == null || value.GetType().ToString() == "System.DateTime") this.CreatedOn = (System.DateTime?)value; break;	
					}
				}
			}		
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Columns present in the row's table but absent from the metadata are written raw,
				// with no type check and no change event.
				this.Row[name] = value;
			}
			else
			{
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}		
		#endregion
		
		#region Properties	
	
		/// <summary>
		/// Maps to ColorCodes.ColorCodeGUID
		/// </summary>
		virtual public System.Guid? ColorCodeGUID
		{
			get
			{
				return base.GetSystemGuid(ColorCodesMetadata.ColumnNames.ColorCodeGUID);
			}
			
			set
			{
				// PropertyChanged is raised only when the base setter returns true, and the
				// handler is invoked directly rather than through OnPropertyChanged; the
				// properties below repeat this pattern with their own column and property names.
				if(base.SetSystemGuid(ColorCodesMetadata.ColumnNames.ColorCodeGUID, value))
				{
					if (propertyChangedHandler != null)
					{
						propertyChangedHandler(this, new
						PropertyChangedEventArgs(ColorCodesMetadata.PropertyNames.ColorCodeGUID));
					}
				}
			}
		}
		
		/// <summary>
		/// Maps to ColorCodes.CCID
		/// </summary>
		virtual public System.Int32? Ccid
		{
			get
			{
				return base.GetSystemInt32(ColorCodesMetadata.ColumnNames.Ccid);
			}
			
			set
			{
				if(base.SetSystemInt32(ColorCodesMetadata.ColumnNames.Ccid, value))
				{
					if (propertyChangedHandler != null)
					{
						propertyChangedHandler(this, new
						PropertyChangedEventArgs(ColorCodesMetadata.PropertyNames.Ccid));
					}
				}
			}
		}
		
		/// <summary>
		/// Maps to ColorCodes.CCName
		/// </summary>
		virtual public System.String CCName
		{
			get
			{
				return base.GetSystemString(ColorCodesMetadata.ColumnNames.CCName);
			}
			
			set
			{
				if(base.SetSystemString(ColorCodesMetadata.ColumnNames.CCName, value))
				{
					if (propertyChangedHandler != null)
					{
						propertyChangedHandler(this, new
						PropertyChangedEventArgs(ColorCodesMetadata.PropertyNames.CCName));
					}
				}
			}
		}
		
		/// <summary>
		/// Maps to ColorCodes.CCDescription
		/// </summary>
		virtual public System.String CCDescription
		{
			get
			{
				return base.GetSystemString(ColorCodesMetadata.ColumnNames.CCDescription);
			}
			
			set
			{
				if(base.SetSystemString(ColorCodesMetadata.ColumnNames.CCDescription, value))
				{
					if (propertyChangedHandler != null)
					{
						propertyChangedHandler(this, new
						PropertyChangedEventArgs(ColorCodesMetadata.PropertyNames.CCDescription));
					}
				}
			}
		}
		
		/// <summary>
		/// Maps to ColorCodes.ConductorNumber
		/// </summary>
		virtual public System.String ConductorNumber
		{
			get
			{
				return base.GetSystemString(ColorCodesMetadata.ColumnNames.ConductorNumber);
			}
			
			set
			{
				if(base.SetSystemString(ColorCodesMetadata.ColumnNames.ConductorNumber, value))
				{
					if (propertyChangedHandler != null)
					{
						propertyChangedHandler(this, new
						PropertyChangedEventArgs(ColorCodesMetadata.PropertyNames.ConductorNumber));
					}
				}
			}
		}
		
		/// <summary>
		/// Maps to ColorCodes.ColorCode
		/// </summary>
		virtual public System.String ColorCode
		{
			get
			{
				return base.GetSystemString(ColorCodesMetadata.ColumnNames.ColorCode);
			}
			
			set
			{
				if(base.SetSystemString(ColorCodesMetadata.ColumnNames.ColorCode, value))
				{
					if (propertyChangedHandler != null)
					{
						propertyChangedHandler(this, new
						PropertyChangedEventArgs(ColorCodesMetadata.PropertyNames.ColorCode));
					}
				}
			}
		}
		
		/// <summary>
		/// Maps to ColorCodes.Notes
		/// </summary>
		virtual public System.String Notes
		{
			get
			{
				return base.GetSystemString(ColorCodesMetadata.ColumnNames.Notes);
			}
			
			set
			{
				if(base.SetSystemString(ColorCodesMetadata.ColumnNames.Notes, value))
				{
					if (propertyChangedHandler != null)
					{
						propertyChangedHandler(this, new
						PropertyChangedEventArgs(ColorCodesMetadata.PropertyNames.Notes));
					}
				}
			}
		}
		
		/// <summary>
		/// Maps to ColorCodes.ModifiedBy
		/// </summary>
		virtual public System.Int32? ModifiedBy
		{
			get
			{
				return base.GetSystemInt32(ColorCodesMetadata.ColumnNames.ModifiedBy);
			}
			
			set
			{
				if(base.SetSystemInt32(ColorCodesMetadata.ColumnNames.ModifiedBy, value))
				{
					if (propertyChangedHandler != null)
					{
						propertyChangedHandler(this, new
						PropertyChangedEventArgs(ColorCodesMetadata.PropertyNames.ModifiedBy));
					}
				}
			}
		}
		
		/// <summary>
		/// Maps to ColorCodes.ModifiedOn
		/// </summary>
		virtual public System.DateTime? ModifiedOn
		{
			get
			{
				return base.GetSystemDateTime(ColorCodesMetadata.ColumnNames.ModifiedOn);
			}
			
			set
			{
				if(base.SetSystemDateTime(ColorCodesMetadata.ColumnNames.ModifiedOn, value))
				{
					if (propertyChangedHandler != null)
					{
						propertyChangedHandler(this, new
						PropertyChangedEventArgs(ColorCodesMetadata.PropertyNames.ModifiedOn));
					}
				}
			}
		}
		
		/// <summary>
		/// Maps to ColorCodes.CreatedOn
		/// </summary>
		virtual public System.DateTime? CreatedOn
		{
			get
			{
				return base.GetSystemDateTime(ColorCodesMetadata.ColumnNames.CreatedOn);
			}
			
			set
			{
				if(base.SetSystemDateTime(ColorCodesMetadata.ColumnNames.CreatedOn, value))
				{
					if (propertyChangedHandler != null)
					{
						propertyChangedHandler(this, new
						PropertyChangedEventArgs(ColorCodesMetadata.PropertyNames.CreatedOn));
					}
				}
			}
		}		
		#endregion
		
		#region String Properties
		
		/// <summary>
		/// Created on first access and cached; the field is NonSerialized, so a deserialized entity
		/// builds a fresh view on demand.
		/// </summary>
		[BrowsableAttribute( false )]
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
		    
		[NonSerialized]
		private esStrings esstrings = null;
		
		/// <summary>
		/// Text view over the entity's columns: each getter turns null into String.Empty and each
		/// setter turns null or empty text into null, so a text column set to "" through this view
		/// reads back as null from the typed property.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esColorCodes entity)
			{
				this.entity = entity;
			}
			
			public System.String ColorCodeGUID
			{
				get
				{
					System.Guid? data = entity.ColorCodeGUID;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// new Guid(value) accepts the standard GUID text formats and throws
					// FormatException on anything else.
					if(value == null || value.Length == 0) entity.ColorCodeGUID = null;
					else entity.ColorCodeGUID = new System.Guid(value);
				}
			}
				
			public System.String Ccid
			{
				get
				{
					System.Int32? data = entity.Ccid;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToInt32 parses with the current culture; "3000000000" throws
					// OverflowException and "abc" throws FormatException.
					if(value == null || value.Length == 0) entity.Ccid = null;
					else entity.Ccid = Convert.ToInt32(value);
				}
			}
				
			public System.String CCName
			{
				get
				{
					System.String data = entity.CCName;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToString on a string returns it unchanged, so the text is stored as
					// given; only null and "" become null.
					if(value == null || value.Length == 0) entity.CCName = null;
					else entity.CCName = Convert.ToString(value);
				}
			}
				
			public System.String CCDescription
			{
				get
				{
					System.String data = entity.CCDescription;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) entity.CCDescription = null;
					else entity.CCDescription = Convert.ToString(value);
				}
			}
				
			public System.String ConductorNumber
			{
				get
				{
					System.String data = entity.ConductorNumber;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) entity.ConductorNumber = null;
					else entity.ConductorNumber = Convert.ToString(value);
				}
			}
				
			public System.String ColorCode
			{
				get
				{
					System.String data = entity.ColorCode;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) entity.ColorCode = null;
					else entity.ColorCode = Convert.ToString(value);
				}
			}
				
			public System.String Notes
			{
				get
				{
					System.String data = entity.Notes;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) entity.Notes = null;
					else entity.Notes = Convert.ToString(value);
				}
			}
				
			public System.String ModifiedBy
			{
				get
				{
					System.Int32? data = entity.ModifiedBy;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) entity.ModifiedBy = null;
					else entity.ModifiedBy = Convert.ToInt32(value);
				}
			}
				
			public System.String ModifiedOn
			{
				get
				{
					System.DateTime? data = entity.ModifiedOn;
					// Convert.ToString on a DateTime uses the current culture's general format,
					// which omits fractional seconds, so reading this text and writing it back
					// through the setter drops milliseconds.
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToDateTime parses with the current culture, so the day and month
					// order expected in the text depends on the culture in effect.
					if(value == null || value.Length == 0) entity.ModifiedOn = null;
					else entity.ModifiedOn = Convert.ToDateTime(value);
				}
			}
				
			public System.String CreatedOn
			{
				get
				{
					System.DateTime? data = entity.CreatedOn;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) entity.CreatedOn = null;
					else entity.CreatedOn = Convert.ToDateTime(value);
				}
			}			
			
			/// <summary>
			/// The owning entity; every property reads and writes through it, so the view always
			/// reflects the entity's current row.
			/// </summary>
			private esColorCodes entity;
		}
		#endregion
	
		#region Query Logic		
		/// <summary>
		/// Must run before a query loads: it routes loaded tables to OnQueryLoaded and gives the
		/// query this entity's connection, which is why ColorCodes calls it whenever it creates or
		/// accepts a query.
		/// </summary>
		protected void InitQuery(esColorCodesQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The table is loaded into the entity before the row count is checked, so when a query
			// returns two rows the entity already holds both by the time the exception is thrown.
			bool dataFound = this.PopulateEntity(table);
			
			if (this.RowCount > 1)
			{
				throw new Exception("esColorCodes can only hold one record of data");
			}
			
			return dataFound;
		}
		#endregion
	}
}
