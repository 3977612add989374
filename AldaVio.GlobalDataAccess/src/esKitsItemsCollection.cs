using System;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;
using System.Security.Permissions;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using AldaVio.GlobalDataAccess;

namespace AldaVio.GlobalDataAccess
{
/// <summary>
/// Encapsulates the 'KitsItems' table
/// </summary>

		[Serializable]
abstract public class esKitsItemsCollection : esEntityCollection 
{
	public esKitsItemsCollection()
	{}

	protected override string GetCollectionName()
	{
		// This name identifies the collection to the EntitySpaces base class.
		return "KitsItemsCollection";
	}

	#region Query Logic
	protected void InitQuery(esKitsItemsQuery query)
	{
		query.OnLoadDelegate = this.OnQueryLoaded;
		query.es.Connection = ((IEntityCollection)this).Connection;
	}

	protected bool OnQueryLoaded(DataTable table)
	{
		this.PopulateCollection(table);
		// Returns true only when at least one row was loaded; an empty result gives false.
		return (this.RowCount > 0) ? true : false;
	}

	protected override void HookupQuery(esDynamicQuery query)
	{
		// The cast gives null for any other query type, and InitQuery would then throw
		// NullReferenceException.
		this.InitQuery(query as esKitsItemsQuery);
	}	
	#endregion

	#region Overrides
	virtual public new KitsItems DetachEntity(KitsItems entity)
	{
		// The base result is recast, so callers get KitsItems without casting it themselves.
		return base.DetachEntity(entity) as KitsItems;
	}
	
	virtual public new KitsItems AttachEntity(KitsItems entity)
	{
		return base.AttachEntity(entity) as KitsItems;
	}
	#endregion

	#region IEnumerable<KitsItems> Members

	/// <summary>
	/// Adds the items within the collections to the current collection.
	/// </summary>
	/// <param name="collection">Collection of KitsItems to combine with.</param>
	virtual public void Combine(KitsItemsCollection collection)
	{
		base.Combine(collection);
	}
	
	new public KitsItems this[int index] 
	{
		get
		{
			// This is a safe cast as we did not override AddNew() to add anything different
			// then what the base is supposed to be adding.
			return base[index] as KitsItems;
		}
	}

	#endregion
	
	override public Type GetEntityType()
	{
		// Tells the base collection which entity type to create for each row.
		return typeof(KitsItems);
	}
}
}
