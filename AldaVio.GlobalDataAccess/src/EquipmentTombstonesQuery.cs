using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;
using System.Diagnostics;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace AldaVio.GlobalDataAccess
{
	#region EquipmentTombstonesQuery
	
	/// <summary>
	/// The query columns for the Equipment tombstone table. Each access builds a new query item
	/// bound to this query, typed to match the column: Guid for Id and DeletedPK, DateTime for
	/// DeletedDate.
	/// </summary>
	[Serializable]
	public abstract class esEquipmentTombstonesQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return EquipmentTombstonesMetadata.Meta();
			}
		}
		
		public esQueryItem Id
		{
			get
			{
				return new esQueryItem(this, EquipmentTombstonesMetadata.ColumnNames.Id, esSystemType.Guid);
			}
		} 
		
		public esQueryItem DeletedPK
		{
			get
			{
				return new esQueryItem(this, EquipmentTombstonesMetadata.ColumnNames.DeletedPK, esSystemType.Guid);
			}
		} 
		
		public esQueryItem DeletedDate
		{
			get
			{
				return new esQueryItem(this, EquipmentTombstonesMetadata.ColumnNames.DeletedDate, esSystemType.DateTime);
			}
		} 
		
	}
	
	#endregion
	
	[Serializable]
	[DebuggerDisplay("LastQuery = {es.LastQuery}")]
	public class EquipmentTombstonesQuery : esEquipmentTombstonesQuery
	{
		public EquipmentTombstonesQuery() {}
		/// <summary>
		/// The alias names this query's table when it is used in a join.
		/// </summary>
		public EquipmentTombstonesQuery(string joinAlias) { this.es.JoinAlias = joinAlias; }
	}
}
