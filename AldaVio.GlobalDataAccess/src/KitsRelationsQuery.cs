using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace AldaVio.GlobalDataAccess
{
	/// <summary>
	/// Typed column accessors for building queries against the KitsRelations table.
	/// </summary>
	[Serializable]
	abstract public class esKitsRelationsQuery : esDynamicQuery
	{
		override protected IMetadata Meta { get { return KitsRelationsMetadata.Meta(); } }

		public esQueryItem KitRelationGUID
		{
			// Each access returns a new item bound to this query, so items are not shared between
			// queries.
			get { return new esQueryItem(this, "KitRelationGUID", esSystemType.Guid); }
		}

		public esQueryItem Fkkit
		{
			get { return new esQueryItem(this, "Fkkit", esSystemType.Guid); }
		}

		public esQueryItem FkEquip
		{
			get { return new esQueryItem(this, "FkEquip", esSystemType.Guid); }
		}

		public esQueryItem Qty
		{
			// Qty is Int64, so comparison values should be long to match the BigInt column.
			get { return new esQueryItem(this, "Qty", esSystemType.Int64); }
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
	/// This is the concrete query callers create, since esKitsRelationsQuery is abstract.
	/// </summary>
	[Serializable]
	[System.Diagnostics.DebuggerDisplay("LastQuery = {es.LastQuery}")]
	public class KitsRelationsQuery : esKitsRelationsQuery
	{
		public KitsRelationsQuery()
		{
		}

		/// <summary>
		/// The alias names this query when it is joined with others.
		/// </summary>
		public KitsRelationsQuery(string joinAlias)
		{
			// Two KitsRelations queries in one join need different aliases, or their columns
			// cannot be told apart.
			this.es.JoinAlias = joinAlias;
		}
	}
}
