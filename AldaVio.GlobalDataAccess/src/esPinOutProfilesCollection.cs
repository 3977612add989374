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
	/// Base collection for PinOutProfiles rows; connects queries to this collection so loaded rows
	/// populate it.
	/// </summary>
	[Serializable]
	abstract public class esPinOutProfilesCollection : esEntityCollection
	{
		public esPinOutProfilesCollection()
		{

		}

		protected override string GetCollectionName()
		{
			return "PinOutProfilesCollection";
		}


		#region Query Logic
		protected void InitQuery(esPinOutProfilesQuery query)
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
			this.InitQuery(query as esPinOutProfilesQuery);
		}
		#endregion

		virtual public PinOutProfiles DetachEntity(PinOutProfiles entity)
		{
			return base.DetachEntity(entity) as PinOutProfiles;
		}

		virtual public PinOutProfiles AttachEntity(PinOutProfiles entity)
		{
			return base.AttachEntity(entity) as PinOutProfiles;
		}

		virtual public void Combine(PinOutProfilesCollection collection)
		{
			base.Combine(collection);
		}

		new public PinOutProfiles this[int index]
		{
			get
			{
				return base[index] as PinOutProfiles;
			}
		}

		public override Type GetEntityType()
		{
			return typeof(PinOutProfiles);
		}

		#region Fill By Functions

		#endregion

		#region Static Quick Access Functions

		#endregion
	}
}
