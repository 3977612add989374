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
	#region CableTypesTombstonesQuery
	
	/// <summary>
	/// The query columns for the CableTypes tombstone table. Each access builds a new query item
	/// bound to this query, typed to match the column: Guid for Id and DeletedPK, DateTime for
	/// DeletedDate.
	/// </summary>
	[Serializable]
	public abstract class esCableTypesTombstonesQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return CableTypesTombstonesMetadata.Meta();
			}
		}
		
		public esQueryItem Id
		{
			get
			{
				return new esQueryItem(this, CableTypesTombstonesMetadata.ColumnNames.Id, esSystemType.Guid);
			}
		} 
		
		public esQueryItem DeletedPK
		{
			get
			{
				return new esQueryItem(this, CableTypesTombstonesMetadata.ColumnNames.DeletedPK, esSystemType.Guid);
			}
		} 
		
		public esQueryItem DeletedDate
		{
			get
			{
				return new esQueryItem(this, CableTypesTombstonesMetadata.ColumnNames.DeletedDate, esSystemType.DateTime);
			}
		} 
		
	}
	
	#endregion
	
	[Serializable]
	[DebuggerDisplay("LastQuery = {es.LastQuery}")]
	public class CableTypesTombstonesQuery : esCableTypesTombstonesQuery
	{
		public CableTypesTombstonesQuery() {}
		/// <summary>
		/// The alias names this query's table when it is used in a join.
		/// </summary>
		public CableTypesTombstonesQuery(string joinAlias) { this.es.JoinAlias = joinAlias; }
	}
}
