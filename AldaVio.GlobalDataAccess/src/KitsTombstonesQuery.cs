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
	#region KitsTombstonesQuery
	
	/// <summary>
	/// The query columns for the Kits tombstone table. Each access builds a new query item
	/// bound to this query, typed to match the column: Guid for Id and DeletedPK, DateTime for
	/// DeletedDate.
	/// </summary>
	[Serializable]
	public abstract class esKitsTombstonesQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return KitsTombstonesMetadata.Meta();
			}
		}
		
		public esQueryItem Id
		{
			get
			{
				return new esQueryItem(this, KitsTombstonesMetadata.ColumnNames.Id, esSystemType.Guid);
			}
		} 
		
		public esQueryItem DeletedPK
		{
			get
			{
				return new esQueryItem(this, KitsTombstonesMetadata.ColumnNames.DeletedPK, esSystemType.Guid);
			}
		} 
		
		public esQueryItem DeletedDate
		{
			get
			{
				return new esQueryItem(this, KitsTombstonesMetadata.ColumnNames.DeletedDate, esSystemType.DateTime);
			}
		} 
		
	}
	
	#endregion
	
	[Serializable]
	[DebuggerDisplay("LastQuery = {es.LastQuery}")]
	public class KitsTombstonesQuery : esKitsTombstonesQuery
	{
		public KitsTombstonesQuery() {}
		/// <summary>
		/// The alias names this query's table when it is used in a join.
		/// </summary>
		public KitsTombstonesQuery(string joinAlias) { this.es.JoinAlias = joinAlias; }
	}
}
