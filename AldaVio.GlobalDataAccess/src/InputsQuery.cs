/*
 * Defines the typed query classes for the Inputs table, sharing InputsMetadata with the entity and
 * collection. Each property builds a new esQueryItem that names a column and its type, for use in
 * Where expressions such as the InputGUID and tombstone lookups. InputsQuery is the concrete class
 * that entities and collections create lazily, and it can carry a join alias.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]	
	abstract public class esInputsQuery : esDynamicQuery
	{
		#region IMetadataExposer Members
		override protected IMetadata Meta { get{ return InputsMetadata.Meta(); } }
		#endregion
		
		
		#region QueryItemFromName Methods
		/// <summary>
		/// Each access returns a new item; nothing is cached, so items can be combined freely in
		/// one expression.
		/// </summary>
		public esQueryItem InputGUID
		{
			get { return new esQueryItem(this, "InputGUID", esSystemType.Guid); }
		}
		
		public esQueryItem FKEquip
		{
			// This property's column name is FK_Equip, which differs from the property name.
			get { return new esQueryItem(this, "FK_Equip", esSystemType.Guid); }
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
		
		public esQueryItem InputID
		{
			get { return new esQueryItem(this, "InputID", esSystemType.Int32); }
		}
		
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
		
		#endregion	
	
	}

	[Serializable]
	[System.Diagnostics.DebuggerDisplay("LastQuery = {es.LastQuery}")]
	public class InputsQuery : esInputsQuery
	{
		public InputsQuery()
		{
		}

		/// <summary>
		/// Sets the alias this query uses when it is joined with another query.
		/// </summary>
		public InputsQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
