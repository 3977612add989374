using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using System.Data;
using System.ComponentModel.Design;
using System.Data.SqlClient;
using System.Data.SqlTypes;
#region Related Using Statements

#endregion

namespace AldaVio.GlobalDataAccess
{
	/// <summary>
	/// Base collection for RevisionNo rows; connects queries to this collection so loaded rows
	/// populate it.
	/// </summary>
	[Serializable]
	abstract public class esRevisionNoCollection : esEntityCollection
	{
		public esRevisionNoCollection()
		{

		}

		protected override string GetCollectionName()
		{
			return "RevisionNoCollection";
		}


		#region Query Logic
		protected void InitQuery(esRevisionNoQuery query)
		{
			// Query results are fed back through OnQueryLoaded, so the query must be hooked up
			// before Load is called.
			query.OnLoadDelegate = OnQueryLoaded;
			// The query shares this collection's connection, so loads go to the same database the
			// collection saves to.
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// Reports whether the load produced any rows; an empty result returns false.
			return (this.RowCount > 0) ? true : false;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esRevisionNoQuery);
		}
		#endregion

		virtual public RevisionNo DetachEntity(RevisionNo entity)
		{
			return base.DetachEntity(entity) as RevisionNo;
		}

		virtual public RevisionNo AttachEntity(RevisionNo entity)
		{
			return base.AttachEntity(entity) as RevisionNo;
		}

		virtual public void Combine(RevisionNoCollection collection)
		{
			base.Combine(collection);
		}

		new public RevisionNo this[int index]
		{
			get
			{
				return base[index] as RevisionNo;
			}
		}

		public override Type GetEntityType()
		{
			return typeof(RevisionNo);
		}

		#region Fill By Functions

		#endregion

		#region Static Quick Access Functions

		#endregion
	}
}
