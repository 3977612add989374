/*
 * Builds queries against the ColorCodesTombstones table. Each property returns a new esQueryItem
 * for one column and its type (Guid or DateTime), which callers combine into conditions such as
 * DeletedPK == key. Column names and table details come from ColorCodesTombstonesMetadata.Meta().
 */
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
	#region ColorCodesTombstonesQuery
	
	[Serializable]
	public abstract class esColorCodesTombstonesQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ColorCodesTombstonesMetadata.Meta();
			}
		}
		
		public esQueryItem Id
		{
			get
			{
				return new esQueryItem(this, ColorCodesTombstonesMetadata.ColumnNames.Id, esSystemType.Guid);
			}
		} 
		
		public esQueryItem DeletedPK
		{
			get
			{
				return new esQueryItem(this, ColorCodesTombstonesMetadata.ColumnNames.DeletedPK, esSystemType.Guid);
			}
		} 
		
		public esQueryItem DeletedDate
		{
			get
			{
				return new esQueryItem(this, ColorCodesTombstonesMetadata.ColumnNames.DeletedDate, esSystemType.DateTime);
			}
		} 
		
	}
	
	#endregion
	
	[Serializable]
	[DebuggerDisplay("LastQuery = {es.LastQuery}")]
	public class ColorCodesTombstonesQuery : esColorCodesTombstonesQuery
	{
		public ColorCodesTombstonesQuery() {}
		/// <summary>
		/// Stores the alias in es.JoinAlias so that this query's columns can be told apart when it
		/// is joined to another query.
		/// </summary>
		public ColorCodesTombstonesQuery(string joinAlias) { this.es.JoinAlias = joinAlias; }
	}
}
