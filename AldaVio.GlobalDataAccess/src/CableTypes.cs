/*
 * Represents one CableTypes row on top of its generated base, and adds a child collection of
 * CablePairs loaded on demand, tombstone records on delete, and query wiring. The child collection
 * is registered with SetPostSave so that ApplyPostSaveKeys can stamp newly added pairs with this
 * type's GUID when the entity is saved. Query, GetDynamicQuery and Load all share the one cached
 * query field, and QueryReset clears it so the next access builds a fresh query.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces; 
using AldaVio.GlobalDataAccess;
using System.Xml.Serialization;
using System.ComponentModel;

namespace AldaVio.GlobalDataAccess
{
/// <summary>
/// Encapsulates the 'CableTypes' table
/// </summary>

[Serializable]
[System.Diagnostics.DebuggerDisplay("CableTypes ({CableTypeGUID})")]
public class CableTypes : esCableTypes
{
	public CableTypes()
	{
	}

	public CableTypes(DataRow row) : base(row)
	{
	}

	#region CablePairsCollectionByFKCableType - 1:N - FK_CableType

	[System.Xml.Serialization.XmlIgnore]
	public CablePairsCollection CablePairsCollectionByFKCableType
	{
		get
		{
			// The collection is built and loaded only on first access. Later reads return the same
			// instance, including anything added to it since.
			if(this._CablePairsCollectionByFKCableType == null)
			{
				this._CablePairsCollectionByFKCableType = new CablePairsCollection();
				this._CablePairsCollectionByFKCableType.es.Connection.Name = this.es.Connection.Name;
				this.SetPostSave("CablePairsCollectionByFKCableType", this._CablePairsCollectionByFKCableType);
				
				// With no GUID yet, as on an unsaved new entity, the collection comes back empty
				// and nothing is loaded or filtered.
				if(this.CableTypeGUID != null)
				{
					this._CablePairsCollectionByFKCableType.Query.Where(this._CablePairsCollectionByFKCableType.Query.FKCableType == this.CableTypeGUID);
					this._CablePairsCollectionByFKCableType.Query.Load();

					// Auto-hookup Foreign Keys
					this._CablePairsCollectionByFKCableType.fks.Add("FK_CableType", this.CableTypeGUID);
				}
			}
			
			return this._CablePairsCollectionByFKCableType;
		}
		
		set
		{
			// Only null is accepted. Setting null drops the cached collection and its post-save
			// registration, so the next read loads it again from the database.
			if(value != null)
				throw new Exception("'value' Must be null");
			
			if(this._CablePairsCollectionByFKCableType != null)
			{
				this.RemovePostSave("CablePairsCollectionByFKCableType");
				this._CablePairsCollectionByFKCableType = null;
				
				this.OnPropertyChanged("CablePairsCollectionByFKCableType");
			}
		} 			
	}
	
	private CablePairsCollection _CablePairsCollectionByFKCableType;
	#endregion

	


	public override void MarkAsDeleted()
	{
		CableTypesCollection coll = (CableTypesCollection)this.Collection;
		if (coll != null)
		{
			// A separate query on the tombstone connection checks whether this GUID already has a
			// tombstone. A new one is added to the collection's tombstone set only if none exists,
			// so deleting the same key twice records it once.
			CableTypesTombstonesCollection col = coll.GetTombstonesCollection();
			CableTypesTombstonesCollection col2 = new CableTypesTombstonesCollection();
			col2.es.Connection = col.es.Connection;
			col2.Query.Where(col2.Query.DeletedPK.Equal(this.CableTypeGUID));
			if (!col2.Query.Load())
			{
				CableTypesTombstones t = col.AddNew();
				t.DeletedDate = DateTime.Now;
				t.DeletedPK = this.CableTypeGUID;
				Console.WriteLine("Added Tombstone");			
			}				
		}
		
		// The base delete runs whether or not the entity belongs to a collection. Without a
		// collection, no tombstone is recorded.
		base.MarkAsDeleted();
	}
	
	
			
	public override string ToString()
	{
		return this.CableType;
	}
	
	protected override System.Collections.Generic.List<esPropertyDescriptor> GetHierarchicalProperties()
	{
		System.Collections.Generic.List<esPropertyDescriptor> props = new System.Collections.Generic.List<esPropertyDescriptor>();
		
 		props.Add(new esPropertyDescriptor(this, "CablePairsCollectionByFKCableType", typeof(CablePairsCollection), new CablePairs()));

		return props;
	}
	
	///// <summary>
	///// Used internally by EntitySpaces, don't mess with this guy.
	///// </summary>
	protected override void ApplyPreSaveKeys()
	{
		return;
	}
	
	///// <summary>
	///// Used internally by EntitySpaces, don't mess with this guy.
	///// </summary>
	protected override void ApplyPostSaveKeys()
	{
		if(this._CablePairsCollectionByFKCableType != null)
		{
			// Only pairs added since loading get the foreign key. Pairs that already exist keep
			// their stored FKCableType.
			foreach(CablePairs obj in this._CablePairsCollectionByFKCableType)
			{
				if(obj.es.IsAdded)
				{
					obj.FKCableType = this.CableTypeGUID;
				}
			}
		}

        return;
	}

	///// <summary>
	///// Used internally by EntitySpaces, don't mess with this guy.
	///// </summary>
	protected override void ApplyPostOneSaveKeys()
	{

        return;
	}
	
	
	protected override IMetadata Meta
	{
		get { return CableTypesMetadata.Meta(); }
	}
	
	protected override esCableTypesQuery GetDynamicQuery()
	{
		if (this.query == null)
		{
			this.query = new CableTypesQuery();
			this.InitQuery(this.query);
		}

        return this.query;
	}
	
	#region Query Logic
	[System.ComponentModel.Browsable(false)]
	public CableTypesQuery Query
	{
		get
		{
			if (this.query == null)
			{
				this.query = new CableTypesQuery();
				this.InitQuery(this.query);
			}

			return this.query;

		}
	}
	

	public void QueryReset()
	{
		this.query = null;
	}


	/// <summary>
	/// The caller's query replaces any cached one and is wired to this entity before loading, so
	/// its results fill this object.
	/// </summary>
	public bool Load(CableTypesQuery query)
	{
		this.query = query;
		this.InitQuery(this.query);
		return this.Query.Load();
	}
	
	#endregion

	

	private CableTypesQuery query;
}
}
