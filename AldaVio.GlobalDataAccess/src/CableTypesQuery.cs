using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace AldaVio.GlobalDataAccess
{
	/// <summary>
	/// Typed column accessors for building queries against the CableTypes table.
	/// </summary>
	[Serializable]
	abstract public class esCableTypesQuery : esDynamicQuery
	{
		/// <summary>
		/// Queries resolve columns and provider maps through CableTypesMetadata, so the column
		/// strings below must match its ColumnNames.
		/// </summary>
		override protected IMetadata Meta { get { return CableTypesMetadata.Meta(); } }

		/// <summary>
		/// Each property returns a new item bound to this query. The system type must match the
		/// column's type in CableTypesMetadata.
		/// </summary>
		public esQueryItem CableTypeGUID
		{
			get { return new esQueryItem(this, "CableTypeGUID", esSystemType.Guid); }
		}

		public esQueryItem CableTypeID
		{
			get { return new esQueryItem(this, "CableTypeID", esSystemType.Int32); }
		}

		public esQueryItem ManufacturerID
		{
			get { return new esQueryItem(this, "ManufacturerID", esSystemType.String); }
		}

		public esQueryItem CableType
		{
			get { return new esQueryItem(this, "CableType", esSystemType.String); }
		}

		public esQueryItem CableDescription
		{
			get { return new esQueryItem(this, "CableDescription", esSystemType.String); }
		}

		public esQueryItem CableMultiCore
		{
			get { return new esQueryItem(this, "CableMultiCore", esSystemType.Boolean); }
		}

		public esQueryItem CableCoreNumber
		{
			get { return new esQueryItem(this, "CableCoreNumber", esSystemType.String); }
		}

		public esQueryItem CableCoreScheme
		{
			get { return new esQueryItem(this, "CableCoreScheme", esSystemType.String); }
		}

		public esQueryItem CableRating
		{
			get { return new esQueryItem(this, "CableRating", esSystemType.String); }
		}

		public esQueryItem CableConductors
		{
			get { return new esQueryItem(this, "CableConductors", esSystemType.String); }
		}

		public esQueryItem CableStandardLen
		{
			get { return new esQueryItem(this, "CableStandardLen", esSystemType.String); }
		}

		public esQueryItem CableWeight
		{
			get { return new esQueryItem(this, "CableWeight", esSystemType.String); }
		}

		public esQueryItem CableOD
		{
			get { return new esQueryItem(this, "CableOD", esSystemType.String); }
		}

		public esQueryItem CableCharZ
		{
			get { return new esQueryItem(this, "CableCharZ", esSystemType.String); }
		}

		public esQueryItem CableGuage
		{
			get { return new esQueryItem(this, "CableGuage", esSystemType.String); }
		}

		public esQueryItem CableVendor1
		{
			get { return new esQueryItem(this, "CableVendor1", esSystemType.String); }
		}

		public esQueryItem CableVendor2
		{
			get { return new esQueryItem(this, "CableVendor2", esSystemType.String); }
		}

		/// <summary>
		/// Costs are filtered as Decimal, matching the money columns.
		/// </summary>
		public esQueryItem CableCost1
		{
			get { return new esQueryItem(this, "CableCost1", esSystemType.Decimal); }
		}

		public esQueryItem CableCost2
		{
			get { return new esQueryItem(this, "CableCost2", esSystemType.Decimal); }
		}

		public esQueryItem CableShielding
		{
			get { return new esQueryItem(this, "CableShielding", esSystemType.String); }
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

	/// <summary>
	/// The concrete query type that collections of CableTypes use. The debugger display shows the
	/// SQL of the last run.
	/// </summary>
	[Serializable]
	[System.Diagnostics.DebuggerDisplay("LastQuery = {es.LastQuery}")]
	public class CableTypesQuery : esCableTypesQuery
	{
		public CableTypesQuery()
		{
		}

		/// <summary>
		/// The alias names this query when it is joined with others.
		/// </summary>
		public CableTypesQuery(string joinAlias)
		{
			// Set before any join is built, so the alias applies to every column item taken from
			// this query.
			this.es.JoinAlias = joinAlias;
		}
	}
}
