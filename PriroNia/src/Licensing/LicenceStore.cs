/*
 * Keeps key records (key, expiry, licence, seed and upload strings) in an XML file under the
 * common application data folder, and reads and rewrites the whole file on each call. LoadKeyTable
 * creates an empty file with schema if none exists, then reads it and keys the rows by the "key"
 * column. TryAddKey looks up a key and appends a row only when it is missing, returning whether it
 * was already there. CheckKey does the same with empty values for the other fields.
 */
namespace Licensing
{
	using System;
	using System.Data;
	using System.IO;

	internal class LicenceStore
	{
		/// <summary>
		/// Full path of the XML key file, set once in the constructor.
		/// </summary>
		private string keyFilePath;

		public string GetDataFolder()
		{
			 // Builds CommonApplicationData\HEI\10 with a literal backslash separator.
			 return $"{Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData)}\\HEI\\{"10"}";
		}

		public LicenceStore()
		{
			 keyFilePath = string.Empty;
			 
			{
				 string text;
				 text = Path.Combine(GetDataFolder(), "wwwpv.dll");
				 keyFilePath = text;
			}
		}

		public DataTable CreateKeyTable()
		{
			DataTable dataTable = new DataTable
			{
			};
			 dataTable.Columns.Add(new DataColumn
			{
				DataType = Type.GetType("System.String"),
				ColumnName = "key"
			});
			 dataTable.Columns.Add(new DataColumn
			{
				DataType = Type.GetType("System.String"),
				ColumnName = "expir"
			});
			 dataTable.Columns.Add(new DataColumn
			{
				DataType = Type.GetType("System.String"),
				ColumnName = "licence"
			});
			 dataTable.Columns.Add(new DataColumn
			{
				DataType = Type.GetType("System.String"),
				ColumnName = "seed"
			});
			 dataTable.Columns.Add(new DataColumn
			{
				DataType = Type.GetType("System.String"),
				ColumnName = "upload"
			});
			 dataTable.TableName = "keyTable";
			 // The schema is written even with no rows, so a later ReadXml gets back the five
			 // string columns.
			 dataTable.WriteXml(keyFilePath, XmlWriteMode.WriteSchema, true);
			 return null;
		}

		public DataTable LoadKeyTable()
		{
			 if (!File.Exists(keyFilePath))
			{
				 CreateKeyTable();
			}
			DataTable dataTable = new DataTable
			{
			};
			 // ReadXml takes both the schema and the rows from the file.
			 dataTable.ReadXml(keyFilePath);
			 // The primary key makes Rows.Find work, and it makes Rows.Add throw a
			 // ConstraintException on a duplicate key.
			 dataTable.PrimaryKey = new DataColumn[]
			{
				dataTable.Columns["key"]
			};
			return dataTable;
		}

		public DataTable AddKeyRow(string strkey, string strexpir, string strlicence, string strseed, string strupload)
		{
			DataTable dataTable = LoadKeyTable();
			DataRow dataRow = dataTable.NewRow();
			 dataRow["key"] = strkey;
			 dataRow["expir"] = strexpir;
			 dataRow["licence"] = strlicence;
			 dataRow["seed"] = strseed;
			 dataRow["upload"] = strupload;
			 dataTable.Rows.Add(dataRow);
			 dataTable.TableName = "keyTable";
			 // Rewrites the whole file with the schema and the new row appended.
			 dataTable.WriteXml(keyFilePath, XmlWriteMode.WriteSchema, true);
			 return null;
		}

		public bool CheckKey(string strkey)
		{
			string strexpir;
			string strlicense;
			string strseed;
			string strupload;
			 strexpir = string.Empty;
			 strlicense = string.Empty;
			 strseed = string.Empty;
			 strupload = string.Empty;
			// This both checks and records the key: the first call for a new key returns false and
			// stores it, and later calls return true.
			return this.TryAddKey(strkey, strexpir, strlicense, strseed, strupload);
		}

		public bool TryAddKey(string strkey, string strexpir, string strlicense, string strseed, string strupload)
		{
			 DataTable dataTable;
			 dataTable = this.LoadKeyTable();
			 dataTable.PrimaryKey = new DataColumn[]
			{
				dataTable.Columns["key"]
			};
			// Find matches against the "key" column; null means the key is not yet stored.
			if (dataTable.Rows.Find(strkey) != null)
			{
				return true;
			}
			 // AddKeyRow loads the file again itself rather than using this table.
			 this.AddKeyRow(strkey, strexpir, strlicense, strseed, strupload);
			return false;
		}
	}
}
