using System;
using System.Collections.Generic;

namespace AldaVio.GlobalDataAccess
{
    /// <summary>
    /// Signature shared by the gross and fine progress events; the per-collection Sync calls raise
    /// events of the same shape, so they can be forwarded unchanged.
    /// </summary>
    public delegate void DALSyncProgressHandler(object sender, DALProgressEventArgs e);

    /// <summary>
    /// Runs a fixed sequence of per-collection syncs and reports progress at two levels: one gross
    /// step per collection, plus fine steps forwarded from each collection's own sync.
    /// </summary>
    public class wcSynchronizer
    {
        /// <summary>
        /// For tracking progress on a gross level
        /// </summary>
        public event DALSyncProgressHandler SyncProgressGross;
        /// <summary>
        /// Receives the per-collection progress forwarded by SyncProgress, and also the final
        /// "Done" notice at the end of SynchronizeAll.
        /// </summary>
        public event DALSyncProgressHandler SyncProgressFine;
        
        
        /// <summary>
        /// Call SynchronizeAll to synchronize all the collections between a local and remote database
        /// </summary>
        /// <param name="LocalDbConnection">Connection to the local SQL Server Compact Edition connection settings</param>
        /// <param name="RemoteDbConnection">Connection to the remote data store</param>
        /// <param name="dir">Direction to synchronize to</param>
        /// <param name="confDir">Directive for resolving conflicts</param>
        /// <returns>List of statistics for every collection that was synchronized</returns>
        public List<SyncStats> SynchronizeAll(EntitySpaces.Interfaces.esConnectionElement LocalDbConnection,
        EntitySpaces.Interfaces.esConnectionElement RemoteDbConnection,
                            EntitySpaces.Interfaces.esConnectionElement LocalConflictsDbConnection,
        EntitySpaces.Interfaces.esConnectionElement RemoteConflictsDbConnection,
        SyncDirection dir, ConflictDirective confDir)
        {
            // Holds one entry per collection that completed its sync, plus an entry for a failed
            // Inputs sync. A failure in any other collection adds nothing, so the list can be
            // shorter than the number of collections.
            List<SyncStats> stats = new List<SyncStats>();
            SyncStats stat;

            // for tracking overall progress
            int sequence = 0;
            // The gross denominator is 15, but only 14 collections are synced, so the last gross
            // event reports 13 of 15 and the bar never reaches the end from these events alone.
            int max = 15;

            // Only the two main connections are checked here. The conflict connections may be
            // null; Connect then drops the matching conflict collection for that group.
            if (LocalDbConnection == null)
            {
                // These checks run before any event is raised, so a caller gets no progress at all
                // when either main connection is missing.
                throw new NullReferenceException("Local Database Connection is Null");
            }
            if (RemoteDbConnection == null)
            {
                throw new NullReferenceException("Remote Database Connection is Null");
            }

            // One variable is reused for every collection; each section replaces it with a fresh
            // group before connecting.
            DALCollectionGroup group = null;


            #region Manufacturers
            // Each collection sits in its own try block so a failure in one, such as a table that
            // does not exist yet, does not stop the collections after it.
            try
            {
                // The null check skips the report when no handler is attached. sequence++ passes
                // the value before the increment, so the first collection reports 0.
                if (SyncProgressGross != null)
                {
                    // report progress on overall progress
                    SyncProgressGross(this, new DALProgressEventArgs(max, sequence++, "Syncing ManufacturersCollection"));
                }

                // stamp out a DALCollectionGroup matching the collection to be synchronized
                group = new DALCollectionGroup(new ManufacturersCollection());
                // connect to the LocalDbConnection (e.g. SQL Server Compat) and the RemoteDbConnection (e.g., a gateway to a core DB)
                group.Connect(LocalDbConnection, RemoteDbConnection, LocalConflictsDbConnection, RemoteConflictsDbConnection);

                // sync!
                ManufacturersCollection LocalManufacturers = (ManufacturersCollection)group.LocalColl;
                // A handler is added to a collection object that exists only for this run. It
                // forwards that collection's fine progress through SyncProgress to
                // SyncProgressFine.
                LocalManufacturers.SyncProgress += new DALSyncProgressHandler(SyncProgress);
                // The conflict collections may be null when Connect was given null conflict
                // connections; whatever Sync receives here is passed on unchanged.
                stat = LocalManufacturers.Sync((ManufacturersCollection)group.RemoteColl,
                    dir, confDir, (ManufacturersCollection)group.LocalConflictColl, (ManufacturersCollection)group.RemoteConflictColl);

                // Reached only when Sync returns, so a collection that throws leaves no entry in
                // stats.
                stats.Add(stat);
            }
            catch
            {
                // not good, but because our datatabase is also used by other apps that we don't control,
                // a failure may occur because of a nonexistent collection (until it gets created)
            }
            #endregion

            #region CableTypes
            try
            {
                if (SyncProgressGross != null)
                {
                    // report progress on overall progress
                    SyncProgressGross(this, new DALProgressEventArgs(max, sequence++, "Syncing CableTypesCollection"));
                }

                // stamp out a DALCollectionGroup matching the collection to be synchronized
                group = new DALCollectionGroup(new CableTypesCollection());

                // connect to the LocalDbConnection (e.g. SQL Server Compat) and the RemoteDbConnection (e.g., a gateway to a core DB)
                group.Connect(LocalDbConnection, RemoteDbConnection, LocalConflictsDbConnection, RemoteConflictsDbConnection);

                // sync!
                CableTypesCollection LocalCableTypes = (CableTypesCollection)group.LocalColl;
                LocalCableTypes.SyncProgress += new DALSyncProgressHandler(SyncProgress);
                stat = LocalCableTypes.Sync((CableTypesCollection)group.RemoteColl,
                    dir, confDir, (CableTypesCollection)group.LocalConflictColl, (CableTypesCollection)group.RemoteConflictColl);

                stats.Add(stat);
            }
            catch
            {
                // not good, but because our datatabase is also used by other apps that we don't control,
                // a failure may occur because of a nonexistent collection (until it gets created)
            }
            #endregion


            #region CablePairs
            // The order of the sections is the order in which collections are synced and the order
            // their stats appear in the returned list.
            try
            {

                if (SyncProgressGross != null)
                {
                    // report progress on overall progress
                    SyncProgressGross(this, new DALProgressEventArgs(max, sequence++, "Syncing CablePairsCollection"));
                }


                // stamp out a DALCollectionGroup matching the collection to be synchronized
                group = new DALCollectionGroup(new CablePairsCollection());
                // connect to the LocalDbConnection (e.g. SQL Server Compat) and the RemoteDbConnection (e.g., a gateway to a core DB)
                group.Connect(LocalDbConnection, RemoteDbConnection, LocalConflictsDbConnection, RemoteConflictsDbConnection);

                // sync!
                CablePairsCollection LocalCablePairs = (CablePairsCollection)group.LocalColl;
                LocalCablePairs.SyncProgress += new DALSyncProgressHandler(SyncProgress);
                stat = LocalCablePairs.Sync((CablePairsCollection)group.RemoteColl, dir, confDir,
                    (CablePairsCollection)group.LocalConflictColl, (CablePairsCollection)group.RemoteConflictColl);
                // Clearing group here has no effect on the next section, which assigns a new group
                // anyway.
                group = null;


                stats.Add(stat);
            }
            catch
            {
                // not good, but because our datatabase is also used by other apps that we don't control,
                // a failure may occur because of a nonexistent collection (until it gets created)
            }
            #endregion


            #region ColorCodes
            try
            {
                if (SyncProgressGross != null)
                {
                    // report progress on overall progress
                    SyncProgressGross(this, new DALProgressEventArgs(max, sequence++, "Syncing ColorCodesCollection"));
                }

                // stamp out a DALCollectionGroup matching the collection to be synchronized
                group = new DALCollectionGroup(new ColorCodesCollection());
                // connect to the LocalDbConnection (e.g. SQL Server Compat) and the RemoteDbConnection (e.g., a gateway to a core DB)
                group.Connect(LocalDbConnection, RemoteDbConnection, LocalConflictsDbConnection, RemoteConflictsDbConnection);

                // sync!
                ColorCodesCollection LocalColorCodes = (ColorCodesCollection)group.LocalColl;
                LocalColorCodes.SyncProgress += new DALSyncProgressHandler(SyncProgress);
                stat = LocalColorCodes.Sync((ColorCodesCollection)group.RemoteColl,
                    dir, confDir, (ColorCodesCollection)group.LocalConflictColl, (ColorCodesCollection)group.RemoteConflictColl);

                stats.Add(stat);
            }
            catch
            {
                // not good, but because our datatabase is also used by other apps that we don't control,
                // a failure may occur because of a nonexistent collection (until it gets created)
            }
            #endregion


            #region Connectors
            try
            {
                if (SyncProgressGross != null)
                {
                    // report progress on overall progress
                    SyncProgressGross(this, new DALProgressEventArgs(max, sequence++, "Syncing ConnectorsCollection"));
                }

                // stamp out a DALCollectionGroup matching the collection to be synchronized
                group = new DALCollectionGroup(new ConnectorsCollection());
                // connect to the LocalDbConnection (e.g. SQL Server Compat) and the RemoteDbConnection (e.g., a gateway to a core DB)
                group.Connect(LocalDbConnection, RemoteDbConnection, LocalConflictsDbConnection, RemoteConflictsDbConnection);

                // sync!
                ConnectorsCollection LocalConnectors = (ConnectorsCollection)group.LocalColl;
                LocalConnectors.SyncProgress += new DALSyncProgressHandler(SyncProgress);
                stat = LocalConnectors.Sync((ConnectorsCollection)group.RemoteColl,
                    dir, confDir, (ConnectorsCollection)group.LocalConflictColl, (ConnectorsCollection)group.RemoteConflictColl);

                stats.Add(stat);
            }
            catch
            {
                // not good, but because our datatabase is also used by other apps that we don't control,
                // a failure may occur because of a nonexistent collection (until it gets created)
            }
            #endregion


            #region Equipment
            try
            {
                if (SyncProgressGross != null)
                {
                    // report progress on overall progress
                    SyncProgressGross(this, new DALProgressEventArgs(max, sequence++, "Syncing EquipmentCollection"));
                }

                // stamp out a DALCollectionGroup matching the collection to be synchronized
                group = new DALCollectionGroup(new EquipmentCollection());
                // connect to the LocalDbConnection (e.g. SQL Server Compat) and the RemoteDbConnection (e.g., a gateway to a core DB)
                group.Connect(LocalDbConnection, RemoteDbConnection, LocalConflictsDbConnection, RemoteConflictsDbConnection);

                // sync!
                EquipmentCollection LocalEquipment = (EquipmentCollection)group.LocalColl;
                LocalEquipment.SyncProgress += new DALSyncProgressHandler(SyncProgress);
                stat = LocalEquipment.Sync((EquipmentCollection)group.RemoteColl,
                    dir, confDir, (EquipmentCollection)group.LocalConflictColl, (EquipmentCollection)group.RemoteConflictColl);

                stats.Add(stat);
            }
            catch
            {
                // not good, but because our datatabase is also used by other apps that we don't control,
                // a failure may occur because of a nonexistent collection (until it gets created)
            }
            #endregion

            #region Inputs
            // Unlike the other sections, a failure here is recorded in the returned stats instead
            // of being dropped silently.
            try
            {
                if (SyncProgressGross != null)
                {
                    // report progress on overall progress
                    SyncProgressGross(this, new DALProgressEventArgs(max, sequence++, "Syncing InputsCollection"));
                }

                // stamp out a DALCollectionGroup matching the collection to be synchronized
                group = new DALCollectionGroup(new InputsCollection());
                // connect to the LocalDbConnection (e.g. SQL Server Compat) and the RemoteDbConnection (e.g., a gateway to a core DB)
                group.Connect(LocalDbConnection, RemoteDbConnection, LocalConflictsDbConnection, RemoteConflictsDbConnection);

                // sync!
                InputsCollection LocalInputs = (InputsCollection)group.LocalColl;
                LocalInputs.SyncProgress += new DALSyncProgressHandler(SyncProgress);
                stat = LocalInputs.Sync((InputsCollection)group.RemoteColl,
                    dir, confDir, (InputsCollection)group.LocalConflictColl, (InputsCollection)group.RemoteConflictColl);

                stats.Add(stat);
            }
            catch (Exception e)
            {
                
                // not good, but because our datatabase is also used by other apps that we don't control,
                // a failure may occur because of a nonexistent collection (until it gets created)
                stat = new SyncStats();
                // The failure is reported through CollectionName, so a caller reading only that
                // field can still see the exception message.
                stat.CollectionName = "INPUTS COLLECTION FAILED with message: " + e.Message;
                stats.Add(stat);
            }
            #endregion



            #region Outputs
            try
            {
                if (SyncProgressGross != null)
                {
                    // report progress on overall progress
                    SyncProgressGross(this, new DALProgressEventArgs(max, sequence++, "Syncing OutputsCollection"));
                }

                // stamp out a DALCollectionGroup matching the collection to be synchronized
                group = new DALCollectionGroup(new OutputsCollection());
                // connect to the LocalDbConnection (e.g. SQL Server Compat) and the RemoteDbConnection (e.g., a gateway to a core DB)
                group.Connect(LocalDbConnection, RemoteDbConnection, LocalConflictsDbConnection, RemoteConflictsDbConnection);

                // sync!
                OutputsCollection LocalOutputs = (OutputsCollection)group.LocalColl;
                LocalOutputs.SyncProgress += new DALSyncProgressHandler(SyncProgress);
                stat = LocalOutputs.Sync((OutputsCollection)group.RemoteColl,
                    dir, confDir, (OutputsCollection)group.LocalConflictColl, (OutputsCollection)group.RemoteConflictColl);

                stats.Add(stat);
            }
            catch
            {
                // not good, but because our datatabase is also used by other apps that we don't control,
                // a failure may occur because of a nonexistent collection (until it gets created)
            }
            #endregion

            #region Kits
            try
            {
                if (SyncProgressGross != null)
                {
                    // report progress on overall progress
                    SyncProgressGross(this, new DALProgressEventArgs(max, sequence++, "Syncing KitsCollection"));
                }

                // stamp out a DALCollectionGroup matching the collection to be synchronized
                group = new DALCollectionGroup(new KitsCollection());
                // connect to the LocalDbConnection (e.g. SQL Server Compat) and the RemoteDbConnection (e.g., a gateway to a core DB)
                group.Connect(LocalDbConnection, RemoteDbConnection, LocalConflictsDbConnection, RemoteConflictsDbConnection);

                // sync!
                KitsCollection LocalKits = (KitsCollection)group.LocalColl;
                LocalKits.SyncProgress += new DALSyncProgressHandler(SyncProgress);
                stat = LocalKits.Sync((KitsCollection)group.RemoteColl,
                    dir, confDir, (KitsCollection)group.LocalConflictColl, (KitsCollection)group.RemoteConflictColl);

                stats.Add(stat);
            }
            catch
            {
                // not good, but because our datatabase is also used by other apps that we don't control,
                // a failure may occur because of a nonexistent collection (until it gets created)
            }
            #endregion

            #region KitsRelations
            // KitsRelations runs after Kits in this sequence.
            try
            {
                if (SyncProgressGross != null)
                {
                    // report progress on overall progress
                    SyncProgressGross(this, new DALProgressEventArgs(max, sequence++, "Syncing KitsRelationsCollection"));
                }

                // stamp out a DALCollectionGroup matching the collection to be synchronized
                group = new DALCollectionGroup(new KitsRelationsCollection());
                // connect to the LocalDbConnection (e.g. SQL Server Compat) and the RemoteDbConnection (e.g., a gateway to a core DB)
                group.Connect(LocalDbConnection, RemoteDbConnection, LocalConflictsDbConnection, RemoteConflictsDbConnection);

                // sync!
                KitsRelationsCollection LocalKitsRelations = (KitsRelationsCollection)group.LocalColl;
                LocalKitsRelations.SyncProgress += new DALSyncProgressHandler(SyncProgress);
                stat = LocalKitsRelations.Sync((KitsRelationsCollection)group.RemoteColl,
                    dir, confDir, (KitsRelationsCollection)group.LocalConflictColl, (KitsRelationsCollection)group.RemoteConflictColl);

                stats.Add(stat);
            }
            catch
            {
                // not good, but because our datatabase is also used by other apps that we don't control,
                // a failure may occur because of a nonexistent collection (until it gets created)
            }
            #endregion




            #region PinOutProfiles
            try
            {
                if (SyncProgressGross != null)
                {
                    // report progress on overall progress
                    SyncProgressGross(this, new DALProgressEventArgs(max, sequence++, "Syncing PinOutProfilesCollection"));
                }

                // stamp out a DALCollectionGroup matching the collection to be synchronized
                group = new DALCollectionGroup(new PinOutProfilesCollection());
                // connect to the LocalDbConnection (e.g. SQL Server Compat) and the RemoteDbConnection (e.g., a gateway to a core DB)
                group.Connect(LocalDbConnection, RemoteDbConnection, LocalConflictsDbConnection, RemoteConflictsDbConnection);

                // sync!
                PinOutProfilesCollection LocalPinOutProfiles = (PinOutProfilesCollection)group.LocalColl;
                LocalPinOutProfiles.SyncProgress += new DALSyncProgressHandler(SyncProgress);
                stat = LocalPinOutProfiles.Sync((PinOutProfilesCollection)group.RemoteColl,
                    dir, confDir, (PinOutProfilesCollection)group.LocalConflictColl, (PinOutProfilesCollection)group.RemoteConflictColl);

                stats.Add(stat);
            }
            catch
            {
                // not good, but because our datatabase is also used by other apps that we don't control,
                // a failure may occur because of a nonexistent collection (until it gets created)
            }
            #endregion

            #region Pins
            try
            {
                if (SyncProgressGross != null)
                {
                    // report progress on overall progress
                    SyncProgressGross(this, new DALProgressEventArgs(max, sequence++, "Syncing PinsCollection"));
                }

                // stamp out a DALCollectionGroup matching the collection to be synchronized
                group = new DALCollectionGroup(new PinsCollection());
                // connect to the LocalDbConnection (e.g. SQL Server Compat) and the RemoteDbConnection (e.g., a gateway to a core DB)
                group.Connect(LocalDbConnection, RemoteDbConnection, LocalConflictsDbConnection, RemoteConflictsDbConnection);

                // sync!
                PinsCollection LocalPins = (PinsCollection)group.LocalColl;
                LocalPins.SyncProgress += new DALSyncProgressHandler(SyncProgress);
                stat = LocalPins.Sync((PinsCollection)group.RemoteColl,
                    dir, confDir, (PinsCollection)group.LocalConflictColl, (PinsCollection)group.RemoteConflictColl);

                stats.Add(stat);
            }
            catch
            {
                // not good, but because our datatabase is also used by other apps that we don't control,
                // a failure may occur because of a nonexistent collection (until it gets created)
            }
            #endregion

            #region Preferences
            try
            {
                if (SyncProgressGross != null)
                {
                    // report progress on overall progress
                    SyncProgressGross(this, new DALProgressEventArgs(max, sequence++, "Syncing PreferencesCollection"));
                }

                // stamp out a DALCollectionGroup matching the collection to be synchronized
                group = new DALCollectionGroup(new PreferencesCollection());
                // connect to the LocalDbConnection (e.g. SQL Server Compat) and the RemoteDbConnection (e.g., a gateway to a core DB)
                group.Connect(LocalDbConnection, RemoteDbConnection, LocalConflictsDbConnection, RemoteConflictsDbConnection);

                // sync!
                PreferencesCollection LocalPreferences = (PreferencesCollection)group.LocalColl;
                LocalPreferences.SyncProgress += new DALSyncProgressHandler(SyncProgress);
                stat = LocalPreferences.Sync((PreferencesCollection)group.RemoteColl,
                    dir, confDir, (PreferencesCollection)group.LocalConflictColl, (PreferencesCollection)group.RemoteConflictColl);

                stats.Add(stat);
            }
            catch
            {
                // not good, but because our datatabase is also used by other apps that we don't control,
                // a failure may occur because of a nonexistent collection (until it gets created)
            }
            #endregion

            #region SignalTypes
            try
            {
                if (SyncProgressGross != null)
                {
                    // report progress on overall progress
                    SyncProgressGross(this, new DALProgressEventArgs(max, sequence++, "Syncing SignalTypesCollection"));
                }

                // stamp out a DALCollectionGroup matching the collection to be synchronized
                group = new DALCollectionGroup(new SignalTypesCollection());
                // connect to the LocalDbConnection (e.g. SQL Server Compat) and the RemoteDbConnection (e.g., a gateway to a core DB)
                group.Connect(LocalDbConnection, RemoteDbConnection, LocalConflictsDbConnection, RemoteConflictsDbConnection);

                // sync!
                SignalTypesCollection LocalSignalTypes = (SignalTypesCollection)group.LocalColl;
                LocalSignalTypes.SyncProgress += new DALSyncProgressHandler(SyncProgress);
                stat = LocalSignalTypes.Sync((SignalTypesCollection)group.RemoteColl,
                    dir, confDir, (SignalTypesCollection)group.LocalConflictColl, (SignalTypesCollection)group.RemoteConflictColl);

                stats.Add(stat);
            }
            catch
            {
                // not good, but because our datatabase is also used by other apps that we don't control,
                // a failure may occur because of a nonexistent collection (until it gets created)
            }
            #endregion

            // The "Done" notice goes to the fine event with fixed values 10 and 0, not to the
            // gross event. Fine listeners should not read it as 0 percent complete.
            if (SyncProgressFine != null)
            {
                SyncProgressFine(this, new DALProgressEventArgs(10, 0, "Done"));
            }
            return stats;
        }

        /// <summary>
        /// Passes the original sender on, so fine listeners can tell which collection raised the
        /// event. When no one subscribes to SyncProgressFine, the events are discarded.
        /// </summary>
        private void SyncProgress(object sender, DALProgressEventArgs e)
        {
            if (SyncProgressFine != null)
            {
                SyncProgressFine(sender, e);
            }
        }

    }
}
