/*
 * Concrete Pins query; the string constructor sets a join alias for use in joined queries.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using System.Diagnostics;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	[DebuggerDisplay("LastQuery = {es.LastQuery}")]
	public class PinsQuery : esPinsQuery
	{
		public PinsQuery()
		{

		}
		
		public PinsQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}

	}
}
