/*
 * Concrete Pins entity. It supplies the query object that the base class loads through, and it
 * lazily loads the parent Connectors row named by FkConnector. Before saving, it copies the
 * connector's key into FkConnector to keep the two in step. Deleting an entity that belongs to a
 * collection also records a tombstone for its primary key, unless one already exists.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections.Generic;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

using AldaVio.GlobalDataAccess;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	[System.Diagnostics.DebuggerDisplay("Pins ({PinoutGUID})")]
	public class Pins : esPins
	{
		private PinsQuery query;

		#region UpToConnectorsByFkConnector - Many To One
		/// <summary>
		/// Many to One Association
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public Connectors UpToConnectorsByFkConnector
		{
			get
			{
				// Loads only while nothing is cached and a key exists. The loaded connector uses
				// the same connection name and is registered as a pre-save object under the
				// association's name.
				if(_UpToConnectorsByFkConnector == null && FkConnector != null)
				{
					_UpToConnectorsByFkConnector = new Connectors();
					_UpToConnectorsByFkConnector.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToConnectorsByFkConnector", _UpToConnectorsByFkConnector);
					_UpToConnectorsByFkConnector.Query.Where(_UpToConnectorsByFkConnector.Query.ConnectorGUID == this.FkConnector);
					_UpToConnectorsByFkConnector.Query.Load();
				}

				return _UpToConnectorsByFkConnector;
			}
			
			set
			{
				// Drops any earlier pre-save registration before the association is replaced.
				this.RemovePreSave("UpToConnectorsByFkConnector");
				
				bool changed = this._UpToConnectorsByFkConnector != value;

				if(value == null)
				{
					this.FkConnector = null;
					this._UpToConnectorsByFkConnector = null;
				}
				else
				{
					// Setting FkConnector clears the cache through its setter, so the cache must
					// be assigned afterwards; swapping these two lines would leave the cache null.
					this.FkConnector = value.ConnectorGUID;
					this._UpToConnectorsByFkConnector = value;
					this.SetPreSave("UpToConnectorsByFkConnector", _UpToConnectorsByFkConnector);
					
				}
				
				if (changed)
				{
					this.OnPropertyChanged("UpToConnectorsByFkConnector");
				}
			}
		}
		#endregion
		#region HierarchicalProperties Implementation
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			
			return props;
		}
		
		/// <summary>
		/// 	Used internally by the entity's hierachical properties.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
			// Before a save, copies the connector's current GUID into the key, so a value the
			// connector holds at save time is picked up. Deleted rows are skipped.
			if (!this.es.IsDeleted && this._UpToConnectorsByFkConnector != null)
			{
				this.FkConnector = this._UpToConnectorsByFkConnector.ConnectorGUID;
			}
		}
		
		/// <summary>
		/// 	Used internally by the entity's hierachical properties.
		/// </summary>
		protected override void ApplyPostSaveKeys()
		{
			
		}

		/// <summary>
		/// 	Used internally by the entity's hierachical properties.
		/// </summary>
		protected override void ApplyPostOneSaveKeys() 
		{
		}
		#endregion
	
		#region Constructors
		public Pins() { }

        public Pins(DataRow row)
             : base(row) { }
		#endregion
		
		#region esDefault
		protected override IMetadata Meta
		{
			get { return PinsMetadata.Meta(); }
		}
		#endregion

		/// <summary>
		/// Reuses one cached query per entity, created and wired on first use. The Query property
		/// below shares the same cache.
		/// </summary>
		protected override esPinsQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new PinsQuery();
				this.InitQuery(this.query);
			}
			return this.query;
		}
		
		#region Query Logic
		[System.ComponentModel.Browsable(false)]
		public PinsQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new PinsQuery();
					this.InitQuery(this.query);
				}
			
				return this.query;
			}
		}
		
		/// <summary>
		/// The next use of Query builds a fresh, unfiltered query.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
		
		/// <summary>
		/// Adopts the caller's query and wires it to this entity, so its results populate this
		/// object.
		/// </summary>
		public bool Load(PinsQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		public override void MarkAsDeleted()
		{
			// Only entities held in a PinsCollection get a tombstone; a standalone entity goes
			// straight to the base delete.
			PinsCollection myCollection = (PinsCollection)Collection;
			if (myCollection != null)
			{
				PinsTombstonesCollection tombstones = myCollection.GetTombstonesCollection();

				// If the tombstone does NOT already exist then add it
				PinsTombstonesCollection junk = new PinsTombstonesCollection();
				junk.es.Connection = tombstones.es.Connection;
				// Looks for an existing tombstone for this primary key on the tombstones'
				// connection. A new one, stamped with the local current time, is added only when
				// none is found.
				junk.Query.Where(junk.Query.DeletedPK == this.PinoutGUID);
				if (!junk.Query.Load())
				{					
					PinsTombstones tombstone = tombstones.AddNew();
					tombstone.DeletedDate = System.DateTime.Now;
					tombstone.DeletedPK = this.PinoutGUID;
					Console.WriteLine("Added Tombstone");
				}
			}

			base.MarkAsDeleted();
		}
		#endregion
	}
}
