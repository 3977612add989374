using System;
using System.IO;
using EntitySpaces.Interfaces;
using Mono.Data.Sqlite;

namespace PriroNia.Tests.GlobalDataAccess
{
	/// <summary>
	/// A Global database made from 001's schema script in a temporary folder, registered under a
	/// connection name of its own.
	/// </summary>
	sealed class GlobalDatabase : IDisposable
	{
		public readonly string Name = "Global-" + Guid.NewGuid().ToString("N");
		public readonly esConnectionElement Element;
		private readonly string folder;

		public GlobalDatabase()
		{
			this.folder = Path.Combine(Path.GetTempPath(), this.Name);
			Directory.CreateDirectory(this.folder);
			string connectionString = "Data Source=" + Path.Combine(this.folder, "Global.db");
			using (SqliteConnection cn = new SqliteConnection(connectionString))
			using (SqliteCommand cmd = cn.CreateCommand())
			{
				cn.Open();
				cmd.CommandText = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "GlobalSchema.sql"));
				cmd.ExecuteNonQuery();
			}
			this.Element = new esConnectionElement(this.Name, connectionString);
			esConnections.Add(this.Element);
		}

		public void Dispose()
		{
			Directory.Delete(this.folder, true);
		}
	}
}
