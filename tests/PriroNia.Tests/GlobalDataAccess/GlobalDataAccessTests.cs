using System;
using System.Threading;
using AldaVio.GlobalDataAccess;
using EntitySpaces.Core;
using Xunit;

namespace PriroNia.Tests.GlobalDataAccess
{
	/// <summary>
	/// xUnit builds a new instance for every test, so each test gets its own GlobalDatabase and
	/// disposes it afterwards.
	/// </summary>
	public class GlobalDataAccessTests : IDisposable
	{
		private readonly GlobalDatabase db = new GlobalDatabase();

		public void Dispose()
		{
			this.db.Dispose();
		}

		/// <summary>
		/// Every load and save must go through this, or the collection would not read or write this
		/// test's database.
		/// </summary>
		private T On<T>(T collection) where T : esEntityCollection
		{
			collection.es.Connection.Name = this.db.Name;
			return collection;
		}

		[Fact]
		public void LoadsAllRowsByQueryAndByPrimaryKey()
		{
			ConnectorsCollection added = On(new ConnectorsCollection());
			Connectors xlr = added.AddNew();
			xlr.Connector = "XLR";
			// PrimaryKey is an ordinary column, not the row key: the query below filters on it,
			// while LoadByPrimaryKey takes ConnectorGUID.
			xlr.PrimaryKey = 7;
			xlr.ConnCost1 = 2.5m;
			// BNC leaves PrimaryKey unset, so the query for 7 finds only XLR.
			added.AddNew().Connector = "BNC";
			added.Save();

			ConnectorsCollection all = On(new ConnectorsCollection());
			Assert.True(all.LoadAll());
			Assert.Equal(2, all.Count);

			ConnectorsCollection found = On(new ConnectorsCollection());
			found.Query.Where(found.Query.PrimaryKey == 7);
			Assert.True(found.Query.Load());
			Assert.Equal("XLR", found[0].Connector);

			Connectors one = new Connectors();
			one.es.Connection.Name = this.db.Name;
			Assert.True(one.LoadByPrimaryKey(xlr.ConnectorGUID.Value));
			Assert.Equal(2.5m, one.ConnCost1);
			Assert.Equal("7", one.str.PrimaryKey);
			Assert.Equal("XLR", one.GetColumn("Connector"));
		}

		[Fact]
		public void SavesAddedChangedAndDeletedRowsWithStampsAndTombstones()
		{
			ManufacturersCollection makers = On(new ManufacturersCollection());
			Manufacturers acme = makers.AddNew();
			acme.ManufacturerName = "Acme";
			makers.Save();
			Guid key = acme.ManuGUID.Value;
			DateTime created = acme.CreatedOn.Value;

			// The pause puts the update's ModifiedOn in a later clock tick than CreatedOn. Without
			// it the strict > check below could fail.
			Thread.Sleep(20);
			ManufacturersCollection loaded = On(new ManufacturersCollection());
			loaded.LoadAll();
			loaded.FindByPrimaryKey(key).ManufacturerName = "Acme Ltd";
			loaded.Save();

			ManufacturersCollection changed = On(new ManufacturersCollection());
			changed.LoadAll();
			Assert.Equal("Acme Ltd", changed[0].ManufacturerName);
			// An update must leave CreatedOn as it was.
			Assert.Equal(created, changed[0].CreatedOn);
			Assert.True(changed[0].ModifiedOn > created);

			changed[0].MarkAsDeleted();
			changed.Save();

			Assert.False(On(new ManufacturersCollection()).LoadAll());
			ManufacturersTombstonesCollection tombstones = On(new ManufacturersTombstonesCollection());
			tombstones.LoadAll();
			ManufacturersTombstones tombstone = Assert.Single(tombstones);
			Assert.Equal(key, tombstone.DeletedPK);
			Assert.NotNull(tombstone.DeletedDate);
		}

		[Fact]
		public void SavesParentsChildrenAndKitLinksTogether()
		{
			ManufacturersCollection makers = On(new ManufacturersCollection());
			Manufacturers acme = makers.AddNew();
			acme.ManufacturerName = "Acme";
			acme.KitsCollectionByFKManuID.AddNew().KitName = "Stage kit";
			// Acme and its kit are saved first. The second Save on the same collection must then
			// also write the equipment, its input and its kit link.
			makers.Save();

			Equipment mixer = acme.EquipmentCollectionByFKManufacturer.AddNew();
			mixer.EquipmentName = "Mixer";
			mixer.InputsCollectionByFKEquip.AddNew().Name = "In 1";
			mixer.AssociateKitsCollection(acme.KitsCollectionByFKManuID[0]);
			makers.Save();

			EquipmentCollection equipment = On(new EquipmentCollection());
			equipment.LoadAll();
			Equipment loaded = equipment[0];
			Assert.Equal("Acme", loaded.UpToManufacturersByFKManufacturer.ManufacturerName);
			Assert.Equal("In 1", loaded.InputsCollectionByFKEquip[0].Name);
			Assert.Equal("Stage kit", loaded.UpToKitsCollection[0].KitName);

			// Only the link is removed; the kit itself stays.
			loaded.DissociateKitsCollection(loaded.UpToKitsCollection[0]);
			equipment.Save();

			EquipmentCollection again = On(new EquipmentCollection());
			again.LoadAll();
			Assert.Equal(0, again[0].UpToKitsCollection.Count);
		}

		[Fact]
		public void DeletingAnAddedRowDropsItUnsaved()
		{
			ColorCodesCollection codes = On(new ColorCodesCollection());
			codes.AddNew().CCName = "Red";
			// An added row marked deleted leaves the collection at once, so Save has nothing to
			// write.
			codes[0].MarkAsDeleted();
			Assert.Equal(0, codes.Count);
			codes.Save();

			Assert.False(On(new ColorCodesCollection()).LoadAll());
		}

		[Fact]
		public void AQueryThatFindsNothingLoadsNoRow()
		{
			Manufacturers nobody = new Manufacturers();
			nobody.es.Connection.Name = this.db.Name;
			// A missed key returns false and leaves every column null.
			Assert.False(nobody.LoadByPrimaryKey(Guid.NewGuid()));
			Assert.Null(nobody.ManufacturerName);

			ManufacturersCollection makers = On(new ManufacturersCollection());
			makers.Query.Where(makers.Query.ManufacturerName == "Nobody");
			Assert.False(makers.Query.Load());
			Assert.Equal(0, makers.Count);
		}

		[Fact]
		public void AKeyDeletedTwiceKeepsOneTombstone()
		{
			Guid key = Guid.NewGuid();
			// The same key is inserted and deleted twice, yet the tombstone table must keep only
			// one row for it.
			for (int i = 0; i < 2; i++)
			{
				ManufacturersCollection makers = On(new ManufacturersCollection());
				makers.AddNew().ManuGUID = key;
				makers.Save();
				makers[0].MarkAsDeleted();
				makers.Save();
			}

			ManufacturersTombstonesCollection tombstones = On(new ManufacturersTombstonesCollection());
			tombstones.LoadAll();
			Assert.Single(tombstones);
		}
	}
}
