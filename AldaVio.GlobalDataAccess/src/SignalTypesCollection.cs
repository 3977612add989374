/*
 * Holds the loaded SignalTypes rows and keeps them in step with a second collection of the same
 * table. One query object is built lazily and shared by GetDynamicQuery and Query until QueryReset
 * clears it. Sync reloads both sides through GetDictionary and applies each side's tombstones as
 * deletions. It then sorts the remaining keys into adds and newer-row replacements, copies the
 * chosen changes, and saves both sides with IsSyncSave set. Save writes the tombstone collection
 * before the rows and, outside a sync, stamps ModifiedOn and CreatedOn; LoadAll and RejectChanges
 * also drop pending tombstone changes.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Collections;
using System.Data;
using System.Diagnostics;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace AldaVio.GlobalDataAccess
{
	/// <summary>
	/// EntitySpaces collection of SignalTypes entities whose primary key is SigGUID; the typed
	/// IEnumerable lets foreach and LINQ see SignalTypes items directly, and the debugger shows
	/// only the row count.
	/// </summary>
	[Serializable]
	[XmlType("SignalTypesCollection")]
	[DebuggerDisplay("Count = {Count}")]
	public class SignalTypesCollection : esSignalTypesCollection, IEnumerable<SignalTypes>
	{
	    /// <summary>
	    /// Cached query object: created on first use by Query or GetDynamicQuery, replaced by Load
	    /// and cleared by QueryReset.
	    /// </summary>
	    private SignalTypesQuery query;
		/// <summary>
		/// Tombstone rows for this table, created on the first call to GetTombstonesCollection.
		/// </summary>
		private SignalTypesTombstonesCollection tombstonesCollection;

		/// <summary>
		/// Builds a new list holding the same entity objects, so editing an item in the list edits
		/// the row in this collection.
		/// </summary>
		public static implicit operator List<SignalTypes>(SignalTypesCollection coll)
		{
			List<SignalTypes> list = new List<SignalTypes>();
			
			foreach (SignalTypes emp in coll)
			{
				list.Add(emp);
			}
			
			return list;
		}
		
		#region DynamicQuery
        override protected esDynamicQuery GetDynamicQuery()
        {
			// Same lazy creation as the Query getter, so both entry points hand out the one stored
			// instance.
			if(null == this.query)
			{
				this.query = new SignalTypesQuery();				
				this.InitQuery(query);
			}
        	return this.query;
        }
		
		#endregion	

        protected override IMetadata Meta
        {
            get { return SignalTypesMetadata.Meta(); }
        }

        override protected esEntity CreateEntityForCollection(DataRow row)
        {
            return new SignalTypes(row);
        }

        override protected esEntity CreateEntity()
        {
            return new SignalTypes();
        }

        [BrowsableAttribute(false)]
        public SignalTypesQuery Query
        {
            get
            {
                if (null == this.query)
                {
                    this.query = new SignalTypesQuery();
                    this.InitQuery(query);
                }

                return query;
            }
        }
		
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// The passed query becomes the stored one, so Query and GetDynamicQuery return it
		/// afterwards until QueryReset is called.
		/// </summary>
		public bool Load(SignalTypesQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
        public SignalTypes AddNew()
        {
            SignalTypes entity = base.AddNewEntity() as SignalTypes;

            return entity;
        }

		public SignalTypes FindByPrimaryKey(System.Guid sigGUID)
        {
            return base.FindByPrimaryKey(sigGUID) as SignalTypes;
        }

		/// <summary>
		/// Each item of the base enumeration is cast to SignalTypes by the foreach, so an item of
		/// another type would throw InvalidCastException.
		/// </summary>
		IEnumerator<SignalTypes> IEnumerable<SignalTypes>.GetEnumerator()
		{
			foreach (SignalTypes entity in this)
				yield return entity;
		}

        #region Sync Handling

        /// <summary>
        /// Raised once when the scan starts, once per added, replaced or conflict row with the list
        /// size and a running index, and once with Done at the end.
        /// </summary>
        public event DALSyncProgressHandler SyncProgress;

		/// <summary>
		/// The connection is copied only when the tombstone collection is first created, so a later
		/// change to this collection's connection does not reach it.
		/// </summary>
		public SignalTypesTombstonesCollection GetTombstonesCollection()
		{
			if(null == this.tombstonesCollection)
			{
				this.tombstonesCollection = new SignalTypesTombstonesCollection();
				this.tombstonesCollection.es.Connection = base.es.Connection;
			}
			
			return this.tombstonesCollection;
		}

        /// <summary>
        /// While true, Save skips the ModifiedOn and CreatedOn stamps, so rows copied during Sync
        /// keep the timestamps of their source.
        /// </summary>
        private bool isSyncSave = false;
        public bool IsSyncSave { get { return this.isSyncSave; } set { this.isSyncSave = value; } }


		/// <summary>
		/// Merges this collection with IncomingCollection and returns counts of what the scan
		/// found. Import writes changes here, Export writes them to IncomingCollection and
		/// Bidirectional does both, while the scan and conflict copying run for any direction.
		/// </summary>
		public SyncStats Sync(SignalTypesCollection IncomingCollection, SyncDirection syncDirection, ConflictDirective conflictDirective, SignalTypesCollection conflictHereCollection, SignalTypesCollection conflictThereCollection)
		{

            Stopwatch sw = new Stopwatch();
            sw.Start();

			SyncStats stats = new SyncStats();
			
			stats.CollectionName = this.es.Destination;
			
			// A null IncomingCollection is reported as NullReferenceException before any loading
			// or scanning.
			if(null == IncomingCollection) throw new NullReferenceException("IncomingCollection cannot be null");
		
			// These early returns give stats with only CollectionName set: no direction with an
			// empty incoming side, or CopyToCoflictdb without both conflict collections.
			if(syncDirection == SyncDirection.None && !IncomingCollection.HasData) return stats;
			if(conflictHereCollection == null && conflictDirective == ConflictDirective.CopyToCoflictdb) return stats;
			if(conflictThereCollection == null && conflictDirective == ConflictDirective.CopyToCoflictdb) return stats;
			
			if(null != this.SyncProgress) this.SyncProgress(this, new DALProgressEventArgs(this.Count, 0, "Beginning Sync Scan"));



            List<SignalTypes> ThisDeleteList = new List<SignalTypes>();
            List<SignalTypes> ThatDeleteList = new List<SignalTypes>();
            List<SignalTypes> AddToThisList = new List<SignalTypes>();
            List<SignalTypes> AddToThatList = new List<SignalTypes>();
            List<SignalTypes> ReplaceinThisList = new List<SignalTypes>();
            List<SignalTypes> ReplaceInThatList = new List<SignalTypes>();
			List<SignalTypes> ConflictsHere = new List<SignalTypes>();
			List<SignalTypes> ConflictsThere = new List<SignalTypes>();

	            

			// GetDictionary calls LoadAll on each side, so both collections are reloaded before
			// the merge.
			Dictionary<System.Guid, SignalTypes> localList = this.GetDictionary();
			Dictionary<System.Guid, SignalTypes> incomingList = IncomingCollection.GetDictionary();

			SignalTypesTombstonesCollection  localTombstones = GetTombstonesCollection();
			SignalTypesTombstonesCollection incomingTombstones = IncomingCollection.GetTombstonesCollection();

			localTombstones.QueryReset();
			incomingTombstones.QueryReset();

			localTombstones.LoadAll();
			incomingTombstones.LoadAll();


			// A tombstone from either side deletes the matching row on both sides. Removing the
			// key from the dictionaries keeps deleted rows out of the add and replace scans below.
			// A row whose ModifiedOn is later than DeletedDate, e.g. edited at 10:05 against a
			// deletion at 10:00, is still deleted but is also listed as a conflict.
			foreach(var t in localTombstones)
			{
				if(!t.DeletedPK.HasValue) continue;
					
				if(localList.ContainsKey(t.DeletedPK.Value))
				{
					if( localList[t.DeletedPK.Value].ModifiedOn > t.DeletedDate)
					{
						ConflictsHere.Add(localList[t.DeletedPK.Value]);
					}
					
					ThisDeleteList.Add(localList[t.DeletedPK.Value]);
					localList.Remove(t.DeletedPK.Value);
				}
				
				if(incomingList.ContainsKey(t.DeletedPK.Value))
				{
					if( incomingList[t.DeletedPK.Value].ModifiedOn > t.DeletedDate)
					{
						ConflictsThere.Add(incomingList[t.DeletedPK.Value]);
					}
					
					ThatDeleteList.Add(incomingList[t.DeletedPK.Value]);
					incomingList.Remove(t.DeletedPK.Value);
				}
			}
				
			// Same handling for the incoming side's tombstones; a key already removed by a local
			// tombstone fails ContainsKey and is skipped.
			foreach (var t in incomingTombstones)
			{
				if(!t.DeletedPK.HasValue) continue;
					
				if(localList.ContainsKey(t.DeletedPK.Value))
				{
					if( localList[t.DeletedPK.Value].ModifiedOn > t.DeletedDate)
					{
						ConflictsHere.Add(localList[t.DeletedPK.Value]);
					}
					
					ThisDeleteList.Add(localList[t.DeletedPK.Value]);
					localList.Remove(t.DeletedPK.Value);
				}
				
				if(incomingList.ContainsKey(t.DeletedPK.Value))
				{
					if( incomingList[t.DeletedPK.Value].ModifiedOn > t.DeletedDate)
					{
						ConflictsThere.Add(incomingList[t.DeletedPK.Value]);
					}
					
					ThatDeleteList.Add(incomingList[t.DeletedPK.Value]);
					incomingList.Remove(t.DeletedPK.Value);
				}
			}
			
			

			// Keys found only here are added there. Keys on both sides are replaced there only
			// when this side is newer by more than one second: 10:00:05 against 10:00:03 gives 2 s
			// and is copied, while 10:00:04.5 against 10:00:04 gives 0.5 s and is not. A null
			// ModifiedOn on either side makes the lifted > false, so no replacement happens.
			foreach (var t in localList)
			{
				if(!incomingList.ContainsKey(t.Key))
				{
					AddToThatList.Add(t.Value);
				}

				if(incomingList.ContainsKey(t.Key))
				{
					if(t.Value.ModifiedOn > incomingList[t.Key].ModifiedOn)
					{
						if( (t.Value.ModifiedOn.Value - incomingList[t.Key].ModifiedOn.Value).TotalSeconds > 1 )
							ReplaceInThatList.Add(localList[t.Key]);
					}
				}

			}
			
			// Mirror of the scan above for the incoming side; of two rows with the same key, only
			// the strictly newer one can land in a replace list.
			foreach (var t in incomingList)
			{
				if(!localList.ContainsKey(t.Key))
				{
					AddToThisList.Add(t.Value);
				}
				
				if(localList.ContainsKey(t.Key))
				{
					if(t.Value.ModifiedOn > localList[t.Key].ModifiedOn)
					{
						if( (t.Value.ModifiedOn.Value - localList[t.Key].ModifiedOn.Value).TotalSeconds > 1 )
							ReplaceinThisList.Add(incomingList[t.Key]);
					}
				}
			}

			
			// These counts reflect the scan, not the direction, so a row counted as added there is
			// never written when the direction is Import.
			stats.CollectionName		= this.es.Destination;
			stats.RecordsAddedHere		= AddToThisList.Count;
			stats.RecordsAddedThere		= AddToThatList.Count;
			stats.RecordsConflictingHere = ConflictsHere.Count;
			stats.RecordsConflictingThere = ConflictsThere.Count;
			stats.RecordsDeletedHere	= ThisDeleteList.Count;
			stats.RecordsDeletedThere	= ThatDeleteList.Count;
			stats.RecordsUpdatedHere	= ReplaceinThisList.Count;
			stats.RecordsUpdatedThere	= ReplaceInThatList.Count;
			stats.SyncDirection			= syncDirection;
			
            Console.WriteLine("ThisDeleteList = " + ThisDeleteList.Count);
            Console.WriteLine("ThatDeleteList = " + ThatDeleteList.Count);
            Console.WriteLine("AddToThisList = " + AddToThisList.Count);
            Console.WriteLine("AddToThatList = " + AddToThatList.Count);
            Console.WriteLine("ReplaceinThisList = " + ReplaceinThisList.Count);
            Console.WriteLine("ReplaceInThatList = " + ReplaceInThatList.Count);
			Console.WriteLine("ConflictsThis = " + ConflictsHere.Count );
			Console.WriteLine("ConflictsThat = " + ConflictsThere.Count );
			
            Console.WriteLine("Elapsed Time to scan for changes = " + sw.Elapsed.ToString());
            
			int i = 0;
			


			#region Mark Items as Deleted


			// Deletion only marks rows; the rows are removed by the Save calls near the end.
			if(syncDirection == SyncDirection.Bidirectional || syncDirection == SyncDirection.Import)
			{
				foreach(var t in ThisDeleteList)
				{
					t.MarkAsDeleted();
				}
			}

			if(syncDirection == SyncDirection.Bidirectional || syncDirection == SyncDirection.Export)
			{
				foreach(var t in ThatDeleteList)
				{
					t.MarkAsDeleted();
				}
			}

			i = 0;
			#endregion

			#region Add Stuff Here

			if (syncDirection == SyncDirection.Bidirectional || syncDirection == SyncDirection.Import)
			{

				// Every column is copied, key included, so the new row keeps the SigGUID and
				// ModifiedOn of its source.
				foreach (var t in AddToThisList)
				{
					if (null != this.SyncProgress) this.SyncProgress(this, new DALProgressEventArgs(AddToThisList.Count, i++, "Adding Items in This"));
					SignalTypes obj = this.AddNew();
					foreach (esColumnMetadata col in t.es.Meta.Columns)
					{
						obj.SetColumn(col.PropertyName, t.GetColumn(col.PropertyName));
					}
				}
			}
			#endregion

			#region Add Stuff There

			if(syncDirection == SyncDirection.Bidirectional || syncDirection == SyncDirection.Export)
			{
				i = 0;
				foreach(var t in AddToThatList)
				{
					if (null != this.SyncProgress) this.SyncProgress(this, new DALProgressEventArgs(AddToThatList.Count, i++, "Adding Items in That"));
				    SignalTypes obj = IncomingCollection.AddNew();
                    foreach (esColumnMetadata col in t.es.Meta.Columns)
					{
                        obj.SetColumn(col.PropertyName, t.GetColumn(col.PropertyName));
					}
				}
			}
			#endregion

			#region Update Stuff Here 

			if(syncDirection == SyncDirection.Bidirectional || syncDirection == SyncDirection.Import)
			{
				i = 0;
				foreach(var t in ReplaceinThisList)
				{
					if (null != this.SyncProgress) this.SyncProgress(this, new DALProgressEventArgs(ReplaceinThisList.Count, i++, "Replacing Items in This"));
				    // The key is present here because it came from localList, which was built from
				    // this collection; key columns are skipped so only data columns change.
				    SignalTypes obj = this.FindByPrimaryKey(t.SigGUID.Value);
                    foreach (esColumnMetadata col in t.es.Meta.Columns)
					{
                        if (!col.IsInPrimaryKey)
                            obj.SetColumn(col.PropertyName, t.GetColumn(col.PropertyName));
					}
				}
			}
			#endregion
			 
			#region Update Stuff There
			 
			if(syncDirection == SyncDirection.Bidirectional || syncDirection == SyncDirection.Export)
			{	
				i = 0;
				foreach(var t in ReplaceInThatList)
				{
					if (null != this.SyncProgress) this.SyncProgress(this, new DALProgressEventArgs(ReplaceInThatList.Count, i++, "Replacing Items in That"));
				    // Same copy for the incoming side, looked up by the key taken from the newer
				    // local row.
				    SignalTypes obj = IncomingCollection.FindByPrimaryKey(t.SigGUID.Value);
                    foreach (esColumnMetadata col in t.es.Meta.Columns)
					{
                        if (!col.IsInPrimaryKey)
                            obj.SetColumn(col.PropertyName, t.GetColumn(col.PropertyName));
					}
				}
			}
			 
			#endregion



			#region Save Conflicts Here

			i = 0;
			
			// Conflict rows are copied and saved right away, whatever the syncDirection, and
			// before either side's own save.
			if(conflictHereCollection != null)
			{
				foreach(var t in ConflictsHere)
				{
					if (null != this.SyncProgress) this.SyncProgress(this, new DALProgressEventArgs(ConflictsHere.Count, i++, "Updating Conflicts Tables"));
				    SignalTypes obj = conflictHereCollection.AddNew();
                    foreach (esColumnMetadata col in t.es.Meta.Columns)
					{
                        obj.SetColumn(col.PropertyName, t.GetColumn(col.PropertyName));
					}
				}
				conflictHereCollection.Save();
			}

	 
			#endregion

			#region Save Conflicts There
			 
			i = 0;
			if(conflictThereCollection != null)
			{
				foreach(var t in ConflictsThere)
				{
					if (null != this.SyncProgress) this.SyncProgress(this, new DALProgressEventArgs(ConflictsThere.Count, i++, "Updating Conflicts Tables"));
				    SignalTypes obj = conflictThereCollection.AddNew();
                    foreach (esColumnMetadata col in t.es.Meta.Columns)
					{
                        obj.SetColumn(col.PropertyName, t.GetColumn(col.PropertyName));
					}
				}
				conflictThereCollection.Save();
			}
			 
			#endregion



			// Both sides are flagged so Save keeps the copied ModifiedOn values; otherwise the
			// receiving side would stamp the current time, and the next Sync would see those rows
			// as newer and send them back.
			this.isSyncSave = true;
			
			IncomingCollection.isSyncSave = true;
			
			// Each side is saved only when it holds changes, and each Save writes that side's
			// tombstone collection first.
			if(this.IsDirty)
				this.Save();
				
			if(IncomingCollection.IsDirty)
				IncomingCollection.Save();
			
			this.isSyncSave = false;
			IncomingCollection.isSyncSave = false;
	
	        sw.Stop();
				
		    Console.WriteLine("Elapsed Time = " + sw.Elapsed.ToString());
			if(null != this.SyncProgress) this.SyncProgress(this, new DALProgressEventArgs(10, 0, "Done"));

			// Stored queries are cleared so later Query access builds new ones; the record count
			// that follows falls back to IncomingCollection's count when this side is empty.
			this.QueryReset();
			IncomingCollection.QueryReset();

			// Return --------------
			stats.FinalRecordCount = this.Count > 0 ? this.Count : IncomingCollection.Count;
            stats.ElapsedTime = sw.Elapsed;
			return stats;
		}

        /// <summary>
        /// Saves pending tombstones first. An error from that save is passed on, and the entity save
        /// does not run.
        /// </summary>
        public override void Save()
        {
            this.GetTombstonesCollection().Save();

            // Stamps use the local DateTime.Now, so the ModifiedOn comparisons in Sync assume both
            // sides stamp in the same time zone.
            if (!this.isSyncSave)
            {
                foreach (SignalTypes v in this)
                {
                    if (v.es.IsModified)
                        v.ModifiedOn = DateTime.Now;

                    if (v.es.IsDirty)
                        v.ModifiedOn = DateTime.Now;

                    if (v.es.IsAdded)
                    {
                        v.CreatedOn = DateTime.Now;
                    }
                }
            }

            base.Save();
        }

        public override bool LoadAll()
        {
            // Pending tombstone changes are discarded on every reload, including the reloads
            // GetDictionary performs inside Sync.
            this.GetTombstonesCollection().RejectChanges();
            return base.LoadAll();
        }

        public override void RejectChanges()
        {
            // Rolls back tombstones and rows together, so neither keeps changes the other has
            // dropped.
            this.GetTombstonesCollection().RejectChanges();
            base.RejectChanges();
        }

   		/// <summary>
   		/// Reloads the collection, then maps SigGUID to entity; a null SigGUID throws
   		/// InvalidOperationException, and a repeated key makes Dictionary.Add throw
   		/// ArgumentException.
   		/// </summary>
   		public Dictionary<System.Guid, SignalTypes> GetDictionary()
		{
			this.LoadAll();
			Dictionary<System.Guid, SignalTypes> dict = new Dictionary<System.Guid, SignalTypes>();
	
			foreach(SignalTypes obj in this)
			{
				dict.Add(obj.SigGUID.Value, obj);
			}
			
			return dict;
		}
		


        #endregion
	}
}
