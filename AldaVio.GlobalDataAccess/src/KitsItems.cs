using System;
using System.Data;
using System.Diagnostics;
using System.Collections.Generic;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	[DebuggerDisplay("KitsItems ({PkKitGUID}, {PkEquipGUID})")]
	public class KitsItems : esKitsItems
	{
		/// <summary>
		/// Returns an empty list, so this entity exposes no related collections.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			return props;
		}

		/// <summary>
		/// With no related entities there are no keys to pass along around a save, so these hooks
		/// stay empty.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
		}

		protected override void ApplyPostSaveKeys()
		{
		}

		protected override void ApplyPostOneSaveKeys()
		{
		}

		protected override IMetadata Meta
		{
			get { return KitsItemsMetadata.Meta(); }
		}

		override protected esKitsItemsQuery GetDynamicQuery()
		{
			// Uses the same field as Query and Load, so all three hand out the same instance.
			if (this.query == null)
			{
				this.query = new KitsItemsQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

		[System.ComponentModel.Browsable(false)]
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
			this.query = null;
		}

		public bool Load(KitsItemsQuery query)
		{
			// The given query replaces any earlier one and is loaded at once. The result is
			// whatever its Load returns.
			this.query = query;
			this.InitQuery(query);
			return this.Query.Load();
		}

		public KitsItems()
		{
		}

		public KitsItems(DataRow row) : base(row)
		{
		}

		private KitsItemsQuery query;
	}
}
