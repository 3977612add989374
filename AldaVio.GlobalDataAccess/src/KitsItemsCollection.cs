using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace AldaVio.GlobalDataAccess
{
	/// <summary>
	/// The KitsItems link rows, loaded and saved as a collection.
	/// </summary>
	[Serializable]
	[DebuggerDisplay("Count = {Count}")]
	[System.Xml.Serialization.XmlType("KitsItemsCollection")]
	public class KitsItemsCollection : esKitsItemsCollection, IEnumerable<KitsItems>
	{
		public KitsItemsCollection()
		{
		}

		protected override IMetadata Meta
		{
			get { return KitsItemsMetadata.Meta(); }
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			// This is the same instance that Query returns, so a query set up through Query is the
			// one the base class runs.
			if (this.query == null)
			{
				this.query = new KitsItemsQuery();
				this.InitQuery(this.query);
			}
			return this.query;
		}

		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new KitsItems(row);
		}

		protected override esEntity CreateEntity()
		{
			return new KitsItems();
		}

		[BrowsableAttribute(false)]
		public KitsItemsQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new KitsItemsQuery();
					this.InitQuery(this.query);
				}
				return this.query;
			}
		}

		public void QueryReset()
		{
			// The next access builds a fresh query on the collection's current connection.
			this.query = null;
		}

		public bool Load(KitsItemsQuery query)
		{
			// The stored query is replaced before loading, so later calls to Query return this one
			// rather than a new one.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		public KitsItems AddNew()
		{
			return (KitsItems)base.AddNewEntity();
		}

		IEnumerator<KitsItems> IEnumerable<KitsItems>.GetEnumerator()
		{
			// Lets typed callers enumerate KitsItems directly. Each stored entity is cast to
			// KitsItems.
			foreach (KitsItems entity in this)
				yield return entity;
		}

		private KitsItemsQuery query;
	}
}
