/*
 * Represents one PinOutProfiles record on top of esPinOutProfiles. GetDynamicQuery and Query both
 * create one cached query object on demand and wire it up with InitQuery. LoadByPrimaryKey's
 * dynamic path and caller-built filters therefore share that query until QueryReset clears it.
 * MarkAsDeleted first queues a tombstone row in the owning collection's tombstone set, unless the
 * database already holds one for this key, and then hands over to the base deletion.
 */
#region using directives

using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Diagnostics;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using AldaVio.GlobalDataAccess;

#endregion

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	[DebuggerDisplay("PinOutProfiles ({PinoutGUID})")]
	public class PinOutProfiles : esPinOutProfiles
	{
		/// <summary>
		/// Shared by GetDynamicQuery, Query and Load; null until first use or after QueryReset.
		/// </summary>
		private PinOutProfilesQuery query = null;
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			return props;
		}
		
		protected override void ApplyPreSaveKeys()
		{
		}
		
		protected override void ApplyPostSaveKeys()
		{
		}
		
		protected override void ApplyPostOneSaveKeys()
		{
		}
		
		public PinOutProfiles()
		{
		}
		
		public PinOutProfiles(DataRow row)
			: base(row)
		{
		}
	
		protected override IMetadata Meta
		{
			get { return PinOutProfilesMetadata.Meta(); }
		}
		
	    /// <summary>
	    /// The base class's dynamic LoadByPrimaryKey path calls this, so that path filters the same
	    /// cached object that Query exposes.
	    /// </summary>
	    protected override esPinOutProfilesQuery GetDynamicQuery()
	    {
			if (this.query == null)
			{
				this.query = new PinOutProfilesQuery();
				this.InitQuery(query);
			}
			return this.query;
	    }
		
	    [Browsable(false)]
	    public PinOutProfilesQuery Query
	    {
		    get
		    {
				if (this.query == null)
				{
					this.query = new PinOutProfilesQuery();
					this.InitQuery(query);
				}
				
				return this.query;
		    }
	    }
		
		public void QueryReset()
		{
			this.query = null;
		}
		
		
		/// <summary>
		/// Replaces the cached query with the caller's and points its load callback and connection
		/// at this entity. It then runs the query through the Query property, which returns that
		/// same object.
		/// </summary>
		public bool Load(PinOutProfilesQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		public override void MarkAsDeleted()
		{
			/* TOMBSTONES MODIFICATION */
			PinOutProfilesCollection collectionRef = ((PinOutProfilesCollection)base.Collection);
			// An entity not held in a collection gets no tombstone and goes straight to the base
			// deletion.
			if(collectionRef != null)
			{
				PinOutProfilesTombstonesCollection tombstones = collectionRef.GetTombstonesCollection();
				PinOutProfilesTombstonesCollection pinOutProfilesTombstonesCollection = new PinOutProfilesTombstonesCollection();
				pinOutProfilesTombstonesCollection.es.Connection = tombstones.es.Connection;
				// A separate collection, on the tombstone collection's connection, is queried for
				// this key. A new tombstone is added to the collection's tombstone set only when
				// that load returns false.
				pinOutProfilesTombstonesCollection.Query.Where(pinOutProfilesTombstonesCollection.Query.DeletedPK.Equal(PinoutGUID));
				if(pinOutProfilesTombstonesCollection.Query.Load() == false)
				{
					PinOutProfilesTombstones tombstone = tombstones.AddNew();
								tombstone.DeletedDate = DateTime.Now;
					tombstone.DeletedPK = PinoutGUID;
					System.Console.WriteLine("Added Tombstone");
				}
			}	
			/* END TOMBSTONES */
			base.MarkAsDeleted();
		}
	}
}
