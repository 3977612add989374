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
	#region KitsRelationsTombstonesQuery
	
	/// <summary>
	/// The query columns for the KitsRelations tombstone table. Each access builds a new query item
	/// bound to this query, typed to match the column: Guid for Id and DeletedPK, DateTime for
	/// DeletedDate.
	/// </summary>
	[Serializable]
	public abstract class esKitsRelationsTombstonesQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return KitsRelationsTombstonesMetadata.Meta();
			}
		}
		
		public esQueryItem Id
		{
			get
			{
				return new esQueryItem(this, KitsRelationsTombstonesMetadata.ColumnNames.Id, esSystemType.Guid);
			}
		} 
		
		public esQueryItem DeletedPK
		{
			get
			{
				return new esQueryItem(this, KitsRelationsTombstonesMetadata.ColumnNames.DeletedPK, esSystemType.Guid);
			}
		} 
		
		public esQueryItem DeletedDate
		{
			get
			{
				return new esQueryItem(this, KitsRelationsTombstonesMetadata.ColumnNames.DeletedDate, esSystemType.DateTime);
			}
		} 
		
	}
	
	#endregion
	
	[Serializable]
	[DebuggerDisplay("LastQuery = {es.LastQuery}")]
	public class KitsRelationsTombstonesQuery : esKitsRelationsTombstonesQuery
	{
		public KitsRelationsTombstonesQuery() {}
		/// <summary>
		/// The alias names this query's table when it is used in a join.
		/// </summary>
		public KitsRelationsTombstonesQuery(string joinAlias) { this.es.JoinAlias = joinAlias; }
	}
}
