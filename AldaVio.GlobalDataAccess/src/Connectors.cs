using System;
using System.Collections.Generic;
using System.Data;
using System.Xml.Serialization;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Core;

namespace AldaVio.GlobalDataAccess
{

	#region Connectors
	/// <summary>
	/// Concrete connector entity. It links pins by foreign key and records a tombstone when a
	/// connector is deleted.
	/// </summary>
	[Serializable]
	[System.Diagnostics.DebuggerDisplay("Connectors ({ConnectorGUID})")]
	public class Connectors : esConnectors
	{
		#region PinsCollectionByFkConnector
		
		private PinsCollection _PinsCollectionByFkConnector;

		[XmlIgnore]
		public PinsCollection PinsCollectionByFkConnector
		{
			get 
			{ 
				// Built and loaded once on first access. Later reads return the cached collection
				// even if the database changes; assigning null drops the cache.
				if(_PinsCollectionByFkConnector == null)
				{
					_PinsCollectionByFkConnector = new PinsCollection();
					// Copies only the connection name, so the pins use the same named connection.
					_PinsCollectionByFkConnector.es.Connection.Name = this.es.Connection.Name;
					// Registered so the pins are saved after this connector and can pick up its
					// key.
					this.SetPostSave("PinsCollectionByFkConnector", _PinsCollectionByFkConnector);
				
					// A new connector without a key gets an empty collection. Its pins receive the
					// key in ApplyPostSaveKeys.
					if (ConnectorGUID.HasValue) 
					{
						_PinsCollectionByFkConnector.Query.Where(_PinsCollectionByFkConnector.Query.FkConnector == ConnectorGUID);
						_PinsCollectionByFkConnector.Query.Load();

						// Auto-hookup Foreign Keys
						_PinsCollectionByFkConnector.fks.Add("FkConnector", ConnectorGUID);
					}
				}
				return _PinsCollectionByFkConnector; 
			}
			
			set
			{
				// Only null is accepted. Assigning null clears the cache and the post-save link,
				// so the next read reloads.
				if(value != null) throw new Exception("'value' Must be null");
				if(_PinsCollectionByFkConnector != null)
				{
					this.RemovePostSave("PinsCollectionByFkConnector");
					_PinsCollectionByFkConnector = null;
					
					this.OnPropertyChanged("PinsCollectionByFkConnector");
				}
			}
		}
		#endregion

		/// <summary>
		/// Marks the Entity for deletion. When the Entity is saved, it will be deleted in the database.
		/// </summary>
		public override void MarkAsDeleted()
		{
            // The tombstone is written only when the entity belongs to a ConnectorsCollection. A
            // standalone entity is deleted without one.
            ConnectorsCollection collection = (ConnectorsCollection)base.Collection;

            if (collection != null)
            {
                ConnectorsTombstonesCollection tombstonesCollection = collection.GetTombstonesCollection();

                ConnectorsTombstonesCollection coll = new ConnectorsTombstonesCollection();
                coll.es.Connection = tombstonesCollection.es.Connection;
                // Checks the database for an existing tombstone for this key, so repeated deletes
                // do not add duplicates.
                coll.Query.Where(coll.Query.DeletedPK.Equal(this.ConnectorGUID));
                if (!coll.Query.Load())
                {
                    ConnectorsTombstones tombstone = tombstonesCollection.AddNew();
                    // Local time is recorded, not UTC.
                    tombstone.DeletedDate = DateTime.Now;
                    tombstone.DeletedPK = this.ConnectorGUID;

                    System.Console.WriteLine("Added Tombstone");
                }
            }

            // Runs after the tombstone is queued, so the tombstone is in place before the row is
            // marked for deletion.
            base.MarkAsDeleted();
		}

		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			// Exposes the pins as a child list for hierarchical binding.
			props.Add(new esPropertyDescriptor(this, "PinsCollectionByFkConnector", typeof(PinsCollection), new Pins()));
	
			return props;
		}
		
		/// <summary>
		/// Called in ApplyPreSave
		/// </summary>
		override protected void ApplyPreSaveKeys()
		{
		}

		/// <summary>
		/// If the PrimaryKey is an identity column or a computed column this 
		///	function is called after the insert. 
		/// </summary>
		override protected void ApplyPostSaveKeys()
		{
			if(_PinsCollectionByFkConnector != null)
			{
				foreach(Pins obj in _PinsCollectionByFkConnector)
				{
					if(obj.es.IsAdded)
					{
						// Only newly added pins are stamped with this connector's key; existing
						// pins keep their foreign key.
						obj.FkConnector = this.ConnectorGUID;
					}
				}
			}			
		}
		
		// Called in ApplyPostOneSave
		override protected void ApplyPostOneSaveKeys()
		{
	
		}

		public Connectors()
		{
		}

		public Connectors(DataRow row) : base(row)
		{
		}
		
		#region Custom Provider Properties
		override protected IMetadata Meta
		{
			get { return ConnectorsMetadata.Meta(); }
		}
		#endregion
		
		#region Query Logic
		/// <summary>
		/// Shares the cached query with the Query property, so filters added there also affect
		/// primary-key loads.
		/// </summary>
		protected override esConnectorsQuery GetDynamicQuery()
		{
			if(this.query == null)
			{
				this.query = new ConnectorsQuery();
				  this.InitQuery(query);
			}
			return this.query;
		}

		[System.ComponentModel.Browsable(false)]
		public ConnectorsQuery Query
		{
			get
			{
				if(this.query == null)
				{
				    this.query = new ConnectorsQuery();
					  this.InitQuery(query);
				}

				return this.query;
			}
		}

		/// <summary>
		/// When set to null, the next call to the Query Property will result in a
		/// call to the Constructor with no parameters. 
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// Allows you to create a Query Dynamically and Load the Entity
		/// </summary>
		/// <returns>true if successful, false if no records found</returns>
		public bool Load(ConnectorsQuery query)
		{
			// Replaces the cached query, so later Query reads return this one.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		private ConnectorsQuery query;
		#endregion
	}
	
	#endregion
}
