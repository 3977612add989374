using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace AldaVio.GlobalDataAccess
{
	/// <summary>
	/// Typed column accessors for building queries against the PinOutProfiles table.
	/// </summary>
	[Serializable]
	abstract public class esPinOutProfilesQuery : esDynamicQuery
	{
		/// <summary>
		/// Each column string below must match a column name in this metadata exactly, and its
		/// esSystemType must match that column's type.
		/// </summary>
		override protected IMetadata Meta { get { return PinOutProfilesMetadata.Meta(); } }

		/// <summary>
		/// Each read builds a new item bound to this query instance, so in a join take each column
		/// from the query that owns it.
		/// </summary>
		public esQueryItem PinoutGUID
		{
			// PinoutGUID is the only Guid column here; PtoPKey and ModifiedBy are Int32, the two
			// dates are DateTime, and the rest are strings.
			get { return new esQueryItem(this, "PinoutGUID", esSystemType.Guid); }
		}

		public esQueryItem PtoPKey
		{
			get { return new esQueryItem(this, "PtoPKey", esSystemType.Int32); }
		}

		public esQueryItem PinoutProfileName
		{
			get { return new esQueryItem(this, "PinoutProfileName", esSystemType.String); }
		}

		public esQueryItem Conn1
		{
			get { return new esQueryItem(this, "Conn1", esSystemType.String); }
		}

		public esQueryItem Pin1
		{
			get { return new esQueryItem(this, "Pin1", esSystemType.String); }
		}

		public esQueryItem Function1
		{
			get { return new esQueryItem(this, "Function1", esSystemType.String); }
		}

		public esQueryItem Conn2
		{
			get { return new esQueryItem(this, "Conn2", esSystemType.String); }
		}

		public esQueryItem Pin2
		{
			get { return new esQueryItem(this, "Pin2", esSystemType.String); }
		}

		public esQueryItem Function2
		{
			get { return new esQueryItem(this, "Function2", esSystemType.String); }
		}

		public esQueryItem CableManu
		{
			get { return new esQueryItem(this, "CableManu", esSystemType.String); }
		}

		public esQueryItem CablePN
		{
			get { return new esQueryItem(this, "CablePN", esSystemType.String); }
		}

		public esQueryItem Conductor
		{
			get { return new esQueryItem(this, "Conductor", esSystemType.String); }
		}

		public esQueryItem ColorCode
		{
			get { return new esQueryItem(this, "ColorCode", esSystemType.String); }
		}

		public esQueryItem PairNumber
		{
			get { return new esQueryItem(this, "PairNumber", esSystemType.String); }
		}

		public esQueryItem PairColorCode
		{
			get { return new esQueryItem(this, "PairColorCode", esSystemType.String); }
		}

		public esQueryItem Notes
		{
			get { return new esQueryItem(this, "Notes", esSystemType.String); }
		}

		public esQueryItem Gauge
		{
			get { return new esQueryItem(this, "Gauge", esSystemType.String); }
		}

		public esQueryItem Conn1JumperedTo
		{
			get { return new esQueryItem(this, "Conn1JumperedTo", esSystemType.String); }
		}

		public esQueryItem Conn2JumperedTo
		{
			get { return new esQueryItem(this, "Conn2JumperedTo", esSystemType.String); }
		}

		public esQueryItem TerminationMethod1
		{
			get { return new esQueryItem(this, "TerminationMethod1", esSystemType.String); }
		}

		public esQueryItem TerminationMethod2
		{
			get { return new esQueryItem(this, "TerminationMethod2", esSystemType.String); }
		}

		public esQueryItem DetailSheet
		{
			get { return new esQueryItem(this, "DetailSheet", esSystemType.String); }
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
	/// The debugger shows this query's es.LastQuery text instead of a type name.
	/// </summary>
	[Serializable]
	[System.Diagnostics.DebuggerDisplay("LastQuery = {es.LastQuery}")]
	public class PinOutProfilesQuery : esPinOutProfilesQuery
	{
		public PinOutProfilesQuery()
		{
		}

		/// <summary>
		/// The alias names this query when it is joined with others.
		/// </summary>
		public PinOutProfilesQuery(string joinAlias)
		{
			// Set at construction, so the alias is in place before any column item from this query
			// is built.
			this.es.JoinAlias = joinAlias;
		}
	}
}
