/*
 * Holds the four entity collections that one table's sync needs: a local one, a remote one, and a
 * conflict collection on each side. Each constructor reads only the runtime type of the sample
 * collection passed in. It creates four fresh, empty instances of that type with
 * Activator.CreateInstance and does not keep the sample itself. Connect must be called next: it
 * points each collection at a named connection and sets either conflict collection to null when
 * its connection is null. wcSynchronizer.SynchronizeAll builds one group per table, calls Connect,
 * and then hands all four collections to the local collection's Sync.
 */
using System;

namespace AldaVio.GlobalDataAccess
{
    /// <summary>
    /// Used by the synchronizer to pass a group of things that represent a single typed collection
    /// </summary>
    public class DALCollectionGroup
    {
        #region Private Members
        /// <summary>
        /// After construction all four fields hold instances of the same concrete collection type;
        /// either conflict field can later become null through Connect.
        /// </summary>
        private EntitySpaces.Core.esEntityCollection _localColl;
        private EntitySpaces.Core.esEntityCollection _localConflictColl;
        private EntitySpaces.Core.esEntityCollection _remoteColl;
        private EntitySpaces.Core.esEntityCollection _remoteConflictColl;
        #endregion

        /// <summary>
        /// Only coll.GetType() is used, so if a derived collection is passed in, all four
        /// properties hold that derived type. A null coll throws before anything is assigned, and a
        /// type without a public parameterless constructor makes CreateInstance throw.
        /// </summary>
        public DALCollectionGroup(CablePairsCollection coll)
        {
            // have to do it this way so it gets it's own
            // entity collection object
            Object obj = System.Activator.CreateInstance(coll.GetType());
            // Each CreateInstance call makes a separate object, so no two of the four properties
            // refer to the same instance and each can be given its own connection.
            this.LocalColl = (CablePairsCollection)obj;
            obj = System.Activator.CreateInstance(coll.GetType());
            this.LocalConflictColl = (CablePairsCollection)obj;
            obj = System.Activator.CreateInstance(coll.GetType());
            this.RemoteColl = (CablePairsCollection)obj;
            obj = System.Activator.CreateInstance(coll.GetType());
            this.RemoteConflictColl = (CablePairsCollection)obj;
        }
        /// <summary>
        /// This overload and each one after it repeat the same four-instance pattern. C# picks the
        /// overload from the argument's compile-time type, so syncing a new table type needs
        /// another overload here.
        /// </summary>
        public DALCollectionGroup(CableTypesCollection coll)
        {
            // have to do it this way so it gets it's own
            // entity collection object
            Object obj = System.Activator.CreateInstance(coll.GetType());
            this.LocalColl = (CableTypesCollection)obj;
            obj = System.Activator.CreateInstance(coll.GetType());
            this.LocalConflictColl = (CableTypesCollection)obj;
            obj = System.Activator.CreateInstance(coll.GetType());
            this.RemoteColl = (CableTypesCollection)obj;
            obj = System.Activator.CreateInstance(coll.GetType());
            this.RemoteConflictColl = (CableTypesCollection)obj;
        }
        public DALCollectionGroup(ColorCodesCollection coll)
        {
            // have to do it this way so it gets it's own
            // entity collection object
            Object obj = System.Activator.CreateInstance(coll.GetType());
            this.LocalColl = (ColorCodesCollection)obj;
            obj = System.Activator.CreateInstance(coll.GetType());
            this.LocalConflictColl = (ColorCodesCollection)obj;
            obj = System.Activator.CreateInstance(coll.GetType());
            this.RemoteColl = (ColorCodesCollection)obj;
            obj = System.Activator.CreateInstance(coll.GetType());
            this.RemoteConflictColl = (ColorCodesCollection)obj;
        }
        public DALCollectionGroup(ConnectorsCollection coll)
        {
            // have to do it this way so it gets it's own
            // entity collection object
            Object obj = System.Activator.CreateInstance(coll.GetType());
            this.LocalColl = (ConnectorsCollection)obj;
            obj = System.Activator.CreateInstance(coll.GetType());
            this.LocalConflictColl = (ConnectorsCollection)obj;
            obj = System.Activator.CreateInstance(coll.GetType());
            this.RemoteColl = (ConnectorsCollection)obj;
            obj = System.Activator.CreateInstance(coll.GetType());
            this.RemoteConflictColl = (ConnectorsCollection)obj;
        }
        public DALCollectionGroup(EquipmentCollection coll)
        {
            // have to do it this way so it gets it's own
            // entity collection object
            Object obj = System.Activator.CreateInstance(coll.GetType());
            this.LocalColl = (EquipmentCollection)obj;
            obj = System.Activator.CreateInstance(coll.GetType());
            this.LocalConflictColl = (EquipmentCollection)obj;
            obj = System.Activator.CreateInstance(coll.GetType());
            this.RemoteColl = (EquipmentCollection)obj;
            obj = System.Activator.CreateInstance(coll.GetType());
            this.RemoteConflictColl = (EquipmentCollection)obj;
        }
        public DALCollectionGroup(InputsCollection coll)
        {
            // have to do it this way so it gets it's own
            // entity collection object
            Object obj = System.Activator.CreateInstance(coll.GetType());
            this.LocalColl = (InputsCollection)obj;
            obj = System.Activator.CreateInstance(coll.GetType());
            this.LocalConflictColl = (InputsCollection)obj;
            obj = System.Activator.CreateInstance(coll.GetType());
            this.RemoteColl = (InputsCollection)obj;
            obj = System.Activator.CreateInstance(coll.GetType());
            this.RemoteConflictColl = (InputsCollection)obj;
        }
        public DALCollectionGroup(KitsCollection coll)
        {
            // have to do it this way so it gets it's own
            // entity collection object
            Object obj = System.Activator.CreateInstance(coll.GetType());
            this.LocalColl = (KitsCollection)obj;
            obj = System.Activator.CreateInstance(coll.GetType());
            this.LocalConflictColl = (KitsCollection)obj;
            obj = System.Activator.CreateInstance(coll.GetType());
            this.RemoteColl = (KitsCollection)obj;
            obj = System.Activator.CreateInstance(coll.GetType());
            this.RemoteConflictColl = (KitsCollection)obj;
        }
        public DALCollectionGroup(KitsRelationsCollection coll)
        {
            // have to do it this way so it gets it's own
            // entity collection object
            Object obj = System.Activator.CreateInstance(coll.GetType());
            this.LocalColl = (KitsRelationsCollection)obj;
            obj = System.Activator.CreateInstance(coll.GetType());
            this.LocalConflictColl = (KitsRelationsCollection)obj;
            obj = System.Activator.CreateInstance(coll.GetType());
            this.RemoteColl = (KitsRelationsCollection)obj;
            obj = System.Activator.CreateInstance(coll.GetType());
            this.RemoteConflictColl = (KitsRelationsCollection)obj;
        }
        public DALCollectionGroup(ManufacturersCollection coll)
        {
            // have to do it this way so it gets it's own
            // entity collection object
            Object obj = System.Activator.CreateInstance(coll.GetType());
            this.LocalColl = (ManufacturersCollection)obj;
            obj = System.Activator.CreateInstance(coll.GetType());
            this.LocalConflictColl = (ManufacturersCollection)obj;
            obj = System.Activator.CreateInstance(coll.GetType());
            this.RemoteColl = (ManufacturersCollection)obj;
            obj = System.Activator.CreateInstance(coll.GetType());
            this.RemoteConflictColl = (ManufacturersCollection)obj;
        }
        public DALCollectionGroup(OutputsCollection coll)
        {
            // have to do it this way so it gets it's own
            // entity collection object
            Object obj = System.Activator.CreateInstance(coll.GetType());
            this.LocalColl = (OutputsCollection)obj;
            obj = System.Activator.CreateInstance(coll.GetType());
            this.LocalConflictColl = (OutputsCollection)obj;
            obj = System.Activator.CreateInstance(coll.GetType());
            this.RemoteColl = (OutputsCollection)obj;
            obj = System.Activator.CreateInstance(coll.GetType());
            this.RemoteConflictColl = (OutputsCollection)obj;
        }
        public DALCollectionGroup(PinOutProfilesCollection coll)
        {
            // have to do it this way so it gets it's own
            // entity collection object
            Object obj = System.Activator.CreateInstance(coll.GetType());
            this.LocalColl = (PinOutProfilesCollection)obj;
            obj = System.Activator.CreateInstance(coll.GetType());
            this.LocalConflictColl = (PinOutProfilesCollection)obj;
            obj = System.Activator.CreateInstance(coll.GetType());
            this.RemoteColl = (PinOutProfilesCollection)obj;
            obj = System.Activator.CreateInstance(coll.GetType());
            this.RemoteConflictColl = (PinOutProfilesCollection)obj;
        }
        public DALCollectionGroup(PinsCollection coll)
        {
            // have to do it this way so it gets it's own
            // entity collection object
            Object obj = System.Activator.CreateInstance(coll.GetType());
            this.LocalColl = (PinsCollection)obj;
            obj = System.Activator.CreateInstance(coll.GetType());
            this.LocalConflictColl = (PinsCollection)obj;
            obj = System.Activator.CreateInstance(coll.GetType());
            this.RemoteColl = (PinsCollection)obj;
            obj = System.Activator.CreateInstance(coll.GetType());
            this.RemoteConflictColl = (PinsCollection)obj;
        }
        public DALCollectionGroup(PreferencesCollection coll)
        {
            // have to do it this way so it gets it's own
            // entity collection object
            Object obj = System.Activator.CreateInstance(coll.GetType());
            this.LocalColl = (PreferencesCollection)obj;
            obj = System.Activator.CreateInstance(coll.GetType());
            this.LocalConflictColl = (PreferencesCollection)obj;
            obj = System.Activator.CreateInstance(coll.GetType());
            this.RemoteColl = (PreferencesCollection)obj;
            obj = System.Activator.CreateInstance(coll.GetType());
            this.RemoteConflictColl = (PreferencesCollection)obj;
        }
        public DALCollectionGroup(SignalTypesCollection coll)
        {
            // have to do it this way so it gets it's own
            // entity collection object
            Object obj = System.Activator.CreateInstance(coll.GetType());
            this.LocalColl = (SignalTypesCollection)obj;
            obj = System.Activator.CreateInstance(coll.GetType());
            this.LocalConflictColl = (SignalTypesCollection)obj;
            obj = System.Activator.CreateInstance(coll.GetType());
            this.RemoteColl = (SignalTypesCollection)obj;
            obj = System.Activator.CreateInstance(coll.GetType());
            this.RemoteConflictColl = (SignalTypesCollection)obj;
        }


        public EntitySpaces.Core.esEntityCollection LocalColl
        {
            get { return _localColl; }
            set { _localColl = value; }
        }
        /// <summary>
        /// Connect sets this to null when no local conflict connection is given. Code reading it
        /// afterwards, such as Sync, has to allow for null.
        /// </summary>
        public EntitySpaces.Core.esEntityCollection LocalConflictColl
        {
            get { return _localConflictColl; }
            set { _localConflictColl = value; }
        }
        /// <summary>
        /// Connect sets this collection's connection name from remote, or to null when remote is
        /// null.
        /// </summary>
        public EntitySpaces.Core.esEntityCollection RemoteColl
        {
            get { return _remoteColl; }
            set { _remoteColl = value; }
        }
        /// <summary>
        /// Like LocalConflictColl, this is set to null by Connect when the remote conflict
        /// connection is null.
        /// </summary>
        public EntitySpaces.Core.esEntityCollection RemoteConflictColl
        {
            get { return _remoteConflictColl; }
            set { _remoteConflictColl = value; }
        }


        /// <summary>
        /// Binds the collections to connections by name only, copying each element's Name into the
        /// matching collection's es.Connection.Name. It must run after construction and before the
        /// collections are loaded or synced. The arguments come in this order: local, remote, then
        /// the local and remote conflict connections, matching the call in SynchronizeAll.
        /// </summary>
        public void Connect(
            EntitySpaces.Interfaces.esConnectionElement local,
            EntitySpaces.Interfaces.esConnectionElement remote,
            EntitySpaces.Interfaces.esConnectionElement localConflict,
            EntitySpaces.Interfaces.esConnectionElement RemoteConflict)
        {
            // local is dereferenced without a check, so a null local connection throws here;
            // SynchronizeAll throws its own exception for that case before any group is built.
            LocalColl.es.Connection.Name = local.Name;

            // A null conflict connection turns off conflict storage for that side by dropping the
            // collection. For example, SynchronizeAll given a null LocalConflictsDbConnection
            // passes a null local conflict collection to every Sync call. Once a conflict
            // collection is null, a second Connect call with a non-null conflict connection would
            // dereference it and throw.
            if (localConflict == null)
            {
                LocalConflictColl = null;
            }
            else
            {
                // This branch runs only when localConflict is non-null, so the name is always
                // taken from it.
                LocalConflictColl.es.Connection.Name =
                    localConflict != null ? localConflict.Name : null;
            }

            // The remote conflict side is decided separately from the local one, so either, both
            // or neither conflict collection can end up null.
            if (RemoteConflict == null)
            {
                RemoteConflictColl = null;
            }
            else
            {
                RemoteConflictColl.es.Connection.Name =
                    RemoteConflict != null ? RemoteConflict.Name : null;
            }

            // Unlike local, a null remote element is not dereferenced; RemoteColl's connection
            // name is set to null instead.
            RemoteColl.es.Connection.Name =
                remote != null ? remote.Name : null;
        }
    }
}
