/*
 * Adds custom behaviour to the generated SignalTypes entity. Marking an entity that sits in a
 * SignalTypesCollection as deleted first records a tombstone row (its SigGUID and a deletion
 * time), unless the database already holds one for that key. Three in-memory values (TagString,
 * IsSelected, Order) are exposed to data binding but are not table columns. One cached
 * SignalTypesQuery serves both the base class's dynamic primary-key load and the Query property.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using AldaVio.GlobalDataAccess;


namespace AldaVio.GlobalDataAccess
{
	/// <summary>
	/// Encapsulates the 'SignalTypes' table
	/// </summary>

	[Serializable]
	[System.Diagnostics.DebuggerDisplay("SignalTypes ({SigGUID})")]
	public class SignalTypes : esSignalTypes
	{
		#region Custom Utility Functions - Your Custom Code Goes Below

		/// <summary>
		/// The tombstone is recorded only when the entity belongs to a SignalTypesCollection; a
		/// standalone entity goes straight to the base deletion.
		/// </summary>
		public override void MarkAsDeleted()
		{
			SignalTypesCollection myColl = (SignalTypesCollection)base.Collection;
			if(myColl != null)
			{
				// Get instance of Collection used to store SignalTypes deleted regards collection
				SignalTypesTombstonesCollection sigTypeTomColl = myColl.GetTombstonesCollection();

				// Make sure this signal type is not already added to collection
				SignalTypesTombstonesCollection sigTypeTomCollTmp = new SignalTypesTombstonesCollection();
				// The check query reuses the tombstone collection's connection, so it looks in the
				// same database the tombstone will be saved to.
				sigTypeTomCollTmp.es.Connection = sigTypeTomColl.es.Connection;
				sigTypeTomCollTmp.Query.Where(sigTypeTomCollTmp.Query.DeletedPK.Equal(this.SigGUID));

				// Load returns false when no stored tombstone has this DeletedPK, and only then is
				// a new tombstone added, so repeated deletes of one key leave a single row.
				if(!sigTypeTomCollTmp.Query.Load())
				{
					// Add signal type to collection
					SignalTypesTombstones tmpSigTypeTom = sigTypeTomColl.AddNew();
					// Local time, not UTC.
					tmpSigTypeTom.DeletedDate = DateTime.Now;
					tmpSigTypeTom.DeletedPK = this.SigGUID;

					Console.WriteLine("Added Tombstone");
				}								
			}
	
			// Now carry out normal code to mark object as deleted
			base.MarkAsDeleted();			
		}
		#endregion

		public override string ToString()
		{	
			// Never returns null: a null or empty Type gives an empty string.
			return string.IsNullOrEmpty(this.Type) ? string.Empty : this.Type;
		}
		
		#region tagString attribute
		private string tagString = null;

		public string TagString
		{
			get
			{
				return tagString;
			}
			set
			{
				tagString = value;
			}
		}
		#endregion

		#region isSelected attribute
		private bool isSelected = false;

		public bool IsSelected
		{
			get
			{
				return isSelected;
			}
			set
			{
				isSelected = value;
			}
		}
		#endregion

		#region order attribute
		private int order = 0;

		public int Order
		{
			get
			{
				return order;
			}
			set
			{
				order = value;
			}
		}
		#endregion

		/// <summary>
		/// These three non-column properties are offered to data binding alongside the table
		/// columns.
		/// </summary>
		protected override List<esPropertyDescriptor> GetLocalBindingProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			props.Add(new esPropertyDescriptor(this, "IsSelected", typeof(System.Boolean)));
			props.Add(new esPropertyDescriptor(this, "Order", typeof(System.Int32)));
  			props.Add(new esPropertyDescriptor(this, "TagString", typeof(System.String))); 
			return props;
		}
		
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			return props;
		}


		protected override void ApplyPreSaveKeys()
		{
		} 
		
		protected override void ApplyPostSaveKeys()
		{
		}

		protected override void ApplyPostOneSaveKeys()
		{
		}


		#region Object Constructors

		public SignalTypes() : base()
		{
		}

		public SignalTypes(DataRow row) : base(row)
		{
		}
		
		#endregion	

		#region Protect Hidden Methods

		protected override IMetadata Meta
		{
			get
			{
				return SignalTypesMetadata.Meta();
			}
		}

		#endregion
		
		#region Dynamic query methods

		/// <summary>
		/// Shares the cached query with the Query property, so the dynamic primary-key load and
		/// Query use the same instance.
		/// </summary>
		protected override esSignalTypesQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new SignalTypesQuery();
				// InitQuery makes the query's results populate this entity and gives it this
				// entity's connection.
				this.InitQuery(query);
			}
			return this.query;
		}

		#endregion

		#region Query Logic

		[BrowsableAttribute( false )]
		public SignalTypesQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new SignalTypesQuery();
					this.InitQuery(query);
				}

				return this.query;
			}
		}

		/// <summary>
		/// The next read of Query builds a fresh query, dropping any Where clauses added to the old
		/// one.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}

		/// <summary>
		/// Replaces the cached query with the caller's, wires it to this entity and loads; the
		/// query then stays cached for later Query reads.
		/// </summary>
		public bool Load(SignalTypesQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		private SignalTypesQuery query;
		#endregion		
	}
}
