using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Diagnostics;
using System.Collections;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using EntitySpaces.Interfaces;

namespace AldaVio.GlobalDataAccess
{
	/// <summary>
	/// Concrete Equipment collection with tombstone-based two-way sync between two databases.
	/// </summary>
	[Serializable]
	[DebuggerDisplay("Count = {Count}")]
	[System.Xml.Serialization.XmlType("EquipmentCollection")]
	public class EquipmentCollection : esEquipmentCollection, IEnumerable<Equipment>, IEnumerable
	{
		EquipmentQuery query;
		/// <summary>
		/// Copies the entities into a new list; later changes to the list do not add or remove rows
		/// in the collection.
		/// </summary>
		public static implicit operator List<Equipment>(EquipmentCollection coll)
		{
			List<Equipment> list = new List<Equipment>();

			foreach (Equipment emp in (IEnumerable<Equipment>)coll)
			{
				list.Add(emp);
			}
			return list;
		}

		#region SyncSchema

		protected override EntitySpaces.Interfaces.IMetadata Meta
		{
			get
			{
				return EquipmentMetadata.Meta();
			}
		}

		#endregion

		#region CreateDynamicQuery

		/// <summary>
		/// Creates the query lazily and reuses it until QueryReset clears it.
		/// </summary>
		protected override EntitySpaces.Interfaces.esDynamicQuery GetDynamicQuery()
		{
			if (query == null)
			{
				query = new EquipmentQuery();
				base.InitQuery(query);
			}

			return query;
		}

		#endregion

		#region CreateEntityForCollection

		protected override EntitySpaces.Core.esEntity CreateEntityForCollection(DataRow row)
		{
			return new Equipment(row);
		}

		protected override EntitySpaces.Core.esEntity CreateEntity()
		{
			return new Equipment();
		}

		#endregion

		[BrowsableAttribute(false)]
		public EquipmentQuery Query
		{
			get
			{
				if (query == null)
				{
					query = new EquipmentQuery();
					base.InitQuery(query);
				}
				return query;
			}
		}

		public void QueryReset()
		{
			query = null;
		}

		/// <summary>
		/// Replaces the cached query with the caller's and hooks it up so results fill this
		/// collection.
		/// </summary>
		public bool Load(EquipmentQuery query)
		{
			this.query = query;
			base.InitQuery(this.query);
			return this.Query.Load();
		}

		public Equipment AddNew()
		{
			Equipment entity=(Equipment)base.AddNewEntity();

			return entity;
		}


		public Equipment FindByPrimaryKey(Guid equipmentGUID)
		{
			return (Equipment)base.FindByPrimaryKey(equipmentGUID);
		}

        #region IEnumerable<Equipment> Members

        IEnumerator<Equipment> IEnumerable<Equipment>.GetEnumerator()
        {
            foreach (object entity in this as IEnumerable)
            {
                yield return entity as Equipment;
            }
        }

        #endregion
		
		/// <summary>
		/// Tombstones share this collection's connection and are saved before the collection itself
		/// in Save.
		/// </summary>
		private EquipmentTombstonesCollection tombstonesCollection;
		#region SyncCode
		public event DALSyncProgressHandler SyncProgress;

		/// <summary>
		/// Get a collection of the EquipmentTombstones objects
		/// </summary>
		/// <returns>EquipmentTombstonesCollection</returns>
		public EquipmentTombstonesCollection GetTombstonesCollection()
		{
			if (tombstonesCollection == null)
			{
				tombstonesCollection = new EquipmentTombstonesCollection();
				tombstonesCollection.es.Connection = this.es.Connection;
			}
			return tombstonesCollection;
		}
		
		/// <summary>
		/// While true, Save keeps the CreatedOn and ModifiedOn values copied from the other side
		/// instead of stamping the current time.
		/// </summary>
		private bool isSyncSave = false;

		/// <summary>
		/// Changes the save mode, so that it does not reset the CreatedOn and ModifiedOn times.
		/// </summary>
		/// <value></value>
		public bool IsSyncSave
		{
			get { return isSyncSave; }
			set { isSyncSave = value; }
		}

		/// <summary>
		/// Compares this collection with IncomingCollection and applies deletes, adds and updates
		/// in the chosen direction. Both sides are fully reloaded, so unsaved changes are
		/// discarded. Conflict rows are copied to the conflict collections, and both sides are
		/// saved at the end.
		/// </summary>
		public SyncStats Sync(EquipmentCollection IncomingCollection, SyncDirection syncDirection, 
			ConflictDirective conflictDirective, 
			EquipmentCollection conflictHereCollection, 
			EquipmentCollection conflictThereCollection)
		{
			Stopwatch SW = new Stopwatch();
			SW.Start();
			
			SyncStats stat = new SyncStats();
			stat.CollectionName = this.es.Destination;
			if (IncomingCollection == null)
				throw new NullReferenceException("IncomingCollection cannot be null");

			// With CopyToCoflictdb, both conflict collections are required; if either is missing,
			// nothing is synced.
			if (conflictHereCollection == null && conflictDirective == ConflictDirective.CopyToCoflictdb)
				return stat;
			if (conflictThereCollection == null && conflictDirective == ConflictDirective.CopyToCoflictdb)
				return stat;

			if (SyncProgress != null)
				SyncProgress(this, new DALProgressEventArgs(this.Count, 0, "Beginning Sync Scan"));

			List<Equipment> thisDeleteList = new List<Equipment>();
			List<Equipment> thatDeleteList = new List<Equipment>();

			List<Equipment> addToThisList = new List<Equipment>();
			List<Equipment> addToThatList = new List<Equipment>();

			List<Equipment> thisModified = new List<Equipment>();
			List<Equipment> thatModified = new List<Equipment>();

			List<Equipment> conflictsThis = new List<Equipment>();
			List<Equipment> conflictsThat = new List<Equipment>();

			// Other misc variables
			Dictionary<Guid, Equipment> thisCollection = this.GetDictionary();
			Dictionary<Guid, Equipment> thatCollection = IncomingCollection.GetDictionary();

			// Tombstones from both sides are applied to both sides, so a delete on either side
			// removes the row everywhere.
			EquipmentTombstonesCollection tombThis = this.GetTombstonesCollection();
			EquipmentTombstonesCollection tombThat = IncomingCollection.GetTombstonesCollection();

			tombThis.QueryReset();
			tombThat.QueryReset();

			tombThis.LoadAll();
			tombThat.LoadAll();

			foreach (EquipmentTombstones tomb in tombThis)
			{
				EquipmentTombstones ts = tomb;
				// A tombstone without a deleted key cannot match any row.
				if (ts.DeletedPK == null)
					continue;
				if (thisCollection.ContainsKey(ts.DeletedPK.Value))
				{
					// A row edited after its tombstone date is counted as a conflict, but it is
					// still deleted.
					if (thisCollection[ts.DeletedPK.Value].ModifiedOn > ts.DeletedDate)
					{
						conflictsThis.Add(thisCollection[ts.DeletedPK.Value]);
					}
					thisDeleteList.Add(thisCollection[ts.DeletedPK.Value]);
					// Removing the key keeps a deleted row out of the add and update scans below.
					thisCollection.Remove(ts.DeletedPK.Value);
				}
				if (thatCollection.ContainsKey(ts.DeletedPK.Value))
				{
					if (thatCollection[ts.DeletedPK.Value].ModifiedOn > ts.DeletedDate)
					{
						conflictsThat.Add(thatCollection[ts.DeletedPK.Value]);
					}
					thatDeleteList.Add(thatCollection[ts.DeletedPK.Value]);
					thatCollection.Remove(ts.DeletedPK.Value);
				}
			}

			foreach (EquipmentTombstones tomb in tombThat)
			{
				EquipmentTombstones ts = tomb;
				if (ts.DeletedPK == null)
					continue;
				if (thisCollection.ContainsKey(ts.DeletedPK.Value))
				{
					if (thisCollection[ts.DeletedPK.Value].ModifiedOn > ts.DeletedDate)
					{
						conflictsThis.Add(thisCollection[ts.DeletedPK.Value]);
					}
					thisDeleteList.Add(thisCollection[ts.DeletedPK.Value]);
					thisCollection.Remove(ts.DeletedPK.Value);
				}
				if (thatCollection.ContainsKey(ts.DeletedPK.Value))
				{
					if (thatCollection[ts.DeletedPK.Value].ModifiedOn > ts.DeletedDate)
					{
						conflictsThat.Add(thatCollection[ts.DeletedPK.Value]);
					}
					thatDeleteList.Add(thatCollection[ts.DeletedPK.Value]);
					thatCollection.Remove(ts.DeletedPK.Value);
				}
			}

			foreach (var kvp in thisCollection)
			{
				// Rows missing on the other side are added there. A row deleted there has already
				// been removed from both dictionaries, so it is not re-added.
				if (thatCollection.ContainsKey(kvp.Key) == false)
				{
					addToThatList.Add(kvp.Value);
				}
				if (thatCollection.ContainsKey(kvp.Key))
				{
					if (kvp.Value.ModifiedOn > thatCollection[kvp.Key].ModifiedOn)
					{
						// I only want to know about changes that have changed for more than one
						// second. Multiple Inserts of a UUID as a Guid will cause ModifiedDate
						// times to be different by a few clicks.
						if ((kvp.Value.ModifiedOn.Value - thatCollection[kvp.Key].ModifiedOn.Value).TotalSeconds > 1)
							thatModified.Add(thisCollection[kvp.Key]);
					}
				}
			}

			foreach (var kvp in thatCollection)
			{
				if (thisCollection.ContainsKey(kvp.Key) == false)
				{
					addToThisList.Add(kvp.Value);
				}
				if (thisCollection.ContainsKey(kvp.Key))
				{
					if (kvp.Value.ModifiedOn > thisCollection[kvp.Key].ModifiedOn)
					{
						// I only want to know about changes that have changed for more than one
						// second. Multiple Inserts of a UUID as a Guid will cause ModifiedDate
						// times to be different by a few clicks.
						if ((kvp.Value.ModifiedOn.Value - thisCollection[kvp.Key].ModifiedOn.Value).TotalSeconds > 1)
						thisModified.Add(thatCollection[kvp.Key]);
					}
				}
			}

			stat.CollectionName = this.es.Destination;
			stat.RecordsAddedHere = addToThisList.Count;
			stat.RecordsAddedThere = addToThatList.Count;

			stat.RecordsConflictingHere = conflictsThis.Count;
			stat.RecordsConflictingThere = conflictsThat.Count;

			stat.RecordsDeletedHere = thisDeleteList.Count;
			stat.RecordsDeletedThere = thatDeleteList.Count;

			stat.RecordsUpdatedHere = thisModified.Count;
			stat.RecordsUpdatedThere = thatModified.Count;
			stat.SyncDirection = syncDirection;

			Console.WriteLine("ThisDeleteList = " + thisDeleteList.Count);
			Console.WriteLine("ThatDeleteList = " + thatDeleteList.Count);
			Console.WriteLine("AddToThisList = " + addToThisList.Count);
			Console.WriteLine("AddToThatList = " + addToThatList.Count);
			Console.WriteLine("ReplaceinThisList = " + thisModified.Count);
			Console.WriteLine("ReplaceInThatList = " + thatModified.Count);
			Console.WriteLine("ConflictsThis = " + conflictsThis.Count);
			Console.WriteLine("ConflictsThat = " + conflictsThat.Count);
			Console.WriteLine(@"Elapsed Time to scan for changes = " + SW.Elapsed.ToString());
			
			int progress = 0;
			// Import and Bidirectional change this side; Export and Bidirectional change the
			// incoming side.
			if (syncDirection == SyncDirection.Bidirectional ||
			    syncDirection == SyncDirection.Import)
			{
				foreach (Equipment item in thisDeleteList)
				{
					item.MarkAsDeleted();
				}
			}
			if (syncDirection == SyncDirection.Bidirectional ||
			    syncDirection == SyncDirection.Export)
			{
				foreach (Equipment item in thatDeleteList)
				{
					item.MarkAsDeleted();
				}
			}

			progress = 0;
			if (syncDirection == SyncDirection.Bidirectional ||
			    syncDirection == SyncDirection.Import)
			{
				foreach (Equipment item in addToThisList)
				{
					if (SyncProgress != null)
						SyncProgress(this, new DALProgressEventArgs(addToThisList.Count,
							progress++, "Adding Items in This"));
					var newITem = AddNew();
					// Every column is copied, including the key, so the new row keeps the same
					// GUID on both sides.
					foreach (esColumnMetadata col in item.es.Meta.Columns)
					{
						newITem.SetColumn(col.PropertyName, item.GetColumn(col.PropertyName));
					}

				}
			}
			if (syncDirection == SyncDirection.Bidirectional ||
			    syncDirection == SyncDirection.Export)
			{
				progress = 0;
				foreach (Equipment item in addToThatList)
				{
					if (SyncProgress != null)
						SyncProgress(this, new DALProgressEventArgs(addToThatList.Count, progress++, 
						                                            "Adding Items in That"));
					Equipment newITem = IncomingCollection.AddNew();
					foreach (esColumnMetadata col in item.es.Meta.Columns)
					{
						newITem.SetColumn(col.PropertyName, item.GetColumn(col.PropertyName));
					}
				}
			}

			if (syncDirection == SyncDirection.Bidirectional ||
			    syncDirection == SyncDirection.Import)
			{
				progress = 0;
				foreach (Equipment item in thisModified)
				{
					if (SyncProgress != null)
						SyncProgress(this, new DALProgressEventArgs(thisModified.Count, progress++, 
						                                            "Replacing Items in This"));

					// The row is found by key in the already loaded collection, and key columns
					// are left unchanged.
					Equipment existingItem = FindByPrimaryKey(item.EquipmentGUID.Value);
					foreach (esColumnMetadata col in item.es.Meta.Columns)
					{
						if (col.IsInPrimaryKey==false)
							existingItem.SetColumn(col.PropertyName, item.GetColumn(col.PropertyName));
					}
				}
			}
			if (syncDirection == SyncDirection.Bidirectional ||
			    syncDirection == SyncDirection.Export)
			{
				progress = 0;
				foreach (Equipment item in thatModified)
				{
					if (SyncProgress != null)
						SyncProgress(this, new DALProgressEventArgs(thatModified.Count, progress++, 
						                                            "Replacing Items in That"));

					Equipment existingItem = IncomingCollection.FindByPrimaryKey(item.EquipmentGUID.Value);
					foreach (esColumnMetadata col in item.es.Meta.Columns)
					{
						if (col.IsInPrimaryKey==false)
							existingItem.SetColumn(col.PropertyName, item.GetColumn(col.PropertyName));
					}
				}
			}
			
			progress = 0;
			// Conflict rows are copied and saved whenever a conflict collection is given, whatever
			// the sync direction.
			if (conflictHereCollection != null)
			{
				foreach (Equipment item in conflictsThis)
				{

					if (SyncProgress != null)
						SyncProgress(this, new DALProgressEventArgs(conflictsThis.Count, progress++,
							"Updating Conflicts Tables"));

					Equipment newItem = conflictHereCollection.AddNew();
					foreach (esColumnMetadata col in item.es.Meta.Columns)
					{
						newItem.SetColumn(col.PropertyName, item.GetColumn(col.PropertyName));
					}
				}
				conflictHereCollection.Save();
			}

			progress = 0;
			if (conflictThereCollection != null)
			{
				foreach (Equipment item in conflictsThat)
				{

					if (SyncProgress != null)
						SyncProgress(this, new DALProgressEventArgs(conflictsThat.Count, progress++,
							"Updating Conflicts Tables"));

					Equipment newItem = conflictThereCollection.AddNew();
					foreach (esColumnMetadata col in item.es.Meta.Columns)
					{
						newItem.SetColumn(col.PropertyName, item.GetColumn(col.PropertyName));
					}
				}

				conflictThereCollection.Save();
			}

			// The flag is set on both sides so Save keeps the synced timestamps, and it is cleared
			// afterwards.
			isSyncSave = true;
			IncomingCollection.isSyncSave = true;

			if (this.IsDirty)
				this.Save();
			if (IncomingCollection.IsDirty)
				IncomingCollection.Save();
			
			isSyncSave = false;
			IncomingCollection.isSyncSave = false;
			
			SW.Stop();
			Console.WriteLine("Elapsed Time = " + SW.Elapsed.ToString());

			if (SyncProgress != null)
				SyncProgress(this, new DALProgressEventArgs(10, 0, "Done"));

			// Cached queries are dropped so the next access builds a fresh query.
			this.QueryReset();
			IncomingCollection.QueryReset();

			// This side's count is reported, or the incoming side's count when this side is empty.
			stat.FinalRecordCount = this.Count != 0 ? this.Count : IncomingCollection.Count;
			stat.ElapsedTime = SW.Elapsed;
			return stat;
		}

		public override void Save()
		{
			// This is a work around to the ES Bug of doing weird recordsets on savee
			// However I want to save any sync requests first.
			this.GetTombstonesCollection().Save();
			if (this.isSyncSave == false)
			{
				foreach (Equipment ent in (IEnumerable<Equipment>)this)
				{
					// I am doing this because the EntitySpaces Framework appears to be droppping the milliseconds
					// on the date/time fields. This is a work around.
					if (ent.es.IsModified)
						ent.ModifiedOn = DateTime.Now;
					if (ent.es.IsDirty)
						ent.ModifiedOn = DateTime.Now;
					if (ent.es.IsAdded)
					{
						ent.CreatedOn = DateTime.Now;
					}
				}
			}
			base.Save();
			
		}

		public override bool LoadAll()
		{
			// Pending tombstone changes are discarded on reload so they stay consistent with the
			// reloaded rows.
			this.GetTombstonesCollection().RejectChanges();
			return base.LoadAll();
		}
		
		public override void RejectChanges()
		{
			this.GetTombstonesCollection().RejectChanges();
			base.RejectChanges();
		}

		public Dictionary<Guid, Equipment> GetDictionary()
		{
			// This reloads from the database first. A row with a null GUID would throw, and a
			// duplicate key throws in Add.
			LoadAll();
			Dictionary<Guid, Equipment> dic = new Dictionary<Guid, Equipment>();
			foreach (Equipment code in (IEnumerable<Equipment>)this)
			{
				dic.Add(code.EquipmentGUID.Value, code);
			}
			return dic;
		}

		#endregion
	}
}
