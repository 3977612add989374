/*
 * Base class for the Preferences collection. It wires typed queries so their loaded table fills
 * this collection, and it wraps base collection members so they return Preferences.
 */
using System;
using System.Data;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	abstract public class esPreferencesCollection : EntitySpaces.Core.esEntityCollection
	{
		public esPreferencesCollection()
		{

		}
	
		protected override string GetCollectionName()
		{
			return "PreferencesCollection";
		}
		
		#region Query Logic
		/// <summary>
		/// Called for every query used by this collection: loaded rows flow back through
		/// OnQueryLoaded, and the query runs on this collection's connection.
		/// </summary>
		protected void InitQuery(esPreferencesQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// Replaces the collection's contents with the loaded table and returns true only when at
		/// least one row came back, so an empty result reads as false.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}

		/// <summary>
		/// The base class hands over untyped queries here. The cast routes them through the same
		/// wiring as typed ones.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esPreferencesQuery);
		}
		#endregion
		
		virtual public Preferences DetachEntity(Preferences entity)
		{
			return base.DetachEntity(entity) as Preferences;
		}
		
		virtual public Preferences AttachEntity(Preferences entity)
		{
			return base.AttachEntity(entity) as Preferences;
		}

		virtual public void Combine(PreferencesCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Hides the base indexer so callers get a Preferences without casting.
		/// </summary>
		new public Preferences this[int index]
		{
			get { return base[index] as Preferences; }
		}
		
		public override Type GetEntityType()
		{
			return typeof(Preferences);
		}
	}
}
