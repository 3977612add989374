/*
 * Query classes for the Connectors and ColorCodes tables, built on esDynamicQuery. Each query-item
 * property returns a new esQueryItem that names a database column and its system type, for use in
 * Where clauses and similar query calls. Each abstract class also supplies its table's metadata,
 * and the concrete classes add a constructor that sets a join alias.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using EntitySpaces.Interfaces;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	abstract public class esConnectorsQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ConnectorsMetadata.Meta();
			}
		}	
	
	#region QueryItems

		public esQueryItem ConnectorGUID
		{
			get
			{
				// A new item is built on every access, tied to this query instance.
				return new esQueryItem(this, "ConnectorGUID", esSystemType.Guid);
			}
		}

		public esQueryItem PrimaryKey
		{
			get
			{
				// The column name "Primary key" contains a space and differs from the property
				// name PrimaryKey.
				return new esQueryItem(this, "Primary key", esSystemType.Int32);
			}
		}

		public esQueryItem Connector
		{
			get
			{
				return new esQueryItem(this, "Connector", esSystemType.String);
			}
		}

		public esQueryItem Description
		{
			get
			{
				return new esQueryItem(this, "Description", esSystemType.String);
			}
		}

		public esQueryItem DefaultPinOut
		{
			get
			{
				return new esQueryItem(this, "DefaultPinOut", esSystemType.String);
			}
		}

		public esQueryItem Manufacturer
		{
			get
			{
				return new esQueryItem(this, "Manufacturer", esSystemType.String);
			}
		}

		public esQueryItem PartNumber
		{
			get
			{
				return new esQueryItem(this, "PartNumber", esSystemType.String);
			}
		}

		public esQueryItem TerminationMethod
		{
			get
			{
				return new esQueryItem(this, "TerminationMethod", esSystemType.String);
			}
		}

		public esQueryItem ConnVendor1
		{
			get
			{
				return new esQueryItem(this, "ConnVendor1", esSystemType.String);
			}
		}

		public esQueryItem ConnVendor2
		{
			get
			{
				return new esQueryItem(this, "ConnVendor2", esSystemType.String);
			}
		}

		public esQueryItem ConnCost1
		{
			get
			{
				// Costs are typed as Double, so comparisons use binary floating point.
				return new esQueryItem(this, "ConnCost1", esSystemType.Double);
			}
		}

		public esQueryItem ConnCost2
		{
			get
			{
				return new esQueryItem(this, "ConnCost2", esSystemType.Double);
			}
		}

		public esQueryItem ModifiedBy
		{
			get
			{
				return new esQueryItem(this, "ModifiedBy", esSystemType.Int32);
			}
		}

		public esQueryItem ModifiedOn
		{
			get
			{
				return new esQueryItem(this, "ModifiedOn", esSystemType.DateTime);
			}
		}

		public esQueryItem CreatedOn
		{
			get
			{
				return new esQueryItem(this, "CreatedOn", esSystemType.DateTime);
			}
		}
		
	#endregion
		
	}
	
	
	
	[Serializable]
	[System.Diagnostics.DebuggerDisplay("LastQuery = {es.LastQuery}")]
	public class ConnectorsQuery : esConnectorsQuery
	{		
		public ConnectorsQuery() : base() {}	
		/// <summary>
		/// The alias names this query when it is joined to another query.
		/// </summary>
		public ConnectorsQuery(string joinAlias) : base()
		{
			this.es.JoinAlias = joinAlias;
		}	
	}
	

	[Serializable]
	abstract public class esColorCodesQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ColorCodesMetadata.Meta();
			}
		}	
	
	#region QueryItems

		public esQueryItem ColorCodeGUID
		{
			get
			{
				return new esQueryItem(this, "ColorCodeGUID", esSystemType.Guid);
			}
		}

		public esQueryItem Ccid
		{
			get
			{
				// The property Ccid maps to the column "CCID".
				return new esQueryItem(this, "CCID", esSystemType.Int32);
			}
		}

		public esQueryItem CCName
		{
			get
			{
				return new esQueryItem(this, "CCName", esSystemType.String);
			}
		}

		public esQueryItem CCDescription
		{
			get
			{
				return new esQueryItem(this, "CCDescription", esSystemType.String);
			}
		}

		public esQueryItem ConductorNumber
		{
			get
			{
				return new esQueryItem(this, "ConductorNumber", esSystemType.String);
			}
		}

		public esQueryItem ColorCode
		{
			get
			{
				return new esQueryItem(this, "ColorCode", esSystemType.String);
			}
		}

		public esQueryItem Notes
		{
			get
			{
				return new esQueryItem(this, "Notes", esSystemType.String);
			}
		}

		public esQueryItem ModifiedBy
		{
			get
			{
				return new esQueryItem(this, "ModifiedBy", esSystemType.Int32);
			}
		}

		public esQueryItem ModifiedOn
		{
			get
			{
				return new esQueryItem(this, "ModifiedOn", esSystemType.DateTime);
			}
		}

		/// <summary>
		/// Both ModifiedOn and CreatedOn compare as DateTime values.
		/// </summary>
		public esQueryItem CreatedOn
		{
			get
			{
				return new esQueryItem(this, "CreatedOn", esSystemType.DateTime);
			}
		}
		
	#endregion
		
	}
	
	
	
	[Serializable]
	[System.Diagnostics.DebuggerDisplay("LastQuery = {es.LastQuery}")]
	public class ColorCodesQuery : esColorCodesQuery
	{		
		public ColorCodesQuery() : base() {}	
		/// <summary>
		/// As with ConnectorsQuery, the alias identifies this query in joins.
		/// </summary>
		public ColorCodesQuery(string joinAlias) : base()
		{
			this.es.JoinAlias = joinAlias;
		}	
	}
	
}
