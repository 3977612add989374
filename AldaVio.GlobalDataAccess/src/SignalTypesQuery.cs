using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace AldaVio.GlobalDataAccess
{
	/// <summary>
	/// Typed column accessors for building queries against the SignalTypes table.
	/// </summary>
	[Serializable]
	abstract public class esSignalTypesQuery : esDynamicQuery
	{
		/// <summary>
		/// All queries share the singleton metadata, so column names here must match
		/// SignalTypesMetadata.ColumnNames.
		/// </summary>
		override protected IMetadata Meta { get { return SignalTypesMetadata.Meta(); } }

		public esQueryItem SigGUID
		{
			// Each access builds a new query item. The string is the database column name, not the
			// property name.
			get { return new esQueryItem(this, "SigGUID", esSystemType.Guid); }
		}

		public esQueryItem Pk
		{
			// Property Pk maps to column "PK".
			get { return new esQueryItem(this, "PK", esSystemType.Int32); }
		}

		public esQueryItem Type
		{
			get { return new esQueryItem(this, "Type", esSystemType.String); }
		}

		public esQueryItem Color
		{
			get { return new esQueryItem(this, "Color", esSystemType.String); }
		}

		public esQueryItem LineType
		{
			get { return new esQueryItem(this, "LineType", esSystemType.String); }
		}

		public esQueryItem SignalType
		{
			get { return new esQueryItem(this, "SignalType", esSystemType.String); }
		}

		public esQueryItem OnLayer
		{
			get { return new esQueryItem(this, "OnLayer", esSystemType.String); }
		}

		public esQueryItem CableManu
		{
			get { return new esQueryItem(this, "CableManu", esSystemType.String); }
		}

		public esQueryItem CableType
		{
			get { return new esQueryItem(this, "CableType", esSystemType.String); }
		}

		public esQueryItem CableNoPrefix
		{
			get { return new esQueryItem(this, "CableNoPrefix", esSystemType.String); }
		}

		public esQueryItem CableNoRange
		{
			get { return new esQueryItem(this, "CableNoRange", esSystemType.String); }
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
	/// Concrete query type. The collection's Query property creates instances of it.
	/// </summary>
	[Serializable]
	[System.Diagnostics.DebuggerDisplay("LastQuery = {es.LastQuery}")]
	public class SignalTypesQuery : esSignalTypesQuery
	{
		public SignalTypesQuery()
		{
		}

		/// <summary>
		/// The alias names this query when it is joined with others.
		/// </summary>
		public SignalTypesQuery(string joinAlias)
		{
			// Required when the same table appears more than once in a join, so its columns can be
			// told apart.
			this.es.JoinAlias = joinAlias;
		}
	}
}
