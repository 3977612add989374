using System;
using System.Collections.Generic;
using System.Linq;
using AldaVio.GlobalDataAccess;
using EntitySpaces.Core;
using Xunit;

namespace PriroNia.Tests.GlobalDataAccess
{
	/// <summary>
	/// local and remote are the two sides being synchronized, and each has its own conflicts
	/// database.
	/// </summary>
	public class SynchronizerTests : IDisposable
	{
		private readonly GlobalDatabase local = new GlobalDatabase();
		private readonly GlobalDatabase remote = new GlobalDatabase();
		private readonly GlobalDatabase localConflicts = new GlobalDatabase();
		private readonly GlobalDatabase remoteConflicts = new GlobalDatabase();

		public void Dispose()
		{
			this.local.Dispose();
			this.remote.Dispose();
			this.localConflicts.Dispose();
			this.remoteConflicts.Dispose();
		}

		private static T On<T>(GlobalDatabase db, T collection) where T : esEntityCollection
		{
			collection.es.Connection.Name = db.Name;
			return collection;
		}

		private static T Loaded<T>(GlobalDatabase db, T collection) where T : esEntityCollection
		{
			On(db, collection).LoadAll();
			return collection;
		}

		private List<SyncStats> Sync(SyncDirection direction)
		{
			// Every sync here uses CopyToCoflictdb, so a conflicting row is written to a conflicts
			// database.
			return new wcSynchronizer().SynchronizeAll(this.local.Element, this.remote.Element,
				this.localConflicts.Element, this.remoteConflicts.Element, direction, ConflictDirective.CopyToCoflictdb);
		}

		/// <summary>
		/// Saves a manufacturer with the given key, name and ModifiedOn, as a sync save does (no new stamps).
		/// </summary>
		private static void SaveMaker(GlobalDatabase db, Guid key, string name, DateTime modifiedOn)
		{
			ManufacturersCollection makers = Loaded(db, new ManufacturersCollection());
			// An existing row is reused, so a second call for the same key updates it and adds no
			// duplicate.
			Manufacturers maker = makers.FindByPrimaryKey(key) ?? makers.AddNew();
			maker.ManuGUID = key;
			maker.ManufacturerName = name;
			maker.ModifiedOn = modifiedOn;
			makers.IsSyncSave = true;
			makers.Save();
		}

		[Fact]
		public void SynchronizeAllCopiesEveryTableBothWaysWithProgressAndStats()
		{
			ManufacturersCollection makers = On(this.local, new ManufacturersCollection());
			Manufacturers acme = makers.AddNew();
			acme.ManufacturerName = "Acme";
			Equipment mixer = acme.EquipmentCollectionByFKManufacturer.AddNew();
			mixer.EquipmentName = "Mixer";
			mixer.InputsCollectionByFKEquip.AddNew().Name = "In 1";
			// One Save writes the maker, the equipment and the input to local. The signal type is
			// put only on remote, to test the other direction.
			makers.Save();
			SignalTypesCollection signals = On(this.remote, new SignalTypesCollection());
			signals.AddNew().SignalType = "Audio";
			signals.Save();

			wcSynchronizer synchronizer = new wcSynchronizer();
			List<string> gross = new List<string>(), fine = new List<string>();
			synchronizer.SyncProgressGross += (s, e) => gross.Add(e.message);
			synchronizer.SyncProgressFine += (s, e) => fine.Add(e.message);
			List<SyncStats> stats = synchronizer.SynchronizeAll(this.local.Element, this.remote.Element,
				this.localConflicts.Element, this.remoteConflicts.Element, SyncDirection.Bidirectional, ConflictDirective.CopyToCoflictdb);

			// There is one stats entry per table, in this order. So indexes 0, 5, 6 and 13 below
			// are Manufacturers, Equipment, Inputs and SignalTypes.
			Assert.Equal(new[] { "Manufacturers", "CableTypes", "CablePairs", "ColorCodes", "Connectors", "Equipment", "Inputs",
				"Outputs", "Kits", "KitsRelations", "PinOutProfiles", "Pins", "Preferences", "SignalTypes" },
				stats.Select(s => s.CollectionName));
			// One gross progress message per table: 14 tables, 14 messages.
			Assert.Equal(14, gross.Count);
			Assert.Equal("Done", fine.Last());
			// "There" counts rows written to remote, "Here" rows written to local.
			Assert.Equal(new[] { 1, 1, 1 }, new[] { stats[0].RecordsAddedThere, stats[5].RecordsAddedThere, stats[6].RecordsAddedThere });
			Assert.Equal(1, stats[13].RecordsAddedHere);

			Inputs input = Assert.Single(Loaded(this.remote, new InputsCollection()));
			Assert.Equal("In 1", input.Name);
			Assert.Equal("Mixer", input.UpToEquipmentByFKEquip.EquipmentName);
			Assert.Equal("Acme", input.UpToEquipmentByFKEquip.UpToManufacturersByFKManufacturer.ManufacturerName);
			Assert.Equal("Audio", Assert.Single(Loaded(this.local, new SignalTypesCollection())).SignalType);
		}

		[Fact]
		public void ImportAndExportWriteOnlyTheirOwnSide()
		{
			foreach (GlobalDatabase db in new[] { this.local, this.remote })
			{
				ColorCodesCollection codes = On(db, new ColorCodesCollection());
				codes.AddNew().CCName = db == this.local ? "Here" : "There";
				codes.Save();
				KitsRelationsCollection relations = On(db, new KitsRelationsCollection());
				relations.AddNew().Qty = db == this.local ? 1 : 2;
				relations.Save();
			}

			// Import writes only to local: local ends with both rows of each table, while remote
			// keeps just its own. Export then does the reverse.
			this.Sync(SyncDirection.Import);
			Assert.Equal(2, Loaded(this.local, new ColorCodesCollection()).Count);
			Assert.Equal(2, Loaded(this.local, new KitsRelationsCollection()).Count);
			Assert.Equal("There", Assert.Single(Loaded(this.remote, new ColorCodesCollection())).CCName);
			Assert.Equal(2L, Assert.Single(Loaded(this.remote, new KitsRelationsCollection())).Qty);

			this.Sync(SyncDirection.Export);
			Assert.Equal(2, Loaded(this.remote, new ColorCodesCollection()).Count);
			Assert.Equal(2, Loaded(this.remote, new KitsRelationsCollection()).Count);
		}

		[Fact]
		public void TheRowNewerByMoreThanASecondWins()
		{
			// Each pair below has one row per side. remoteNewer and localNewer differ by a minute,
			// so the newer row wins and overwrites the other side. sameSecond differs by 500 ms,
			// within a second, so neither side changes. That makes one update each way.
			DateTime now = DateTime.Now;
			Guid remoteNewer = Guid.NewGuid(), localNewer = Guid.NewGuid(), sameSecond = Guid.NewGuid();
			SaveMaker(this.local, remoteNewer, "Old", now);
			SaveMaker(this.remote, remoteNewer, "New", now.AddMinutes(1));
			SaveMaker(this.local, localNewer, "New", now.AddMinutes(1));
			SaveMaker(this.remote, localNewer, "Old", now);
			SaveMaker(this.local, sameSecond, "Here", now);
			SaveMaker(this.remote, sameSecond, "There", now.AddMilliseconds(500));

			SyncStats stats = this.Sync(SyncDirection.Bidirectional)[0];

			Assert.Equal(1, stats.RecordsUpdatedHere);
			Assert.Equal(1, stats.RecordsUpdatedThere);
			foreach (GlobalDatabase db in new[] { this.local, this.remote })
			{
				ManufacturersCollection makers = Loaded(db, new ManufacturersCollection());
				Assert.Equal("New", makers.FindByPrimaryKey(remoteNewer).ManufacturerName);
				Assert.Equal("New", makers.FindByPrimaryKey(localNewer).ManufacturerName);
				// The winning row is copied with its own ModifiedOn, not a new stamp.
				Assert.Equal(now.AddMinutes(1), makers.FindByPrimaryKey(localNewer).ModifiedOn);
			}
			Assert.Equal("Here", Loaded(this.local, new ManufacturersCollection()).FindByPrimaryKey(sameSecond).ManufacturerName);
			Assert.Equal("There", Loaded(this.remote, new ManufacturersCollection()).FindByPrimaryKey(sameSecond).ManufacturerName);
		}

		[Fact]
		public void DeletesTravelByTombstoneAndARowEditedAfterItsDeleteGoesToTheConflicts()
		{
			DateTime now = DateTime.Now;
			Guid deletedHere = Guid.NewGuid(), deletedThere = Guid.NewGuid(), editedHere = Guid.NewGuid();
			// All three rows start on local, and the first sync copies them to remote so both
			// sides hold them.
			foreach (Guid key in new[] { deletedHere, deletedThere, editedHere })
				SaveMaker(this.local, key, "Maker", now);
			this.Sync(SyncDirection.Bidirectional);

			ManufacturersCollection here = Loaded(this.local, new ManufacturersCollection());
			here.FindByPrimaryKey(deletedHere).MarkAsDeleted();
			here.Save();
			ManufacturersCollection there = Loaded(this.remote, new ManufacturersCollection());
			there.FindByPrimaryKey(deletedThere).MarkAsDeleted();
			there.FindByPrimaryKey(editedHere).MarkAsDeleted();
			there.Save();
			// editedHere was deleted on remote and then edited on local a minute later, so the
			// edit comes after the delete.
			SaveMaker(this.local, editedHere, "Edited", DateTime.Now.AddMinutes(1));

			SyncStats stats = this.Sync(SyncDirection.Bidirectional)[0];

			// Local loses deletedThere and editedHere (2), and remote loses deletedHere (1).
			// editedHere counts as one conflict here, and its edited row lands in localConflicts.
			// Each side ends with three tombstones.
			Assert.Equal(new[] { 2, 1, 1, 0 }, new[] { stats.RecordsDeletedHere, stats.RecordsDeletedThere,
				stats.RecordsConflictingHere, stats.RecordsConflictingThere });
			Assert.Equal(0, Loaded(this.local, new ManufacturersCollection()).Count);
			Assert.Equal(0, Loaded(this.remote, new ManufacturersCollection()).Count);
			Assert.Equal(3, Loaded(this.local, new ManufacturersTombstonesCollection()).Count);
			Assert.Equal(3, Loaded(this.remote, new ManufacturersTombstonesCollection()).Count);
			Manufacturers conflict = Assert.Single(Loaded(this.localConflicts, new ManufacturersCollection()));
			Assert.Equal(editedHere, conflict.ManuGUID);
			Assert.Equal("Edited", conflict.ManufacturerName);
			Assert.Equal(0, Loaded(this.remoteConflicts, new ManufacturersCollection()).Count);
		}

		[Fact]
		public void InputsAndOutputsWhoseEquipmentIsMissingThereAreSkipped()
		{
			EquipmentCollection equipment = On(this.local, new EquipmentCollection());
			Equipment mixer = equipment.AddNew();
			mixer.InputsCollectionByFKEquip.AddNew().Name = "In 1";
			mixer.OutputsCollectionByFkEquipment.AddNew().Name = "Out 1";
			equipment.Save();
			InputsCollection inputs = On(this.local, new InputsCollection());
			Inputs orphanInput = inputs.AddNew();
			orphanInput.Name = "Orphan";
			// No Equipment row has this random key. Such orphans are not copied, so only the
			// children of the saved equipment reach remote.
			orphanInput.FKEquip = Guid.NewGuid();
			inputs.Save();
			OutputsCollection outputs = On(this.local, new OutputsCollection());
			Outputs orphanOutput = outputs.AddNew();
			orphanOutput.Name = "Orphan";
			orphanOutput.FkEquipment = Guid.NewGuid();
			outputs.Save();

			this.Sync(SyncDirection.Bidirectional);

			Assert.Equal("In 1", Assert.Single(Loaded(this.remote, new InputsCollection())).Name);
			Assert.Equal("Out 1", Assert.Single(Loaded(this.remote, new OutputsCollection())).Name);
		}
	}
}
