/*
 * Represents a kit entity on top of the base esKits class. It adds three things: a tombstone
 * record when the kit is deleted, a lazily loaded manufacturer reached through FKManuID, and a
 * cached query object. The manufacturer is registered as a pre-save item, so ApplyPreSaveKeys
 * copies its ManuGUID into FKManuID before the kit is saved. Query, GetDynamicQuery and Load share
 * the private query field, and QueryReset clears it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	[DebuggerDisplay("Kits ({KitsGUID})")]
	public class Kits : esKits
	{
		/// <summary>
		/// Before the kit is marked deleted, a tombstone with its key and the deletion time is
		/// queued in the collection's tombstone set, unless one is already stored.
		/// </summary>
		public override void MarkAsDeleted()
		{
			// A kit with no owning KitsCollection gets no tombstone; only the base deletion runs.
			KitsCollection collection = (KitsCollection)this.Collection;
			if (collection != null)
			{
				KitsTombstonesCollection tombstonesTable = collection.GetTombstonesCollection();
				// The existence check uses a separate collection on the tombstone table's
				// connection, so it queries the same database without adding rows to the tombstone
				// set.
				KitsTombstonesCollection existsCheck = new KitsTombstonesCollection();
				existsCheck.es.Connection = tombstonesTable.es.Connection;
				existsCheck.Query.Where(existsCheck.Query.DeletedPK == this.KitsGUID);

				// Load returns false when no row matches, so a tombstone is queued only if none is
				// stored for this KitsGUID.
				if (!existsCheck.Query.Load())
				{
					KitsTombstones tombstone = tombstonesTable.AddNew();
					tombstone.DeletedDate = System.DateTime.Now;
					tombstone.DeletedPK = this.KitsGUID;
					Console.WriteLine("Added Tombstone");
				}
			}
			base.MarkAsDeleted();
		}

		public override string ToString()
		{
			return string.Format("{0}", this.KitName);
		}

		#region Foreign Keys

		[System.Xml.Serialization.XmlIgnore]
		public Manufacturers UpToManufacturersByFKManuID
		{
			get
			{
				// The manufacturer loads at most once; a null FKManuID leaves the result null.
				if (this._UpToManufacturersByFKManuID == null && FKManuID != null)
				{
					this._UpToManufacturersByFKManuID = new Manufacturers();
					this._UpToManufacturersByFKManuID.es.Connection.Name = this.es.Connection.Name;
					// Registering the manufacturer as a pre-save item lets ApplyPreSaveKeys read
					// its key when the kit is saved.
					this.SetPreSave("UpToManufacturersByFKManuID", this._UpToManufacturersByFKManuID);
					this._UpToManufacturersByFKManuID.Query.Where(this._UpToManufacturersByFKManuID.Query.ManuGUID == this.FKManuID);
					this._UpToManufacturersByFKManuID.Query.Load();
				}

				return this._UpToManufacturersByFKManuID;
			}

			set
			{
				// The old registration is dropped first, so a replaced or cleared manufacturer is
				// no longer tied to this kit's save.
				this.RemovePreSave("UpToManufacturersByFKManuID");

				if (value == null)
				{
					this.FKManuID = null;
					this._UpToManufacturersByFKManuID = null;
				}
				else
				{
					this.FKManuID = value.ManuGUID;
					this._UpToManufacturersByFKManuID = value;
					this.SetPreSave("UpToManufacturersByFKManuID", this._UpToManufacturersByFKManuID);
				}
			}
		}

		#endregion

		#region Hierarchical properties
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();

			return props;
		}
		#endregion

		#region Hierarchical Load
		protected override void ApplyPreSaveKeys()
		{
			// Deleted kits keep their key; otherwise FKManuID is reset to the cached
			// manufacturer's ManuGUID at save time.
			if (!this.es.IsDeleted && this._UpToManufacturersByFKManuID != null)
			{
				this.FKManuID = this._UpToManufacturersByFKManuID.ManuGUID;
			}
		}

		protected override void ApplyPostSaveKeys()
		{
		}

		protected override void ApplyPostOneSaveKeys()
		{
		}
		#endregion

		#region Constructors
		public Kits()
		{
		}

		public Kits(DataRow row) : base(row)
		{
		}
		#endregion

		#region Properties
		override protected IMetadata Meta
		{
			get { return KitsMetadata.Meta(); }
		}

		override protected esKitsQuery GetDynamicQuery()
		{
			// This shares the field with Query, so both return the same lazily created instance.
			if (this.query == null)
			{
				this.query = new KitsQuery();
				this.InitQuery(this.query);
			}

			return this.query;
		}

		[System.ComponentModel.Browsable(false)]
		public KitsQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new KitsQuery();
					InitQuery(this.query);
				}

				return this.query;
			}
		}

		public void QueryReset()
		{
			this.query = null;
		}

		public bool Load(KitsQuery query)
		{
			// The passed query replaces the cached one, so later Query reads return it until
			// QueryReset.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion

		#region Private Members
		private KitsQuery query;
		#endregion
	}
}
