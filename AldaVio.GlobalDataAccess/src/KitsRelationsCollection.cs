/*
 * Holds KitsRelations rows loaded through EntitySpaces and reconciles them with a second
 * collection of the same table in another database. Sync reloads both sides and uses each side's
 * tombstone rows to plan deletions. It compares ModifiedOn times to plan adds and replacements,
 * applies the plan for the chosen direction, writes conflicts to optional conflict collections and
 * saves both sides. Save stamps CreatedOn and ModifiedOn unless a sync save is under way, which
 * keeps copied timestamps intact. The tombstones collection is created lazily on this collection's
 * connection and is saved and reset along with the rows.
 */
#region using directives

using System.Data;
using System.Xml.Serialization;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Collections.Generic;

#endregion

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
    [DebuggerDisplay("Count = {Count}")]
	[XmlType("KitsRelationsCollection")]
	public class KitsRelationsCollection : esKitsRelationsCollection, IEnumerable<KitsRelations>
	{
        /// <summary>
        /// Cached query; null until Query or GetDynamicQuery builds one, and set back to null by
        /// QueryReset.
        /// </summary>
        KitsRelationsQuery query;
		public KitsRelationsCollection()
		{

		}
        /// <summary>
        /// Copies the current row references into a new list; rows added to or removed from the
        /// collection later do not show up in it.
        /// </summary>
        public static implicit operator List<KitsRelations>(KitsRelationsCollection coll)
        {
            List<KitsRelations> list = new List<KitsRelations>();

            foreach (KitsRelations rec in coll)
            {
                list.Add(rec);
            }
            return list;
        }

        #region Meta

        protected override IMetadata Meta
        {
            get
            {
                return KitsRelationsMetadata.Meta();
            }
        }

        #endregion

        #region Query Logic

        /// <summary>
        /// Shares the cached query with the Query property, so the base class and callers work on
        /// one query object.
        /// </summary>
        protected override esDynamicQuery GetDynamicQuery()
        {
            if (this.query == null)
            {
                this.query = new KitsRelationsQuery();
                this.InitQuery(this.query);
            }
            return this.query;
        }
        protected override esEntity CreateEntityForCollection(DataRow row)
        {
            return new KitsRelations(row);
        }

        protected override esEntity CreateEntity()
        {
            return new KitsRelations();
        }

        [BrowsableAttribute(false)]
        public KitsRelationsQuery Query
        {
            get
            {
                if (this.query == null)
                {
                    this.query = new KitsRelationsQuery();
                    base.InitQuery(query);
                }

                return this.query;
            }
        }

        public void QueryReset()
        {
            this.query = null;
        }

        /// <summary>
        /// Adopts the caller's query as the cached one before loading, so Query afterwards returns
        /// that same object.
        /// </summary>
        public bool Load(KitsRelationsQuery query)
        {
            this.query = query;
            base.InitQuery(this.query);
            return this.Query.Load();
        }
        #endregion

        #region Entities

        /// <summary>
        /// Adds a new entity to the collection.
        /// </summary>
		public KitsRelations AddNew()
		{
			KitsRelations entity = base.AddNewEntity() as KitsRelations;

			return entity;
		}

		#region Find By / WhereIs
		/// <summary>
		/// Finds a single entity in the collection that matches the key you passed in.
		/// </summary>
		public KitsRelations FindByPrimaryKey(Guid kitRelationGUID)
		{
			return base.FindByPrimaryKey(kitRelationGUID) as KitsRelations;
		}

		#endregion

		#region IEnumerable<KitsRelations> Members

		/// <summary>
		/// Each item is cast with as, so an item that is not a KitsRelations is yielded as null
		/// rather than throwing.
		/// </summary>
		IEnumerator<KitsRelations> IEnumerable<KitsRelations>.GetEnumerator()
		{
			foreach (object obj in (System.Collections.IEnumerable)this)
			{
				yield return obj as KitsRelations;
			}
		}

		#endregion
		#endregion

        #region Sync Stuff

        #region SyncProgress Definition

        public event DALSyncProgressHandler SyncProgress;

        #endregion

        KitsRelationsTombstonesCollection tombstonesCollection;
        /// <summary>
        /// Built once on first use with this collection's connection, so tombstones are read and
        /// saved through the same database as the rows.
        /// </summary>
        public KitsRelationsTombstonesCollection GetTombstonesCollection()
        {
            if (this.tombstonesCollection == null)
            {
                this.tombstonesCollection = new KitsRelationsTombstonesCollection();
                this.tombstonesCollection.es.Connection = base.es.Connection;
            }
            return this.tombstonesCollection;
        }

        #region LinqDataBinding Suport

        /// <summary>
        /// While true, Save leaves ModifiedOn and CreatedOn untouched; Sync sets it only around its
        /// final saves.
        /// </summary>
        private bool isSyncSave = false;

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

        #region Sync Method

        /// <summary>
        /// Syncs Collections.
        /// </summary>
        public SyncStats Sync(KitsRelationsCollection IncomingCollection,
                              SyncDirection syncDirection, ConflictDirective conflictDirective,
                              KitsRelationsCollection conflictHereCollection,
                              KitsRelationsCollection conflictThereCollection)
        {
            // The stopwatch times the whole run; its elapsed time is printed after the scan,
            // printed again at the end, and returned in the stats.
            Stopwatch sw = new Stopwatch();
            sw.Start();

            SyncStats stats = new SyncStats();
            stats.CollectionName = this.es.Destination;

            // A null incoming collection throws at once. With CopyToCoflictdb, a missing conflict
            // collection returns stats holding only the collection name, and nothing is changed.
            if (IncomingCollection == null) throw new NullReferenceException("IncomingCollection cannot be null");
            if (conflictHereCollection == null && conflictDirective == ConflictDirective.CopyToCoflictdb) return stats;
            if (conflictThereCollection == null && conflictDirective == ConflictDirective.CopyToCoflictdb) return stats;

            if (this.SyncProgress != null) this.SyncProgress(this, new DALProgressEventArgs(this.Count, 0, "Beginning Sync Scan"));

            #region Vars
            List<KitsRelations> ThisDeleteList = new List<KitsRelations>();
            List<KitsRelations> ThatDeleteList = new List<KitsRelations>();

            List<KitsRelations> AddToThisList = new List<KitsRelations>();
            List<KitsRelations> AddToThatList = new List<KitsRelations>();

            List<KitsRelations> ReplaceinThisList = new List<KitsRelations>();
            List<KitsRelations> ReplaceInThatList = new List<KitsRelations>();

            List<KitsRelations> ConflictsThis = new List<KitsRelations>();
            List<KitsRelations> ConflictsThat = new List<KitsRelations>();

            // GetDictionary calls LoadAll first, so both sides are reloaded from their databases
            // and keyed by KitRelationGUID before the scan.
            Dictionary<Guid, KitsRelations> myDict = this.GetDictionary();
            Dictionary<Guid, KitsRelations> theirDict = IncomingCollection.GetDictionary();
            
            KitsRelationsTombstonesCollection myTombs = this.GetTombstonesCollection();
            KitsRelationsTombstonesCollection theirTombs = IncomingCollection.GetTombstonesCollection();

            // Clears any query cached on the tombstone collections before both are loaded in full.
            myTombs.QueryReset();
            theirTombs.QueryReset();

            myTombs.LoadAll();
            theirTombs.LoadAll();
            #endregion

            //* First let's compare deletions
            #region Find Tombstones
            foreach (KitsRelationsTombstones myTomb in myTombs)
            {
                // Tombstones without a deleted key are skipped.
                if (!myTomb.DeletedPK.HasValue) continue;

                // A tombstone from either side deletes the row on both sides. If the row's
                // ModifiedOn is later than the tombstone's DeletedDate, the row was edited after
                // the delete; it is recorded as a conflict but still deleted. Removing it from the
                // dictionary keeps it out of the add and update scan below. A second tombstone for
                // the same key then finds nothing, so no row is listed twice.
                if (myDict.ContainsKey(myTomb.DeletedPK.Value))
                {
                    if (myDict[myTomb.DeletedPK.Value].ModifiedOn > myTomb.DeletedDate)
                    {
                        ConflictsThis.Add(myDict[myTomb.DeletedPK.Value]);
                    }
                    ThisDeleteList.Add(myDict[myTomb.DeletedPK.Value]);              
                    myDict.Remove(myTomb.DeletedPK.Value);
                }
                if (theirDict.ContainsKey(myTomb.DeletedPK.Value))
                {
                    if (theirDict[myTomb.DeletedPK.Value].ModifiedOn > myTomb.DeletedDate)
                    {
                        ConflictsThat.Add(theirDict[myTomb.DeletedPK.Value]);
                    }
                    ThatDeleteList.Add(theirDict[myTomb.DeletedPK.Value]);              
                    theirDict.Remove(myTomb.DeletedPK.Value);
                }
            }

            // The incoming side's tombstones follow the same rules; keys already removed by the
            // loop above are not matched again.
            foreach (KitsRelationsTombstones theirTomb in theirTombs)
            {
                if (!theirTomb.DeletedPK.HasValue) continue;

                if (myDict.ContainsKey(theirTomb.DeletedPK.Value))
                {
                    if (myDict[theirTomb.DeletedPK.Value].ModifiedOn > theirTomb.DeletedDate)
                    {
                        ConflictsThis.Add(myDict[theirTomb.DeletedPK.Value]);
                    }
                    ThisDeleteList.Add(myDict[theirTomb.DeletedPK.Value]);              
                    myDict.Remove(theirTomb.DeletedPK.Value);
                }
                if (theirDict.ContainsKey(theirTomb.DeletedPK.Value))
                {
                    if (theirDict[theirTomb.DeletedPK.Value].ModifiedOn > theirTomb.DeletedDate)
                    {
                        ConflictsThat.Add(theirDict[theirTomb.DeletedPK.Value]);
                    }
                    ThatDeleteList.Add(theirDict[theirTomb.DeletedPK.Value]);              
                    theirDict.Remove(theirTomb.DeletedPK.Value);
                }
            }
            #endregion

            #region Find Adds / Updates
            // A row found only here is added there. A row on both sides replaces the other copy
            // only if its ModifiedOn is more than one second later. For example, 10:00:02.5
            // against 10:00:01.0 gives 1.5 s and is replaced, while 10:00:01.8 against 10:00:01.0
            // gives 0.8 s and is left alone. If either ModifiedOn is null, the comparison is false
            // and nothing is replaced.
            foreach (KeyValuePair<Guid, KitsRelations> kv in myDict)
            {
                if (!theirDict.ContainsKey(kv.Key)) //* This One doesn't Exist in the Incoming Dictionary
                {
                    AddToThatList.Add(kv.Value);
                }
                if (theirDict.ContainsKey(kv.Key))
                {
                    if (kv.Value.ModifiedOn > theirDict[kv.Key].ModifiedOn)
                    {
                        TimeSpan t1 = kv.Value.ModifiedOn.Value - theirDict[kv.Key].ModifiedOn.Value;
                        if (t1.TotalSeconds > 1) ReplaceInThatList.Add(myDict[kv.Key]);
                    }
                }
            }

            // Mirror of the loop above for incoming rows: a row missing here is added here, and a
            // copy newer by more than one second replaces this side's row.
            foreach (KeyValuePair<Guid, KitsRelations> kv in theirDict)
            {
                if (!myDict.ContainsKey(kv.Key)) //* This One doesn't Exist in My Dictionary
                {
                    AddToThisList.Add(kv.Value);
                }
                if (myDict.ContainsKey(kv.Key))
                {
                    if (kv.Value.ModifiedOn > myDict[kv.Key].ModifiedOn)
                    {
                        TimeSpan t1 = kv.Value.ModifiedOn.Value - myDict[kv.Key].ModifiedOn.Value;
                        if (t1.TotalSeconds > 1) ReplaceinThisList.Add(theirDict[kv.Key]);
                    }
                }
            }
            #endregion

            // Counts come from the planned lists before anything is applied, so they report what
            // the scan found even when the direction skips some lists.
            stats.CollectionName = this.es.Destination;
            stats.RecordsAddedHere = AddToThisList.Count;
            stats.RecordsAddedThere = AddToThatList.Count;
            stats.RecordsConflictingHere = ConflictsThis.Count;
            stats.RecordsConflictingThere = ConflictsThat.Count;
            stats.RecordsDeletedHere = ThisDeleteList.Count;
            stats.RecordsDeletedThere = ThatDeleteList.Count;
            stats.RecordsUpdatedHere = ReplaceinThisList.Count;
            stats.RecordsUpdatedThere = ReplaceInThatList.Count;
            stats.SyncDirection = syncDirection;

            Console.WriteLine("ThisDeleteList = " + ThisDeleteList.Count);
            Console.WriteLine("ThatDeleteList = " + ThatDeleteList.Count );
            Console.WriteLine("AddToThisList = " + AddToThisList.Count );
            Console.WriteLine("AddToThatList = " + AddToThatList.Count );
            Console.WriteLine("ReplaceinThisList = " + ReplaceinThisList.Count );
            Console.WriteLine("ReplaceInThatList = " + ReplaceInThatList.Count );
            Console.WriteLine("ConflictsThis = " + ConflictsThis.Count );
            Console.WriteLine("ConflictsThat = " + ConflictsThat.Count );

            Console.WriteLine("Elapsed Time to scan for changes = " + sw.Elapsed.ToString());

            int i = 0;

            // Deletions are only marked here; the Save calls at the end remove the rows from the
            // database. Import acts on this side, Export on the incoming side, and Bidirectional
            // on both.
            if (syncDirection == SyncDirection.Bidirectional || syncDirection == SyncDirection.Import)
            {
                foreach (KitsRelations deleteObject in ThisDeleteList)
                {
                    deleteObject.MarkAsDeleted();
                }
            }
            if (syncDirection == SyncDirection.Bidirectional || syncDirection == SyncDirection.Export)
            {
                foreach (KitsRelations deleteObject in ThatDeleteList)
                {
                    deleteObject.MarkAsDeleted();
                }
            }


            #region Final Sync
            i = 0;
            if (syncDirection == SyncDirection.Bidirectional || syncDirection == SyncDirection.Import)
            {
                // Each new row copies every column, the key included, so the row keeps the same
                // KitRelationGUID on both sides.
                foreach (KitsRelations addMe in AddToThisList)
                {
                    if (this.SyncProgress != null) this.SyncProgress(this, new DALProgressEventArgs(AddToThisList.Count, i++, "Adding Items in This"));
                    KitsRelations newOne = this.AddNew();
                    foreach (EntitySpaces.Interfaces.esColumnMetadata col in addMe.es.Meta.Columns)
                    {
                        newOne.SetColumn(col.PropertyName, addMe.GetColumn(col.PropertyName));
                    }
                }
            }
            if (syncDirection == SyncDirection.Bidirectional || syncDirection == SyncDirection.Export)
            {
                i = 0;
                foreach (KitsRelations addMe in AddToThatList)
                {
                    if (this.SyncProgress != null) this.SyncProgress(this, new DALProgressEventArgs(AddToThatList.Count, i++, "Adding Items in That"));
                    KitsRelations newOne = IncomingCollection.AddNew();
                    foreach (EntitySpaces.Interfaces.esColumnMetadata col in addMe.es.Meta.Columns)
                    {
                        newOne.SetColumn(col.PropertyName, addMe.GetColumn(col.PropertyName));
                    }
                }
            }

            if (syncDirection == SyncDirection.Bidirectional || syncDirection == SyncDirection.Import)
            {
                i = 0;
                foreach (KitsRelations addMe in ReplaceinThisList)
                {
                    if (this.SyncProgress != null) this.SyncProgress(this, new DALProgressEventArgs(ReplaceinThisList.Count, i++, "Replacing Items in This"));
                    // Replacements look up the existing row by key and copy every non-key column,
                    // which carries the source's ModifiedOn along with the data.
                    KitsRelations newOne = this.FindByPrimaryKey(addMe.KitRelationGUID.Value);
                    foreach (EntitySpaces.Interfaces.esColumnMetadata col in addMe.es.Meta.Columns)
                    {
                        if (!col.IsInPrimaryKey) newOne.SetColumn(col.PropertyName, addMe.GetColumn(col.PropertyName));
                    }
                }
            }
            if (syncDirection == SyncDirection.Bidirectional || syncDirection == SyncDirection.Export)
            {
                i = 0;
                foreach (KitsRelations addMe in ReplaceInThatList)
                {
                    if (this.SyncProgress != null) this.SyncProgress(this, new DALProgressEventArgs(ReplaceInThatList.Count, i++, "Replacing Items in That"));
                    KitsRelations newOne = IncomingCollection.FindByPrimaryKey(addMe.KitRelationGUID.Value);
                    foreach (EntitySpaces.Interfaces.esColumnMetadata col in addMe.es.Meta.Columns)
                    {
                        if (!col.IsInPrimaryKey) newOne.SetColumn(col.PropertyName, addMe.GetColumn(col.PropertyName));
                    }
                }
            }
            #endregion

            #region Add all Conflicts otherwise do nothing
            i = 0;
            // Conflicting rows are copied into a conflict collection whenever one is given,
            // whatever the directive, and that collection is saved at once. The conflicting rows
            // themselves stay marked for deletion above.
            if (conflictHereCollection != null)
            {
                foreach (KitsRelations addMe in ConflictsThis)
                {
                    if (this.SyncProgress != null) this.SyncProgress(this, new DALProgressEventArgs(ConflictsThis.Count, i++, "Updating Conflicts Tables"));
                    KitsRelations newOne = conflictHereCollection.AddNew();
                    foreach (EntitySpaces.Interfaces.esColumnMetadata col in addMe.es.Meta.Columns)
                    {
                        newOne.SetColumn(col.PropertyName, addMe.GetColumn(col.PropertyName));
                    }
                }
                conflictHereCollection.Save();
            }

            i = 0;
            if (conflictThereCollection != null)
            {
                foreach (KitsRelations addMe in ConflictsThat)
                {
                    if (this.SyncProgress != null) this.SyncProgress(this, new DALProgressEventArgs(ConflictsThat.Count, i++, "Updating Conflicts Tables"));
                    KitsRelations newOne = conflictThereCollection.AddNew();
                    foreach (EntitySpaces.Interfaces.esColumnMetadata col in addMe.es.Meta.Columns)
                    {
                        newOne.SetColumn(col.PropertyName, addMe.GetColumn(col.PropertyName));
                    }
                }
                conflictThereCollection.Save();
            }
            #endregion

            // The sync-save flag stops Save from restamping ModifiedOn with the current time.
            // Without it, every copied or replaced row would look newer than its source and be
            // sent back on the next sync. The flag is set on the incoming collection's private
            // field directly, which works because both collections are of this class.
            this.isSyncSave = true;
            IncomingCollection.isSyncSave = true;
            // Only dirty collections are saved; each Save writes its tombstones first, then the
            // marked deletions, adds and replacements.
            if (this.IsDirty) this.Save();
            if (IncomingCollection.IsDirty) IncomingCollection.Save();

            this.isSyncSave = false;
            IncomingCollection.isSyncSave = false;

            sw.Stop();
            Console.WriteLine("Elapsed Time = " + sw.Elapsed.ToString());

            if (this.SyncProgress != null) this.SyncProgress(this, new DALProgressEventArgs(10, 0, "Done"));
            
            // Only the cached queries are dropped; the rows stay loaded for the count below.
            this.QueryReset();
            IncomingCollection.QueryReset();
            // The final count is this side's row count, or the incoming side's when this side has
            // none.
            stats.FinalRecordCount = this.Count > 0 ? this.Count : IncomingCollection.Count;
            stats.ElapsedTime = sw.Elapsed;
            return stats;
        }

        #endregion

        #region Save Override

        /// <summary>
        /// Tombstones are saved first, and any exception from that save is rethrown so the rows
        /// are not saved without them. Outside a sync save, modified or dirty rows get ModifiedOn set to local
        /// time, and added rows also get CreatedOn. Sync compares these times directly across both
        /// databases.
        /// </summary>
        public override void Save()
        {
            this.GetTombstonesCollection().Save();

            if (!this.isSyncSave)
            {
                foreach (KitsRelations obj in this)
                {
                    if (obj.es.IsModified) obj.ModifiedOn = DateTime.Now;
                    if (obj.es.IsDirty) obj.ModifiedOn = DateTime.Now;
                    if (obj.es.IsAdded)
                    {
                        obj.CreatedOn = DateTime.Now;
                    }
                }
            }
            // Runs after the stamps so the new times are written with the rows.
            base.Save();
        }

        #endregion

        #region LoadAll, RejectChanges Overrides

        public override bool LoadAll()
        {
            // Pending tombstone changes are discarded before the rows reload, so tombstones queued
            // against the old rows are not saved alongside the reloaded ones.
            this.GetTombstonesCollection().RejectChanges();
            return base.LoadAll();
        }

        public override void RejectChanges()
        {
            // Rejecting the tombstones too keeps them in step with the rows they were queued for.
            this.GetTombstonesCollection().RejectChanges();
            base.RejectChanges();
        }
        #endregion

        #region GetDictionary Code

        public Dictionary<Guid, KitsRelations> GetDictionary()
        {
            // Reloads the whole table first. Dictionary.Add throws on a repeated key, and .Value
            // throws if a row's KitRelationGUID is null.
            LoadAll();
            Dictionary<Guid, KitsRelations> d = new Dictionary<Guid, KitsRelations>();
            foreach (KitsRelations s in this)
            {
                d.Add(s.KitRelationGUID.Value, s);
            }
            return d;
        }

        #endregion

        #endregion
    }
}
