/*
 * Wraps one Preferences entity in a stub marked for both binary and XML serialization, so a row
 * can be written out on one side and rebuilt on the other. When sending, each public property
 * getter reads from Entity, and the column getters ask IncludeColumn whether to emit a value. When
 * receiving, the serializer calls the parameterless constructor and then each setter, which writes
 * straight into Entity. The key and the row state bypass IncludeColumn, so every stub carries
 * them. Every constructor and both Entity accessors keep the entity field and the base theEntity
 * field pointing at the same object.
 */
using System;
using System.Xml.Serialization;
using AldaVio.GlobalDataAccess;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace AldaVio.GlobalDataAccess
{
	/// <summary>
	/// XML-serializable wrapper around one Preferences entity, used to send rows across a
	/// serialization boundary and rebuild them on the far side.
	/// </summary>
	[Serializable]
	[XmlType("PreferencesProxyStub")]
	public class PreferencesProxyStub : esEntityProxyStub
	{
		/// <summary>
		/// Kept out of both binary and XML output; only the column properties below carry data.
		/// </summary>
		[NonSerialized]
		[XmlIgnore]
		[CLSCompliant(false)]
		public Preferences entity;
	
		public PreferencesProxyStub() : base()
		{
			// The parameterless constructor is what the XML deserializer calls, so it needs an
			// entity ready for the property setters to fill.
			this.theEntity = this.Entity = new Preferences();
		}
			
		public PreferencesProxyStub(Preferences obj) : base()
		{
			// obj is stored without a null check. If it is null, entity stays null until the first
			// read of Entity, which creates a new Preferences in its place.
			this.theEntity = this.Entity = obj;
		}

		/// <summary>
		/// With dirtyColumnsOnly set, IncludeColumn leaves out unchanged columns so the stub
		/// carries only edits.
		/// </summary>
		public PreferencesProxyStub(Preferences obj, bool dirtyColumnsOnly) : base()
		{
			this.theEntity = this.Entity = obj;
			// Only this constructor sets dirtyColumnsOnly. The other two leave it at whatever
			// value the base class starts with, so a stub built with them filters columns however
			// IncludeColumn behaves by default.
			this.dirtyColumnsOnly = dirtyColumnsOnly;
		}	
	
		/// <summary>
		/// Always reports Preferences, the same type that the constructors accept or create and
		/// that the Entity getter builds on demand. Code working through the base stub type can
		/// learn the concrete entity type this way without touching the entity.
		/// </summary>
		public override System.Type GetEntityType()
		{
			return typeof(Preferences);
		}	

	 
		
		#region Data Property 
		/// <summary>
		/// The key is always sent, even for unchanged columns, so the receiver can match the row.
		/// </summary>
		public System.Nullable<System.Guid> PrefsGUID
		{
			// The cast unboxes the object that GetOriginalColumnValue returns. A boxed Guid
			// becomes a Guid?, a null original value comes back as null, and a boxed value of any
			// other type would throw InvalidCastException at this point.
			get
			{
				// A deleted row's current values are no longer readable, so the key comes from the
				// original column value instead.
				if(Entity.es.IsDeleted)
					return (Guid?)Entity.GetOriginalColumnValue("PrefsGUID");
				
				// For any row not marked deleted, the current key is returned whatever
				// dirtyColumnsOnly says, because this getter never calls IncludeColumn. For
				// example, a modified row where only UserID changed still yields both PrefsGUID
				// and UserID, while every other column getter returns null.
				return Entity.PrefsGUID;
			}
			// The setter has no deleted check. Only the getter treats deleted rows differently, so
			// on the receiving side the key is always assigned through the normal Entity.PrefsGUID
			// property, whatever row state the stub carries.
			set { Entity.PrefsGUID = value; }
		}
		
		/// <summary>
		/// Each column getter returns null when IncludeColumn leaves the column out, and null
		/// values are not written by the XML serializer; on the receiving side the setter then
		/// never runs and the column stays untouched.
		/// </summary>
		public System.Nullable<System.Int32> PrefsKey
		{
			get
			{ 
				// A null returned by this getter looks the same whether IncludeColumn excluded the
				// column or the entity's PrefsKey is itself null. Nothing in the stub tells the
				// two cases apart, and the same holds for every column property below.
				if(IncludeColumn("PrefsKey"))
					return Entity.PrefsKey;
				
				return null;
			}
			// Setters never consult IncludeColumn. Every value the serializer hands back is
			// written into Entity, including values for columns that the sending side's filter
			// would have dropped.
			set { Entity.PrefsKey = value; }
		}
		
		public System.Nullable<System.Int32> UserID
		{
			get
			{ 
				if(IncludeColumn("UserID"))
					return Entity.UserID;
				
				return null;
			}
			// UserID follows the same include-or-null pattern as PrefsKey. The column name string
			// passed to IncludeColumn must match the column exactly, because that string, not the
			// property, decides whether the value is emitted.
			set { Entity.UserID = value; }
		}
		
		public System.Nullable<System.Boolean> BlockDisplayPrefs
		{
			get
			{ 
				if(IncludeColumn("BlockDisplayPrefs"))
					return Entity.BlockDisplayPrefs;
				
				return null;
			}
			set { Entity.BlockDisplayPrefs = value; }
		}
		
		/// <summary>
		/// String columns return the entity's string unchanged when included. An empty string and a
		/// null string therefore remain different values on the sending side, and only null
		/// overlaps with the excluded case.
		/// </summary>
		public System.String BlockWidth
		{
			get
			{ 
				if(IncludeColumn("BlockWidth"))
					return Entity.BlockWidth;
				
				return null;
			}
			set { Entity.BlockWidth = value; }
		}

		/// <summary>
		/// The Int16 columns can only hold values from -32768 to 32767, both in the entity and in
		/// this stub. A number outside that range cannot reach Entity through these setters.
		/// </summary>
		public System.Nullable<System.Int16> BlockPinSpacing
		{
			get
			{ 
				if(IncludeColumn("BlockPinSpacing"))
					return Entity.BlockPinSpacing;
				
				return null;
			}
			set { Entity.BlockPinSpacing = value; }
		}
		
		public System.Nullable<System.Int16> BlockColor
		{
			get
			{ 
				if(IncludeColumn("BlockColor"))
					return Entity.BlockColor;
				
				return null;
			}
			set { Entity.BlockColor = value; }
		}
		
		public System.String BlockBasePoint
		{
			get
			{ 
				if(IncludeColumn("BlockBasePoint"))
					return Entity.BlockBasePoint;
				
				return null;
			}
			set { Entity.BlockBasePoint = value; }
		}
		
		public System.Nullable<System.Boolean> BlockUseDefaultNames
		{
			get
			{ 
				if(IncludeColumn("BlockUseDefaultNames"))
					return Entity.BlockUseDefaultNames;
				
				return null;
			}
			set { Entity.BlockUseDefaultNames = value; }
		}
		
		public System.Nullable<System.Boolean> BlockTearSettings
		{
			get
			{ 
				if(IncludeColumn("BlockTearSettings"))
					return Entity.BlockTearSettings;
				
				return null;
			}
			set { Entity.BlockTearSettings = value; }
		}
		
		public System.Nullable<System.Int32> BlockHeight
		{
			get
			{ 
				if(IncludeColumn("BlockHeight"))
					return Entity.BlockHeight;
				
				return null;
			}
			set { Entity.BlockHeight = value; }
		}
		
		public System.Nullable<System.Boolean> BlockColoredPins
		{
			get
			{ 
				if(IncludeColumn("BlockColoredPins"))
					return Entity.BlockColoredPins;
				
				return null;
			}
			set { Entity.BlockColoredPins = value; }
		}
		
		/// <summary>
		/// The float value passes through as is, with no rounding, scaling or conversion in the
		/// stub. Whatever precision the entity holds is what the getter exposes and what the setter
		/// stores.
		/// </summary>
		public System.Nullable<System.Single> BlockPinWidth
		{
			get
			{ 
				if(IncludeColumn("BlockPinWidth"))
					return Entity.BlockPinWidth;
				
				return null;
			}
			set { Entity.BlockPinWidth = value; }
		}
		
		public System.Nullable<System.Boolean> CablesAutoPoint
		{
			get
			{ 
				if(IncludeColumn("CablesAutoPoint"))
					return Entity.CablesAutoPoint;
				
				return null;
			}
			set { Entity.CablesAutoPoint = value; }
		}
		
		public System.Nullable<System.Boolean> CablesRepeat
		{
			get
			{ 
				if(IncludeColumn("CablesRepeat"))
					return Entity.CablesRepeat;
				
				return null;
			}
			set { Entity.CablesRepeat = value; }
		}
		
		public System.Nullable<System.Boolean> CablesAutoDraw
		{
			get
			{ 
				if(IncludeColumn("CablesAutoDraw"))
					return Entity.CablesAutoDraw;
				
				return null;
			}
			set { Entity.CablesAutoDraw = value; }
		}
		
		public System.Nullable<System.Boolean> CablesVerifySettings
		{
			get
			{ 
				if(IncludeColumn("CablesVerifySettings"))
					return Entity.CablesVerifySettings;
				
				return null;
			}
			set { Entity.CablesVerifySettings = value; }
		}
		
		public System.Nullable<System.Boolean> CablesAutoPlace
		{
			get
			{ 
				if(IncludeColumn("CablesAutoPlace"))
					return Entity.CablesAutoPlace;
				
				return null;
			}
			set { Entity.CablesAutoPlace = value; }
		}

		public System.Nullable<System.Int16> CablesAutoPlaceDist
		{
			get
			{ 
				if(IncludeColumn("CablesAutoPlaceDist"))
					return Entity.CablesAutoPlaceDist;
				
				return null;
			}
			set { Entity.CablesAutoPlaceDist = value; }
		}

		public System.Nullable<System.Boolean> CablesAssignUseDestType
		{
			get
			{ 
				if(IncludeColumn("CablesAssignUseDestType"))
					return Entity.CablesAssignUseDestType;
				
				return null;
			}
			set { Entity.CablesAssignUseDestType = value; }
		}
		
		/// <summary>
		/// Kept as text in both the entity and the stub, so characters such as leading zeros reach
		/// the receiver exactly as stored. No numeric parsing happens here.
		/// </summary>
		public System.String CablesStartNO
		{
			get
			{ 
				if(IncludeColumn("CablesStartNO"))
					return Entity.CablesStartNO;
				
				return null;
			}
			set { Entity.CablesStartNO = value; }
		}
		
		public System.String CableTypeDefManu
		{
			get
			{ 
				if(IncludeColumn("CableTypeDefManu"))
					return Entity.CableTypeDefManu;
				
				return null;
			}
			set { Entity.CableTypeDefManu = value; }
		}
		
		public System.String CableTypeDefPN
		{
			get
			{ 
				if(IncludeColumn("CableTypeDefPN"))
					return Entity.CableTypeDefPN;
				
				return null;
			}
			set { Entity.CableTypeDefPN = value; }
		}
		
		public System.Nullable<System.Boolean> CableSaveEveryTime
		{
			get
			{ 
				if(IncludeColumn("CableSaveEveryTime"))
					return Entity.CableSaveEveryTime;
				
				return null;
			}
			set { Entity.CableSaveEveryTime = value; }
		}
		
		public System.Nullable<System.Boolean> CableColorLine
		{
			get
			{ 
				if(IncludeColumn("CableColorLine"))
					return Entity.CableColorLine;
				
				return null;
			}
			set { Entity.CableColorLine = value; }
		}
		
		public System.Nullable<System.Boolean> CableColorText
		{
			get
			{ 
				if(IncludeColumn("CableColorText"))
					return Entity.CableColorText;
				
				return null;
			}
			set { Entity.CableColorText = value; }
		}
		
		public System.Nullable<System.Boolean> CableSignalLayer
		{
			get
			{ 
				if(IncludeColumn("CableSignalLayer"))
					return Entity.CableSignalLayer;
				
				return null;
			}
			set { Entity.CableSignalLayer = value; }
		}
		
		public System.Nullable<System.Boolean> CableWarnSig
		{
			get
			{ 
				if(IncludeColumn("CableWarnSig"))
					return Entity.CableWarnSig;
				
				return null;
			}
			set { Entity.CableWarnSig = value; }
		}
		
		public System.Nullable<System.Boolean> CableAllwaysDisplayOptionAssignment
		{
			get
			{ 
				if(IncludeColumn("CableAllwaysDisplayOptionAssignment"))
					return Entity.CableAllwaysDisplayOptionAssignment;
				
				return null;
			}
			set { Entity.CableAllwaysDisplayOptionAssignment = value; }
		}
		
		public System.Nullable<System.Boolean> CableWarnConnectorMismatch
		{
			get
			{ 
				if(IncludeColumn("CableWarnConnectorMismatch"))
					return Entity.CableWarnConnectorMismatch;
				
				return null;
			}
			set { Entity.CableWarnConnectorMismatch = value; }
		}
		
		/// <summary>
		/// PinoutMode is a plain string column. The stub applies no validation to its content, so
		/// any text assigned by the serializer goes straight into Entity.PinoutMode.
		/// </summary>
		public System.String PinoutMode
		{
			get
			{ 
				if(IncludeColumn("PinoutMode"))
					return Entity.PinoutMode;
				
				return null;
			}
			set { Entity.PinoutMode = value; }
		}
		
		/// <summary>
		/// Column names in these checks start with a lowercase "sc" while the properties use "Sc";
		/// the check string has to match the column name, not the property name.
		/// </summary>
		public System.String ScEquipLib
		{
			get
			{ 
				if(IncludeColumn("scEquipLib"))
					return Entity.ScEquipLib;
				
				return null;
			}
			set { Entity.ScEquipLib = value; }
		}
		
		public System.String ScCables
		{
			get
			{ 
				if(IncludeColumn("scCables"))
					return Entity.ScCables;
				
				return null;
			}
			set { Entity.ScCables = value; }
		}
		
		public System.String ScJFLib
		{
			get
			{ 
				if(IncludeColumn("scJFLib"))
					return Entity.ScJFLib;
				
				return null;
			}
			set { Entity.ScJFLib = value; }
		}
		
		public System.String ScRTRLib
		{
			get
			{ 
				// Like the other Sc properties, this one passes the lowercase column name to
				// IncludeColumn. Renaming the property alone would not change which column the
				// filter checks.
				if(IncludeColumn("scRTRLib"))
					return Entity.ScRTRLib;
				
				return null;
			}
			set { Entity.ScRTRLib = value; }
		}
		
		public System.String ScAssSys
		{
			get
			{ 
				if(IncludeColumn("scAssSys"))
					return Entity.ScAssSys;
				
				return null;
			}
			set { Entity.ScAssSys = value; }
		}
		
		public System.String ScEditSys
		{
			get
			{ 
				if(IncludeColumn("scEditSys"))
					return Entity.ScEditSys;
				
				return null;
			}
			set { Entity.ScEditSys = value; }
		}
		
		public System.String ScAssCable
		{
			get
			{ 
				if(IncludeColumn("scAssCable"))
					return Entity.ScAssCable;
				
				return null;
			}
			set { Entity.ScAssCable = value; }
		}
		
		public System.String ScDelCable
		{
			get
			{ 
				if(IncludeColumn("scDelCable"))
					return Entity.ScDelCable;
				
				return null;
			}
			set { Entity.ScDelCable = value; }
		}
		
		public System.String ScEditCable
		{
			get
			{ 
				if(IncludeColumn("scEditCable"))
					return Entity.ScEditCable;
				
				return null;
			}
			set { Entity.ScEditCable = value; }
		}
		
		public System.String ScAssJack
		{
			get
			{ 
				if(IncludeColumn("scAssJack"))
					return Entity.ScAssJack;
				
				return null;
			}
			set { Entity.ScAssJack = value; }
		}
		
		public System.String ScDelJack
		{
			get
			{ 
				if(IncludeColumn("scDelJack"))
					return Entity.ScDelJack;
				
				return null;
			}
			set { Entity.ScDelJack = value; }
		}
		
		public System.String ScLinkP
		{
			get
			{ 
				if(IncludeColumn("scLinkP"))
					return Entity.ScLinkP;
				
				return null;
			}
			set { Entity.ScLinkP = value; }
		}
		
		public System.String ScAddJack
		{
			get
			{ 
				if(IncludeColumn("scAddJack"))
					return Entity.ScAddJack;
				
				return null;
			}
			set { Entity.ScAddJack = value; }
		}
		
		public System.String ScAddJB
		{
			get
			{ 
				if(IncludeColumn("scAddJB"))
					return Entity.ScAddJB;
				
				return null;
			}
			set { Entity.ScAddJB = value; }
		}
		
		public System.String ScAddRTR
		{
			get
			{ 
				if(IncludeColumn("scAddRTR"))
					return Entity.ScAddRTR;
				
				return null;
			}
			set { Entity.ScAddRTR = value; }
		}
		
		public System.String ScAddP
		{
			get
			{ 
				if(IncludeColumn("scAddP"))
					return Entity.ScAddP;
				
				return null;
			}
			set { Entity.ScAddP = value; }
		}
		
		public System.String ScLinkPCont
		{
			get
			{ 
				if(IncludeColumn("scLinkPCont"))
					return Entity.ScLinkPCont;
				
				return null;
			}
			set { Entity.ScLinkPCont = value; }
		}
		
		/// <summary>
		/// The column name is passed to IncludeColumn with the same mixed case as the property.
		/// Unlike the Sc group, property and column names match here letter for letter.
		/// </summary>
		public System.String SysNameFMT
		{
			get
			{ 
				if(IncludeColumn("SysNameFMT"))
					return Entity.SysNameFMT;
				
				return null;
			}
			set { Entity.SysNameFMT = value; }
		}
		
		public System.Nullable<System.Boolean> UseDefaultJack
		{
			get
			{ 
				if(IncludeColumn("UseDefaultJack"))
					return Entity.UseDefaultJack;
				
				return null;
			}
			set { Entity.UseDefaultJack = value; }
		}
		
		public System.Nullable<System.Boolean> UseDefaultJB
		{
			get
			{ 
				if(IncludeColumn("UseDefaultJB"))
					return Entity.UseDefaultJB;
				
				return null;
			}
			set { Entity.UseDefaultJB = value; }
		}
		
		public System.String DefaultJack
		{
			get
			{ 
				if(IncludeColumn("DefaultJack"))
					return Entity.DefaultJack;
				
				return null;
			}
			set { Entity.DefaultJack = value; }
		}
		
		public System.String DefaultJB
		{
			get
			{ 
				if(IncludeColumn("DefaultJB"))
					return Entity.DefaultJB;
				
				return null;
			}
			set { Entity.DefaultJB = value; }
		}
		
		public System.Nullable<System.Boolean> DisplayJackConn
		{
			get
			{ 
				if(IncludeColumn("DisplayJackConn"))
					return Entity.DisplayJackConn;
				
				return null;
			}
			set { Entity.DisplayJackConn = value; }
		}
		
		public System.Nullable<System.Int32> JFSpacing
		{
			get
			{ 
				if(IncludeColumn("JFSpacing"))
					return Entity.JFSpacing;
				
				return null;
			}
			set { Entity.JFSpacing = value; }
		}
		
		public System.Nullable<System.Boolean> AutoAlias
		{
			get
			{ 
				if(IncludeColumn("AutoAlias"))
					return Entity.AutoAlias;
				
				return null;
			}
			set { Entity.AutoAlias = value; }
		}
		
		public System.Nullable<System.Boolean> GenPersistTBs
		{
			get
			{ 
				if(IncludeColumn("GenPersistTBs"))
					return Entity.GenPersistTBs;
				
				return null;
			}
			set { Entity.GenPersistTBs = value; }
		}
		
		public System.Nullable<System.Boolean> GenHideDeleteWarnings
		{
			get
			{ 
				if(IncludeColumn("GenHideDeleteWarnings"))
					return Entity.GenHideDeleteWarnings;
				
				return null;
			}
			set { Entity.GenHideDeleteWarnings = value; }
		}
		
		public System.String PinoutAssignmentSettings
		{
			get
			{ 
				if(IncludeColumn("PinoutAssignmentSettings"))
					return Entity.PinoutAssignmentSettings;
				
				return null;
			}
			set { Entity.PinoutAssignmentSettings = value; }
		}
		
		/// <summary>
		/// The duration is held as a string, not as a number or TimeSpan, so the stub passes the
		/// text through untouched. Turning it into a time span is left to code that reads the
		/// entity.
		/// </summary>
		public System.String AutoSaveDuration
		{
			get
			{ 
				if(IncludeColumn("AutoSaveDuration"))
					return Entity.AutoSaveDuration;
				
				return null;
			}
			set { Entity.AutoSaveDuration = value; }
		}
		
		public System.Nullable<System.Boolean> DisplayGettingStartedDialog
		{
			get
			{ 
				if(IncludeColumn("DisplayGettingStartedDialog"))
					return Entity.DisplayGettingStartedDialog;
				
				return null;
			}
			set { Entity.DisplayGettingStartedDialog = value; }
		}
		
		/// <summary>
		/// Audit columns go through the same IncludeColumn filter as data columns. With
		/// dirtyColumnsOnly set, ModifiedBy is emitted only when IncludeColumn accepts it, and it
		/// is not forced in the way PrefsGUID is.
		/// </summary>
		public System.Nullable<System.Int32> ModifiedBy
		{
			get
			{ 
				if(IncludeColumn("ModifiedBy"))
					return Entity.ModifiedBy;
				
				return null;
			}
			set { Entity.ModifiedBy = value; }
		}
				
		/// <summary>
		/// Same filter as ModifiedBy. When excluded, the getter returns null rather than a default
		/// DateTime, so an omitted timestamp never shows up as DateTime.MinValue.
		/// </summary>
		public System.Nullable<System.DateTime> ModifiedOn
		{
			get
			{ 
				if(IncludeColumn("ModifiedOn"))
					return Entity.ModifiedOn;
				
				return null;
			}
			set { Entity.ModifiedOn = value; }
		}
		
		public System.Nullable<System.DateTime> CreatedOn
		{
			get
			{ 
				if(IncludeColumn("CreatedOn"))
					return Entity.CreatedOn;
				
				return null;
			}
			set { Entity.CreatedOn = value; }
		}

		/// <summary>
		/// Carries the row state with the data so the receiver can tell added, modified and deleted
		/// rows apart.
		/// </summary>
		public System.String esRowState
		{
			// Neither accessor calls IncludeColumn, so the row state is emitted even when
			// dirtyColumnsOnly leaves out every data column. The value lives in the base
			// TheRowState property, not in the Preferences entity, so replacing Entity does not
			// change it.
			get { return this.TheRowState; }
			set { this.TheRowState = value; }
		}
		
		/// <summary>
		/// Ignored by XML so the entity is not serialized twice alongside its column properties.
		/// </summary>
		[XmlIgnore]
		public Preferences Entity
		{
			// The lazy creation also covers a stub built from a null Preferences or one whose
			// Entity was set to null. The next read replaces null with a new object instead of
			// returning it, so the column getters and setters never dereference null here.
			get
			{ 
				// Creates an entity on demand so setters called during deserialization never run
				// against null; theEntity is kept pointing at the same object.
				if(this.entity == null)
						this.theEntity = this.entity = new Preferences();
				
				return this.entity;
			}
			// Null is accepted and clears both fields, and the getter then builds a fresh
			// Preferences on the next read. Assigning a different entity after some setters have
			// run replaces the object they wrote into, so those earlier values are not carried
			// over.
			set { this.theEntity = this.entity = value; }
		}
		#endregion
	}
}
