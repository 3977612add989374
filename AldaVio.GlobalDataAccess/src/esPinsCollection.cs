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
	/// Base collection for Pins rows; connects queries to this collection so loaded rows
	/// populate it.
	/// </summary>
	[Serializable]
	abstract public class esPinsCollection : esEntityCollection
	{
		public esPinsCollection()
		{

		}

		protected override string GetCollectionName()
		{
			return "PinsCollection";
		}


		#region Query Logic
		protected void InitQuery(esPinsQuery query)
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
			this.InitQuery(query as esPinsQuery);
		}
		#endregion

		virtual public Pins DetachEntity(Pins entity)
		{
			return base.DetachEntity(entity) as Pins;
		}

		virtual public Pins AttachEntity(Pins entity)
		{
			return base.AttachEntity(entity) as Pins;
		}

		virtual public void Combine(PinsCollection collection)
		{
			base.Combine(collection);
		}

		new public Pins this[int index]
		{
			get
			{
				return base[index] as Pins;
			}
		}

		public override Type GetEntityType()
		{
			return typeof(Pins);
		}

		#region Fill By Functions

		#endregion

		#region Static Quick Access Functions

		#endregion
	}
}
