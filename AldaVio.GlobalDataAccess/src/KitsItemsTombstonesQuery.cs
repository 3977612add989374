/*
 * Concrete query over KitsItems_tombstones. The second constructor stores a join alias in
 * es.JoinAlias for when this query takes part in a join.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	[System.Diagnostics.DebuggerDisplay("LastQuery = {es.LastQuery}")]
	public class KitsItemsTombstonesQuery : esKitsItemsTombstonesQuery
	{
		public KitsItemsTombstonesQuery()
		{

		}
		
		public KitsItemsTombstonesQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}


    }
}
