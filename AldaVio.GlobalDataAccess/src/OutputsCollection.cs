/*
 * Holds the Outputs rows of one database as an EntitySpaces collection and synchronizes them with
 * a second OutputsCollection, keyed by OutputGUID. Sync loads both sides into dictionaries and
 * removes every key named by either side's tombstones, queueing those rows for deletion. It sorts
 * the remaining keys into adds, and into replaces where one side's ModifiedOn is more than a
 * second newer. It then applies the lists the sync direction allows, copies conflicts out and
 * saves both sides. Save stamps ModifiedOn and CreatedOn unless isSyncSave is set; Sync sets it
 * around its own saves so copied timestamps survive.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Diagnostics;
using System.ComponentModel;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

#pragma warning disable 1591

namespace AldaVio.GlobalDataAccess
{
	/// <summary>
	/// Adds typed enumeration and a List conversion on top of the base collection; the query field,
	/// the tombstone collection, the progress handler and isSyncSave hold its state.
	/// </summary>
	[Serializable]
	[XmlType("OutputsCollection")]
	[DebuggerDisplay("Count = {Count}")]
	public class OutputsCollection : esOutputsCollection, IEnumerable<Outputs>
	{
		public OutputsCollection()
		{
		}

		/// <summary>
		/// Copies the rows into a new list that holds the same entity objects, so editing an
		/// element edits the collection's row, but adding or removing list items does not change
		/// the collection. A null collection throws in the foreach.
		/// </summary>
		public static implicit operator List<Outputs>(OutputsCollection coll)
		{
			List<Outputs> list = new List<Outputs>();
			foreach (Outputs emp in coll)
				list.Add(emp);
			return list;
		}

		#region IEnumerable<Outputs> Members

		/// <summary>
		/// Typed enumerator over the base collection's own enumeration; the foreach cast throws if
		/// a member is not an Outputs.
		/// </summary>
		IEnumerator<Outputs> IEnumerable<Outputs>.GetEnumerator()
		{
			foreach (Outputs emp in this)
				yield return emp;
		}

		#endregion
		
		#region Dynamic Query Engine

        protected override IMetadata Meta
        {
            get
            {
                return OutputsMetadata.Meta();
            }
        }

        /// <summary>
        /// Shares the query field with the Query property, so the base query engine and callers
        /// work on one query object until QueryReset clears it.
        /// </summary>
        protected override esDynamicQuery GetDynamicQuery()
        {
            if (this.query == null)
            {
                this.query = new OutputsQuery();
                this.InitQuery(query);
            }
            return this.query;
        }

        /// <summary>
        /// Wraps a loaded DataRow as an entity when the base collection fills itself.
        /// </summary>
        protected override esEntity CreateEntityForCollection(System.Data.DataRow row)
        {
            return new Outputs(row);
        }

        protected override esEntity CreateEntity()
        {
            return new Outputs();
        }		
		
		[BrowsableAttribute(false)]
		public OutputsQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new OutputsQuery();
					this.InitQuery(query);
				}

				return this.query;
			}
		}

		/// <summary>
		/// Drops the stored query, so the next Query or GetDynamicQuery call starts from a fresh
		/// one; Sync calls it on both collections when it ends.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}


		/// <summary>
		/// Adopts the caller's query and binds it to this collection with InitQuery; the Query
		/// getter then returns that same query, since the field is no longer null.
		/// </summary>
		public bool Load(OutputsQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

        public Outputs AddNew()
        {
            Outputs entity = (Outputs)this.AddNewEntity();
            return entity;
        }

		/// <summary>
		/// Boxes the Guid for the base lookup and casts the result back to Outputs.
		/// </summary>
		public Outputs FindByPrimaryKey(System.Guid outputGUID)
        {
            return (Outputs)this.FindByPrimaryKey((object)outputGUID);
        }
		
		#endregion
		
		#region Updated and Conflicts
		
		/// <summary>
		/// Adding and removing handlers locks on the collection itself; Sync reads the cr field and
		/// raises it only when it is not null.
		/// </summary>
		public event DALSyncProgressHandler SyncProgress
		{
			add
			{
				lock(this)
				{
					this.cr += value;
				}	
			}
			remove
			{
				lock(this)
				{
					this.cr -= value;
				}	
			}
		}
	
		
		/// <summary>
		/// Created on first use with this collection's connection at that moment, then reused;
		/// Save, LoadAll, RejectChanges and Sync all go through it.
		/// </summary>
		public OutputsTombstonesCollection GetTombstonesCollection()
		{
			if (this.tombstonesCollection == null)
			{
				this.tombstonesCollection = new OutputsTombstonesCollection();
				this.tombstonesCollection.es.Connection = this.es.Connection;
			}
			return this.tombstonesCollection;	
		}
		
		/// <summary>
		/// While true, Save leaves ModifiedOn and CreatedOn as they are.
		/// </summary>
		public bool IsSyncSave
		{
			set { this.isSyncSave = value; }
			get { return this.isSyncSave; }
		}
		
		/// <summary>
		/// Here means this collection and there means IncomingCollection. Import applies changes
		/// here, Export there, and Bidirectional both. Tombstone scans, counts and conflict copies
		/// happen whatever the direction. Deletions, adds and replaces stay in memory until the
		/// saves near the end.
		/// </summary>
		public SyncStats Sync(OutputsCollection IncomingCollection, SyncDirection syncDirection, ConflictDirective conflictDirective, OutputsCollection conflictHereCollection, OutputsCollection conflictThereCollection)
		{
			Stopwatch stopwatch = new Stopwatch();
			stopwatch.Start();	
				
			SyncStats syncStats = new SyncStats();
			syncStats.CollectionName = this.es.Destination;
			
			// Checked after the stopwatch and stats are created but before any loading, so a null
			// argument changes no data.
			if (IncomingCollection == null) throw new NullReferenceException("IncomingCollection cannot be null");
			// With CopyToCoflictdb and either conflict collection missing, the method returns
			// stats holding only CollectionName and touches no data. Under other directives a
			// missing collection only skips its own conflict copy below.
			if (conflictHereCollection == null && conflictDirective == ConflictDirective.CopyToCoflictdb) return syncStats;
			if (conflictThereCollection == null && conflictDirective == ConflictDirective.CopyToCoflictdb) return syncStats;
			
			if (this.cr != null) this.cr(this, new DALProgressEventArgs(this.Count, 0, "Beginning Sync Scan"));
				
			// Lists ending in This apply to this collection and those ending in That to
			// IncomingCollection; a row listed as a conflict is also queued for deletion.
			List<Outputs> thisListDelete  = new List<Outputs>();
			List<Outputs> thatListDelete  = new List<Outputs>();
			List<Outputs> addThis        = new List<Outputs>();
			List<Outputs> addThat        = new List<Outputs>();
			List<Outputs> replaceInThis  = new List<Outputs>();
			List<Outputs> replaceInThat  = new List<Outputs>();
			List<Outputs> conflictsThis  = new List<Outputs>();
			List<Outputs> conflictsThat  = new List<Outputs>();

			// Both dictionaries come from GetDictionary, which runs LoadAll first, so each side is
			// reloaded before it is keyed.
			Dictionary<Guid, Outputs> thisDictionary = this.GetDictionary();
			Dictionary<Guid, Outputs> incomingDictionary = IncomingCollection.GetDictionary();

			// Tombstones of both sides are read in full, and a tombstone from either side applies
			// to both.
			OutputsTombstonesCollection thisCol = this.GetTombstonesCollection();
			OutputsTombstonesCollection incomingCol = IncomingCollection.GetTombstonesCollection();
			thisCol.QueryReset();
			incomingCol.QueryReset();
			thisCol.LoadAll();
			incomingCol.LoadAll();

			// A tombstone whose DeletedPK matches a live row on a side queues that row for
			// deletion and removes its key, so the add and replace scans below never see it. If
			// the row's ModifiedOn is later than DeletedDate, the row is also listed as a
			// conflict; a null on either side makes the lifted comparison false, so no conflict is
			// recorded.
			foreach (OutputsTombstones sr1 in thisCol)
			{
				OutputsTombstones deletedSource = sr1;
				if (!deletedSource.DeletedPK.HasValue) continue;

				if (thisDictionary.ContainsKey(deletedSource.DeletedPK.Value))
				{ 
	                if (thisDictionary[deletedSource.DeletedPK.Value].ModifiedOn > deletedSource.DeletedDate)  conflictsThis.Add(thisDictionary[deletedSource.DeletedPK.Value]);	
    				thisListDelete.Add(thisDictionary[deletedSource.DeletedPK.Value]);
    				thisDictionary.Remove(deletedSource.DeletedPK.Value);
				}
								
				if (incomingDictionary.ContainsKey(deletedSource.DeletedPK.Value))
				{ 	
                    if (incomingDictionary[deletedSource.DeletedPK.Value].ModifiedOn > deletedSource.DeletedDate)  conflictsThat.Add(incomingDictionary[deletedSource.DeletedPK.Value]);	
    				thatListDelete.Add(incomingDictionary[deletedSource.DeletedPK.Value]);
    				incomingDictionary.Remove(deletedSource.DeletedPK.Value);
				}	
   			}

			// Same handling for the incoming side's tombstones; a key already removed by the loop
			// above fails ContainsKey here, so each row is queued at most once per side.
			foreach (OutputsTombstones sr1 in incomingCol)
			{
				OutputsTombstones deletedSource = sr1;
				if (!deletedSource.DeletedPK.HasValue) continue;				

				if (thisDictionary.ContainsKey(deletedSource.DeletedPK.Value))
				{ 
	                if (thisDictionary[deletedSource.DeletedPK.Value].ModifiedOn > deletedSource.DeletedDate)  conflictsThis.Add(thisDictionary[deletedSource.DeletedPK.Value]);	
    				thisListDelete.Add(thisDictionary[deletedSource.DeletedPK.Value]);
    				thisDictionary.Remove(deletedSource.DeletedPK.Value);
				}
								
				if (incomingDictionary.ContainsKey(deletedSource.DeletedPK.Value))
				{ 	
                    if (incomingDictionary[deletedSource.DeletedPK.Value].ModifiedOn > deletedSource.DeletedDate)  conflictsThat.Add(incomingDictionary[deletedSource.DeletedPK.Value]);	
    				thatListDelete.Add(incomingDictionary[deletedSource.DeletedPK.Value]);
    				incomingDictionary.Remove(deletedSource.DeletedPK.Value);
				}	
   			}
   
   			
			
		    // Keys found only here become adds there. A key on both sides becomes a replace there
		    // only when here's ModifiedOn is more than one second later: 10:00:02 against 10:00:00
		    // gives 2 s and is replaced, while 10:00:01 against 10:00:00 gives exactly 1 s and is
		    // not. A null ModifiedOn makes the first comparison false, so .Value is never read on
		    // a null.
		    foreach (KeyValuePair<Guid, Outputs> pair1 in thisDictionary)
			{
				if (!incomingDictionary.ContainsKey(pair1.Key))
					addThat.Add(pair1.Value);
				
				if (incomingDictionary.ContainsKey(pair1.Key))
				{
					if (pair1.Value.ModifiedOn > incomingDictionary[pair1.Key].ModifiedOn)
					{
						TimeSpan ts = pair1.Value.ModifiedOn.Value - incomingDictionary[pair1.Key].ModifiedOn.Value;
						if (ts.TotalSeconds > 1)
							replaceInThat.Add(thisDictionary[pair1.Key]);
					}
				}	
			}
			
			// Mirror of the scan above, finding adds and replaces for this collection; timestamps
			// within a second of each other land in neither replace list.
			foreach (KeyValuePair<Guid, Outputs> pair1 in incomingDictionary)
			{
				if (!thisDictionary.ContainsKey(pair1.Key))
					addThis.Add(pair1.Value);
				
				if (thisDictionary.ContainsKey(pair1.Key))
				{
					if (pair1.Value.ModifiedOn > thisDictionary[pair1.Key].ModifiedOn)
					{
						TimeSpan ts = pair1.Value.ModifiedOn.Value - thisDictionary[pair1.Key].ModifiedOn.Value;
						if (ts.TotalSeconds > 1)
							replaceInThis.Add(incomingDictionary[pair1.Key]);
					}
				}	
			}

			// Counts reflect the scan, not what was applied: lists skipped by the direction, and
			// export adds skipped for a missing equipment row, still count.
			syncStats.CollectionName = this.es.Destination;
			syncStats.RecordsAddedHere = addThis.Count;
			syncStats.RecordsAddedThere = addThat.Count;
			syncStats.RecordsConflictingHere = conflictsThis.Count;
			syncStats.RecordsConflictingThere = conflictsThat.Count;
			syncStats.RecordsDeletedHere = thisListDelete.Count;
			syncStats.RecordsDeletedThere = thatListDelete.Count;
			syncStats.RecordsUpdatedHere = replaceInThis.Count;
			syncStats.RecordsUpdatedThere = replaceInThat.Count;
			syncStats.SyncDirection = syncDirection;
				
				
			Console.WriteLine("ThisDeleteList = " + thisListDelete.Count);
			Console.WriteLine("ThatDeleteList = " + thatListDelete.Count);
			Console.WriteLine("AddToThisList = " + addThis.Count);
			Console.WriteLine("AddToThatList = " + addThat.Count);
			Console.WriteLine("ReplaceinThisList = " + replaceInThis.Count);
			Console.WriteLine("ReplaceInThatList = " + replaceInThat.Count);
			Console.WriteLine("ConflictsThis = " + conflictsThis.Count);
			Console.WriteLine("ConflictsThat = " + conflictsThat.Count);

			Console.WriteLine("Elapsed Time to scan for changes = " + stopwatch.Elapsed.ToString());
			int count = 0;
			
			// Marking only changes the in-memory row state; the deletions reach the database in
			// the saves at the end.
			if (syncDirection == SyncDirection.Bidirectional || syncDirection == SyncDirection.Import)
			{	
				foreach (Outputs obj in thisListDelete)
				{

					obj.MarkAsDeleted();
				}
			}

			if (syncDirection == SyncDirection.Bidirectional || syncDirection == SyncDirection.Export)
			{
				foreach (Outputs obj in thatListDelete)
				{

					obj.MarkAsDeleted();
				}
			}

			// Every column is copied, the primary key included, so the new row keeps the
			// OutputGUID it has on the other side.
			count = 0;
			if (syncDirection == SyncDirection.Bidirectional || syncDirection == SyncDirection.Import)
			{	
				foreach (Outputs obj in addThis)
				{
						
					if (this.cr != null) this.cr(this, new DALProgressEventArgs(addThis.Count, count++, "Adding Items in This"));
					Outputs target = this.AddNew();
					
					foreach( esColumnMetadata col in obj.es.Meta.Columns )
					{   
						target.SetColumn(col.PropertyName, obj.GetColumn(col.PropertyName));
					}
				}
			}

			if (syncDirection == SyncDirection.Bidirectional || syncDirection == SyncDirection.Export)
			{
				count = 0;
				foreach (Outputs obj in addThat)
				{
					
					
					if (this.cr != null) this.cr(this, new DALProgressEventArgs(addThat.Count, count++, "Adding Items in That"));
					
					// An export add is copied only when an equipment row whose EquipmentGUID
					// equals its FkEquipment loads through a connection named like
					// IncomingCollection's. Otherwise the row is skipped, though count has already
					// advanced for the progress event.
					EquipmentCollection es = new EquipmentCollection();
					es.es.Connection.Name = IncomingCollection.es.Connection.Name;
					es.Query.Where(es.Query.EquipmentGUID == obj.FkEquipment);
					if (!es.Query.Load()) continue;
					
					Outputs target = IncomingCollection.AddNew();				
	
					foreach( esColumnMetadata col in obj.es.Meta.Columns )
					{   
						target.SetColumn(col.PropertyName, obj.GetColumn(col.PropertyName));
					}
				}
			}


			if (syncDirection == SyncDirection.Bidirectional || syncDirection == SyncDirection.Import)
			{	
				count = 0;
				foreach (Outputs obj in replaceInThis)
				{
						
					if (this.cr != null) this.cr(this, new DALProgressEventArgs(replaceInThis.Count, count++, "Replacing Items in This"));
					// The key was found in both dictionaries; only non-key columns are
					// overwritten, ModifiedOn included, which carries the newer timestamp across.
					Outputs target = this.FindByPrimaryKey(obj.OutputGUID.Value);
					
					foreach( esColumnMetadata col in obj.es.Meta.Columns )
					{   
						if (!col.IsInPrimaryKey)
							target.SetColumn(col.PropertyName, obj.GetColumn(col.PropertyName));
					}
				}
			}
			
			if (syncDirection == SyncDirection.Bidirectional || syncDirection == SyncDirection.Export)
			{	
				count = 0;
				foreach (Outputs obj in replaceInThat)
				{
					
					if (this.cr != null) this.cr(this, new DALProgressEventArgs(replaceInThat.Count, count++, "Replacing Items in That"));
					// Same overwrite on the incoming side, with the key looked up there.
					Outputs target = IncomingCollection.FindByPrimaryKey(obj.OutputGUID.Value);
					
					foreach( esColumnMetadata col in obj.es.Meta.Columns )
					{   
						if (!col.IsInPrimaryKey)
							target.SetColumn(col.PropertyName, obj.GetColumn(col.PropertyName));
					}
				}
			}

			// Conflict rows are copied column for column into the supplied conflict collections
			// and saved at once, before either main collection and regardless of syncDirection.
			count = 0;
			if (conflictHereCollection != null)
			{
				foreach (Outputs obj in conflictsThis)
				{
						
					if (this.cr != null) this.cr(this, new DALProgressEventArgs(conflictsThis.Count, count++, "Updating Conflicts Tables"));
					Outputs target = conflictHereCollection.AddNew();
					
					foreach( esColumnMetadata col in obj.es.Meta.Columns )
					{   
						target.SetColumn(col.PropertyName, obj.GetColumn(col.PropertyName));
					}
				}
				
				conflictHereCollection.Save();
			}
			
			count = 0;
			if (conflictThereCollection != null)
			{
				foreach (Outputs obj in conflictsThat)
				{
						
					if (this.cr != null) this.cr(this, new DALProgressEventArgs(conflictsThat.Count, count++, "Updating Conflicts Tables"));
					Outputs target = conflictThereCollection.AddNew();
					
					foreach( esColumnMetadata col in obj.es.Meta.Columns )
					{   
						target.SetColumn(col.PropertyName, obj.GetColumn(col.PropertyName));
					}
				}
				
				conflictThereCollection.Save();
			}
			
			// isSyncSave stops Save from restamping ModifiedOn with the current time, which would
			// make every copied row look newer than its source on the next run. Each Save also
			// saves that side's tombstones first.
			this.isSyncSave = true; IncomingCollection.isSyncSave = true;
			if (this.IsDirty) this.Save();
			if (IncomingCollection.IsDirty) IncomingCollection.Save();
			this.isSyncSave = false; IncomingCollection.isSyncSave = false;

			stopwatch.Stop();
			
			Console.WriteLine("Elapsed Time" + " = " + stopwatch.Elapsed.ToString());
			
			// The final event reports a fixed total of 10 at position 0.
			if (this.cr != null) this.cr(this, new DALProgressEventArgs(10, 0, "Done"));
			this.QueryReset();
			IncomingCollection.QueryReset();
			// Uses this collection's count, or the incoming count when this one is empty.
			syncStats.FinalRecordCount = this.Count > 0 ? this.Count : IncomingCollection.Count;
			syncStats.ElapsedTime = stopwatch.Elapsed;
			return syncStats;
		}
		
		/// <summary>
		/// Saves pending tombstone changes before the rows themselves. A tombstone save error is
		/// passed on and the rows are not saved.
		/// </summary>
		public override void Save()
		{
			// Save to Tomebstones too!
			OutputsTombstonesCollection c = this.GetTombstonesCollection();
			c.Save();
			
			// Outside a sync, modified or dirty rows get ModifiedOn set to the local time, and
			// added rows also get CreatedOn; all stamps use DateTime.Now, not UTC.
			if (!isSyncSave)
			{
				foreach (Outputs o in this)
				{
					if (o.es.IsModified) o.ModifiedOn = DateTime.Now;
					if (o.es.IsDirty) o.ModifiedOn = DateTime.Now;
					if (o.es.IsAdded)
					{ 
						o.CreatedOn = DateTime.Now; 
					}
				}
			}
			
			base.Save();
		}
		
		/// <summary>
		/// Pending tombstone changes are discarded before the rows are reloaded; RejectChanges
		/// below does the same before discarding row changes.
		/// </summary>
		public override bool LoadAll()
		{
			this.GetTombstonesCollection().RejectChanges();
			return base.LoadAll();
		}
		
		public override void RejectChanges()
		{
			this.GetTombstonesCollection().RejectChanges();
			base.RejectChanges();
		}
		
		#endregion
		#region Dictionary
		
		/// <summary>
		/// Reloads the collection and keys every row by OutputGUID; a null OutputGUID throws
		/// InvalidOperationException, and a repeated one makes Add throw ArgumentException.
		/// </summary>
		public Dictionary<Guid, Outputs> GetDictionary()
		{
			this.LoadAll();
			Dictionary<Guid, Outputs> dictionary = new Dictionary<Guid, Outputs>();
			
			foreach (Outputs entity in this)
			{	
				dictionary.Add(entity.OutputGUID.Value, entity);
			}	
			
			return dictionary;
		}

		#endregion	
		
		/// <summary>
		/// Shared by Query, GetDynamicQuery and Load; null until first needed or after QueryReset.
		/// </summary>
		private OutputsQuery query;
		private OutputsTombstonesCollection tombstonesCollection;
		/// <summary>
		/// Progress subscribers, changed only under the lock in SyncProgress.
		/// </summary>
		private DALSyncProgressHandler cr;
		/// <summary>
		/// Set through IsSyncSave or directly by Sync on both collections; read by Save.
		/// </summary>
		bool isSyncSave = false;
	}

    /// <summary>
    /// Stub for one Outputs row, built like the Manufacturers row stub.
    /// </summary>
    [Serializable]
	[XmlType(TypeName = "OutputsProxyStub")]
	public class OutputsProxyStub : esEntityProxyStub
	{
		
		public OutputsProxyStub()
		{
			this.theEntity = this.entity = new Outputs();
		}	
		
		public OutputsProxyStub(Outputs obj)
		{
			this.theEntity = this.entity = obj;
		}
		
		public OutputsProxyStub(Outputs obj, bool dirtyColumnsOnly)
		{
			this.theEntity = this.entity = obj;
			this.dirtyColumnsOnly = dirtyColumnsOnly;
		}
		
		public override Type GetEntityType()
		{
			return typeof(Outputs);
		}
		
		/// <summary> 
		/// Maps to Outputs.OutputGUID
		/// </summary>
		public Guid? OutputGUID
		{
			get
			{
				// A deleted row's key comes from its original value and skips IncludeColumn, so a
				// removed row is still identified.
				if (this.Entity.es.IsDeleted) return (Guid?)this.Entity.GetOriginalColumnValue("OutputGUID"); 
				return this.Entity.OutputGUID; 
			}
				
			set	{ this.Entity.OutputGUID = value; }
		}
		
		/// <summary> 
		/// Maps to Outputs.FkEquipment
		/// </summary>
		public Guid? FkEquipment
		{
			// Excluded columns read as null; the setters always write through to Entity.
			get { return this.IncludeColumn("FkEquipment") ? this.Entity.FkEquipment : default(Guid?); }
			set	{ this.Entity.FkEquipment = value; }
		}
		
		/// <summary> 
		/// Maps to Outputs.EquipmentID
		/// </summary>
		public int? EquipmentID
		{
			get { return this.IncludeColumn("EquipmentID") ? this.Entity.EquipmentID : default(int?); }
			set	{ this.Entity.EquipmentID = value; }
		}
		
		/// <summary> 
		/// Maps to Outputs.Name
		/// </summary>
		public System.String Name
		{
			get { return this.IncludeColumn("Name") ? this.Entity.Name : null; }
			set	{ this.Entity.Name = value; }
		}
		
		/// <summary> 
		/// Maps to Outputs.Grouping
		/// </summary>
		public System.String Grouping
		{
			get { return this.IncludeColumn("Grouping") ? this.Entity.Grouping : null; }
			set	{ this.Entity.Grouping = value; }
		}
		
		/// <summary> 
		/// Maps to Outputs.Type
		/// </summary>
		public System.String Type
		{
			get { return this.IncludeColumn("Type") ? this.Entity.Type : null; }
			set	{ this.Entity.Type = value; }
		}
		
		/// <summary> 
		/// Maps to Outputs.Conn
		/// </summary>
		public System.String Conn
		{
			get { return this.IncludeColumn("Conn") ? this.Entity.Conn : null; }
			set	{ this.Entity.Conn = value; }
		}
		
		/// <summary> 
		/// Maps to Outputs.OutputID
		/// </summary>
		public int? OutputID
		{
			get { return this.IncludeColumn("OutputID") ? this.Entity.OutputID : default(int?); }
			set	{ this.Entity.OutputID = value; }
		}
		
		/// <summary> 
		/// Maps to Outputs.DisplayOrder
		/// </summary>
		public Int16? DisplayOrder
		{
			get { return this.IncludeColumn("DisplayOrder") ? this.Entity.DisplayOrder : default(Int16?); }
			set	{ this.Entity.DisplayOrder = value; }
		}
		
		/// <summary> 
		/// Maps to Outputs.PinType
		/// </summary>
		public System.String PinType
		{
			get { return this.IncludeColumn("PinType") ? this.Entity.PinType : null; }
			set	{ this.Entity.PinType = value; }
		}
		
		/// <summary> 
		/// Maps to Outputs.ModifiedBy
		/// </summary>
		public int? ModifiedBy
		{
			get { return this.IncludeColumn("ModifiedBy") ? this.Entity.ModifiedBy : default(int?); }
			set	{ this.Entity.ModifiedBy = value; }
		}
		
		/// <summary> 
		/// Maps to Outputs.ModifiedOn
		/// </summary>
		public DateTime? ModifiedOn
		{
			get { return this.IncludeColumn("ModifiedOn") ? this.Entity.ModifiedOn : default(DateTime?); }
			set	{ this.Entity.ModifiedOn = value; }
		}
		
		/// <summary> 
		/// Maps to Outputs.CreatedOn
		/// </summary>
		public DateTime? CreatedOn
		{
			get { return this.IncludeColumn("CreatedOn") ? this.Entity.CreatedOn : default(DateTime?); }
			set	{ this.Entity.CreatedOn = value; }
		}
		
		/// <summary>
		/// Public string form of the base row state, so it is serialized with the columns.
		/// </summary>
		public string esRowState
		{
			get { return base.TheRowState; }
			set { base.TheRowState = value; } 
		}

		/// <summary>
		/// Creates an entity when the field is null, as it is after binary deserialization.
		/// </summary>
		[XmlIgnore] 
		public Outputs Entity
		{
			get
			{
				if (this.entity == null)
				{
					this.theEntity = this.entity = new Outputs();
				}
				return this.entity;
			}
			set	{ this.theEntity = this.entity = value; }
		}
		
		#region Private Fields

		[NonSerialized]
		[XmlIgnore]
		[CLSCompliant(false)]
		public Outputs entity;
		
		#endregion			
	}
    
	[Serializable]
	[XmlType(TypeName = "OutputsCollectionProxyStub")]
	public class OutputsCollectionProxyStub : esEntityCollectionProxyStub
	{		
		public List<OutputsProxyStub> Collection = new List<OutputsProxyStub>();
		
        protected OutputsCollectionProxyStub() {}
		
		public OutputsCollectionProxyStub(esEntityCollection coll) : this(coll, false, false) {}
			
		public OutputsCollectionProxyStub(esEntityCollection coll, bool dirtyRowsOnly) : this(coll, dirtyRowsOnly, false) {}
			
		public override Type GetEntityType()
		{
			return typeof(Outputs);
		}

		/// <summary>
		/// Same filter handling as the Manufacturers collection stub: deleted rows are taken in,
		/// unchanged ones are dropped for dirtyRowsOnly, then Deleted is cleared and Unchanged set
		/// again.
		/// </summary>
		public OutputsCollectionProxyStub(esEntityCollection coll, bool dirtyRowsOnly, bool dirtyColumnsOnly)
		{
			coll.RowStateFilter = coll.RowStateFilter | System.Data.DataViewRowState.Deleted;
			if (dirtyRowsOnly) coll.RowStateFilter = coll.RowStateFilter ^ System.Data.DataViewRowState.Unchanged;
			foreach (Outputs entity in coll)
			{
				this.Collection.Add(new OutputsProxyStub(entity, dirtyColumnsOnly));
			}			
			coll.RowStateFilter = coll.RowStateFilter ^ System.Data.DataViewRowState.Deleted;
			if (dirtyRowsOnly) coll.RowStateFilter = coll.RowStateFilter | System.Data.DataViewRowState.Unchanged;
		}		
		
		/// <summary>
		/// Built once from the stubs and cached in the NonSerialized _coll.
		/// </summary>
		public OutputsCollection GetCollection()
		{
			if (this._coll == null)
			{
				this._coll = new OutputsCollection();
				
				foreach (OutputsProxyStub proxy in this.Collection)
				{
					this._coll.AttachEntity(proxy.Entity);
				}
			}	

			return this._coll;
		}

		#region Private Fields
		
		[NonSerialized]
		private OutputsCollection _coll;
		
		#endregion
	}
}
