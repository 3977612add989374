using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace AldaVio.GlobalDataAccess
{
	/// <summary>
	/// Typed column accessors for building queries against the Kits table.
	/// </summary>
	[Serializable]
	abstract public class esKitsQuery : esDynamicQuery
	{
		override protected IMetadata Meta { get { return KitsMetadata.Meta(); } }

		public esQueryItem KitsGUID
		{
			// Each access returns a new item bound to this query, so items are not shared between
			// queries.
			get { return new esQueryItem(this, "KitsGUID", esSystemType.Guid); }
		}

		public esQueryItem FKManuID
		{
			get { return new esQueryItem(this, "FKManuID", esSystemType.Guid); }
		}

		public esQueryItem KitName
		{
			get { return new esQueryItem(this, "KitName", esSystemType.String); }
		}

		public esQueryItem Description
		{
			get { return new esQueryItem(this, "Description", esSystemType.String); }
		}

		public esQueryItem PartNumber
		{
			get { return new esQueryItem(this, "PartNumber", esSystemType.String); }
		}

		public esQueryItem Sku
		{
			// The property is Sku, but the column passed is SKU, matching
			// KitsMetadata.ColumnNames.Sku.
			get { return new esQueryItem(this, "SKU", esSystemType.String); }
		}

		public esQueryItem Approved
		{
			get { return new esQueryItem(this, "Approved", esSystemType.Boolean); }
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
	/// This is the concrete query callers create, since esKitsQuery is abstract.
	/// </summary>
	[Serializable]
	[System.Diagnostics.DebuggerDisplay("LastQuery = {es.LastQuery}")]
	public class KitsQuery : esKitsQuery
	{
		public KitsQuery()
		{
		}

		/// <summary>
		/// The alias names this query when it is joined with others.
		/// </summary>
		public KitsQuery(string joinAlias)
		{
			// Two Kits queries in one join need different aliases, or their columns cannot be told
			// apart.
			this.es.JoinAlias = joinAlias;
		}
	}
}
