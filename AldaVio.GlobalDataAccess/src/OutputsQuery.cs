using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace AldaVio.GlobalDataAccess
{
	/// <summary>
	/// Typed column accessors for building queries against the Outputs table.
	/// </summary>
	[Serializable]
	abstract public class esOutputsQuery : esDynamicQuery
	{
		/// <summary>
		/// Every name and type below must agree with OutputsMetadata, or the query refers to a
		/// column that does not exist.
		/// </summary>
		override protected IMetadata Meta { get { return OutputsMetadata.Meta(); } }

		/// <summary>
		/// Each getter builds a new item tied to this query on every access.
		/// </summary>
		public esQueryItem OutputGUID
		{
			get { return new esQueryItem(this, "OutputGUID", esSystemType.Guid); }
		}

		/// <summary>
		/// FkEquipment is a Guid while EquipmentID is an Int32; compare each with a value of its
		/// own type.
		/// </summary>
		public esQueryItem FkEquipment
		{
			get { return new esQueryItem(this, "FkEquipment", esSystemType.Guid); }
		}

		public esQueryItem EquipmentID
		{
			get { return new esQueryItem(this, "EquipmentID", esSystemType.Int32); }
		}

		public esQueryItem Name
		{
			get { return new esQueryItem(this, "Name", esSystemType.String); }
		}

		public esQueryItem Grouping
		{
			get { return new esQueryItem(this, "Grouping", esSystemType.String); }
		}

		public esQueryItem Type
		{
			get { return new esQueryItem(this, "Type", esSystemType.String); }
		}

		public esQueryItem Conn
		{
			get { return new esQueryItem(this, "Conn", esSystemType.String); }
		}

		public esQueryItem OutputID
		{
			get { return new esQueryItem(this, "OutputID", esSystemType.Int32); }
		}

		/// <summary>
		/// DisplayOrder is the one Int16 column, so values compared against it are treated as
		/// 16-bit.
		/// </summary>
		public esQueryItem DisplayOrder
		{
			get { return new esQueryItem(this, "DisplayOrder", esSystemType.Int16); }
		}

		public esQueryItem PinType
		{
			get { return new esQueryItem(this, "PinType", esSystemType.String); }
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
	public class OutputsQuery : esOutputsQuery
	{
		public OutputsQuery()
		{
		}

		/// <summary>
		/// The alias names this query when it is joined with others.
		/// </summary>
		public OutputsQuery(string joinAlias)
		{
			// Stored on this query, so every column item taken from it uses the alias.
			this.es.JoinAlias = joinAlias;
		}
	}
}
