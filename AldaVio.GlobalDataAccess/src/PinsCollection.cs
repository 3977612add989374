/*
 * Holds a loaded set of Pins rows and reconciles it with a second PinsCollection. Sync reads both
 * sides into dictionaries keyed by PinoutGUID and applies each side's tombstone rows as deletions.
 * It then sorts the remaining keys into add and replace lists, applies them according to
 * SyncDirection, and saves both sides. The isSyncSave flag is set around those saves so the Save
 * override keeps the copied ModifiedOn and CreatedOn values instead of stamping local time. Each
 * collection lazily owns one PinsTombstonesCollection; LoadAll and RejectChanges drop its pending
 * changes, and Save writes it before the pin rows.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using System.Xml.Serialization;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	[DebuggerDisplay("Count = {Count}")]
	[XmlType("PinsCollection")]
	public class PinsCollection : esPinsCollection, IEnumerable<Pins>
	{
		/// <summary>
		/// Cached query shared by Query, GetDynamicQuery and Load; null means the next access
		/// builds and initializes a fresh PinsQuery.
		/// </summary>
		private PinsQuery query;

		public PinsCollection()
		{

		}

		#region Implicit Conversion Operators
		/// <summary>
		/// Copies the entity references into a new list, so later adds or removals on the
		/// collection do not change the returned list.
		/// </summary>
		public static implicit operator List<Pins>(PinsCollection coll)
		{
			List<Pins> list = new List<Pins>();
			foreach (Pins entity in coll)
				list.Add(entity);
			return list;
		}
		#endregion

		/// <summary>
		/// Provides access to the metadata for the entity.
		/// </summary>
		/// <returns></returns>
		override protected IMetadata Meta
		{
			get { return PinsMetadata.Meta(); }
		}

		/// <summary>
		/// Used internally. For advanced users only.
		/// </summary>
		/// <returns></returns>
		override protected esDynamicQuery GetDynamicQuery()
		{
			// Built on first use and kept, so repeated calls return the same query object until
			// QueryReset clears it.
			if (this.query == null)
			{
				this.query = new PinsQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

		/// <summary>
		/// Returns a blank Pins object. Database manipulations
		/// should be done thru an entity class so try to 
		/// use this only if you know what you are doing.
		/// </summary>
		/// <returns></returns>
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new Pins(row);
		}

		/// <summary>
		/// Used internally. For advanced users only.
		/// </summary>
		/// <returns></returns>
		override protected esEntity CreateEntity()
		{
			return new Pins();
		}

		#region Query Logic
		[BrowsableAttribute( false )]
		public PinsQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new PinsQuery();
					InitQuery(this.query);
				}
				return this.query;
			}
		}

		/// <summary>
		/// Sync calls this on both collections at the end, so the next access to Query builds a new
		/// query instead of reusing the last one.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}

		/// <summary>
		/// Loads a collection of Pins objects with a provided filter.
		/// </summary>
		public bool Load(PinsQuery query)
		{
			// The passed query replaces any cached one and is initialized here, so the Query
			// getter below returns it rather than building a new one.
			this.query = query;

			// Make sure Query Initialized
			this.InitQuery(this.query);

			return Query.Load();
		}
		#endregion

		#region IEnumerable<Pins> Members
		/// <summary>
		/// Adds a new Pins object
		/// </summary>
		public Pins AddNew()
		{
			// The as-cast yields null if the base returns an entity that is not a Pins.
			Pins entity = base.AddNewEntity() as Pins;
			
			return entity;
		}

		/// <summary>
		/// Finds an instance of Pins by primary key.
		/// </summary>
		/// <param name="pinoutGUID">System.Guid</param>
		public Pins FindByPrimaryKey(System.Guid pinoutGUID)
		{
			return base.FindByPrimaryKey(pinoutGUID) as Pins;
		}


		
		/// <summary>
		/// Items that are not Pins are yielded as null rather than skipped.
		/// </summary>
		IEnumerator<Pins> IEnumerable<Pins>.GetEnumerator()
		{
			IEnumerable enumer = this;

			foreach (object entity in enumer)
				yield return entity as Pins;
		}
		#endregion
		
		#region ISyncCollection<Pins> Members
		/// <summary>
		/// Backing delegate for SyncProgress; Sync checks it for null before each report, so with
		/// no subscribers nothing is raised.
		/// </summary>
		private DALSyncProgressHandler del = null;
		public event DALSyncProgressHandler SyncProgress
		{
		   add { del += value;  }
		   remove { del -= value;  }
		}
		
		private PinsTombstonesCollection tombstonesCollection = null;
		/// <summary>
		/// Created once and reused; it takes this collection's connection only at creation, so a
		/// connection set on this collection later is not copied to it.
		/// </summary>
		public PinsTombstonesCollection GetTombstonesCollection()
		{
	       if (this.tombstonesCollection == null)
	        {
	            this.tombstonesCollection = new PinsTombstonesCollection();
	            this.tombstonesCollection.es.Connection = this.es.Connection;
	        }
	
	        return this.tombstonesCollection;
		}
		
		/// <summary>
		/// While true, Save skips the ModifiedOn and CreatedOn stamping; Sync sets it on both
		/// collections only around its own saves and clears it afterwards.
		/// </summary>
		private bool isSyncSave = false;
		public bool IsSyncSave
		{
			get { return isSyncSave; }
			set { isSyncSave = value; }
		}
		
		/// <summary>
		/// Create a Add List, a Delete List, and an Update List
		/// </summary>
		public SyncStats Sync(
			PinsCollection IncomingCollection,
			SyncDirection syncDirection,
			ConflictDirective conflictDirective,
			PinsCollection conflictHereCollection,
			PinsCollection conflictThereCollection)
		{
			Stopwatch sw = new Stopwatch();
            sw.Start();
            SyncStats stats = new SyncStats();
            stats.CollectionName = this.es.Destination;
            
            if (IncomingCollection == null)
                throw new System.NullReferenceException("IncomingCollection cannot be null");
                
            // With CopyToCoflictdb, a missing conflict collection on either side ends the sync
            // before anything is read or changed, returning stats with only CollectionName set.
            // Under other directives a null conflict collection is allowed and its conflicts are
            // not copied.
            if (conflictHereCollection == null && conflictDirective == ConflictDirective.CopyToCoflictdb)
				return stats;
				
            if (conflictThereCollection == null && conflictDirective == ConflictDirective.CopyToCoflictdb)
				return stats;

            if (del != null)
				del(this, new DALProgressEventArgs(this.Count, 0, "Beginning Sync Scan"));
				
			List<Pins> thisDeleteList = new List<Pins>();
			List<Pins> thatDeleteList = new List<Pins>();		
			List<Pins> addToThisList = new List<Pins>();
			List<Pins> addToThatList = new List<Pins>();
			List<Pins> replaceinThisList = new List<Pins>();
			List<Pins> replaceInThatList = new List<Pins>();
			List<Pins> conflictsThis = new List<Pins>();
			List<Pins> conflictsThat = new List<Pins>();
						
			// GetDictionary calls LoadAll on each side, so both are read again and keyed by
			// PinoutGUID; a null or repeated GUID makes this throw.
			Dictionary<Guid, Pins> thisDictionary = this.GetDictionary(); 
			Dictionary<Guid, Pins> thatDictionary = IncomingCollection.GetDictionary();

			

			PinsTombstonesCollection thisTombstones = this.GetTombstonesCollection();
			PinsTombstonesCollection thatTombstones = IncomingCollection.GetTombstonesCollection();
			
			// Resetting the cached queries before LoadAll makes each tombstone collection read
			// with a fresh query rather than one left from an earlier load.
			thisTombstones.QueryReset();
			thatTombstones.QueryReset();
			
			thisTombstones.LoadAll();
			thatTombstones.LoadAll();
			
			// A tombstone deletes its key on both sides. Removing the key from the dictionary
			// keeps the add and replace passes below from copying the deleted row back. Example:
			// DeletedDate 09:00 and local ModifiedOn 09:30 puts the row in conflictsThis and still
			// in thisDeleteList. A null ModifiedOn or DeletedDate makes the lifted comparison
			// false, so no conflict is recorded.
			foreach (PinsTombstones tombstone in thisTombstones)
			{
				
				PinsTombstones t = tombstone;
				
				if (t.DeletedPK == null)
					continue;
				
				if (thisDictionary.ContainsKey(t.DeletedPK.Value))
				{
					if (thisDictionary[t.DeletedPK.Value].ModifiedOn > t.DeletedDate)
					{
						conflictsThis.Add(thisDictionary[t.DeletedPK.Value]);
					}
					
					thisDeleteList.Add(thisDictionary[t.DeletedPK.Value]);
					thisDictionary.Remove(t.DeletedPK.Value);
				}
				
				if (thatDictionary.ContainsKey(t.DeletedPK.Value))
				{
					if (thatDictionary[t.DeletedPK.Value].ModifiedOn > t.DeletedDate)
					{
						conflictsThat.Add(thatDictionary[t.DeletedPK.Value]);
					}
		
					thatDeleteList.Add(thatDictionary[t.DeletedPK.Value]);
					thatDictionary.Remove(t.DeletedPK.Value);
				}	
			}
			
			
			// Same rules for the incoming side's tombstones; a key already removed by the loop
			// above no longer matches, so it is counted once.
			foreach (PinsTombstones tombstone in thatTombstones)
			{
				
				PinsTombstones t = tombstone;
				
				if (t.DeletedPK == null)
					continue;
				
				if (thisDictionary.ContainsKey(t.DeletedPK.Value))
				{
					if (thisDictionary[t.DeletedPK.Value].ModifiedOn > t.DeletedDate)
					{
						conflictsThis.Add(thisDictionary[t.DeletedPK.Value]);
					}
					
					thisDeleteList.Add(thisDictionary[t.DeletedPK.Value]);
					thisDictionary.Remove(t.DeletedPK.Value);
				}
				
				if (thatDictionary.ContainsKey(t.DeletedPK.Value))
				{
					if (thatDictionary[t.DeletedPK.Value].ModifiedOn > t.DeletedDate)
					{
						conflictsThat.Add(thatDictionary[t.DeletedPK.Value]);
					}
		
					thatDeleteList.Add(thatDictionary[t.DeletedPK.Value]);
					thatDictionary.Remove(t.DeletedPK.Value);
				}	
			}
				
			
			// Keys found only here are added there; keys on both sides are replaced there when
			// this copy is newer by more than one second. Example: 10:00:03 here against 10:00:00
			// there is 3 s and is copied; 10:00:00.7 against 10:00:00 is 0.7 s and is left alone.
			// The .Value calls run only after the comparison was true, which needs both dates
			// non-null.
			foreach (KeyValuePair<Guid, Pins> kvp in thisDictionary)
			{
				if (!thatDictionary.ContainsKey(kvp.Key))
				{
					addToThatList.Add(kvp.Value);
				}
				
				if (thatDictionary.ContainsKey(kvp.Key))
				{
					if (kvp.Value.ModifiedOn > thatDictionary[kvp.Key].ModifiedOn)
					{
						TimeSpan ts = kvp.Value.ModifiedOn.Value - thatDictionary[kvp.Key].ModifiedOn.Value;
						
						if (ts.TotalSeconds > 1)
							replaceInThatList.Add(thisDictionary[kvp.Key]);
					}
				}
			}
			

			// Mirror of the loop above, filling addToThisList and replaceinThisList from the
			// incoming side.
			foreach (KeyValuePair<Guid, Pins> kvp in thatDictionary)
			{
				if (!thisDictionary.ContainsKey(kvp.Key))
				{
					addToThisList.Add(kvp.Value);
				}
				
				if (thisDictionary.ContainsKey(kvp.Key))
				{
					if (kvp.Value.ModifiedOn > thisDictionary[kvp.Key].ModifiedOn)
					{
						TimeSpan ts = kvp.Value.ModifiedOn.Value - thisDictionary[kvp.Key].ModifiedOn.Value;
						
						if (ts.TotalSeconds > 1)
							replaceinThisList.Add(thatDictionary[kvp.Key]);
					}
				}
			}
			
			#region statistics
			stats.CollectionName = this.es.Destination;
			
			stats.RecordsAddedHere = addToThisList.Count;
			stats.RecordsAddedThere = addToThatList.Count;
			
			stats.RecordsConflictingHere = conflictsThis.Count;
			stats.RecordsConflictingThere = conflictsThat.Count;
			
			stats.RecordsDeletedHere = thisDeleteList.Count;
			stats.RecordsDeletedThere = thatDeleteList.Count;
			
			stats.RecordsUpdatedHere = replaceinThisList.Count;
			stats.RecordsUpdatedThere = replaceInThatList.Count;
			
			stats.SyncDirection = syncDirection;
			#endregion
			Console.WriteLine("ThisDeleteList = " + thisDeleteList.Count);
			Console.WriteLine("ThatDeleteList = " + thatDeleteList.Count);
			Console.WriteLine("AddToThisList = " + addToThisList.Count);
			Console.WriteLine("AddToThatList = " + addToThatList.Count);
			Console.WriteLine("ReplaceinThisList = " + replaceinThisList.Count);
			Console.WriteLine("ReplaceInThatList = " + replaceInThatList.Count);
			Console.WriteLine("ConflictsThis = " + conflictsThis.Count);
			Console.WriteLine("ConflictsThat = " + conflictsThat.Count);
			
			
			Console.WriteLine("Elapsed Time to scan for changes = " + sw.Elapsed.ToString());
			
			/// 
			/// Actually perform actions
			/// 
			int count = 0;
			// Import changes only this collection, Export only IncomingCollection, and
			// Bidirectional both. Deletions are only marked here and are written by the Save calls
			// near the end.
			if (syncDirection == SyncDirection.Bidirectional ||
				syncDirection == SyncDirection.Import)
			{
				foreach (Pins item in thisDeleteList)
				{
					Pins t = item;
					t.MarkAsDeleted();
				}
			}
			
			if (syncDirection == SyncDirection.Bidirectional ||
				syncDirection == SyncDirection.Export)
			{
				foreach (Pins item in thatDeleteList)
				{
					Pins t = item;
					t.MarkAsDeleted();
				}
			}
			
			count = 0;
			if (syncDirection == SyncDirection.Bidirectional ||
				syncDirection == SyncDirection.Import)
			{
				foreach (Pins item in addToThisList)
				{
					Pins t = item;
					if (del != null)
						del(this, new DALProgressEventArgs(addToThisList.Count, count++, "Adding Items in This"));
					
					// Every column is copied, primary key included, so the new row keeps the
					// source GUID and timestamps.
					Pins newRow = this.AddNew();
					foreach (esColumnMetadata col in t.es.Meta.Columns)
					{
						newRow.SetColumn(col.PropertyName, t.GetColumn(col.PropertyName));
					}
				}
			}
			
			if (syncDirection == SyncDirection.Bidirectional ||
				syncDirection == SyncDirection.Export)
			{
				count = 0;
				foreach (Pins item in addToThatList)
				{
					Pins t = item;
					if (del != null)
						del(this, new DALProgressEventArgs(addToThatList.Count, count++, "Adding Items in That"));
					
					Pins newRow = IncomingCollection.AddNew();
					foreach (esColumnMetadata col in t.es.Meta.Columns)
					{
						newRow.SetColumn(col.PropertyName, t.GetColumn(col.PropertyName));
					}
				}
			}
			
			if (syncDirection == SyncDirection.Bidirectional ||
				syncDirection == SyncDirection.Import)
			{
				count = 0;
				foreach (Pins item in replaceinThisList)
				{
					Pins t = item;
					
					if (del != null)
						del(this, new DALProgressEventArgs(replaceinThisList.Count, count++, "Replacing Items in This"));

					// The key came from thisDictionary, so the row is expected in this collection;
					// key columns are skipped so only data columns are overwritten.
					Pins row = this.FindByPrimaryKey(t.PinoutGUID.Value);
					
					foreach (esColumnMetadata col in t.es.Meta.Columns)
					{
						if (!col.IsInPrimaryKey)
							row.SetColumn(col.PropertyName, t.GetColumn(col.PropertyName));
					}
				}
			}
			
			if (syncDirection == SyncDirection.Bidirectional ||
				syncDirection == SyncDirection.Export)
			{
				count = 0;
				foreach (Pins item in replaceInThatList)
				{
					Pins t = item;
					if (del != null)
						del(this, new DALProgressEventArgs(replaceInThatList.Count, count++, "Replacing Items in That"));

					Pins row = IncomingCollection.FindByPrimaryKey(t.PinoutGUID.Value);
					
					foreach (esColumnMetadata col in t.es.Meta.Columns)
					{
						if (!col.IsInPrimaryKey)
							row.SetColumn(col.PropertyName, t.GetColumn(col.PropertyName));
					}
				}
			}
			
			count = 0;
			// Conflicting rows are copied and saved whenever a conflict collection is given,
			// regardless of syncDirection or conflictDirective.
			if (conflictHereCollection != null)
			{
				foreach (Pins item in conflictsThis)
				{
					Pins t = item; 
					if (del != null)
						del(this, new DALProgressEventArgs(conflictsThis.Count, count++, "Updating Conflicts Tables"));

					Pins newRow = conflictHereCollection.AddNew();
					foreach (esColumnMetadata col in t.es.Meta.Columns)
					{
						newRow.SetColumn(col.PropertyName, t.GetColumn(col.PropertyName));
					}
				}
				
				conflictHereCollection.Save();
			}
			
			count = 0;
			if (conflictThereCollection != null)
			{
				foreach (Pins item in conflictsThat)
				{
					Pins t = item; 
					if (del != null)
						del(this, new DALProgressEventArgs(conflictsThat.Count, count++, "Updating Conflicts Tables"));

					Pins newRow = conflictThereCollection.AddNew();
					foreach (esColumnMetadata col in t.es.Meta.Columns)
					{
						newRow.SetColumn(col.PropertyName, t.GetColumn(col.PropertyName));
					}
				}
				
				conflictThereCollection.Save();
			}
			
			// With isSyncSave set, Save writes tombstones and rows without restamping, so copied
			// rows keep the source ModifiedOn and a later Sync does not treat them as newer.
			this.isSyncSave = true;
			IncomingCollection.isSyncSave = true;
			
			if (IsDirty)
				Save();
			
			if (IncomingCollection.IsDirty)
				IncomingCollection.Save();
			
			this.isSyncSave = false;
			IncomingCollection.isSyncSave = false;
			
			sw.Stop();
			Console.WriteLine("Elapsed Time = " + sw.Elapsed.ToString());
			
			if (del != null)
				del(this, new DALProgressEventArgs(10, 0, "Done"));
			
			
			this.QueryReset();
			IncomingCollection.QueryReset();
			
			// If this collection ends empty, the incoming count is reported instead; for example,
			// 0 here and 12 there reports 12.
			stats.FinalRecordCount = this.Count != 0 ? this.Count : IncomingCollection.Count;
			stats.ElapsedTime = sw.Elapsed;
			
			return stats;
		}
		#endregion
		
		#region Save override
		public override void Save() 
	    {
	        // Pending tombstones are saved first, and an exception from that save is passed on
	        // so the pin rows are not saved without them.
	        this.GetTombstonesCollection().Save();
	        
	        // Outside a sync, rows are stamped with local DateTime.Now: modified or dirty rows get
	        // ModifiedOn and added rows get CreatedOn. Sync compares these ModifiedOn values to
	        // pick the newer copy.
	        if (!isSyncSave)
	        {
		        foreach (Pins item in this)
		        {
		            if (item.es.IsModified)
		                item.ModifiedOn = DateTime.Now;
		            
		            if (item.es.IsDirty)
		                item.ModifiedOn = DateTime.Now;
		            
		            if (item.es.IsAdded)
		            {
		        
		                item.CreatedOn = DateTime.Now;
		            }
		        }
	        }

	        base.Save();
	    }
		#endregion
		
		#region LoadAll override
		public override bool LoadAll() 
	    {
	        // Pending tombstone changes are dropped before the reload, so a later Save does not
	        // write tombstones left over from before the load.
	        this.GetTombstonesCollection().RejectChanges();
	        
	        return base.LoadAll();
	    }
		#endregion
		
	    public override void RejectChanges()
	    {
	        // Undoes pending tombstones together with the pin row changes, keeping the two
	        // collections in step.
	        this.GetTombstonesCollection().RejectChanges();
	        
	        base.RejectChanges();
	    }
	    
	    /// <summary>
	    /// Calls LoadAll first, so the map is built from the reloaded rows and pending tombstone
	    /// changes are discarded. Dictionary.Add throws on a repeated PinoutGUID, and .Value throws
	    /// on a null one.
	    /// </summary>
	    public Dictionary<Guid, Pins> GetDictionary()
	    {
	        this.LoadAll();
	        
	        Dictionary<Guid, Pins> dict = new Dictionary<Guid, Pins>();
	        
	        foreach (Pins item in this)
	        {
	            dict.Add(item.PinoutGUID.Value, item);   
	        }
	        
	        return dict;
	    }
	    
	}
}
