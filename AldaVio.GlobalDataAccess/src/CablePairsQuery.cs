/*
 * Builds typed column references for dynamic queries against the CablePairs table.
 * esCablePairsQuery has one property per column, and each returns a fresh esQueryItem that pairs
 * the column name with its system type for use in query expressions. Column metadata comes from
 * CablePairsMetadata. CablePairsQuery is the concrete form callers create, with or without a join
 * alias.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Runtime.CompilerServices;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace AldaVio.GlobalDataAccess 
{	
	/// <summary>
	/// Abstract base holding the column items; a new item is built on every property read, so items
	/// are not cached or shared between expressions.
	/// </summary>
	[Serializable]
	public abstract class esCablePairsQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get { return CablePairsMetadata.Meta(); }
		}	

		public esQueryItem PairGUID
		{
			get { return new esQueryItem(this, "PairGUID", esSystemType.Guid); }
		} 
		
		/// <summary>
		/// The property name differs from the column name: it reads as FKCableType but builds an
		/// item for the column FK_CableType.
		/// </summary>
		public esQueryItem FKCableType
		{
			get { return new esQueryItem(this, "FK_CableType", esSystemType.Guid); }
		} 
		
		public esQueryItem PairID
		{
			get { return new esQueryItem(this, "PairID", esSystemType.Int32); }
		} 
		
		public esQueryItem CableTypeID
		{
			get { return new esQueryItem(this, "CableTypeID", esSystemType.Int32); }
		} 
		
		public esQueryItem PairNumber
		{
			get { return new esQueryItem(this, "PairNumber", esSystemType.Int32); }
		} 
		
		public esQueryItem PairColorCode
		{
			get { return new esQueryItem(this, "PairColorCode", esSystemType.String); }
		} 
		
		public esQueryItem ConductorNumber
		{
			get { return new esQueryItem(this, "ConductorNumber", esSystemType.String); }
		} 
		
		public esQueryItem ConductorColor
		{
			get { return new esQueryItem(this, "ConductorColor", esSystemType.String); }
		} 
		
		public esQueryItem ConductorGauge
		{
			get { return new esQueryItem(this, "ConductorGauge", esSystemType.String); }
		} 
		
		public esQueryItem Note
		{
			get { return new esQueryItem(this, "Note", esSystemType.String); }
		} 
		
		public esQueryItem CreatedOn
		{
			get { return new esQueryItem(this, "CreatedOn", esSystemType.DateTime); }
		} 
		
		public esQueryItem ModifiedOn
		{
			get { return new esQueryItem(this, "ModifiedOn", esSystemType.DateTime); }
		} 

	}
	
	
	/// <summary>
	/// Encapsulates the 'CablePairs' table on [DBAldaVioGlobalData].
	/// </summary>
	/// <seealso cref="esCablePairsQuery"/>
	[Serializable]
	[DebuggerDisplay("LastQuery = {es.LastQuery}")]
	public class CablePairsQuery : esCablePairsQuery
	{
		public CablePairsQuery()
		{
		}			

		/// <summary>
		/// Sets es.JoinAlias so this query's columns can be told apart from another query's when
		/// the two are joined.
		/// </summary>
		public CablePairsQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}					
	}	
	
	

}
