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
	/// Base collection for KitsRelations rows; connects queries to this collection so loaded rows
	/// populate it.
	/// </summary>
	[Serializable]
	abstract public class esKitsRelationsCollection : esEntityCollection
	{
		public esKitsRelationsCollection()
		{

		}

		protected override string GetCollectionName()
		{
			return "KitsRelationsCollection";
		}


		#region Query Logic
		protected void InitQuery(esKitsRelationsQuery query)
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
			this.InitQuery(query as esKitsRelationsQuery);
		}
		#endregion

		virtual public KitsRelations DetachEntity(KitsRelations entity)
		{
			return base.DetachEntity(entity) as KitsRelations;
		}

		virtual public KitsRelations AttachEntity(KitsRelations entity)
		{
			return base.AttachEntity(entity) as KitsRelations;
		}

		virtual public void Combine(KitsRelationsCollection collection)
		{
			base.Combine(collection);
		}

		new public KitsRelations this[int index]
		{
			get
			{
				return base[index] as KitsRelations;
			}
		}

		public override Type GetEntityType()
		{
			return typeof(KitsRelations);
		}

		#region Fill By Functions

		#endregion

		#region Static Quick Access Functions

		#endregion
	}
}
