using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace AldaVio.GlobalDataAccess
{
	/// <summary>
	/// Typed column accessors for building queries against the KitsItems table.
	/// </summary>
	[Serializable]
	abstract public class esKitsItemsQuery : esDynamicQuery
	{
		override protected IMetadata Meta { get { return KitsItemsMetadata.Meta(); } }

		public esQueryItem PkKitGUID
		{
			get { return new esQueryItem(this, "PkKitGUID", esSystemType.Guid); }
		}

		public esQueryItem PkEquipGUID
		{
			get { return new esQueryItem(this, "PkEquipGUID", esSystemType.Guid); }
		}

		public esQueryItem CreatedOn
		{
			get { return new esQueryItem(this, "CreatedOn", esSystemType.DateTime); }
		}

		public esQueryItem ModifiedOn
		{
			get { return new esQueryItem(this, "ModifiedOn", esSystemType.DateTime); }
		}

		public esQueryItem Quantity
		{
			get { return new esQueryItem(this, "Quantity", esSystemType.Int32); }
		}
	}

	[Serializable]
	[System.Diagnostics.DebuggerDisplay("LastQuery = {es.LastQuery}")]
	public class KitsItemsQuery : esKitsItemsQuery
	{
		public KitsItemsQuery()
		{
		}

		/// <summary>
		/// The alias names this query when it is joined with others.
		/// </summary>
		public KitsItemsQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
