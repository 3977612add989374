/*
 * Entity for one preferences row, built on esPreferences with its metadata from
 * PreferencesMetadata. Queries are created lazily and bound through InitQuery, so loading one
 * fills this object. Deleting an entity that sits in a collection also queues a tombstone holding
 * its PrefsGUID, unless a stored tombstone already has that key.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Diagnostics;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using AldaVio.GlobalDataAccess;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	[DebuggerDisplay("Preferences ({PrefsGUID})")]
	public class Preferences : esPreferences
	{
		private PreferencesQuery query;
		
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();			
			return props;
		}

		#region Event Handlers
		protected override void ApplyPreSaveKeys()
		{
		}
		
		protected override void ApplyPostSaveKeys()
		{
		}
		
		protected override void ApplyPostOneSaveKeys()
		{
		}
		#endregion Event Handlers

		#region Constructors
		public Preferences() : base() {}
		public Preferences(DataRow row) : base(row) {}
		#endregion Constructors

		#region SQL Builder Query Access
		
		protected override IMetadata Meta
		{
			get { return PreferencesMetadata.Meta(); }
		}
		
		/// <summary>
		/// Returns the same cached query as Query, so conditions set through either one apply when
		/// the base class loads.
		/// </summary>
		protected override esPreferencesQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new PreferencesQuery();
				this.InitQuery(this.query);
			}

			return this.query;
		}
		
		[Browsable(false)]
		public PreferencesQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new PreferencesQuery();
					this.InitQuery(this.query);
				}

				return this.query;
			}
		}

		/// <summary>
		/// The next Query or GetDynamicQuery access then builds and initialises a new query with no
		/// earlier conditions.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}

		/// <summary>
		/// The given query replaces any cached one and is bound to this entity, so its Load fills
		/// this object and the result is that Load's result.
		/// </summary>
		public bool Load(PreferencesQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);

			return this.Query.Load();
		}
		#endregion SQL Builder Query Access
		
		public override void MarkAsDeleted()
		{
			PreferencesCollection c	 = (PreferencesCollection)base.Collection;
			if(null != c)
			{
	    	  			PreferencesTombstonesCollection t = c.GetTombstonesCollection();
	    	  			// The existence check runs in a separate collection that uses t's
	    	  			// connection, so the collection that receives new tombstones is not loaded
	    	  			// into.
	    	  			PreferencesTombstonesCollection t2 = new PreferencesTombstonesCollection();
	    	  			t2.es.Connection = t.es.Connection;
	    	  			                        	  	    
				t2.Query.Where(t2.Query.DeletedPK.Equal(this.PrefsGUID));
				// A tombstone is added only when no stored row matches; an entity with no
				// collection skips this and is just marked deleted.
				if(!t2.Query.Load())
				{
	    	  					PreferencesTombstones tombstone	= t.AddNew();
	    	  					tombstone.DeletedDate = DateTime.Now;
	    	  					tombstone.DeletedPK = this.PrefsGUID;
	    	  					Console.WriteLine("Added Tombstone");
	    	  			}	    	  			
	    	  	}		  
			
			base.MarkAsDeleted(); 
		}
	}
}
