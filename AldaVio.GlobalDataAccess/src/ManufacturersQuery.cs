using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace AldaVio.GlobalDataAccess
{
	/// <summary>
	/// Typed column accessors for building queries against the Manufacturers table.
	/// </summary>
	[Serializable]
	abstract public class esManufacturersQuery : esDynamicQuery
	{
		/// <summary>
		/// Names and types here must agree with ManufacturersMetadata, or the generated SQL refers
		/// to columns that do not exist.
		/// </summary>
		override protected IMetadata Meta { get { return ManufacturersMetadata.Meta(); } }

		/// <summary>
		/// Each access returns a new item tied to this query, so taking it twice gives two separate
		/// objects.
		/// </summary>
		public esQueryItem ManuGUID
		{
			get { return new esQueryItem(this, "ManuGUID", esSystemType.Guid); }
		}

		public esQueryItem ManufacturerID
		{
			get { return new esQueryItem(this, "ManufacturerID", esSystemType.String); }
		}

		public esQueryItem ManufacturerName
		{
			get { return new esQueryItem(this, "ManufacturerName", esSystemType.String); }
		}

		public esQueryItem DisplayInEquipment
		{
			get { return new esQueryItem(this, "DisplayInEquipment", esSystemType.Boolean); }
		}

		public esQueryItem DisplayInCableTypes
		{
			get { return new esQueryItem(this, "DisplayInCableTypes", esSystemType.Boolean); }
		}

		/// <summary>
		/// The name keeps the spelling used by the column in the metadata; changing it here alone
		/// breaks the match.
		/// </summary>
		public esQueryItem ManfacturerWebSite
		{
			get { return new esQueryItem(this, "ManfacturerWebSite", esSystemType.String); }
		}

		/// <summary>
		/// ByteArray matches the image column mapped to System.Byte[] in the metadata.
		/// </summary>
		public esQueryItem ManufacturerImage
		{
			get { return new esQueryItem(this, "ManufacturerImage", esSystemType.ByteArray); }
		}

		public esQueryItem UserAdded
		{
			get { return new esQueryItem(this, "UserAdded", esSystemType.String); }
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
	public class ManufacturersQuery : esManufacturersQuery
	{
		public ManufacturersQuery()
		{
		}

		/// <summary>
		/// The alias names this query when it is joined with others.
		/// </summary>
		public ManufacturersQuery(string joinAlias)
		{
			// Every query item taken from this instance refers to it, so the alias set here
			// applies to all of them.
			this.es.JoinAlias = joinAlias;
		}
	}
}
