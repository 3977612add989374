using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace AldaVio.GlobalDataAccess
{
	/// <summary>
	/// Typed column accessors for building queries against the Equipment table.
	/// </summary>
	[Serializable]
	abstract public class esEquipmentQuery : esDynamicQuery
	{
		/// <summary>
		/// Returns the shared metadata instance. The column-name strings below must match the
		/// column names registered there.
		/// </summary>
		override protected IMetadata Meta { get { return EquipmentMetadata.Meta(); } }

		public esQueryItem EquipmentGUID
		{
			// Every read builds a new esQueryItem bound to this query. Items are not cached, so
			// each use adds its own condition or column.
			get { return new esQueryItem(this, "EquipmentGUID", esSystemType.Guid); }
		}

		public esQueryItem FKManufacturer
		{
			// The string is the database column name, not the property name. Here they differ:
			// FKManufacturer maps to FK_Manufacturer.
			get { return new esQueryItem(this, "FK_Manufacturer", esSystemType.Guid); }
		}

		public esQueryItem EquipmentName
		{
			get { return new esQueryItem(this, "EquipmentName", esSystemType.String); }
		}

		public esQueryItem Abbreviation
		{
			get { return new esQueryItem(this, "Abbreviation", esSystemType.String); }
		}

		public esQueryItem AccessoryOf
		{
			get { return new esQueryItem(this, "AccessoryOf", esSystemType.String); }
		}

		public esQueryItem EquipmentDescription
		{
			get { return new esQueryItem(this, "EquipmentDescription", esSystemType.String); }
		}

		public esQueryItem ManufacturerID
		{
			get { return new esQueryItem(this, "ManufacturerID", esSystemType.String); }
		}

		public esQueryItem EquipmentID
		{
			get { return new esQueryItem(this, "EquipmentID", esSystemType.Int32); }
		}

		public esQueryItem EquipmentType
		{
			get { return new esQueryItem(this, "EquipmentType", esSystemType.String); }
		}

		public esQueryItem EquipmentWeight
		{
			get { return new esQueryItem(this, "EquipmentWeight", esSystemType.Double); }
		}

		public esQueryItem EquipmentWeightValue
		{
			get { return new esQueryItem(this, "EquipmentWeightValue", esSystemType.String); }
		}

		public esQueryItem EquipmentHeight
		{
			get { return new esQueryItem(this, "EquipmentHeight", esSystemType.Double); }
		}

		public esQueryItem EquipmentHValue
		{
			get { return new esQueryItem(this, "EquipmentHValue", esSystemType.String); }
		}

		public esQueryItem EquipmentWidth
		{
			get { return new esQueryItem(this, "EquipmentWidth", esSystemType.Double); }
		}

		public esQueryItem EquipmentWValue
		{
			get { return new esQueryItem(this, "EquipmentWValue", esSystemType.String); }
		}

		public esQueryItem EquipmentDepth
		{
			get { return new esQueryItem(this, "EquipmentDepth", esSystemType.Double); }
		}

		public esQueryItem EquipmentDValue
		{
			get { return new esQueryItem(this, "EquipmentDValue", esSystemType.String); }
		}

		public esQueryItem EquipmentPower
		{
			get { return new esQueryItem(this, "EquipmentPower", esSystemType.Double); }
		}

		public esQueryItem EquipmentPValue
		{
			get { return new esQueryItem(this, "EquipmentPValue", esSystemType.String); }
		}

		public esQueryItem EquipmentVoltage
		{
			// Unlike the Double size and power columns, voltage is typed as String, so comparisons
			// and sorting on it are textual.
			get { return new esQueryItem(this, "EquipmentVoltage", esSystemType.String); }
		}

		public esQueryItem EquipmentVValue
		{
			get { return new esQueryItem(this, "EquipmentVValue", esSystemType.String); }
		}

		public esQueryItem DisplayAsDA
		{
			get { return new esQueryItem(this, "DisplayAsDA", esSystemType.Boolean); }
		}

		public esQueryItem BlockRef
		{
			get { return new esQueryItem(this, "BlockRef", esSystemType.String); }
		}

		public esQueryItem EquipmentVendor1
		{
			get { return new esQueryItem(this, "EquipmentVendor1", esSystemType.String); }
		}

		public esQueryItem EquipmentVendor2
		{
			get { return new esQueryItem(this, "EquipmentVendor2", esSystemType.String); }
		}

		public esQueryItem EquipmentCost1
		{
			// Decimal, so filter values are compared exactly rather than as floating point.
			get { return new esQueryItem(this, "EquipmentCost1", esSystemType.Decimal); }
		}

		public esQueryItem EquipmentCost2
		{
			get { return new esQueryItem(this, "EquipmentCost2", esSystemType.Decimal); }
		}

		public esQueryItem Image
		{
			// ByteArray column; selecting it brings the whole image into each returned row.
			get { return new esQueryItem(this, "Image", esSystemType.ByteArray); }
		}

		public esQueryItem ImagePath
		{
			get { return new esQueryItem(this, "ImagePath", esSystemType.String); }
		}

		public esQueryItem DocumentPath
		{
			get { return new esQueryItem(this, "DocumentPath", esSystemType.String); }
		}

		public esQueryItem DWGIconPath
		{
			get { return new esQueryItem(this, "DWGIconPath", esSystemType.String); }
		}

		public esQueryItem Sku
		{
			// Property Sku maps to column SKU, so rename one without the other only deliberately.
			get { return new esQueryItem(this, "SKU", esSystemType.String); }
		}

		public esQueryItem Approved
		{
			get { return new esQueryItem(this, "Approved", esSystemType.Boolean); }
		}

		public esQueryItem Category
		{
			get { return new esQueryItem(this, "Category", esSystemType.String); }
		}

		public esQueryItem IndustrySectors
		{
			get { return new esQueryItem(this, "IndustrySectors", esSystemType.String); }
		}

		public esQueryItem Synonyms
		{
			get { return new esQueryItem(this, "Synonyms", esSystemType.String); }
		}

		public esQueryItem DisplayParams
		{
			get { return new esQueryItem(this, "DisplayParams", esSystemType.String); }
		}

		public esQueryItem User1
		{
			get { return new esQueryItem(this, "User1", esSystemType.String); }
		}

		public esQueryItem User2
		{
			get { return new esQueryItem(this, "User2", esSystemType.String); }
		}

		public esQueryItem User3
		{
			get { return new esQueryItem(this, "User3", esSystemType.String); }
		}

		public esQueryItem User4
		{
			get { return new esQueryItem(this, "User4", esSystemType.String); }
		}

		public esQueryItem ModifiedBy
		{
			get { return new esQueryItem(this, "ModifiedBy", esSystemType.Int32); }
		}

		public esQueryItem ModifiedOn
		{
			get { return new esQueryItem(this, "ModifiedOn", esSystemType.DateTime); }
		}

		public esQueryItem CreatedOn
		{
			get { return new esQueryItem(this, "CreatedOn", esSystemType.DateTime); }
		}
	}

	[Serializable]
	[System.Diagnostics.DebuggerDisplay("LastQuery = {es.LastQuery}")]
	public class EquipmentQuery : esEquipmentQuery
	{
		public EquipmentQuery()
		{
		}

		/// <summary>
		/// The alias names this query when it is joined with others.
		/// </summary>
		public EquipmentQuery(string joinAlias)
		{
			// With an alias set, this query's columns are qualified by it in a join, which lets
			// the same table take part twice.
			this.es.JoinAlias = joinAlias;
		}
	}
}
