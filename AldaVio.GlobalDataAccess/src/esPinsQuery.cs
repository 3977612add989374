/*
 * Query base for the Pins table. Each property returns an esQueryItem naming one column and its
 * type, and callers build where clauses from these items, such as query.PinoutGUID == guid in the
 * entity's primary key load. Column metadata comes from PinsMetadata.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

using AldaVio.GlobalDataAccess;

	
namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	public abstract class esPinsQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get { return PinsMetadata.Meta(); }
		}
		

		
		/// <summary>
		/// A new item is created on every access, so two reads of the same property give separate
		/// objects, each bound to this query.
		/// </summary>
		public esQueryItem PinoutGUID
		{
			get { return new esQueryItem(this, "PinoutGUID", esSystemType.Guid); }
		} 
		
		public esQueryItem FkConnector
		{
			get { return new esQueryItem(this, "FkConnector", esSystemType.Guid); }
		} 
		
		public esQueryItem PinOutKey
		{
			get { return new esQueryItem(this, "PinOutKey", esSystemType.Int32); }
		} 
		
		public esQueryItem ConnectorKey
		{
			get { return new esQueryItem(this, "ConnectorKey", esSystemType.Int32); }
		} 
		
		public esQueryItem ConnectorName
		{
			get { return new esQueryItem(this, "ConnectorName", esSystemType.String); }
		} 
		
		public esQueryItem ProfileName
		{
			get { return new esQueryItem(this, "ProfileName", esSystemType.String); }
		} 
		
		public esQueryItem PinNumber
		{
			get { return new esQueryItem(this, "PinNumber", esSystemType.String); }
		} 
		
		public esQueryItem Function
		{
			get { return new esQueryItem(this, "Function", esSystemType.String); }
		} 
		
		public esQueryItem Conductor
		{
			get { return new esQueryItem(this, "Conductor", esSystemType.String); }
		} 
		
		public esQueryItem JumperedTo
		{
			get { return new esQueryItem(this, "JumperedTo", esSystemType.String); }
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
}
