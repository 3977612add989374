// Stands in for the EntitySpaces query comparison: one condition of a WHERE clause.
using System;
using System.Collections.Generic;
using EntitySpaces.Interfaces;

namespace EntitySpaces.DynamicQuery
{
	[Serializable]
	public class esComparison
	{
		private string columnName;
		private bool equal;
		private object value;

		internal esComparison(string columnName, bool equal, object value)
		{
			this.columnName = columnName;
			this.equal = equal;
			this.value = value;
		}

		/// <summary>
		/// The condition as SQL, its value added as a parameter; a null value tests IS NULL.
		/// </summary>
		internal string ToSql(List<KeyValuePair<string, object>> parameters)
		{
			string column = esDataProvider.Quote(this.columnName);
			if (this.value == null)
				return column + (this.equal ? " IS NULL" : " IS NOT NULL");
			return column + (this.equal ? " = " : " <> ") + esDataProvider.Parameter(parameters, this.value);
		}
	}
}
