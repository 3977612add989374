/*
 * Builds two SQLite databases from one schema script and fills the first with a manufacturer, its
 * equipment and that equipment's inputs. It then synchronizes both ways, deletes one input and
 * synchronizes again. Collections pick their database by setting es.Connection.Name to a name that
 * Create has registered, so both Create calls come before any save or load. After each sync the
 * console lists the tables whose counts are not all zero and every input read back from the remote
 * database.
 */
using System;
using System.Collections.Generic;
using System.IO;
using AldaVio.GlobalDataAccess;
using EntitySpaces.Interfaces;
using Mono.Data.Sqlite;

/// <summary>
/// Makes two Global databases from GlobalSchema.sql, adds a manufacturer with equipment and inputs
/// to the local one, synchronizes, deletes an input and synchronizes again, printing the stats and
/// the inputs found in the remote database each time.
/// </summary>
class Program
{
	static void Main()
	{
		esConnectionElement local = Create("local"), remote = Create("remote");

		ManufacturersCollection makers = new ManufacturersCollection();
		makers.es.Connection.Name = local.Name;
		Manufacturers acme = makers.AddNew();
		acme.ManufacturerName = "Acme Audio";
		Equipment mixer = acme.EquipmentCollectionByFKManufacturer.AddNew();
		mixer.EquipmentName = "Mixer";
		mixer.InputsCollectionByFKEquip.AddNew().Name = "Mic 1";
		mixer.InputsCollectionByFKEquip.AddNew().Name = "Mic 2";
		makers.Save();
		Sync(local, remote);

		InputsCollection inputs = mixer.InputsCollectionByFKEquip;
		Console.WriteLine("Deleting " + inputs[1].Name + " in " + local.Name);
		inputs[1].MarkAsDeleted();
		inputs.Save();
		Sync(local, remote);
	}

	static esConnectionElement Create(string name)
	{
		string folder = AppDomain.CurrentDomain.BaseDirectory;
		string file = Path.Combine(folder, name + ".db");
		// File.Delete does not throw when the file is missing, and deleting any old file makes
		// each run start from an empty database before the schema script runs.
		File.Delete(file);
		esConnectionElement db = new esConnectionElement(name, "Data Source=" + file);
		using (SqliteConnection cn = new SqliteConnection(db.ConnectionString))
		using (SqliteCommand cmd = cn.CreateCommand())
		{
			cn.Open();
			cmd.CommandText = File.ReadAllText(Path.Combine(folder, "GlobalSchema.sql"));
			cmd.ExecuteNonQuery();
		}
		// Registering db under its Name is what lets the name set on a collection's connection
		// reach this file.
		esConnections.Add(db);
		Console.WriteLine("Created " + file);
		return db;
	}

	static void Sync(esConnectionElement local, esConnectionElement remote)
	{
		// Each table's sync writes its own scan counts to the console; this summary leaves them out.
		TextWriter console = Console.Out;
		Console.SetOut(TextWriter.Null);
		List<SyncStats> stats = new wcSynchronizer().SynchronizeAll(local, remote, null, null,
			SyncDirection.Bidirectional, ConflictDirective.None);
		Console.SetOut(console);

		Console.WriteLine("Synchronized " + stats.Count + " tables; the ones that changed (here = " + local.Name + ", there = " + remote.Name + "):");
		foreach (SyncStats s in stats)
		{
			// A table is skipped only when all eight counts are zero; added 0/2 with every other
			// count zero sums to 2 and is printed.
			if (s.RecordsAddedHere + s.RecordsAddedThere + s.RecordsUpdatedHere + s.RecordsUpdatedThere
				+ s.RecordsDeletedHere + s.RecordsDeletedThere + s.RecordsConflictingHere + s.RecordsConflictingThere == 0) continue;
			// {0,-13} left-aligns the table name in 13 characters so the counts line up.
			Console.WriteLine(string.Format("  {0,-13} added {1}/{2}, updated {3}/{4}, deleted {5}/{6}, conflicts {7}/{8} (here/there)",
				s.CollectionName, s.RecordsAddedHere, s.RecordsAddedThere, s.RecordsUpdatedHere, s.RecordsUpdatedThere,
				s.RecordsDeletedHere, s.RecordsDeletedThere, s.RecordsConflictingHere, s.RecordsConflictingThere));
		}

		// A new collection on the remote's name, so LoadAll reads what the sync left there rather
		// than local's rows.
		InputsCollection inputs = new InputsCollection();
		inputs.es.Connection.Name = remote.Name;
		inputs.LoadAll();
		Console.WriteLine("Inputs in " + remote.Name + ":");
		foreach (Inputs input in inputs)
		{
			Equipment equipment = input.UpToEquipmentByFKEquip;
			Console.WriteLine("  " + equipment.UpToManufacturersByFKManufacturer.ManufacturerName + " / " + equipment.EquipmentName + " / " + input.Name);
		}
	}
}
