/*
 * Holds Inputs entities with the same lazily cached query as the entity class, plus a tombstone
 * collection on the same connection. Inputs.MarkAsDeleted writes into that tombstone collection
 * and Save persists it first. Sync fully reloads this collection and an incoming one into
 * GUID-keyed dictionaries. It uses both sides' tombstones and ModifiedOn stamps to sort records
 * into deletes, adds, replacements and conflicts, then applies them according to SyncDirection. It
 * copies conflicts into optional conflict collections and saves both sides with isSyncSave set, so
 * Save keeps the copied timestamps. Progress is reported through the SyncProgress event.
 */
using System;
using System.Collections.Generic;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	[System.Xml.Serialization.XmlType("InputsCollection")]
	[System.Diagnostics.DebuggerDisplay("Count = {Count}")]
	public class InputsCollection : esInputsCollection, System.Collections.Generic.IEnumerable<Inputs>
	{		
		#region Query Logic
		private InputsQuery query;
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new InputsQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		[System.ComponentModel.Browsable(false)]
		public InputsQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new InputsQuery();
					this.InitQuery(query);
				}
				return this.query;
			}			
		}
		/// <summary>
		/// Drops the cached query; Sync calls it on both sides after saving.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		public bool Load(InputsQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
				
		#region CreateEntityForCollection
		
		/// <summary>
		/// The base class calls this when turning loaded rows into entities, so enumeration yields
		/// Inputs objects.
		/// </summary>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new Inputs(row);
		}

		protected override esEntity CreateEntity()
		{
			return new Inputs();
		}

		#endregion
	
		#region AddNew Methods
		public Inputs AddNew()
		{
			Inputs entity = base.AddNewEntity() as Inputs;
			
			return entity;
		}
		#endregion
		
		
		#region FindByPrimaryKey
		/// <summary>
		///  Finds a <see cref="Inputs"/> by its primary key.
		/// </summary>
		/// <param name="inputGUID"></param>
		/// <returns>A <see cref="Inputs"/> object, otherwise null</returns>
		public Inputs FindByPrimaryKey(System.Guid inputGUID)
		{
			// Returns null when no loaded entity has this key.
			return base.FindByPrimaryKey(inputGUID) as Inputs;
		}
		#endregion
	
		

		#region IEnumerable<Inputs> Members

		System.Collections.Generic.IEnumerator<AldaVio.GlobalDataAccess.Inputs> System.Collections.Generic.IEnumerable<AldaVio.GlobalDataAccess.Inputs>.GetEnumerator()
		{
			// Wraps the non-generic enumerator; the as-cast yields null for any item that is not
			// an Inputs.
			foreach (object item in (System.Collections.IEnumerable)this)
				yield return item as Inputs;
		}

		#endregion

		/// <summary>
		/// Casts this Generated BLL Collection into a System.Collections.Generic.List
		/// </summary>
		/// <param name="coll">Any Generated BLL Collection</param>
		/// <returns>System.Collections.Generic.List</returns>
		public static implicit operator System.Collections.Generic.List<Inputs>(InputsCollection coll)
		{
			// Builds a new list on each conversion, holding the same entity objects the collection
			// enumerates.
			System.Collections.Generic.List<Inputs> list = new System.Collections.Generic.List<Inputs>();
			
			foreach (Inputs entity in coll)
				list.Add(entity);
				
			return list;
		}
		
		#region IMetadataExposer Members
		protected override IMetadata Meta { get { return InputsMetadata.Meta(); } }
		#endregion
		
		#region Synchronization with Sync and Tombstone Support
		/// <summary>
		/// Created on first use by GetTombstonesCollection; MarkAsDeleted, Save, LoadAll,
		/// RejectChanges and Sync all share this one instance.
		/// </summary>
		private InputsTombstonesCollection tombstonesCollection;
		private DALSyncProgressHandler bi;
		public event DALSyncProgressHandler SyncProgress
        {
            // Synchronized locks on this instance, so concurrent subscribe and unsubscribe calls
            // do not lose handlers.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.bi = (DALSyncProgressHandler)Delegate.Combine(this.bi, value);
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.bi = (DALSyncProgressHandler)Delegate.Remove(this.bi, value);
            }
        }

        /// <summary>
        /// The connection is taken from this collection once, at creation; later changes to this
        /// collection's connection are not copied over.
        /// </summary>
        public InputsTombstonesCollection GetTombstonesCollection()
        {
			if (this.tombstonesCollection == null)
			{
				this.tombstonesCollection = new InputsTombstonesCollection();
				this.tombstonesCollection.es.Connection = this.es.Connection;
			}
			return this.tombstonesCollection;
        }
        
        EntitySpaces.Interfaces.esConnection oldConnection = null;
        /// <summary>
        /// While true, Save skips stamping ModifiedOn and CreatedOn; Sync sets it on both
        /// collections around its final saves.
        /// </summary>
        bool isSyncSave = false;
        public bool IsSyncSave
        {
			set
			{
				this.isSyncSave = value;
			}
			get
			{
				return this.isSyncSave;
			}
        }
        
		/// <summary>
		/// Here means this collection and There means IncomingCollection. Import applies changes
		/// here, Export applies them there, and Bidirectional does both. Conflict collections
		/// receive copies of records that were edited after a matching tombstone.
		/// </summary>
		public SyncStats Sync(
									InputsCollection IncomingCollection, 
									SyncDirection syncDirection, 
									ConflictDirective conflictDirective, 
									InputsCollection conflictHereCollection, 
									InputsCollection conflictThereCollection
								)
		{
			System.Diagnostics.Stopwatch stopWatch = new System.Diagnostics.Stopwatch();
			stopWatch.Start();
			
			SyncStats syncStats = new SyncStats();
			syncStats.CollectionName = this.es.Destination;

				if (IncomingCollection == null) throw new NullReferenceException("IncomingCollection cannot be null");
				
				// With CopyToCoflictdb, a missing conflict collection on either side returns stats
				// with only CollectionName set, before anything is loaded or changed.
				if (conflictHereCollection == null && conflictDirective == ConflictDirective.CopyToCoflictdb)
				{
					return syncStats;
				}
				
				if (conflictThereCollection == null && conflictDirective == ConflictDirective.CopyToCoflictdb)
				{
					return syncStats;
				}
				
				
				if (this.bi != null) this.bi(this, new DALProgressEventArgs(this.Count, 0, "Beginning Sync Scan"));

				#region Setup the variables we'll need


				List<Inputs> ThisDeleteList = new List<Inputs>();
				List<Inputs> ThatDeleteList = new List<Inputs>();
				List<Inputs> AddToThisList = new List<Inputs>();
				List<Inputs> AddToThatList = new List<Inputs>();
				List<Inputs> ReplaceinThisList = new List<Inputs>();
				List<Inputs> ReplaceInThatList = new List<Inputs>();
				List<Inputs> ConflictsThisList = new List<Inputs>();
				List<Inputs> ConflictsThatList = new List<Inputs>();





				// GetDictionary calls LoadAll, so both sides are reloaded from their databases,
				// and their pending, unsaved tombstones are rejected.
				Dictionary<Guid, Inputs> ThisDictionary = this.GetDictionary();
				Dictionary<Guid, Inputs> ThatDictionary = IncomingCollection.GetDictionary();
				
				// Get the tombstones, and reset their queries before loading them
				InputsTombstonesCollection ThisTombstoneCollection = GetTombstonesCollection();
				InputsTombstonesCollection ThatTombstoneCollection = IncomingCollection.GetTombstonesCollection();
				
				// Resetting gives LoadAll a fresh query with no conditions left from earlier
				// lookups.
				ThisTombstoneCollection.QueryReset();
				ThatTombstoneCollection.QueryReset();
				
				ThisTombstoneCollection.LoadAll();
				ThatTombstoneCollection.LoadAll();

				#endregion

				#region Read through the tombstone collections and mark found records for deletion
				// Each tombstone removes its key from both dictionaries, so deleted records are
				// left out of the add and replace passes below. For example, with DeletedDate
				// 10:00 and ModifiedOn 10:05, the record goes into both the conflict list and the
				// delete list.
				foreach (InputsTombstones ts in ThisTombstoneCollection)
				{
					InputsTombstones tombstone = ts; // for debugging

					// A tombstone without a key matches nothing.
					if (tombstone.DeletedPK == null) continue;

					if (ThisDictionary.ContainsKey(tombstone.DeletedPK.Value))
					{
						// A null ModifiedOn makes this lifted comparison false, so no conflict is
						// recorded.
						if (ThisDictionary[tombstone.DeletedPK.Value].ModifiedOn > tombstone.DeletedDate)
						{
							ConflictsThisList.Add(ThisDictionary[tombstone.DeletedPK.Value]);
						}
						
						ThisDeleteList.Add(ThisDictionary[tombstone.DeletedPK.Value]);
						ThisDictionary.Remove(tombstone.DeletedPK.Value);
					}
					
					if (ThatDictionary.ContainsKey(tombstone.DeletedPK.Value))
					{
						if (ThatDictionary[tombstone.DeletedPK.Value].ModifiedOn > tombstone.DeletedDate)
						{
							ConflictsThatList.Add(ThatDictionary[tombstone.DeletedPK.Value]);
						}
						
						ThatDeleteList.Add(ThatDictionary[tombstone.DeletedPK.Value]);
						ThatDictionary.Remove(tombstone.DeletedPK.Value);
					}

				}			
				// Same rules for the incoming side's tombstones; a key already removed by the
				// first loop is not counted again.
				foreach (InputsTombstones ts in ThatTombstoneCollection)
				{
					InputsTombstones tombstone = ts; // for debugging

					if (tombstone.DeletedPK == null) continue;

					if (ThisDictionary.ContainsKey(tombstone.DeletedPK.Value))
					{
						if (ThisDictionary[tombstone.DeletedPK.Value].ModifiedOn > tombstone.DeletedDate)
						{
							ConflictsThisList.Add(ThisDictionary[tombstone.DeletedPK.Value]);
						}
						
						ThisDeleteList.Add(ThisDictionary[tombstone.DeletedPK.Value]);
						ThisDictionary.Remove(tombstone.DeletedPK.Value);
					}
					
					if (ThatDictionary.ContainsKey(tombstone.DeletedPK.Value))
					{
						if (ThatDictionary[tombstone.DeletedPK.Value].ModifiedOn > tombstone.DeletedDate)
						{
							ConflictsThatList.Add(ThatDictionary[tombstone.DeletedPK.Value]);
						}
						
						ThatDeleteList.Add(ThatDictionary[tombstone.DeletedPK.Value]);
						ThatDictionary.Remove(tombstone.DeletedPK.Value);
					}

				}			





				#endregion

				#region Read through the primary collections and mark moved and changed records for coppying
				// A key only here is added there. A key on both sides is replaced there only if
				// this copy is newer by more than one second. Here 10:00:03 and there 10:00:01
				// gives 2 s, so it is replaced; a 0.5 s gap is ignored.
				foreach (KeyValuePair<Guid, Inputs> kp in ThisDictionary)
				{
					if (!ThatDictionary.ContainsKey(kp.Key))
					{
						AddToThatList.Add(kp.Value);
					}

					if (ThatDictionary.ContainsKey(kp.Key))
					{
						if (
							kp.Value.ModifiedOn > ThatDictionary[kp.Key].ModifiedOn &&
							(kp.Value.ModifiedOn.Value - ThatDictionary[kp.Key].ModifiedOn.Value).TotalSeconds > 1
							)
							
							ReplaceInThatList.Add(ThisDictionary[kp.Key]);
					}	
				}
				// Mirror of the pass above, with the incoming side as the source.
				foreach (KeyValuePair<Guid, Inputs> kp in ThatDictionary)
				{
					if (!ThisDictionary.ContainsKey(kp.Key))
					{
						AddToThisList.Add(kp.Value);
					}

					if (ThisDictionary.ContainsKey(kp.Key))
					{
						if (
							kp.Value.ModifiedOn > ThisDictionary[kp.Key].ModifiedOn &&
							(kp.Value.ModifiedOn.Value - ThisDictionary[kp.Key].ModifiedOn.Value).TotalSeconds > 1
							)
							ReplaceinThisList.Add(ThatDictionary[kp.Key]);
					}
				}
				#endregion
				
				syncStats.CollectionName					= this.es.Destination;
				// These are planned counts, taken before SyncDirection is applied and before the
				// parent check below, so they can include changes that are not carried out.
				syncStats.RecordsAddedHere					= AddToThisList.Count;
				syncStats.RecordsAddedThere					= AddToThatList.Count;
				syncStats.RecordsConflictingHere			= ConflictsThisList.Count;
				syncStats.RecordsConflictingThere			= ConflictsThatList.Count;
				syncStats.RecordsDeletedHere				= ThisDeleteList.Count;
				syncStats.RecordsDeletedThere				= ThatDeleteList.Count;
				syncStats.RecordsUpdatedHere				= ReplaceinThisList.Count;
				syncStats.RecordsUpdatedThere				= ReplaceInThatList.Count;
				syncStats.SyncDirection						= syncDirection;
				
				Console.WriteLine("ThisDeleteList = " + ThisDeleteList.Count.ToString());
				Console.WriteLine("ThatDeleteList = " + ThatDeleteList.Count.ToString());
				Console.WriteLine("AddToThisList = " + AddToThisList.Count.ToString());
				Console.WriteLine("AddToThatList = " + AddToThatList.Count.ToString());
				Console.WriteLine("ReplaceinThisList = " + ReplaceinThisList.Count.ToString());
				Console.WriteLine("ReplaceInThatList = " + ReplaceInThatList.Count.ToString());
				Console.WriteLine("ConflictsThis = " + ConflictsThisList.Count.ToString());
				Console.WriteLine("ConflictsThat = " + ConflictsThatList.Count.ToString());

				Console.WriteLine("Elapsed Time to scan for changes = " + stopWatch.Elapsed.ToString());

				int count = 0;

				#region Processing the Deletes, Adds, Replaces
				
				// Deletes run first; because the delete keys were removed from both dictionaries,
				// no add or replace touches them.
				if (syncDirection == SyncDirection.Bidirectional || syncDirection == SyncDirection.Import)
				{
					foreach (Inputs thisStub in ThisDeleteList)
					{
						// Besides marking the row, MarkAsDeleted may queue a tombstone in this
						// collection if none is found for the key.
						thisStub.MarkAsDeleted();
					}
				}
				
				if (syncDirection == SyncDirection.Bidirectional || syncDirection == SyncDirection.Export)
				{
					foreach (Inputs thatStub in ThatDeleteList)
					{
						thatStub.MarkAsDeleted();
					}
				}

				count = 0;
				
				if (syncDirection == SyncDirection.Bidirectional || syncDirection == SyncDirection.Import)
				{
					foreach (Inputs thatStub in AddToThisList)
					{
						if (this.bi != null) this.bi(this, new DALProgressEventArgs(AddToThisList.Count, count++, "Adding Items in This"));
						Inputs addMe = AddNew();
// The foreign key is set directly, then every other column is copied, including InputGUID,
// ModifiedOn and CreatedOn, so both sides share the key and timestamps.
addMe.FKEquip = thatStub.FKEquip;	
					
						foreach (esColumnMetadata col in thatStub.es.Meta.Columns)
						{
if (col.Name.ToLower() == "fkequip") continue ; 
addMe.SetColumn(col.PropertyName, thatStub.GetColumn(col.PropertyName));
						}
					}
				}
				
				if (syncDirection == SyncDirection.Bidirectional || syncDirection == SyncDirection.Export)
				{
					count = 0;
					foreach (Inputs thisStub in AddToThatList)
					{
						if (this.bi != null) this.bi(this, new DALProgressEventArgs(AddToThatList.Count, count++, "Adding Items in That"));

// Adds a record on the incoming side only if its parent Equipment row is found through the
// incoming connection; otherwise the record is skipped, after the progress counter has already
// advanced.
EquipmentCollection myParents = new EquipmentCollection();myParents.es.Connection.Name = IncomingCollection.es.Connection.Name;myParents.Query.Where(myParents.Query.EquipmentGUID == thisStub.FKEquip);if (!myParents.Query.Load()) continue; 						Inputs addMe = IncomingCollection.AddNew();
addMe.FKEquip = thisStub.FKEquip;	
					
						foreach (esColumnMetadata col in thisStub.es.Meta.Columns)
						{
if (col.Name.ToLower() == "fkequip") continue ; 
addMe.SetColumn(col.PropertyName, thisStub.GetColumn(col.PropertyName));
						}
					}
				}
				
				if (syncDirection == SyncDirection.Bidirectional || syncDirection == SyncDirection.Import)
				{
					count = 0;
					foreach (Inputs thatStub in ReplaceinThisList)
					{
						if (this.bi != null) this.bi(this, new DALProgressEventArgs(ReplaceinThisList.Count, count++, "Replacing Items in This"));
						// The key was in both dictionaries, so the record is expected to be in
						// this collection; all non-key columns are copied, ModifiedOn included.
						Inputs thisOne = this.FindByPrimaryKey(thatStub.InputGUID.Value);
						
						foreach (esColumnMetadata col in thatStub.es.Meta.Columns)
						{
							if (!col.IsInPrimaryKey)
								thisOne.SetColumn(col.PropertyName, thatStub.GetColumn(col.PropertyName));
						}
					}
				}
				
				if (syncDirection == SyncDirection.Bidirectional || syncDirection == SyncDirection.Export)
				{
					count = 0;
					foreach (Inputs thisStub in ReplaceInThatList)
					{
						if (this.bi != null) this.bi(this, new DALProgressEventArgs(ReplaceInThatList.Count, count++, "Replacing Items in That"));
						Inputs thatOne = IncomingCollection.FindByPrimaryKey(thisStub.InputGUID.Value);
						
						foreach (esColumnMetadata col in thisStub.es.Meta.Columns)
						{
							if (!col.IsInPrimaryKey)
								thatOne.SetColumn(col.PropertyName, thisStub.GetColumn(col.PropertyName));
						}
					}
				}
				#endregion
				
				#region Process Conflits
				count = 0;

				
				// Conflicts are copied whole, key included, and saved at once, whatever the
				// SyncDirection; the list may be empty.
				if (conflictHereCollection != null)
				{
					foreach (Inputs conflictRecord in ConflictsThisList)
					{
						if (this.bi != null) this.bi(this, new DALProgressEventArgs(ConflictsThisList.Count, count++, "Updating Conflicts Tables"));
						Inputs addMe = conflictHereCollection.AddNew();
						
						foreach (esColumnMetadata col in conflictRecord.es.Meta.Columns)
						{
							addMe.SetColumn(col.PropertyName, conflictRecord.GetColumn(col.PropertyName));
						}
					}
					conflictHereCollection.Save();
				}
				
				
				
				
				
				count = 0;
				
				
				if (conflictThereCollection != null)
				{
					foreach (Inputs conflictRecord in ConflictsThatList)
					{
						if (this.bi != null) this.bi(this, new DALProgressEventArgs(ConflictsThatList.Count, count++, "Updating Conflicts Tables"));
						Inputs addMe = conflictThereCollection.AddNew();
						
						foreach (esColumnMetadata col in conflictRecord.es.Meta.Columns)
						{
							addMe.SetColumn(col.PropertyName, conflictRecord.GetColumn(col.PropertyName));
						}
					}
					conflictThereCollection.Save();
				}
				
				
				#endregion
				
				
				 // With the flag set, Save keeps the copied ModifiedOn and CreatedOn values
				 // instead of stamping the current time; each side is saved only when dirty, this
				 // side first.
				 isSyncSave = true;
				IncomingCollection.isSyncSave = true;
				if (this.IsDirty) this.Save();
				if (IncomingCollection.IsDirty) IncomingCollection.Save();
				isSyncSave = false;
				IncomingCollection.isSyncSave = false;
				
				stopWatch.Stop();

				Console.WriteLine("Elapsed Time = " + stopWatch.Elapsed.ToString());


				#region Post Save Stuff
				// The final progress event uses fixed values 10 and 0 rather than real counts.
				if (this.bi != null) this.bi(this, new DALProgressEventArgs(10, 0, "Done"));
				this.QueryReset();
				IncomingCollection.QueryReset();
				
				// Counts this side after saving, falling back to the incoming side when this one
				// is empty.
				syncStats.FinalRecordCount = (this.Count == 0) ? IncomingCollection.Count : this.Count;
				syncStats.ElapsedTime = stopWatch.Elapsed;
				
				#endregion
				
				return syncStats;
		}
		
        #region Save, LoadAll, Mark/RejectChanges
        /// <summary>
        /// Tombstones are saved first; an error in that save is passed on, and entity changes are
        /// not saved without them.
        /// </summary>
        public override void Save()
        {
			this.GetTombstonesCollection().Save();
			
			if(!this.isSyncSave)
			{
				// Deleted entities are skipped. Modified or dirty ones get ModifiedOn set to the
				// current local time, and added ones also get CreatedOn.
				foreach (Inputs entity in this)
				{
					if (entity.es.IsDeleted) continue;
				
					if (entity.es.IsModified)
					{
						entity.ModifiedOn = DateTime.Now;
					}
					if (entity.es.IsDirty)
						entity.ModifiedOn = DateTime.Now;

					if (entity.es.IsAdded)
					{
						entity.CreatedOn = DateTime.Now;
					}
				}
			}
			
			base.Save();

        }
        
        public override bool LoadAll()
        {
			// Pending, unsaved tombstones are rejected before reloading, so deletions queued but
			// not saved are lost.
			this.GetTombstonesCollection().RejectChanges();
            return base.LoadAll();
        }

        public override void RejectChanges()
        {
			// Rejecting the tombstones too keeps a rejected deletion from leaving a tombstone
			// behind for the next Save.
			this.GetTombstonesCollection().RejectChanges();
			base.RejectChanges();
        }
        
        #endregion
        
        #region GetDictionary - Used for Syncing
        
        /// <summary>
        /// Method used by the Sync feature to Generate a dictionary of the loaded records in a collection
        /// for faster comparison during syncing.
        /// </summary>
        /// <returns></returns>
		public Dictionary<Guid, Inputs> GetDictionary()
		{
			// Reloads first, then keys each entity by InputGUID. A duplicate key makes Add throw
			// ArgumentException, and a null InputGUID makes .Value throw
			// InvalidOperationException.
			this.LoadAll();
			Dictionary<Guid, Inputs> dic = new Dictionary<Guid, Inputs>();
			foreach (Inputs zish in this)
			{
				dic.Add(zish.InputGUID.Value, zish);
			}
			return dic;
        }
        #endregion
		#endregion
	}
}
