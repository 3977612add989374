/*
 * Defines the query type for RevisionNo. Each property yields a new esQueryItem naming one column
 * and its database type, and callers combine these into Where clauses such as the primary-key
 * filter in esRevisionNo. The concrete RevisionNoQuery can also carry a join alias.
 */
using System;
using System.Diagnostics;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace AldaVio.GlobalDataAccess
{	
	[Serializable]
	public abstract class esRevisionNoQuery : esDynamicQuery
	{
		protected override IMetadata Meta
		{
			get{ return RevisionNoMetadata.Meta();}
		}
		
		public esQueryItem DbRevGUID
		{
			get { return new esQueryItem(this, "DbRevGUID", esSystemType.Guid); }
		}
		
		/// <summary>
		/// The property is Pk, but the column name passed is "PK".
		/// </summary>
		public esQueryItem Pk
		{
			get { return new esQueryItem(this, "PK", esSystemType.Int32); }
		}
		
		public esQueryItem MajorRev
		{
			get { return new esQueryItem(this, "MajorRev", esSystemType.Int32); }
		}
		
		public esQueryItem MinorRev
		{
			get { return new esQueryItem(this, "MinorRev", esSystemType.Int32); }
		}
		
		public esQueryItem Comments
		{
			get { return new esQueryItem(this, "Comments", esSystemType.String); }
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
		
		protected esRevisionNoQuery()
		{
		}
		
	}

	[Serializable]
	[DebuggerDisplay("LastQuery = {es.LastQuery}")]
	public class RevisionNoQuery : esRevisionNoQuery
	{
		public RevisionNoQuery()
		{
		}

		/// <summary>
		/// Sets the alias this query is known by when it is joined with another query.
		/// </summary>
		public RevisionNoQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
