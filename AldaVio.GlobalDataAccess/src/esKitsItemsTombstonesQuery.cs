/*
 * Column accessors for queries on KitsItems_tombstones, with types taken from
 * KitsItemsTombstonesMetadata. Each property access builds a fresh esQueryItem bound to this
 * query, using the database column name (ID, not Id) and its system type.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	abstract public class esKitsItemsTombstonesQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get { return KitsItemsTombstonesMetadata.Meta(); }
		}
		
		#region Columns
		
        public esQueryItem Id
        {
            get { return new esQueryItem(this, "ID", esSystemType.Guid); }
        }
		
		public esQueryItem DeletedPK
		{
			get { return new esQueryItem(this, "DeletedPK", esSystemType.Guid); }
		}
		
		public esQueryItem DeletedDate
		{
			get { return new esQueryItem(this, "DeletedDate", esSystemType.DateTime); }
		}
		#endregion
		
	}
}
