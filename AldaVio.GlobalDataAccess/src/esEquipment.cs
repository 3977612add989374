/*
 * Maps one equipment record onto a single DataRow through EntitySpaces, and exposes each column as
 * a typed virtual property that reads and writes the row by column name through the esEntity base
 * helpers. Loading by key goes one of two ways: through a dynamic query that a subclass supplies
 * via GetDynamicQuery and wires up with InitQuery, or through the stored procedure named in
 * es.spLoadByPrimaryKey. The dynamic path ends in OnQueryLoaded, which fills the row and rejects
 * more than one result. SetProperty and SetProperties take loosely typed name/value pairs. Strings
 * and nulls go through the nested esStrings converter, and other values go to the typed properties
 * only when their runtime type matches exactly. esStrings is created lazily and is not serialized;
 * it presents every column except Image as text, turning null into an empty string on read and
 * empty text into null on write.
 */
#region Using Directives

using System;
using System.Collections;
using System.Data;
using System.Data.Common;

using System.Diagnostics;
using System.ComponentModel;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

using AldaVio.GlobalDataAccess;
#endregion
namespace AldaVio.GlobalDataAccess
{
	/// <summary>
	/// Abstract, so a concrete subclass supplies the query through GetDynamicQuery. Each typed
	/// property reads or writes this.Row through base helpers keyed by the database column name,
	/// which is not always the property name: FKManufacturer uses FK_Manufacturer and Sku uses SKU.
	/// </summary>
	[Serializable]
	abstract public class esEquipment : esEntity
	{
		/// <summary>
		/// Returns null here. LoadByPrimaryKeyDynamic calls Where on the result with no null check,
		/// so DynamicSQL key loads need a subclass override that returns a query.
		/// </summary>
		protected virtual esEquipmentQuery GetDynamicQuery()
		{
			return null;
		}
		
		/// <summary>
		/// Creates an entity with no row; SetProperty adds one through AddNew on first use.
		/// </summary>
		public esEquipment()
		{
			
		}
		
		/// <summary>
		/// Wraps an existing DataRow; the esEntity base constructor handles it.
		/// </summary>
		public esEquipment(DataRow row) : base(row)
		{
			
		}
		
		#region LoadByPrimaryKey
		
		/// <summary>
		/// Picks the load path from the connection's configured SqlAccessType and returns whatever
		/// that path's Load returns.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Guid equipmentGUID)
		{
			// DynamicSQL builds a WHERE on EquipmentGUID; any other access type calls the key-load
			// stored procedure.
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(equipmentGUID);
			else
				return LoadByPrimaryKeyStoredProcedure(equipmentGUID);
		}
		
		/// <summary>
		/// Same dispatch as the overload above, but the caller's access type replaces the
		/// connection setting for this one call.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Guid equipmentGUID)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(equipmentGUID);
			else
				return LoadByPrimaryKeyStoredProcedure(equipmentGUID);
		}

		private bool LoadByPrimaryKeyDynamic(System.Guid equipmentGUID)
		{
			// The query comes from the subclass override; if it was set up with InitQuery, loaded
			// rows are handed to OnQueryLoaded on this entity.
			esEquipmentQuery query = this.GetDynamicQuery();
			// Filters on the key column only. If the key matches more than one row, OnQueryLoaded
			// throws after populating.
			query.Where(query.EquipmentGUID == equipmentGUID);
			return query.Load();
		}
		
		private bool LoadByPrimaryKeyStoredProcedure(System.Guid equipmentGUID)
		{
			// The key is passed as a named parameter, EquipmentGUID, so the name has to agree with
			// the stored procedure's parameter.
			esParameters parms = new esParameters();
			parms.Add("EquipmentGUID", equipmentGUID);
			
			// The procedure name is not fixed here; it is read from es.spLoadByPrimaryKey.
			return Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion
		
		#region SetProperty Overload
		
		/// <summary>
		/// Applies each dictionary entry through SetProperty in enumeration order. The foreach
		/// casts every key to string, so a non-string key throws InvalidCastException. The first
		/// unknown name throws and leaves earlier assignments in place.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);	
			}
	    }
	    
	    /// <summary>
	    /// Assigns one value by property name. Resolution order is: a metadata column found by
	    /// property name, then a raw column on the row's table, then an exception.
	    /// </summary>
	    public override void SetProperty(string name, object value)
	    {
			// A row is created on demand so the setters below have somewhere to write. On an empty
			// entity, this adds a row even if the name later proves unknown and throws.
			if (this.Row == null) this.AddNew();
			
			// Looks up by the C# property name, not the database column name.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Nulls and strings both take the text route, so a null clears the field through
				// the matching esStrings setter. The type name is compared as text, so only an
				// exact System.String counts as a string.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// String values are parsed by the esStrings setters. For example,
					// "EquipmentID" with "42" stores 42, "" stores null, and "abc" throws a
					// FormatException from Convert.ToInt32. Image has no case here, so a null or
					// string for Image changes nothing.
					switch (name)
					{
						case "EquipmentGUID":			this.str.EquipmentGUID = (string)value; 			break;
						case "FKManufacturer":			this.str.FKManufacturer = (string)value; 			break;
						case "EquipmentName":			this.str.EquipmentName = (string)value; 			break;
						case "Abbreviation":			this.str.Abbreviation = (string)value; 				break;
						case "AccessoryOf":				this.str.AccessoryOf = (string)value; 				break;
						case "EquipmentDescription":	this.str.EquipmentDescription = (string)value; 		break;
						case "ManufacturerID":			this.str.ManufacturerID = (string)value; 			break;
						case "EquipmentID":				this.str.EquipmentID = (string)value; 				break;
						case "EquipmentType":			this.str.EquipmentType = (string)value; 			break;
						case "EquipmentWeight":			this.str.EquipmentWeight = (string)value; 			break;
						case "EquipmentWeightValue":	this.str.EquipmentWeightValue = (string)value; 		break;
						case "EquipmentHeight":			this.str.EquipmentHeight = (string)value; 			break;
						case "EquipmentHValue":			this.str.EquipmentHValue = (string)value; 			break;
						case "EquipmentWidth":			this.str.EquipmentWidth = (string)value; 			break;
						case "EquipmentWValue":			this.str.EquipmentWValue = (string)value; 			break;
						case "EquipmentDepth":			this.str.EquipmentDepth = (string)value; 			break;
						case "EquipmentDValue":			this.str.EquipmentDValue = (string)value; 			break;
						case "EquipmentPower":			this.str.EquipmentPower = (string)value; 			break;
						case "EquipmentPValue":			this.str.EquipmentPValue = (string)value; 			break;
						case "EquipmentVoltage":		this.str.EquipmentVoltage = (string)value; 			break;
						case "EquipmentVValue":			this.str.EquipmentVValue = (string)value; 			break;
						case "DisplayAsDA":				this.str.DisplayAsDA = (string)value; 				break;
						case "BlockRef":				this.str.BlockRef = (string)value; 					break;
						case "EquipmentVendor1":		this.str.EquipmentVendor1 = (string)value; 			break;
						case "EquipmentVendor2":		this.str.EquipmentVendor2 = (string)value; 			break;
						case "EquipmentCost1":			this.str.EquipmentCost1 = (string)value; 			break;
						case "EquipmentCost2":			this.str.EquipmentCost2 = (string)value; 			break;
						case "ImagePath":				this.str.ImagePath = (string)value; 				break;
						case "DocumentPath":			this.str.DocumentPath = (string)value; 				break;
						case "DWGIconPath":				this.str.DWGIconPath = (string)value; 				break;
						case "Sku":						this.str.Sku = (string)value; 						break;
						case "Approved":				this.str.Approved = (string)value; 					break;
						case "Category":				this.str.Category = (string)value; 					break;
						case "IndustrySectors":			this.str.IndustrySectors = (string)value; 			break;
						case "Synonyms":				this.str.Synonyms = (string)value; 					break;
						case "DisplayParams":			this.str.DisplayParams = (string)value; 			break;
						case "User1":					this.str.User1 = (string)value; 					break;
						case "User2":					this.str.User2 = (string)value; 					break;
						case "User3":					this.str.User3 = (string)value; 					break;
						case "User4":					this.str.User4 = (string)value; 					break;
						case "ModifiedBy":				this.str.ModifiedBy = (string)value; 				break;
						case "ModifiedOn":				this.str.ModifiedOn = (string)value; 				break;
						case "CreatedOn":				this.str.CreatedOn = (string)value; 				break;
					}
				}
				else
				{
					// Non-string values are assigned only when the runtime type name matches the
					// column type exactly, with no widening or conversion. An int 5 for
					// EquipmentWeight, a long for EquipmentID, or a Guid for a string column such
					// as EquipmentName finds no matching check or case and is silently ignored.
					switch (name)
					{
						case "EquipmentGUID":			if (value == null || value.GetType().ToString() == "System.Guid")
															this.EquipmentGUID = (System.Nullable<System.Guid>)value;
														break;
						case "FKManufacturer":			if (value == null || value.GetType().ToString() == "System.Guid")
															this.FKManufacturer = (System.Nullable<System.Guid>)value;
														break;
						case "EquipmentID":				if (value == null || value.GetType().ToString() == "System.Int32")
															this.EquipmentID = (System.Nullable<int>)value;
														break;
						case "EquipmentWeight":			if (value == null || value.GetType().ToString() == "System.Double")
															this.EquipmentWeight = (System.Nullable<double>)value;
														break;
						case "EquipmentHeight":			if (value == null || value.GetType().ToString() == "System.Double")
															this.EquipmentHeight = (System.Nullable<double>)value;
														break;
						case "EquipmentWidth":			if (value == null || value.GetType().ToString() == "System.Double")
															this.EquipmentWidth = (System.Nullable<double>)value;
														break;
						case "EquipmentDepth":			if (value == null || value.GetType().ToString() == "System.Double")
															this.EquipmentDepth = (System.Nullable<double>)value;
														break;
						case "EquipmentPower":			if (value == null || value.GetType().ToString() == "System.Double")
															this.EquipmentPower = (System.Nullable<double>)value;
														break;
						case "DisplayAsDA":				if (value == null || value.GetType().ToString() == "System.Boolean")
															this.DisplayAsDA = (System.Nullable<bool>)value;
														break;
						// Costs need a boxed System.Decimal, so a double such as 12.5 passed for
						// EquipmentCost1 is dropped.
						case "EquipmentCost1":			if (value == null || value.GetType().ToString() == "System.Decimal")
															this.EquipmentCost1 = (System.Nullable<decimal>)value;
														break;
						case "EquipmentCost2":			if (value == null || value.GetType().ToString() == "System.Decimal")
															this.EquipmentCost2 = (System.Nullable<decimal>)value;
														break;
						// Image can be set through SetProperty only here, as a byte array, because
						// esStrings has no Image member.
						case "Image":					if (value == null || value.GetType().ToString() == "System.Byte[]")
															this.Image = (System.Byte[])value;
														break;
						case "Approved":				if (value == null || value.GetType().ToString() == "System.Boolean")
															this.Approved = (System.Nullable<bool>)value;
														break;
						case "ModifiedBy":				if (value == null || value.GetType().ToString() == "System.Int32")
															this.ModifiedBy = (System.Nullable<int>)value;
														break;
						case "ModifiedOn":				if (value == null || value.GetType().ToString() == "System.DateTime")
															this.ModifiedOn = (System.Nullable<System.DateTime>)value;
														break;
						case "CreatedOn":				if (value == null || value.GetType().ToString() == "System.DateTime")
															this.CreatedOn = (System.Nullable<System.DateTime>)value;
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
				// Neither metadata nor a table column matched. The row added at the top of the
				// method, if any, stays.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
	    }
	    #endregion

		/// <summary>
		/// Key column used by both LoadByPrimaryKey paths; it is also settable like any other
		/// column.
		/// </summary>
		virtual public System.Nullable<System.Guid> EquipmentGUID
		{
			get
			{
				return base.GetSystemGuid("EquipmentGUID");
			}
			
			set
			{
				base.SetSystemGuid("EquipmentGUID", value);
			}
		}
		
		/// <summary>
		/// Cached related Manufacturers object tied to the FKManufacturer key. The FKManufacturer
		/// setter clears it so it does not stay paired with an old key.
		/// </summary>
		[CLSCompliant(false)]
		internal protected Manufacturers _UpToManufacturersByFKManufacturer;

		/// <summary>
		/// The property name differs from the column: reads and writes go to FK_Manufacturer.
		/// </summary>
		virtual public System.Nullable<System.Guid> FKManufacturer
		{
			get
			{
				return base.GetSystemGuid("FK_Manufacturer");
			}
			
			set
			{
				// The cache is dropped only when SetSystemGuid returns true, so assigning a value
				// for which it returns false keeps the cached object.
				if(base.SetSystemGuid("FK_Manufacturer", value))
					this._UpToManufacturersByFKManufacturer = null;
			}
		}
		
		virtual public System.String EquipmentName
		{
			get
			{
				return base.GetSystemString("EquipmentName");
			}
			
			set
			{
				base.SetSystemString("EquipmentName", value);
			}
		}
		
		virtual public System.String Abbreviation
		{
			get
			{
				return base.GetSystemString("Abbreviation");
			}
			
			set
			{
				base.SetSystemString("Abbreviation", value);
			}
		}
		
		virtual public System.String AccessoryOf
		{
			get
			{
				return base.GetSystemString("AccessoryOf");
			}
			
			set
			{
				base.SetSystemString("AccessoryOf", value);
			}
		}
		
		virtual public System.String EquipmentDescription
		{
			get
			{
				return base.GetSystemString("EquipmentDescription");
			}
			
			set
			{
				base.SetSystemString("EquipmentDescription", value);
			}
		}
		
		virtual public System.String ManufacturerID
		{
			get
			{
				return base.GetSystemString("ManufacturerID");
			}
			
			set
			{
				base.SetSystemString("ManufacturerID", value);
			}
		}
		
		/// <summary>
		/// Int32 column, separate from the Guid key EquipmentGUID; LoadByPrimaryKey does not use
		/// it.
		/// </summary>
		virtual public System.Nullable<System.Int32> EquipmentID
		{
			get
			{
				return base.GetSystemInt32("EquipmentID");
			}
			
			set
			{
				base.SetSystemInt32("EquipmentID", value);
			}
		}
		
		virtual public System.String EquipmentType
		{
			get
			{
				return base.GetSystemString("EquipmentType");
			}
			
			set
			{
				base.SetSystemString("EquipmentType", value);
			}
		}
		
		/// <summary>
		/// Weight, height, width, depth and power are doubles. Each has a separately stored string
		/// column (EquipmentWeightValue, EquipmentHValue, EquipmentWValue, EquipmentDValue,
		/// EquipmentPValue), and nothing here keeps the two in step.
		/// </summary>
		virtual public System.Nullable<System.Double> EquipmentWeight
		{
			get
			{
				return base.GetSystemDouble("EquipmentWeight");
			}
			
			set
			{
				base.SetSystemDouble("EquipmentWeight", value);
			}
		}
		
		virtual public System.String EquipmentWeightValue
		{
			get
			{
				return base.GetSystemString("EquipmentWeightValue");
			}
			
			set
			{
				base.SetSystemString("EquipmentWeightValue", value);
			}
		}
		
		virtual public System.Nullable<System.Double> EquipmentHeight
		{
			get
			{
				return base.GetSystemDouble("EquipmentHeight");
			}
			
			set
			{
				base.SetSystemDouble("EquipmentHeight", value);
			}
		}
		
		virtual public System.String EquipmentHValue
		{
			get
			{
				return base.GetSystemString("EquipmentHValue");
			}
			
			set
			{
				base.SetSystemString("EquipmentHValue", value);
			}
		}
		
		virtual public System.Nullable<System.Double> EquipmentWidth
		{
			get
			{
				return base.GetSystemDouble("EquipmentWidth");
			}
			
			set
			{
				base.SetSystemDouble("EquipmentWidth", value);
			}
		}
		
		virtual public System.String EquipmentWValue
		{
			get
			{
				return base.GetSystemString("EquipmentWValue");
			}
			
			set
			{
				base.SetSystemString("EquipmentWValue", value);
			}
		}
		
		virtual public System.Nullable<System.Double> EquipmentDepth
		{
			get
			{
				return base.GetSystemDouble("EquipmentDepth");
			}
			
			set
			{
				base.SetSystemDouble("EquipmentDepth", value);
			}
		}
		
		virtual public System.String EquipmentDValue
		{
			get
			{
				return base.GetSystemString("EquipmentDValue");
			}
			
			set
			{
				base.SetSystemString("EquipmentDValue", value);
			}
		}
		
		virtual public System.Nullable<System.Double> EquipmentPower
		{
			get
			{
				return base.GetSystemDouble("EquipmentPower");
			}
			
			set
			{
				base.SetSystemDouble("EquipmentPower", value);
			}
		}
		
		virtual public System.String EquipmentPValue
		{
			get
			{
				return base.GetSystemString("EquipmentPValue");
			}
			
			set
			{
				base.SetSystemString("EquipmentPValue", value);
			}
		}
		
		/// <summary>
		/// Unlike power, voltage is stored as a string, so SetProperty accepts only a string or
		/// null for it and ignores a numeric value.
		/// </summary>
		virtual public System.String EquipmentVoltage
		{
			get
			{
				return base.GetSystemString("EquipmentVoltage");
			}
			
			set
			{
				base.SetSystemString("EquipmentVoltage", value);
			}
		}
		
		virtual public System.String EquipmentVValue
		{
			get
			{
				return base.GetSystemString("EquipmentVValue");
			}
			
			set
			{
				base.SetSystemString("EquipmentVValue", value);
			}
		}
		
		virtual public System.Nullable<System.Boolean> DisplayAsDA
		{
			get
			{
				return base.GetSystemBoolean("DisplayAsDA");
			}
			
			set
			{
				base.SetSystemBoolean("DisplayAsDA", value);
			}
		}
		
		virtual public System.String BlockRef
		{
			get
			{
				return base.GetSystemString("BlockRef");
			}
			
			set
			{
				base.SetSystemString("BlockRef", value);
			}
		}
		
		virtual public System.String EquipmentVendor1
		{
			get
			{
				return base.GetSystemString("EquipmentVendor1");
			}
			
			set
			{
				base.SetSystemString("EquipmentVendor1", value);
			}
		}
		
		virtual public System.String EquipmentVendor2
		{
			get
			{
				return base.GetSystemString("EquipmentVendor2");
			}
			
			set
			{
				base.SetSystemString("EquipmentVendor2", value);
			}
		}
		
		/// <summary>
		/// Decimal column; see SetProperty for the exact-type rule that applies to cost values.
		/// </summary>
		virtual public System.Nullable<System.Decimal> EquipmentCost1
		{
			get
			{
				return base.GetSystemDecimal("EquipmentCost1");
			}
			
			set
			{
				base.SetSystemDecimal("EquipmentCost1", value);
			}
		}
		
		virtual public System.Nullable<System.Decimal> EquipmentCost2
		{
			get
			{
				return base.GetSystemDecimal("EquipmentCost2");
			}
			
			set
			{
				base.SetSystemDecimal("EquipmentCost2", value);
			}
		}
		
		/// <summary>
		/// The only typed property with no esStrings counterpart; it holds the raw bytes of the
		/// Image column.
		/// </summary>
		virtual public System.Byte[] Image
		{
			get
			{
				return base.GetSystemByteArray("Image");
			}
			
			set
			{
				base.SetSystemByteArray("Image", value);
			}
		}
		
		virtual public System.String ImagePath
		{
			get
			{
				return base.GetSystemString("ImagePath");
			}
			
			set
			{
				base.SetSystemString("ImagePath", value);
			}
		}
		
		virtual public System.String DocumentPath
		{
			get
			{
				return base.GetSystemString("DocumentPath");
			}
			
			set
			{
				base.SetSystemString("DocumentPath", value);
			}
		}
		
		virtual public System.String DWGIconPath
		{
			get
			{
				return base.GetSystemString("DWGIconPath");
			}
			
			set
			{
				base.SetSystemString("DWGIconPath", value);
			}
		}
		
		/// <summary>
		/// Property Sku maps to column SKU. SetProperty and esStrings use the name Sku.
		/// </summary>
		virtual public System.String Sku
		{
			get
			{
				return base.GetSystemString("SKU");
			}
			
			set
			{
				base.SetSystemString("SKU", value);
			}
		}
		
		virtual public System.Nullable<System.Boolean> Approved
		{
			get
			{
				return base.GetSystemBoolean("Approved");
			}
			
			set
			{
				base.SetSystemBoolean("Approved", value);
			}
		}
		
		virtual public System.String Category
		{
			get
			{
				return base.GetSystemString("Category");
			}
			
			set
			{
				base.SetSystemString("Category", value);
			}
		}
		
		virtual public System.String IndustrySectors
		{
			get
			{
				return base.GetSystemString("IndustrySectors");
			}
			
			set
			{
				base.SetSystemString("IndustrySectors", value);
			}
		}
		
		virtual public System.String Synonyms
		{
			get
			{
				return base.GetSystemString("Synonyms");
			}
			
			set
			{
				base.SetSystemString("Synonyms", value);
			}
		}
		
		virtual public System.String DisplayParams
		{
			get
			{
				return base.GetSystemString("DisplayParams");
			}
			
			set
			{
				base.SetSystemString("DisplayParams", value);
			}
		}
		
		virtual public System.String User1
		{
			get
			{
				return base.GetSystemString("User1");
			}
			
			set
			{
				base.SetSystemString("User1", value);
			}
		}
		
		virtual public System.String User2
		{
			get
			{
				return base.GetSystemString("User2");
			}
			
			set
			{
				base.SetSystemString("User2", value);
			}
		}
		
		virtual public System.String User3
		{
			get
			{
				return base.GetSystemString("User3");
			}
			
			set
			{
				base.SetSystemString("User3", value);
			}
		}
		
		virtual public System.String User4
		{
			get
			{
				return base.GetSystemString("User4");
			}
			
			set
			{
				base.SetSystemString("User4", value);
			}
		}
		
		/// <summary>
		/// Plain Int32 column. Nothing in this class fills it or the two date columns
		/// automatically; they change only through these setters, SetProperty or esStrings.
		/// </summary>
		virtual public System.Nullable<System.Int32> ModifiedBy
		{
			get
			{
				return base.GetSystemInt32("ModifiedBy");
			}
			
			set
			{
				base.SetSystemInt32("ModifiedBy", value);
			}
		}
		
		virtual public System.Nullable<System.DateTime> ModifiedOn
		{
			get
			{
				return base.GetSystemDateTime("ModifiedOn");
			}
			
			set
			{
				base.SetSystemDateTime("ModifiedOn", value);
			}
		}
		
		virtual public System.Nullable<System.DateTime> CreatedOn
		{
			get
			{
				return base.GetSystemDateTime("CreatedOn");
			}
			
			set
			{
				base.SetSystemDateTime("CreatedOn", value);
			}
		}
		
		/// <summary>
		/// Lazily creates one esStrings per entity on first access, and Browsable(false) hides it
		/// from designers. The backing field is NonSerialized, so it is null after deserialization
		/// and rebuilt here on first use.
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
		
		/// <summary>
		/// Text view over the entity's columns. Every getter returns String.Empty for null and
		/// otherwise Convert.ToString. Every setter stores null for null or empty text, otherwise
		/// converts the text to the column's type, and throws on text that fails to convert. Empty
		/// strings do not survive a round trip: an empty EquipmentName reads as "" and is written
		/// back as null.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			/// <summary>
			/// Keeps only a reference to the owning entity; each read and write goes straight to
			/// it, so nothing is cached here.
			/// </summary>
			public esStrings(esEquipment entity)
			{
				this.entity = entity;
			}
			
			
			public System.String EquipmentGUID
			{
				get
				{
					System.Nullable<System.Guid> data = entity.EquipmentGUID;
					// A null key reads as ""; otherwise the Guid is boxed and formatted in its
					// default hyphenated form.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// new Guid(string) accepts the standard Guid text formats and throws
					// FormatException for anything else; empty text clears the key.
					if (value == null || value.Length == 0)
						entity.EquipmentGUID = null;
					else
						entity.EquipmentGUID = new Nullable<System.Guid>(new System.Guid(value));
				}
			}
			
			public System.String FKManufacturer
			{
				get
				{
					System.Nullable<System.Guid> data = entity.FKManufacturer;
					// Same Guid formatting as EquipmentGUID; an unset foreign key reads as "".
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Setting this through the entity property also clears the cached
					// Manufacturers object whenever SetSystemGuid returns true.
					if (value == null || value.Length == 0)
						entity.FKManufacturer = null;
					else
						entity.FKManufacturer = new Nullable<System.Guid>(new System.Guid(value));
				}
			}
			
			public System.String EquipmentName
			{
				get
				{
					System.String data = entity.EquipmentName;
					// Convert.ToString on a string returns it unchanged, so this getter only swaps
					// null for "".
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// An empty name is stored as null, so blank input cannot be told apart from a
					// missing value afterwards.
					if (value == null || value.Length == 0)
						entity.EquipmentName = null;
					else
						entity.EquipmentName = Convert.ToString(value);
				}
			}
			
			public System.String Abbreviation
			{
				get
				{
					System.String data = entity.Abbreviation;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Abbreviation = null;
					else
						entity.Abbreviation = Convert.ToString(value);
				}
			}
			
			public System.String AccessoryOf
			{
				get
				{
					System.String data = entity.AccessoryOf;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.AccessoryOf = null;
					else
						entity.AccessoryOf = Convert.ToString(value);
				}
			}
			
			public System.String EquipmentDescription
			{
				get
				{
					System.String data = entity.EquipmentDescription;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.EquipmentDescription = null;
					else
						entity.EquipmentDescription = Convert.ToString(value);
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
					if (value == null || value.Length == 0)
						entity.ManufacturerID = null;
					else
						entity.ManufacturerID = Convert.ToString(value);
				}
			}
			
			public System.String EquipmentID
			{
				get
				{
					System.Nullable<System.Int32> data = entity.EquipmentID;
					// The Int32 is formatted with the current culture's default number format;
					// 1500 reads as "1500".
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToInt32 parses with the current culture. It throws FormatException
					// on "12.0" or "abc" and OverflowException above 2147483647.
					if (value == null || value.Length == 0)
						entity.EquipmentID = null;
					else
						entity.EquipmentID = Convert.ToInt32(value);
				}
			}
			
			public System.String EquipmentType
			{
				get
				{
					System.String data = entity.EquipmentType;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.EquipmentType = null;
					else
						entity.EquipmentType = Convert.ToString(value);
				}
			}
			
			public System.String EquipmentWeight
			{
				get
				{
					System.Nullable<System.Double> data = entity.EquipmentWeight;
					// Doubles are formatted with the current culture, so 2.5 reads as "2,5" where
					// the decimal separator is a comma. The setter parses with the same culture,
					// so the round trip holds on one machine but not across cultures.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.EquipmentWeight = null;
					else
						entity.EquipmentWeight = Convert.ToDouble(value);
				}
			}

			public System.String EquipmentWeightValue
			{
				get
				{
					System.String data = entity.EquipmentWeightValue;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.EquipmentWeightValue = null;
					else
						entity.EquipmentWeightValue = Convert.ToString(value);
				}
			}
			
			public System.String EquipmentHeight
			{
				get
				{
					System.Nullable<System.Double> data = entity.EquipmentHeight;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.EquipmentHeight = null;
					else
						entity.EquipmentHeight = Convert.ToDouble(value);
				}
			}

			public System.String EquipmentHValue
			{
				get
				{
					System.String data = entity.EquipmentHValue;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.EquipmentHValue = null;
					else
						entity.EquipmentHValue = Convert.ToString(value);
				}
			}
			
			public System.String EquipmentWidth
			{
				get
				{
					System.Nullable<System.Double> data = entity.EquipmentWidth;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.EquipmentWidth = null;
					else
						entity.EquipmentWidth = Convert.ToDouble(value);
				}
			}

			public System.String EquipmentWValue
			{
				get
				{
					System.String data = entity.EquipmentWValue;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.EquipmentWValue = null;
					else
						entity.EquipmentWValue = Convert.ToString(value);
				}
			}
			
			public System.String EquipmentDepth
			{
				get
				{
					System.Nullable<System.Double> data = entity.EquipmentDepth;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.EquipmentDepth = null;
					else
						entity.EquipmentDepth = Convert.ToDouble(value);
				}
			}

			public System.String EquipmentDValue
			{
				get
				{
					System.String data = entity.EquipmentDValue;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.EquipmentDValue = null;
					else
						entity.EquipmentDValue = Convert.ToString(value);
				}
			}
			
			public System.String EquipmentPower
			{
				get
				{
					System.Nullable<System.Double> data = entity.EquipmentPower;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.EquipmentPower = null;
					else
						entity.EquipmentPower = Convert.ToDouble(value);
				}
			}

			public System.String EquipmentPValue
			{
				get
				{
					System.String data = entity.EquipmentPValue;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.EquipmentPValue = null;
					else
						entity.EquipmentPValue = Convert.ToString(value);
				}
			}

			public System.String EquipmentVoltage
			{
				get
				{
					System.String data = entity.EquipmentVoltage;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.EquipmentVoltage = null;
					else
						entity.EquipmentVoltage = Convert.ToString(value);
				}
			}

			public System.String EquipmentVValue
			{
				get
				{
					System.String data = entity.EquipmentVValue;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.EquipmentVValue = null;
					else
						entity.EquipmentVValue = Convert.ToString(value);
				}
			}
			
			public System.String DisplayAsDA
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.DisplayAsDA;
					// Booleans read back as "True" or "False".
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToBoolean accepts only "true" or "false" in any letter case, with
					// surrounding spaces allowed. "1", "yes" or "Y" throw FormatException.
					if (value == null || value.Length == 0)
						entity.DisplayAsDA = null;
					else
						entity.DisplayAsDA = Convert.ToBoolean(value);
				}
			}
			
			public System.String BlockRef
			{
				get
				{
					System.String data = entity.BlockRef;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.BlockRef = null;
					else
						entity.BlockRef = Convert.ToString(value);
				}
			}
			
			public System.String EquipmentVendor1
			{
				get
				{
					System.String data = entity.EquipmentVendor1;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.EquipmentVendor1 = null;
					else
						entity.EquipmentVendor1 = Convert.ToString(value);
				}
			}

			public System.String EquipmentVendor2
			{
				get
				{
					System.String data = entity.EquipmentVendor2;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.EquipmentVendor2 = null;
					else
						entity.EquipmentVendor2 = Convert.ToString(value);
				}
			}
			
			public System.String EquipmentCost1
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.EquipmentCost1;
					// Decimals keep their scale when formatted, so 12.50m reads as "12.50" in a
					// culture with a decimal point.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToDecimal uses the current culture's number style, so text with a
					// currency symbol, such as "$12", throws FormatException.
					if (value == null || value.Length == 0)
						entity.EquipmentCost1 = null;
					else
						entity.EquipmentCost1 = Convert.ToDecimal(value);
				}
			}
			
			public System.String EquipmentCost2
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.EquipmentCost2;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.EquipmentCost2 = null;
					else
						entity.EquipmentCost2 = Convert.ToDecimal(value);
				}
			}

			public System.String ImagePath
			{
				get
				{
					System.String data = entity.ImagePath;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ImagePath = null;
					else
						entity.ImagePath = Convert.ToString(value);
				}
			}

			public System.String DocumentPath
			{
				get
				{
					System.String data = entity.DocumentPath;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.DocumentPath = null;
					else
						entity.DocumentPath = Convert.ToString(value);
				}
			}

			public System.String DWGIconPath
			{
				get
				{
					System.String data = entity.DWGIconPath;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.DWGIconPath = null;
					else
						entity.DWGIconPath = Convert.ToString(value);
				}
			}

			public System.String Sku
			{
				get
				{
					System.String data = entity.Sku;
					// Goes through the entity's Sku property, which stores the text in the SKU
					// column.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Sku = null;
					else
						entity.Sku = Convert.ToString(value);
				}
			}
			
			public System.String Approved
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.Approved;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Same parsing rule as DisplayAsDA: only true or false text, in any letter
					// case.
					if (value == null || value.Length == 0)
						entity.Approved = null;
					else
						entity.Approved = Convert.ToBoolean(value);
				}
			}

			public System.String Category
			{
				get
				{
					System.String data = entity.Category;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Category = null;
					else
						entity.Category = Convert.ToString(value);
				}
			}

			public System.String IndustrySectors
			{
				get
				{
					System.String data = entity.IndustrySectors;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.IndustrySectors = null;
					else
						entity.IndustrySectors = Convert.ToString(value);
				}
			}

			public System.String Synonyms
			{
				get
				{
					System.String data = entity.Synonyms;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Synonyms = null;
					else
						entity.Synonyms = Convert.ToString(value);
				}
			}

			public System.String DisplayParams
			{
				get
				{
					System.String data = entity.DisplayParams;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.DisplayParams = null;
					else
						entity.DisplayParams = Convert.ToString(value);
				}
			}

			public System.String User1
			{
				get
				{
					System.String data = entity.User1;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.User1 = null;
					else
						entity.User1 = Convert.ToString(value);
				}
			}

			public System.String User2
			{
				get
				{
					System.String data = entity.User2;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.User2 = null;
					else
						entity.User2 = Convert.ToString(value);
				}
			}

			public System.String User3
			{
				get
				{
					System.String data = entity.User3;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.User3 = null;
					else
						entity.User3 = Convert.ToString(value);
				}
			}

			public System.String User4
			{
				get
				{
					System.String data = entity.User4;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.User4 = null;
					else
						entity.User4 = Convert.ToString(value);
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
					// Parsed like EquipmentID; non-integer text throws.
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
					System.Nullable<System.DateTime> data = entity.ModifiedOn;
					// Dates are formatted with the current culture's general date-and-time
					// pattern, and the setter parses them back with the same culture.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToDateTime parses with the current culture, so a slash-separated
					// numeric date is read day-first or month-first depending on that culture.
					// Unparseable text throws FormatException.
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
					System.Nullable<System.DateTime> data = entity.CreatedOn;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Same culture-dependent parsing as ModifiedOn.
					if (value == null || value.Length == 0)
						entity.CreatedOn = null;
					else
						entity.CreatedOn = Convert.ToDateTime(value);
				}
			}
			

			/// <summary>
			/// Owning entity, set once in the constructor and never replaced.
			/// </summary>
			private esEquipment entity;
		}
		
		/// <summary>
		/// Excluded from serialization; the str getter recreates it whenever it is null.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings = null;
		
		/// <summary>
		/// Wires a subclass-created query to this entity: loaded results go to OnQueryLoaded, and
		/// the query uses this entity's connection. Call it before the query loads so both settings
		/// are in effect.
		/// </summary>
		protected void InitQuery(esEquipmentQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			// Casts to IEntity to reach the entity's connection, so the query runs on the same
			// connection object the entity holds.
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		/// <summary>
		/// Load callback for queries set up by InitQuery; DebuggerNonUserCode makes the debugger
		/// step over it.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The table is copied into the entity first and the count is checked afterwards. With
			// several rows, the entity is already populated when the exception is raised.
			bool val = this.PopulateEntity( table );
			// A key load should match zero or one row. Two or more would leave this single-record
			// entity holding several records, so that case is rejected.
			if (this.RowCount > 1)
			{
				throw new Exception("esEquipment can only hold one record of data");
			}
			
			// Returns PopulateEntity's result unchanged.
			return val;
		}
	}
}
