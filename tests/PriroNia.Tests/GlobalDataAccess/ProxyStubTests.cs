using System;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using AldaVio.GlobalDataAccess;
using Xunit;

namespace PriroNia.Tests.GlobalDataAccess
{
	public class ProxyStubTests : IDisposable
	{
		private readonly GlobalDatabase db = new GlobalDatabase();

		public void Dispose()
		{
			this.db.Dispose();
		}

		/// <summary>
		/// The stub is serialized to XML and read back, so the asserts see only what survives that
		/// trip.
		/// </summary>
		private static T ThroughXml<T>(T stub)
		{
			XmlSerializer serializer = new XmlSerializer(typeof(T));
			StringWriter xml = new StringWriter();
			serializer.Serialize(xml, stub);
			return (T)serializer.Deserialize(new StringReader(xml.ToString()));
		}

		private ManufacturersCollection Makers()
		{
			ManufacturersCollection makers = new ManufacturersCollection();
			makers.es.Connection.Name = this.db.Name;
			makers.LoadAll();
			return makers;
		}

		[Fact]
		public void CollectionProxyStubsCarryAllRowsOrDirtyRowsOrDirtyColumnsThroughXml()
		{
			ManufacturersCollection saved = Makers();
			foreach (string name in new[] { "Kept", "Changed", "Gone" })
			{
				Manufacturers maker = saved.AddNew();
				maker.ManufacturerName = name;
				maker.UserAdded = "me";
			}
			saved.Save();

			ManufacturersCollection makers = Makers();
			Manufacturers changed = makers.First(m => m.ManufacturerName == "Changed");
			changed.UserAdded = "you";
			Manufacturers gone = makers.First(m => m.ManufacturerName == "Gone");
			gone.MarkAsDeleted();
			makers.AddNew().ManufacturerName = "Added";

			// The one-argument stub carries every row, the deleted one too, each with its row
			// state. The collection itself counts 3 because it leaves out the deleted row.
			ManufacturersCollectionProxyStub all = ThroughXml(new ManufacturersCollectionProxyStub(makers));
			Assert.Equal(new[] { "Kept:Unchanged", "Changed:Modified", "Gone:Deleted", "Added:Added" },
				all.Collection.Select(p => p.Entity.GetColumn("ManufacturerName") + ":" + p.Entity.Row.RowState));
			Assert.Equal(3, makers.Count);
			Assert.Equal(3, all.GetCollection().Count);

			// With (true, true) only dirty rows travel, each with only its changed columns. Kept
			// is dropped. Changed carries its key and UserAdded, Gone only its key. Added carries
			// its name and no key yet.
			ManufacturersCollectionProxyStub dirty = ThroughXml(new ManufacturersCollectionProxyStub(makers, true, true));
			Assert.Equal(new[] { changed.ManuGUID, gone.ManuGUID, null }, dirty.Collection.Select(p => p.ManuGUID));
			Assert.Equal(new[] { null, null, "Added" }, dirty.Collection.Select(p => p.ManufacturerName));
			Assert.Equal(new[] { "you", null, null }, dirty.Collection.Select(p => p.UserAdded));

			// Saving the rebuilt collection applies the update, the delete and the insert. Added
			// never set UserAdded, so it reads back as empty.
			ManufacturersCollection rebuilt = dirty.GetCollection();
			rebuilt.es.Connection.Name = this.db.Name;
			rebuilt.Save();
			Assert.Equal(new[] { "Kept:me", "Changed:you", "Added:" },
				Makers().Select(m => m.ManufacturerName + ":" + m.UserAdded));
		}

		[Fact]
		public void ADeletedRowKeepsItsStateAndKeyThroughXml()
		{
			ColorCodesCollection codes = new ColorCodesCollection();
			codes.es.Connection.Name = this.db.Name;
			codes.AddNew().CCName = "Red";
			codes.Save();
			Guid key = codes[0].ColorCodeGUID.Value;
			codes[0].MarkAsDeleted();

			ColorCodes rebuilt = ThroughXml(new ColorCodesCollectionProxyStub(codes, true, true)).Collection.Single().Entity;

			Assert.True(rebuilt.es.IsDeleted);
			// The key is checked against the row's original values, which the deleted row keeps.
			Assert.Equal(key, rebuilt.GetOriginalColumnValue("ColorCodeGUID"));
		}
	}
}
