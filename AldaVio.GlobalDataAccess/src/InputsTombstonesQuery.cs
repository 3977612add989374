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
	#region InputsTombstonesQuery
	
	/// <summary>
	/// The query columns for the Inputs tombstone table. Each access builds a new query item
	/// bound to this query, typed to match the column: Guid for Id and DeletedPK, DateTime for
	/// DeletedDate.
	/// </summary>
	[Serializable]
	public abstract class esInputsTombstonesQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return InputsTombstonesMetadata.Meta();
			}
		}
		
		public esQueryItem Id
		{
			get
			{
				return new esQueryItem(this, InputsTombstonesMetadata.ColumnNames.Id, esSystemType.Guid);
			}
		} 
		
		public esQueryItem DeletedPK
		{
			get
			{
				return new esQueryItem(this, InputsTombstonesMetadata.ColumnNames.DeletedPK, esSystemType.Guid);
			}
		} 
		
		public esQueryItem DeletedDate
		{
			get
			{
				return new esQueryItem(this, InputsTombstonesMetadata.ColumnNames.DeletedDate, esSystemType.DateTime);
			}
		} 
		
	}
	
	#endregion
	
	[Serializable]
	[DebuggerDisplay("LastQuery = {es.LastQuery}")]
	public class InputsTombstonesQuery : esInputsTombstonesQuery
	{
		public InputsTombstonesQuery() {}
		/// <summary>
		/// The alias names this query's table when it is used in a join.
		/// </summary>
		public InputsTombstonesQuery(string joinAlias) { this.es.JoinAlias = joinAlias; }
	}
}
