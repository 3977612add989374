/*
 * Abstract base for an entity holding one CableTypes row. Typed nullable properties read and write
 * named columns through base helpers, and raise PropertyChanged only when the helper reports true.
 * The nested esStrings class gives a text view of each column. SetProperty sends string or null
 * values through that view and other values to the typed properties. Loading by primary key uses
 * either a dynamic query from a derived GetDynamicQuery override or a stored procedure. InitQuery
 * wires a query so its loaded table fills this entity, which refuses more than one row.
 */
using System;
using System.Data;
using System.Data.Common;
using System.ComponentModel;
using System.Diagnostics; 
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using AldaVio.GlobalDataAccess;

namespace AldaVio.GlobalDataAccess
{
/// <summary>
/// Base class for CableTypes
/// </summary>
			[Serializable]
abstract public class esCableTypes : esEntity, INotifyPropertyChanged
{
	public esCableTypes()
	{
	}
	
	public esCableTypes(DataRow row) : base(row)
	{
	}

/// <summary>
/// Returns null here. The dynamic load path works only when a derived class overrides this to
/// supply a query.
/// </summary>
protected virtual esCableTypesQuery GetDynamicQuery()
	{
		return null;
	}
	
	public virtual bool LoadByPrimaryKey(System.Guid cableTypeGUID)
	{
		// The connection's SqlAccessType picks the path. Any value other than DynamicSQL goes to
		// the stored procedure.
		if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
			return LoadByPrimaryKeyDynamic(cableTypeGUID); 
		else
			return LoadByPrimaryKeyStoredProcedure(cableTypeGUID);
	}

	/// <summary>
	/// Lets the caller choose the path for this call, regardless of the connection setting.
	/// </summary>
	public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Guid cableTypeGUID)
	{
		if (sqlAccessType == esSqlAccessType.DynamicSQL)
			return LoadByPrimaryKeyDynamic(cableTypeGUID); 
		else
			return LoadByPrimaryKeyStoredProcedure(cableTypeGUID);
	}

	private bool LoadByPrimaryKeyDynamic(System.Guid cableTypeGUID)
	{
		esCableTypesQuery query = this.GetDynamicQuery();
		// Filters on the GUID column and loads through the query, whose load callback (set in
		// InitQuery) fills this entity.
		query.Where(query.CableTypeGUID == cableTypeGUID);

		return query.Load();
	}

	private bool LoadByPrimaryKeyStoredProcedure(System.Guid cableTypeGUID)
	{
		esParameters parms = new esParameters();
		// The parameter name must match the stored procedure's parameter. The procedure itself is
		// named by es.spLoadByPrimaryKey.
		parms.Add("CableTypeGUID", cableTypeGUID);
		
		return base.Load(esQueryType.ByPrimaryKey, this.es.spLoadByPrimaryKey, parms);
	}

	/// <summary>
	/// The delegate field is excluded from serialization, so subscribers are not carried along when
	/// the entity is serialized.
	/// </summary>
	[field: NonSerialized]
	private event PropertyChangedEventHandler propertyChanged;

	    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged 
		{
		    // Synchronized makes add and remove lock on the instance, so concurrent subscribe and
		    // unsubscribe calls do not lose handlers.
		    [MethodImpl(MethodImplOptions.Synchronized)]
		    add 
		    {
		        this.propertyChanged += value;
		    }
		    [MethodImpl(MethodImplOptions.Synchronized)]
		    remove 
		    {
		        this.propertyChanged -= value;
		    }
	    }

	    protected void OnPropertyChanged(string propertyName)
		{
			// Raises the event only when at least one handler is attached.
			if(this.propertyChanged != null)
			{
				this.propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		public override void SetProperties(IDictionary values)
		{
			// Keys are applied one at a time in the dictionary's order. An unknown key throws, and
			// the keys applied before it stay set.
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		public override void SetProperty(string name, object value) {
				// Creates a row first if the entity has none, so a property can be set on a
				// freshly constructed entity.
				if (this.Row==null) this.AddNew();
				// The name is looked up as a mapped property. If it is not mapped, the code falls
				// back to a raw column of the same name, and throws if neither exists.
				esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
				if (col!=null) {
				// Null and string values go through the esStrings setters, which parse text into
				// the column type. For example, "12.50" for CableCost1 becomes the decimal 12.50
				// through Convert.ToDecimal. Null or "" sets the column to null.
				if (value==null || value.GetType().ToString() == "System.String") 
				{
					switch (name) {
					case "CableTypeGUID":
							this.str.CableTypeGUID = (string)value;
							break;
						case "CableTypeID":
							this.str.CableTypeID = (string)value;
							break;
						case "ManufacturerID":
							this.str.ManufacturerID = (string)value;
						break;
						case "CableType":
							this.str.CableType = (string)value;
							break;
						case "CableDescription":
							this.str.CableDescription = (string)value;
							break;
					case "CableMultiCore":
							this.str.CableMultiCore = (string)value;
							break;
						case "CableCoreNumber":
							this.str.CableCoreNumber = (string)value;
							break;
						case "CableCoreScheme":
							this.str.CableCoreScheme = (string)value;
							break;
						case "CableRating":
							this.str.CableRating = (string)value;
							break;
						case "CableConductors":
							this.str.CableConductors = (string)value;
							break;
						case "CableStandardLen":
							this.str.CableStandardLen = (string)value;
							break;
						case "CableWeight":
							this.str.CableWeight = (string)value;
							break;
						case "CableOD":
							this.str.CableOD = (string)value;
							break;
						case "CableCharZ":
							this.str.CableCharZ = (string)value;
							break;
						case "CableGuage":
							this.str.CableGuage = (string)value;
							break;
						case "CableVendor1":
							this.str.CableVendor1 = (string)value;
							break;
						case "CableVendor2":
							this.str.CableVendor2 = (string)value;
							break;
					case "CableCost1":
							this.str.CableCost1 = (string)value;
							break;
						case "CableCost2":
							this.str.CableCost2 = (string)value;
							break;
						case "CableShielding":
							this.str.CableShielding = (string)value;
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
				} else {
				// Non-string values are stored only when their runtime type name matches exactly.
				// For example, an int 5 passed for CableCost1 is ignored because its type is
				// System.Int32, not System.Decimal. String columns such as ManufacturerID have no
				// case here, so a non-string value for them changes nothing.
				switch ( name ) 
				{
					case "CableTypeGUID": 
									if (value == null ||
										value.GetType().ToString() == "System.Guid")
									this.CableTypeGUID = (Guid?)value;break;
								
								case "CableTypeID": 
									if (value == null ||
										value.GetType().ToString() == "System.Int32")
									this.CableTypeID = (int?)value;break;
								
							case "CableMultiCore": 
									if (value == null ||
										value.GetType().ToString() == "System.Boolean")
									this.CableMultiCore = (bool?)value;break;
								
								case "CableCost1": 
									if (value == null ||
										value.GetType().ToString() == "System.Decimal")
									this.CableCost1 = (decimal?)value;break;
								
								case "CableCost2": 
									if (value == null ||
										value.GetType().ToString() == "System.Decimal")
									this.CableCost2 = (decimal?)value;break;
								
							case "ModifiedBy": 
									if (value == null ||
										value.GetType().ToString() == "System.Int32")
									this.ModifiedBy = (int?)value;break;
								
								case "ModifiedOn": 
									if (value == null ||
										value.GetType().ToString() == "System.DateTime")
									this.ModifiedOn = (DateTime?)value;break;
								
								case "CreatedOn": 
									if (value == null ||
										value.GetType().ToString() == "System.DateTime")
									this.CreatedOn = (DateTime?)value;break;
								
							// Mapped names with no case in this switch are ignored without error.
							default: break;
					}
				}
				}
				else if (this.Row.Table.Columns.Contains(name))
				{
					// Writes straight into the row with no type check and no PropertyChanged
					// event.
					this.Row[name] = value;
				}
				else
				{
					throw new Exception("SetProperty Error: '" + name + "' not found");
				}

		}	
		
		/// <summary>
		/// Maps to CableTypes.CableTypeGUID
		/// </summary>
		virtual public System.Nullable<System.Guid> CableTypeGUID
		{
			get
			{
				// The column name string must match the metadata column name. The same get/set
				// pattern is repeated for every property below.
				return base.GetSystemGuid("CableTypeGUID");
			}
			
			set
			{
				// PropertyChanged fires only when SetSystemGuid returns true. Otherwise the
				// assignment raises no event.
				if(base.SetSystemGuid("CableTypeGUID", value))
				{
					OnPropertyChanged("CableTypeGUID");
				}
			}
		}		
		
		/// <summary>
		/// Maps to CableTypes.CableTypeID
		/// </summary>
		virtual public System.Nullable<System.Int32> CableTypeID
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
		
		/// <summary>
		/// Maps to CableTypes.ManufacturerID
		/// </summary>
		virtual public System.String ManufacturerID
		{
			get
			{
				return base.GetSystemString("ManufacturerID");
			}
			
			set
			{
				if(base.SetSystemString("ManufacturerID", value))
				{
					OnPropertyChanged("ManufacturerID");
				}
			}
		}		
		
		/// <summary>
		/// Maps to CableTypes.CableType
		/// </summary>
		virtual public System.String CableType
		{
			get
			{
				return base.GetSystemString("CableType");
			}
			
			set
			{
				if(base.SetSystemString("CableType", value))
				{
					OnPropertyChanged("CableType");
				}
			}
		}		
		
		/// <summary>
		/// Maps to CableTypes.CableDescription
		/// </summary>
		virtual public System.String CableDescription
		{
			get
			{
				return base.GetSystemString("CableDescription");
			}
			
			set
			{
				if(base.SetSystemString("CableDescription", value))
				{
					OnPropertyChanged("CableDescription");
				}
			}
		}		
		
		/// <summary>
		/// Maps to CableTypes.CableMultiCore
		/// </summary>
		virtual public System.Nullable<System.Boolean> CableMultiCore
		{
			get
			{
				// The column is a nullable bool, so a database null reads back as null rather than
				// false.
				return base.GetSystemBoolean("CableMultiCore");
			}
			
			set
			{
				if(base.SetSystemBoolean("CableMultiCore", value))
				{
					OnPropertyChanged("CableMultiCore");
				}
			}
		}		
		
		/// <summary>
		/// Maps to CableTypes.CableCoreNumber
		/// </summary>
		virtual public System.String CableCoreNumber
		{
			get
			{
				return base.GetSystemString("CableCoreNumber");
			}
			
			set
			{
				if(base.SetSystemString("CableCoreNumber", value))
				{
					OnPropertyChanged("CableCoreNumber");
				}
			}
		}		
		
		/// <summary>
		/// Maps to CableTypes.CableCoreScheme
		/// </summary>
		virtual public System.String CableCoreScheme
		{
			get
			{
				return base.GetSystemString("CableCoreScheme");
			}
			
			set
			{
				if(base.SetSystemString("CableCoreScheme", value))
				{
					OnPropertyChanged("CableCoreScheme");
				}
			}
		}		
		
		/// <summary>
		/// Maps to CableTypes.CableRating
		/// </summary>
		virtual public System.String CableRating
		{
			get
			{
				return base.GetSystemString("CableRating");
			}
			
			set
			{
				if(base.SetSystemString("CableRating", value))
				{
					OnPropertyChanged("CableRating");
				}
			}
		}		
		
		/// <summary>
		/// Maps to CableTypes.CableConductors
		/// </summary>
		virtual public System.String CableConductors
		{
			get
			{
				return base.GetSystemString("CableConductors");
			}
			
			set
			{
				if(base.SetSystemString("CableConductors", value))
				{
					OnPropertyChanged("CableConductors");
				}
			}
		}		
		
		/// <summary>
		/// Maps to CableTypes.CableStandardLen
		/// </summary>
		virtual public System.String CableStandardLen
		{
			get
			{
				return base.GetSystemString("CableStandardLen");
			}
			
			set
			{
				if(base.SetSystemString("CableStandardLen", value))
				{
					OnPropertyChanged("CableStandardLen");
				}
			}
		}		
		
        /// <summary>
		/// Maps to CableTypes.CableWeight
		/// </summary>
		virtual public System.String CableWeight
		{
			get
			{
				return base.GetSystemString("CableWeight");
			}
			
			set
			{
				if(base.SetSystemString("CableWeight", value))
				{
					OnPropertyChanged("CableWeight");
				}
			}
		}		
		
		/// <summary>
		/// Maps to CableTypes.CableOD
		/// </summary>
		virtual public System.String CableOD
		{
			get
			{
				return base.GetSystemString("CableOD");
			}
			
			set
			{
				if(base.SetSystemString("CableOD", value))
				{
					OnPropertyChanged("CableOD");
				}
			}
		}		
		
		/// <summary>
		/// Maps to CableTypes.CableCharZ
		/// </summary>
		virtual public System.String CableCharZ
		{
			get
			{
				return base.GetSystemString("CableCharZ");
			}
			
			set
			{
				if(base.SetSystemString("CableCharZ", value))
				{
					OnPropertyChanged("CableCharZ");
				}
			}
		}		
		
		/// <summary>
		/// Maps to CableTypes.CableGuage
		/// </summary>
		virtual public System.String CableGuage
		{
			get
			{
				return base.GetSystemString("CableGuage");
			}
			
			set
			{
				if(base.SetSystemString("CableGuage", value))
				{
					OnPropertyChanged("CableGuage");
				}
			}
		}		
		
		/// <summary>
		/// Maps to CableTypes.CableVendor1
		/// </summary>
		virtual public System.String CableVendor1
		{
			get
			{
				return base.GetSystemString("CableVendor1");
			}
			
			set
			{
				if(base.SetSystemString("CableVendor1", value))
				{
					OnPropertyChanged("CableVendor1");
				}
			}
		}		
		
		/// <summary>
		/// Maps to CableTypes.CableVendor2
		/// </summary>
		virtual public System.String CableVendor2
		{
			get
			{
				return base.GetSystemString("CableVendor2");
			}
			
			set
			{
				if(base.SetSystemString("CableVendor2", value))
				{
					OnPropertyChanged("CableVendor2");
				}
			}
		}		
		
		/// <summary>
		/// Maps to CableTypes.CableCost1
		/// </summary>
		virtual public System.Nullable<System.Decimal> CableCost1
		{
			get
			{
				// The decimal is held as nullable, and esStrings formats it using the current
				// culture.
				return base.GetSystemDecimal("CableCost1");
			}
			
			set
			{
				if(base.SetSystemDecimal("CableCost1", value))
				{
					OnPropertyChanged("CableCost1");
				}
			}
		}		
		
		/// <summary>
		/// Maps to CableTypes.CableCost2
		/// </summary>
		virtual public System.Nullable<System.Decimal> CableCost2
		{
			get
			{
				return base.GetSystemDecimal("CableCost2");
			}
			
			set
			{
				if(base.SetSystemDecimal("CableCost2", value))
				{
					OnPropertyChanged("CableCost2");
				}
			}
		}		
		
		/// <summary>
		/// Maps to CableTypes.CableShielding
		/// </summary>
		virtual public System.String CableShielding
		{
			get
			{
				return base.GetSystemString("CableShielding");
			}
			
			set
			{
				if(base.SetSystemString("CableShielding", value))
				{
					OnPropertyChanged("CableShielding");
				}
			}
		}		
		
		/// <summary>
		/// Maps to CableTypes.ModifiedBy
		/// </summary>
		virtual public System.Nullable<System.Int32> ModifiedBy
		{
			get
			{
				return base.GetSystemInt32("ModifiedBy");
			}
			
			set
			{
				if(base.SetSystemInt32("ModifiedBy", value))
				{
					OnPropertyChanged("ModifiedBy");
				}
			}
		}		
		
		/// <summary>
		/// Maps to CableTypes.ModifiedOn
		/// </summary>
		virtual public System.Nullable<System.DateTime> ModifiedOn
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
		
		/// <summary>
		/// Maps to CableTypes.CreatedOn
		/// </summary>
		virtual public System.Nullable<System.DateTime> CreatedOn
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
		
	
		#region String Properties

		[BrowsableAttribute( false )]
		public esStrings str
		{
			// The string view is created on first use. Because its field is not serialized, a
			// deserialized entity rebuilds it the next time it is accessed.
			get
			{
				if(esstrings == null)
				{
					esstrings = new esStrings(this);
				}
				
				return esstrings;
			}
		}
		
		/// <summary>
		/// Text view over the entity's typed properties. Every getter returns "" for null and
		/// otherwise uses Convert.ToString. Every setter treats null or "" as null and otherwise
		/// converts with Convert. Conversion errors from bad text propagate to the caller.
		/// </summary>
		[Serializable]
        sealed public class esStrings
		{
			public esStrings(esCableTypes entity)
			{
				this.entity = entity;
			}
			
		
	
			public System.String CableTypeGUID
			{
				get
				{
					System.Nullable<System.Guid> data = entity.CableTypeGUID;
				
					// A Guid is formatted in the default hyphenated form, which new Guid(string)
					// in the setter accepts back.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.CableTypeGUID = null;
					else
						entity.CableTypeGUID = new Guid(value);
				}
			}
				
			public System.String CableTypeID
			{
				get
				{
					System.Nullable<System.Int32> data = entity.CableTypeID;
				
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.CableTypeID = null;
					else
						entity.CableTypeID = Convert.ToInt32(value);
				}
			}
				
			public System.String ManufacturerID
			{
				get
				{
					System.String data = entity.ManufacturerID;
				
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ManufacturerID = null;
					else
						entity.ManufacturerID = Convert.ToString(value);
				}
			}
				
			public System.String CableType
			{
				get
				{
					System.String data = entity.CableType;
				
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.CableType = null;
					else
						entity.CableType = Convert.ToString(value);
				}
			}
				
			public System.String CableDescription
			{
				get
				{
					System.String data = entity.CableDescription;
				
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.CableDescription = null;
					else
						entity.CableDescription = Convert.ToString(value);
				}
			}
				
			public System.String CableMultiCore
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.CableMultiCore;
				
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.CableMultiCore = null;
					else
						entity.CableMultiCore = Convert.ToBoolean(value);
				}
			}
				
			public System.String CableCoreNumber
			{
				get
				{
					System.String data = entity.CableCoreNumber;
				
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.CableCoreNumber = null;
					else
						entity.CableCoreNumber = Convert.ToString(value);
				}
			}
				
			public System.String CableCoreScheme
			{
				get
				{
					System.String data = entity.CableCoreScheme;
				
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.CableCoreScheme = null;
					else
						entity.CableCoreScheme = Convert.ToString(value);
				}
			}
				
			public System.String CableRating
			{
				get
				{
					System.String data = entity.CableRating;
				
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.CableRating = null;
					else
						entity.CableRating = Convert.ToString(value);
				}
			}
				
			public System.String CableConductors
			{
				get
				{
					System.String data = entity.CableConductors;
				
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.CableConductors = null;
					else
						entity.CableConductors = Convert.ToString(value);
				}
			}
				
			public System.String CableStandardLen
			{
				get
				{
					System.String data = entity.CableStandardLen;
				
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.CableStandardLen = null;
					else
						entity.CableStandardLen = Convert.ToString(value);
				}
			}
				
			public System.String CableWeight
			{
				get
				{
					System.String data = entity.CableWeight;
				
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.CableWeight = null;
					else
						entity.CableWeight = Convert.ToString(value);
				}
			}
				
			public System.String CableOD
			{
				get
				{
					System.String data = entity.CableOD;
				
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.CableOD = null;
					else
						entity.CableOD = Convert.ToString(value);
				}
			}
				
			public System.String CableCharZ
			{
				get
				{
					System.String data = entity.CableCharZ;
				
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.CableCharZ = null;
					else
						entity.CableCharZ = Convert.ToString(value);
				}
			}
				
			public System.String CableGuage
			{
				get
				{
					System.String data = entity.CableGuage;
				
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.CableGuage = null;
					else
						entity.CableGuage = Convert.ToString(value);
				}
			}
				
			public System.String CableVendor1
			{
				get
				{
					System.String data = entity.CableVendor1;
				
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.CableVendor1 = null;
					else
						entity.CableVendor1 = Convert.ToString(value);
				}
			}
				
			public System.String CableVendor2
			{
				get
				{
					System.String data = entity.CableVendor2;
				
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.CableVendor2 = null;
					else
						entity.CableVendor2 = Convert.ToString(value);
				}
			}
				
			public System.String CableCost1
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.CableCost1;
				
					// Both formatting and parsing use the current culture. "12.50" written under
					// one culture may fail to parse, or parse as a different number, under a
					// culture that uses a comma as the decimal separator.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.CableCost1 = null;
					else
						entity.CableCost1 = Convert.ToDecimal(value);
				}
			}
				
			public System.String CableCost2
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.CableCost2;
				
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.CableCost2 = null;
					else
						entity.CableCost2 = Convert.ToDecimal(value);
				}
			}
				
			public System.String CableShielding
			{
				get
				{
					System.String data = entity.CableShielding;
				
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.CableShielding = null;
					else
						entity.CableShielding = Convert.ToString(value);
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
				
					// The getter's text uses the current culture's general date and time format,
					// which has no fractional seconds. Reading then writing back a time with
					// milliseconds therefore stores it without them.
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
			/// The wrapped entity. Every property reads and writes through it, so this view holds
			/// no data of its own.
			/// </summary>
			private esCableTypes entity;
		}

		[NonSerialized]
		private esStrings esstrings;
		#endregion
		
		
		#region Query Logic
        protected void InitQuery(esCableTypesQuery query)
        {

			// The query calls OnQueryLoaded with its result table, which is how loading fills this
			// entity. A query must pass through here before its Load is used.
			query.OnLoadDelegate = this.OnQueryLoaded;

			// The query runs on this entity's connection.
			query.es.Connection = ((IEntity)this).Connection;
		}

		[DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The table is copied into the entity first. The row-count check runs afterwards, so
			// the entity already holds the extra rows when the exception is thrown.
			bool val = this.PopulateEntity(table);
			
			if (this.RowCount > 1)
			{
				throw new Exception("esCableTypes can only hold one record of data");
			}

			// Returns PopulateEntity's result to the query's Load, which callers such as
			// LoadByPrimaryKey pass on.
			return val;
		}

		
		#endregion
	}
}
