/*
 * Typed EntitySpaces collection base for SignalTypes entities. InitQuery links a query to this
 * collection so that its loaded DataTable fills the collection, and HookupQuery routes
 * framework-supplied queries through the same wiring. The attach, detach, combine and indexer
 * members cast the base results to SignalTypes.
 */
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
	[Serializable]
	abstract public class esSignalTypesCollection : esEntityCollection
	{
		public esSignalTypesCollection()
		{

		}

		protected override string GetCollectionName()
		{
			return "SignalTypesCollection";
		}


		#region Query Logic
		/// <summary>
		/// Gives the query this collection's connection and load callback; it must run before the
		/// query loads, or the results never reach this collection.
		/// </summary>
		protected void InitQuery(esSignalTypesQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		/// <summary>
		/// Fills the collection from the loaded table and reports true only when at least one row
		/// arrived.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esSignalTypesQuery);
		}
		#endregion

		virtual public SignalTypes DetachEntity(SignalTypes entity)
		{
			return base.DetachEntity(entity) as SignalTypes;
		}

		virtual public SignalTypes AttachEntity(SignalTypes entity)
		{
			return base.AttachEntity(entity) as SignalTypes;
		}

		virtual public void Combine(SignalTypesCollection collection)
		{
			base.Combine(collection);
		}

		public SignalTypes this[int index]
		{
			get
			{
				return base[index] as SignalTypes;
			}
		}

		public override Type GetEntityType()
		{
			return typeof(SignalTypes);
		}

		#region Fill By Functions

		#endregion

		#region Static Quick Access Functions

		#endregion
	}
}
