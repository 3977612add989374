/*
 * Synchronises two Preferences collections keyed by PrefsGUID, using each side's tombstone table
 * to carry deletions and ModifiedOn to decide which copy wins. Sync loads both sides through
 * GetDictionary (which reloads rows) and loads both tombstone sets. It sorts records into delete,
 * add, replace and conflict lists, then applies them by direction and saves conflict copies.
 * Finally it saves both collections with the sync-save flag set. Save always writes tombstones
 * first and, outside a sync, stamps ModifiedOn and CreatedOn; the flag turns that stamping off so
 * timestamps copied from the other side survive.
 */
using System;

using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Xml.Serialization;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace AldaVio.GlobalDataAccess
{
	#region PreferencesCollection
	
	/// <summary>
	/// Adds tombstone tracking, timestamp stamping and record-level sync on top of the
	/// esPreferencesCollection base, and exposes the items as a typed IEnumerable of Preferences.
	/// </summary>
	[Serializable()]
	[XmlType("PreferencesCollection")]
	[System.Diagnostics.DebuggerDisplay("Count = {Count}")]
	public class PreferencesCollection : esPreferencesCollection, System.Collections.Generic.IEnumerable<Preferences>
	{
		/// <summary>
		/// By registering to this event you get detailed, real-time, progress updates.
		/// </summary>
		public event DALSyncProgressHandler SyncProgress;


		#region GetTombstonesCollection

		/// <summary>
		/// Created on first use and given the connection this collection has at that moment; a
		/// later change to this collection's connection is not copied to it.
		/// </summary>
		private PreferencesTombstonesCollection tombstonesCollection;
		public PreferencesTombstonesCollection GetTombstonesCollection()
		{
			if (tombstonesCollection == null)
			{
				tombstonesCollection = new PreferencesTombstonesCollection();
				tombstonesCollection.es.Connection = this.es.Connection;
			}

			return tombstonesCollection;
		}
		#endregion

		#region IsSyncSave Property

		/// <summary>
		/// While true, Save skips stamping ModifiedOn and CreatedOn. Sync sets it on both
		/// collections directly through the field, around their final saves.
		/// </summary>
		bool isSyncSave = false;
		public bool IsSyncSave
		{
			get
			{
				return this.isSyncSave;
			}
			set
			{
				this.isSyncSave = value;
			}
		} 
		#endregion

		#region Sync

		/// <summary>
		/// Returns a SyncStats even when it stops early: a null IncomingCollection throws, and with
		/// CopyToCoflictdb a missing conflict collection returns stats holding only the collection
		/// name. The conflict collections are written whenever they are non-null, whatever the
		/// directive or direction.
		/// </summary>
		public SyncStats Sync(PreferencesCollection IncomingCollection, SyncDirection syncDirection,
			ConflictDirective conflictDirective, PreferencesCollection conflictHereCollection, PreferencesCollection conflictThereCollection)
		{
			System.Diagnostics.Stopwatch sw = new System.Diagnostics.Stopwatch();
			sw.Start();

			// We always return a SyncStats object, even with null's and good defaults
			SyncStats stats = new SyncStats();
			// Set before the early returns so even an empty result names its collection.
			stats.CollectionName = this.es.Destination;

			if (IncomingCollection == null)
			{
				throw new NullReferenceException("IncomingCollection cannot be null");
			}
			else if (conflictHereCollection == null && conflictDirective == ConflictDirective.CopyToCoflictdb)
			{
				return stats;
			}
			else if (conflictThereCollection == null && conflictDirective == ConflictDirective.CopyToCoflictdb)
			{
				return stats;
			}

			if (SyncProgress != null)
			{
				// let's the host application know about interesting events
				SyncProgress(this, new DALProgressEventArgs(this.Count, 0, "Beginning Sync Scan"));
			}

			// Used to track the changes against the whole set of data
			List<Preferences> thisDeleteList = new List<Preferences>();
			List<Preferences> thatDeleteList = new List<Preferences>();
			List<Preferences> addToThisList = new List<Preferences>();
			List<Preferences> addToThatList = new List<Preferences>();
			List<Preferences> replaceInThisList = new List<Preferences>();
			List<Preferences> replaceInThatList = new List<Preferences>();
			List<Preferences> conflictsThisList = new List<Preferences>();
			List<Preferences> conflictsThatList = new List<Preferences>();

			// Both calls reload from the store, so unsaved in-memory edits on either side are
			// replaced before the comparison.
			Dictionary<Guid, Preferences> thisDictionary = this.GetDictionary();
			Dictionary<Guid, Preferences> thatDictionary = IncomingCollection.GetDictionary();

			PreferencesTombstonesCollection thisTombstonesCollection = this.GetTombstonesCollection();
			PreferencesTombstonesCollection thatTombstonesCollection = IncomingCollection.GetTombstonesCollection();
			// Any query left on the tombstone collections is cleared before every tombstone is
			// loaded.
			thisTombstonesCollection.QueryReset();
			thatTombstonesCollection.QueryReset();
			thisTombstonesCollection.LoadAll();
			thatTombstonesCollection.LoadAll();

			//---------------------------------------------------------------------
			// Check for deleted records in this database
			//---------------------------------------------------------------------
			foreach (PreferencesTombstones tombstone in thisTombstonesCollection)
			{
				// Tombstones without a key cannot match a record and are ignored.
				if (!tombstone.DeletedPK.HasValue) continue;

				// A record that is tombstoned is always queued for deletion. If it was edited
				// after the deletion, it is also copied to the conflict list first. For example,
				// ModifiedOn 10:05 and DeletedDate 10:00 gives both a conflict and a delete. A
				// null ModifiedOn makes the comparison false, so there is no conflict.
				if (thisDictionary.ContainsKey(tombstone.DeletedPK.Value))
				{
					if (thisDictionary[tombstone.DeletedPK.Value].ModifiedOn > tombstone.DeletedDate)
					{
						conflictsThisList.Add(thisDictionary[tombstone.DeletedPK.Value]);
					}

					thisDeleteList.Add(thisDictionary[tombstone.DeletedPK.Value]);
					// Removing the key keeps the record out of the add and replace scans below. It
					// also stops the second tombstone loop from queuing the same record twice.
					thisDictionary.Remove(tombstone.DeletedPK.Value);
				}

				if (thatDictionary.ContainsKey(tombstone.DeletedPK.Value))
				{
					if (thatDictionary[tombstone.DeletedPK.Value].ModifiedOn > tombstone.DeletedDate)
					{
						conflictsThatList.Add(thatDictionary[tombstone.DeletedPK.Value]);
					}

					thatDeleteList.Add(thatDictionary[tombstone.DeletedPK.Value]);
					thatDictionary.Remove(tombstone.DeletedPK.Value);
				}
			}

			//---------------------------------------------------------------------
			// Check for deleted records in that database
			//---------------------------------------------------------------------
			foreach (PreferencesTombstones tombstone in thatTombstonesCollection)
			{
				// Same pass for the incoming side's tombstones; keys already removed above are no
				// longer found here, so a key tombstoned on both sides is deleted once per side.
				if (!tombstone.DeletedPK.HasValue) continue;

				if (thisDictionary.ContainsKey(tombstone.DeletedPK.Value))
				{
					if (thisDictionary[tombstone.DeletedPK.Value].ModifiedOn > tombstone.DeletedDate)
					{
						conflictsThisList.Add(thisDictionary[tombstone.DeletedPK.Value]);
					}

					thisDeleteList.Add(thisDictionary[tombstone.DeletedPK.Value]);
					thisDictionary.Remove(tombstone.DeletedPK.Value);
				}

				if (thatDictionary.ContainsKey(tombstone.DeletedPK.Value))
				{
					if (thatDictionary[tombstone.DeletedPK.Value].ModifiedOn > tombstone.DeletedDate)
					{
						conflictsThatList.Add(thatDictionary[tombstone.DeletedPK.Value]);
					}

					thatDeleteList.Add(thatDictionary[tombstone.DeletedPK.Value]);
					thatDictionary.Remove(tombstone.DeletedPK.Value);
				}
			}

			//---------------------------------------------------------------------
			// Check This for New records in That
			//---------------------------------------------------------------------
			foreach (KeyValuePair<Guid, Preferences> kvp in thisDictionary)
			{
				// A key found only here is copied to the incoming collection.
				if (!thatDictionary.ContainsKey(kvp.Key))
				{
					addToThatList.Add(kvp.Value);
				}

				if (thatDictionary.ContainsKey(kvp.Key))
				{
					// The lifted comparison is true only when both ModifiedOn values are set, so
					// the .Value reads below cannot meet a null. Equal or null timestamps leave
					// both copies untouched.
					if (kvp.Value.ModifiedOn > thatDictionary[kvp.Key].ModifiedOn)
					{
						TimeSpan ts = kvp.Value.ModifiedOn.Value - thatDictionary[kvp.Key].ModifiedOn.Value;
						// A gap of one second or less is ignored. For example, 10:00:02 against
						// 10:00:00 is a 2-second gap and is replaced, while 10:00:00.8 against
						// 10:00:00 is not.
						if (ts.TotalSeconds > 1)  // denoats a diff greater than one second
							replaceInThatList.Add(thisDictionary[kvp.Key]);
					}
				}
			}

			//---------------------------------------------------------------------
			// Check That for New records in This
			//---------------------------------------------------------------------
			foreach (KeyValuePair<Guid, Preferences> kvp in thatDictionary)
			{
				// Mirror of the scan above: keys only on the incoming side are added here, and
				// incoming copies newer by more than a second replace the local ones.
				if (!thisDictionary.ContainsKey(kvp.Key))
				{
					addToThisList.Add(kvp.Value);
				}

				if (thisDictionary.ContainsKey(kvp.Key))
				{
					if (kvp.Value.ModifiedOn > thisDictionary[kvp.Key].ModifiedOn)
					{
						TimeSpan ts = kvp.Value.ModifiedOn.Value - thisDictionary[kvp.Key].ModifiedOn.Value;
						if (ts.TotalSeconds > 1)  // denoats a diff greater than one second
							replaceInThisList.Add(thatDictionary[kvp.Key]);
					}
				}
			}

			//---------
			// Sync Stats
			//---------
			stats.CollectionName = this.es.Destination;
			// These counts are taken before the direction filter, so a one-way sync still reports
			// changes for the side it will not touch.
			stats.RecordsAddedHere = addToThisList.Count;
			stats.RecordsAddedThere = addToThatList.Count;
			stats.RecordsConflictingHere = conflictsThisList.Count;
			stats.RecordsConflictingThere = conflictsThatList.Count;
			stats.RecordsDeletedHere = thisDeleteList.Count;
			stats.RecordsDeletedThere = thatDeleteList.Count;
			stats.RecordsUpdatedHere = replaceInThisList.Count;
			stats.RecordsUpdatedThere = replaceInThatList.Count;
			stats.SyncDirection = syncDirection;


			Console.WriteLine("ThisDeleteList = " + thisDeleteList.Count);
			Console.WriteLine("ThatDeleteList = " + thatDeleteList.Count);
			Console.WriteLine("AddToThisList = " + addToThisList.Count);
			Console.WriteLine("AddToThatList = " + addToThatList.Count);
			Console.WriteLine("ReplaceinThisList = " + replaceInThisList.Count);
			Console.WriteLine("ReplaceInThatList = " + replaceInThatList.Count);
			Console.WriteLine("ConflictsThis = " + conflictsThisList.Count);
			Console.WriteLine("ConflictsThat = " + conflictsThatList.Count);
			Console.WriteLine("Elapsed Time to scan for changes = " + sw.Elapsed.ToString());


			int counter = 0;

			// Import applies changes to this collection, Export to the incoming one, and
			// Bidirectional to both. MarkAsDeleted only flags the entity; the row goes away when
			// its collection is saved below.
			if (syncDirection == SyncDirection.Bidirectional || syncDirection == SyncDirection.Import)
			{
				foreach (Preferences i in thisDeleteList)
				{
					i.MarkAsDeleted();
				}
			}

			if (syncDirection == SyncDirection.Bidirectional || syncDirection == SyncDirection.Export)
			{
				foreach (Preferences i in thatDeleteList)
				{
					i.MarkAsDeleted();
				}
			}



			counter = 0;
			if (syncDirection == SyncDirection.Bidirectional || syncDirection == SyncDirection.Import)
			{
				foreach (Preferences i in addToThisList)
				{
					if (SyncProgress != null)
					{
						// let's the host application know about interesting events
						SyncProgress(this, new DALProgressEventArgs(addToThisList.Count, counter++, "Adding Items in This"));
					}

					// Every column is copied, including the primary key, so the new row keeps the
					// same PrefsGUID as its source.
					Preferences entity = this.AddNew();
					foreach (esColumnMetadata col in i.es.Meta.Columns)
					{
						entity.SetColumn(col.PropertyName, i.GetColumn(col.PropertyName));
					}
				}
			}

			if (syncDirection == SyncDirection.Bidirectional || syncDirection == SyncDirection.Export)
			{
				counter = 0;
				foreach (Preferences i in addToThatList)
				{
					if (SyncProgress != null)
					{
						// let's the host application know about interesting events
						SyncProgress(this, new DALProgressEventArgs(addToThatList.Count, counter++, "Adding Items in That"));
					}

					Preferences entity = IncomingCollection.AddNew();
					foreach (esColumnMetadata col in i.es.Meta.Columns)
					{
						entity.SetColumn(col.PropertyName, i.GetColumn(col.PropertyName));
					}
				}
			}


			if (syncDirection == SyncDirection.Bidirectional || syncDirection == SyncDirection.Import)
			{
				counter = 0;
				foreach (Preferences i in replaceInThisList)
				{
					if (SyncProgress != null)
					{
						// let's the host application know about interesting events
						SyncProgress(this, new DALProgressEventArgs(replaceInThisList.Count, counter++, "Replacing Items in This"));
					}

					// The replacement source comes from the other collection, so its counterpart
					// here is found by key. Primary-key columns are skipped because they already
					// match.
					Preferences entity = this.FindByPrimaryKey(i.PrefsGUID.Value);
					foreach (esColumnMetadata col in i.es.Meta.Columns)
					{
						if (!col.IsInPrimaryKey)
							entity.SetColumn(col.PropertyName, i.GetColumn(col.PropertyName));
					}
				}
			}


			if (syncDirection == SyncDirection.Bidirectional || syncDirection == SyncDirection.Export)
			{
				counter = 0;
				foreach (Preferences i in replaceInThatList)
				{
					if (SyncProgress != null)
					{
						// let's the host application know about interesting events
						SyncProgress(this, new DALProgressEventArgs(replaceInThatList.Count, counter++, "Replacing Items in That"));
					}

					Preferences entity = IncomingCollection.FindByPrimaryKey(i.PrefsGUID.Value);
					foreach (esColumnMetadata col in i.es.Meta.Columns)
					{
						if (!col.IsInPrimaryKey)
							entity.SetColumn(col.PropertyName, i.GetColumn(col.PropertyName));
					}
				}
			}

			counter = 0;
			// Conflict copies are saved at once, before either main collection is saved.
			if (conflictHereCollection != null)
			{
				foreach (Preferences i in conflictsThisList)
				{
					if (SyncProgress != null)
					{
						// let's the host application know about interesting events
						SyncProgress(this, new DALProgressEventArgs(conflictsThisList.Count, counter++, "Updating Conflicts Tables"));
					}

					Preferences entity = conflictHereCollection.AddNew();
					foreach (esColumnMetadata col in i.es.Meta.Columns)
					{
						entity.SetColumn(col.PropertyName, i.GetColumn(col.PropertyName));
					}
				}

				//---------------------------------------------------------------------
				// Save the collection, but is should be fast, args??
				//---------------------------------------------------------------------	
				conflictHereCollection.Save();
			}

			counter = 0;
			if (conflictThereCollection != null)
			{
				foreach (Preferences i in conflictsThatList)
				{
					if (SyncProgress != null)
					{
						// let's the host application know about interesting events
						SyncProgress(this, new DALProgressEventArgs(conflictsThatList.Count, counter++, "Updating Conflicts Tables"));
					}

					Preferences entity = conflictThereCollection.AddNew();
					foreach (esColumnMetadata col in i.es.Meta.Columns)
					{
						entity.SetColumn(col.PropertyName, i.GetColumn(col.PropertyName));
					}
				}

				//---------------------------------------------------------------------
				// Save the collection, but is should be fast, args??
				//---------------------------------------------------------------------	
				conflictThereCollection.Save();
			}



			// Without the flag, Save would stamp the copied records with the current time. They
			// would then look newer than their source on the next sync and be copied back.
			this.isSyncSave = true;
			IncomingCollection.isSyncSave = true;
			// Only dirty collections are saved. Each Save also writes that collection's tombstones
			// first.
			if (this.IsDirty) this.Save();
			if (IncomingCollection.IsDirty) IncomingCollection.Save();
			this.isSyncSave = false;
			IncomingCollection.isSyncSave = false;

			sw.Stop();
			Console.WriteLine("Elapsed Time = " + sw.Elapsed.ToString());
			if (SyncProgress != null)
			{
				// let's the host application know about interesting events
				SyncProgress(this, new DALProgressEventArgs(10, 0, "Done"));
			}

			// Clears the stored queries so later loads start from fresh query objects.
			this.QueryReset();
			IncomingCollection.QueryReset();

			// Uses this collection's count, falling back to the incoming count when this one is
			// empty.
			stats.FinalRecordCount = (this.Count != 0) ? this.Count : IncomingCollection.Count;
			stats.ElapsedTime = sw.Elapsed;

			return stats;
		}

		#endregion

		/// <summary>
		/// Saves pending tombstones first; a failure there is passed on and the records themselves
		/// are not saved. Outside a sync, changed records get ModifiedOn and added ones CreatedOn set
		/// to the current local time.
		/// </summary>
		public override void Save()
		{
			GetTombstonesCollection().Save();

			// During a sync the copied timestamps are kept as they arrived.
			if (!this.isSyncSave)
			{
				foreach (Preferences i in this)
				{
					if (i.es.IsModified) i.ModifiedOn = DateTime.Now;
					if (i.es.IsDirty) i.ModifiedOn = DateTime.Now;
					if (i.es.IsAdded)
					{
						i.CreatedOn = DateTime.Now;
					}
				}
			}

			base.Save();
		}

		public override bool LoadAll()
		{
			// Unsaved tombstone changes are discarded along with the reload, so tombstones and
			// records stay in step.
			this.GetTombstonesCollection().RejectChanges();
			return base.LoadAll();
		}

		public override void RejectChanges()
		{
			// Rolls back pending tombstones together with the records.
			this.GetTombstonesCollection().RejectChanges();
			base.RejectChanges();
		}

		/// <summary>
		/// Reloads everything through LoadAll, which also discards unsaved tombstone changes. Then
		/// it keys each record by PrefsGUID. A null PrefsGUID throws InvalidOperationException, and
		/// a duplicate one throws ArgumentException from Dictionary.Add.
		/// </summary>
		public Dictionary<Guid, Preferences> GetDictionary()
		{
			LoadAll();
			Dictionary<Guid, Preferences> dictionary = new Dictionary<Guid, Preferences>();

			foreach (Preferences i in this)
			{
				dictionary.Add(i.PrefsGUID.Value, i);
			}

			return dictionary;
		}

		public PreferencesCollection()
		{
			
		}

		/// <summary>
		/// Builds a new list holding the same entity references, so edits through the list change
		/// the collection's entities.
		/// </summary>
		static public implicit operator List<Preferences>(PreferencesCollection coll)
		{
			List<Preferences> list = new List<Preferences>();

			foreach(Preferences emp in coll)
			{
				list.Add(emp);
			}

			return list;
		}

		protected override IMetadata Meta
		{
			get 
			{
				return PreferencesMetadata.Meta();
			}
		}

		/// <summary>
		/// Returns the <see cref="esDynamicQuery"/>, creating it on first use.
		/// </summary>
		protected override esDynamicQuery GetDynamicQuery()
		{
			// Shares the query field with the Query property; whichever runs first creates and
			// initialises it.
			if (this.query == null)
			{
				this.query = new PreferencesQuery();
				this.InitQuery(this.query);
			}
			return this.query;
		}

		protected override esEntity CreateEntityForCollection(DataRow row) 
		{
			return new Preferences(row);
		}

		protected override EntitySpaces.Core.esEntity CreateEntity() 
		{
			return new Preferences();
		}


		[BrowsableAttribute(false)]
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

		private PreferencesQuery query;

		/// <summary>
		/// QueryReset resets the internal <see cref="PreferencesQuery"/> query back to it's
		/// "new" state.  This allows a user to modify the <see cref="PreferencesQuery"/> 
		/// then reset so it can be used again.
		/// </summary>
		public void QueryReset()
		{
			// The next access to Query or GetDynamicQuery builds and initialises a new
			// PreferencesQuery.
			this.query = null;
		}


		/// <summary>
		/// Loads the collection with all records in the underlying database based
		/// on what's defined by the query parameter.  
		/// </summary>
		/// <returns>True if the load succeeds and yields rows, False if the load
		/// fails and on no records found.</returns>
		public bool Load(PreferencesQuery query)
		{

			// The caller's query replaces the stored one and stays in use for later Query reads
			// until QueryReset.
			this.query = query;
			this.InitQuery(this.query);

			return Query.Load();
		}

		#region QueryItem

		/// <summary>
		/// 'AddNew'
		/// Adds a new entity to the collection.
		/// </summary>
		public Preferences AddNew()
		{
			// The base result is cast with as, so any entity that is not a Preferences comes back
			// as null.
			Preferences entity = base.AddNewEntity() as Preferences;

			return entity;
		}

		/// <summary>
		/// 'FindByPrimaryKey'
		/// Loads an entity from the collection matching the PrimaryKey.
		/// </summary>
		/// <returns>Preferences</returns>
		public Preferences FindByPrimaryKey(System.Guid prefsGUID)
		{
			// Delegates to the base lookup and casts with as, so a missing or other-typed result
			// is null.
			return base.FindByPrimaryKey(prefsGUID) as Preferences;
		}

		#endregion

		#region IEnumerable<Preferences> Members

		System.Collections.Generic.IEnumerator<Preferences> System.Collections.Generic.IEnumerable<Preferences>.GetEnumerator()
		{
			// Wraps the non-generic enumeration. Items that are not Preferences are yielded as
			// null rather than skipped.
			foreach (object obj in (System.Collections.IEnumerable)this)
			{
				yield return obj as Preferences;
			}

			yield break;
		}

		#endregion
	}
	#endregion
}
