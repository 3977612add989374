-- Schema of the Global database that AldaVio.GlobalDataAccess reads and writes, in the SQL that
-- SQLite accepts. Every table has a <Table>_tombstones table holding the keys of deleted rows.
-- GUIDs are stored as text. Strings of unknown length are ntext.

CREATE TABLE [Manufacturers] (
	[ManuGUID] uniqueidentifier NOT NULL PRIMARY KEY,
	[ManufacturerID] ntext NULL,
	[ManufacturerName] ntext NULL,
	[DisplayInEquipment] bit NULL,
	[DisplayInCableTypes] bit NULL,
	[ManfacturerWebSite] ntext NULL,
	[ManufacturerImage] image NULL,
	[UserAdded] ntext NULL,
	[ModifiedBy] int NULL,
	[ModifiedOn] datetime NULL,
	[CreatedOn] datetime NULL
);

CREATE TABLE [Manufacturers_tombstones] (
	[ID] uniqueidentifier NOT NULL PRIMARY KEY,
	[DeletedPK] uniqueidentifier NULL,
	[DeletedDate] datetime NULL
);

CREATE TABLE [CableTypes] (
	[CableTypeGUID] uniqueidentifier NOT NULL PRIMARY KEY,
	[CableTypeID] int NULL,
	[ManufacturerID] ntext NULL,
	[CableType] ntext NULL,
	[CableDescription] ntext NULL,
	[CableMultiCore] bit NULL,
	[CableCoreNumber] ntext NULL,
	[CableCoreScheme] ntext NULL,
	[CableRating] ntext NULL,
	[CableConductors] ntext NULL,
	[CableStandardLen] ntext NULL,
	[CableWeight] ntext NULL,
	[CableOD] ntext NULL,
	[CableCharZ] ntext NULL,
	[CableGuage] ntext NULL,
	[CableVendor1] ntext NULL,
	[CableVendor2] ntext NULL,
	[CableCost1] money NULL,
	[CableCost2] money NULL,
	[CableShielding] ntext NULL,
	[ModifiedBy] int NULL,
	[ModifiedOn] datetime NULL,
	[CreatedOn] datetime NULL
);

CREATE TABLE [CableTypes_tombstones] (
	[ID] uniqueidentifier NOT NULL PRIMARY KEY,
	[DeletedPK] uniqueidentifier NULL,
	[DeletedDate] datetime NULL
);

CREATE TABLE [CablePairs] (
	[PairGUID] uniqueidentifier NOT NULL PRIMARY KEY,
	[FK_CableType] uniqueidentifier NULL,
	[PairID] int NULL,
	[CableTypeID] int NULL,
	[PairNumber] int NULL,
	[PairColorCode] ntext NULL,
	[ConductorNumber] ntext NULL,
	[ConductorColor] ntext NULL,
	[ConductorGauge] ntext NULL,
	[Note] ntext NULL,
	[CreatedOn] datetime NULL,
	[ModifiedOn] datetime NULL
);

CREATE TABLE [CablePairs_tombstones] (
	[ID] uniqueidentifier NOT NULL PRIMARY KEY,
	[DeletedPK] uniqueidentifier NULL,
	[DeletedDate] datetime NULL
);

CREATE TABLE [ColorCodes] (
	[ColorCodeGUID] uniqueidentifier NOT NULL PRIMARY KEY,
	[CCID] int NULL,
	[CCName] ntext NULL,
	[CCDescription] ntext NULL,
	[ConductorNumber] ntext NULL,
	[ColorCode] ntext NULL,
	[Notes] ntext NULL,
	[ModifiedBy] int NULL,
	[ModifiedOn] datetime NULL,
	[CreatedOn] datetime NULL
);

CREATE TABLE [ColorCodes_tombstones] (
	[ID] uniqueidentifier NOT NULL PRIMARY KEY,
	[DeletedPK] uniqueidentifier NULL,
	[DeletedDate] datetime NULL
);

CREATE TABLE [Connectors] (
	[ConnectorGUID] uniqueidentifier NOT NULL PRIMARY KEY,
	[Primary key] int NULL,
	[Connector] ntext NULL,
	[Description] ntext NULL,
	[DefaultPinOut] ntext NULL,
	[Manufacturer] ntext NULL,
	[PartNumber] ntext NULL,
	[TerminationMethod] ntext NULL,
	[ConnVendor1] ntext NULL,
	[ConnVendor2] ntext NULL,
	[ConnCost1] money NULL,
	[ConnCost2] money NULL,
	[ModifiedBy] int NULL,
	[ModifiedOn] datetime NULL,
	[CreatedOn] datetime NULL
);

CREATE TABLE [Connectors_tombstones] (
	[ID] uniqueidentifier NOT NULL PRIMARY KEY,
	[DeletedPK] uniqueidentifier NULL,
	[DeletedDate] datetime NULL
);

CREATE TABLE [Equipment] (
	[EquipmentGUID] uniqueidentifier NOT NULL PRIMARY KEY,
	[FK_Manufacturer] uniqueidentifier NULL,
	[EquipmentName] ntext NULL,
	[Abbreviation] ntext NULL,
	[AccessoryOf] ntext NULL,
	[EquipmentDescription] ntext NULL,
	[ManufacturerID] ntext NULL,
	[EquipmentID] int NULL,
	[EquipmentType] ntext NULL,
	[EquipmentWeight] float NULL,
	[EquipmentWeightValue] ntext NULL,
	[EquipmentHeight] float NULL,
	[EquipmentHValue] ntext NULL,
	[EquipmentWidth] float NULL,
	[EquipmentWValue] ntext NULL,
	[EquipmentDepth] float NULL,
	[EquipmentDValue] ntext NULL,
	[EquipmentPower] float NULL,
	[EquipmentPValue] ntext NULL,
	[EquipmentVoltage] ntext NULL,
	[EquipmentVValue] ntext NULL,
	[DisplayAsDA] bit NULL,
	[BlockRef] ntext NULL,
	[EquipmentVendor1] ntext NULL,
	[EquipmentVendor2] ntext NULL,
	[EquipmentCost1] money NULL,
	[EquipmentCost2] money NULL,
	[Image] image NULL,
	[ImagePath] ntext NULL,
	[DocumentPath] ntext NULL,
	[DWGIconPath] ntext NULL,
	[SKU] ntext NULL,
	[Approved] bit NULL,
	[Category] ntext NULL,
	[IndustrySectors] ntext NULL,
	[Synonyms] ntext NULL,
	[DisplayParams] ntext NULL,
	[User1] ntext NULL,
	[User2] ntext NULL,
	[User3] ntext NULL,
	[User4] ntext NULL,
	[ModifiedBy] int NULL,
	[ModifiedOn] datetime NULL,
	[CreatedOn] datetime NULL
);

CREATE TABLE [Equipment_tombstones] (
	[ID] uniqueidentifier NOT NULL PRIMARY KEY,
	[DeletedPK] uniqueidentifier NULL,
	[DeletedDate] datetime NULL
);

CREATE TABLE [Inputs] (
	[InputGUID] uniqueidentifier NOT NULL PRIMARY KEY,
	[FK_Equip] uniqueidentifier NULL,
	[EquipmentID] int NULL,
	[Name] ntext NULL,
	[Grouping] ntext NULL,
	[Type] ntext NULL,
	[Conn] ntext NULL,
	[InputID] int NULL,
	[DisplayOrder] smallint NULL,
	[ModifiedBy] int NULL,
	[ModifiedOn] datetime NULL,
	[CreatedOn] datetime NULL,
	[PinType] ntext NULL
);

CREATE TABLE [Inputs_tombstones] (
	[ID] uniqueidentifier NOT NULL PRIMARY KEY,
	[DeletedPK] uniqueidentifier NULL,
	[DeletedDate] datetime NULL
);

CREATE TABLE [Outputs] (
	[OutputGUID] uniqueidentifier NOT NULL PRIMARY KEY,
	[FkEquipment] uniqueidentifier NULL,
	[EquipmentID] int NULL,
	[Name] nvarchar(32) NULL,
	[Grouping] nvarchar(50) NULL,
	[Type] nvarchar(10) NULL,
	[Conn] nvarchar(10) NULL,
	[OutputID] int NULL,
	[DisplayOrder] smallint NULL,
	[PinType] nvarchar(10) NULL,
	[ModifiedBy] int NULL,
	[ModifiedOn] datetime NULL,
	[CreatedOn] datetime NULL
);

CREATE TABLE [Outputs_tombstones] (
	[ID] uniqueidentifier NOT NULL PRIMARY KEY,
	[DeletedPK] uniqueidentifier NULL,
	[DeletedDate] datetime NULL
);

CREATE TABLE [Kits] (
	[KitsGUID] uniqueidentifier NOT NULL PRIMARY KEY,
	[FKManuID] uniqueidentifier NULL,
	[KitName] ntext NULL,
	[Description] ntext NULL,
	[PartNumber] ntext NULL,
	[SKU] ntext NULL,
	[Approved] bit NULL,
	[ModifiedBy] int NULL,
	[ModifiedOn] datetime NULL,
	[CreatedOn] datetime NULL
);

CREATE TABLE [Kits_tombstones] (
	[ID] uniqueidentifier NOT NULL PRIMARY KEY,
	[DeletedPK] uniqueidentifier NULL,
	[DeletedDate] datetime NULL
);

CREATE TABLE [KitsItems] (
	[PkKitGUID] uniqueidentifier NOT NULL,
	[PkEquipGUID] uniqueidentifier NOT NULL,
	[CreatedOn] datetime NULL,
	[ModifiedOn] datetime NULL,
	[Quantity] int NULL,
	PRIMARY KEY ([PkKitGUID], [PkEquipGUID])
);

CREATE TABLE [KitsItems_tombstones] (
	[ID] uniqueidentifier NOT NULL PRIMARY KEY,
	[DeletedPK] uniqueidentifier NULL,
	[DeletedDate] datetime NULL
);

CREATE TABLE [KitsRelations] (
	[KitRelationGUID] uniqueidentifier NOT NULL PRIMARY KEY,
	[Fkkit] uniqueidentifier NULL,
	[FkEquip] uniqueidentifier NULL,
	[Qty] bigint NULL,
	[ModifiedBy] int NULL,
	[ModifiedOn] datetime NULL,
	[CreatedOn] datetime NULL
);

CREATE TABLE [KitsRelations_tombstones] (
	[ID] uniqueidentifier NOT NULL PRIMARY KEY,
	[DeletedPK] uniqueidentifier NULL,
	[DeletedDate] datetime NULL
);

CREATE TABLE [PinOutProfiles] (
	[PinoutGUID] uniqueidentifier NOT NULL PRIMARY KEY,
	[PtoPKey] int NULL,
	[PinoutProfileName] ntext NULL,
	[Conn1] ntext NULL,
	[Pin1] ntext NULL,
	[Function1] ntext NULL,
	[Conn2] ntext NULL,
	[Pin2] ntext NULL,
	[Function2] ntext NULL,
	[CableManu] ntext NULL,
	[CablePN] ntext NULL,
	[Conductor] ntext NULL,
	[ColorCode] ntext NULL,
	[PairNumber] ntext NULL,
	[PairColorCode] ntext NULL,
	[Notes] ntext NULL,
	[Gauge] ntext NULL,
	[Conn1JumperedTo] ntext NULL,
	[Conn2JumperedTo] ntext NULL,
	[TerminationMethod1] ntext NULL,
	[TerminationMethod2] ntext NULL,
	[DetailSheet] ntext NULL,
	[ModifiedBy] int NULL,
	[ModifiedOn] datetime NULL,
	[CreatedOn] datetime NULL
);

CREATE TABLE [PinOutProfiles_tombstones] (
	[ID] uniqueidentifier NOT NULL PRIMARY KEY,
	[DeletedPK] uniqueidentifier NULL,
	[DeletedDate] datetime NULL
);

CREATE TABLE [Pins] (
	[PinoutGUID] uniqueidentifier NOT NULL PRIMARY KEY,
	[FkConnector] uniqueidentifier NULL,
	[PinOutKey] int NULL,
	[ConnectorKey] int NULL,
	[ConnectorName] ntext NULL,
	[ProfileName] ntext NULL,
	[PinNumber] ntext NULL,
	[Function] ntext NULL,
	[Conductor] ntext NULL,
	[JumperedTo] ntext NULL,
	[ModifiedBy] int NULL,
	[ModifiedOn] datetime NULL,
	[CreatedOn] datetime NULL
);

CREATE TABLE [Pins_tombstones] (
	[ID] uniqueidentifier NOT NULL PRIMARY KEY,
	[DeletedPK] uniqueidentifier NULL,
	[DeletedDate] datetime NULL
);

CREATE TABLE [Preferences] (
	[PrefsGUID] uniqueidentifier NOT NULL PRIMARY KEY,
	[PrefsKey] int NULL,
	[UserID] int NULL,
	[BlockDisplayPrefs] bit NULL,
	[BlockWidth] ntext NULL,
	[BlockPinSpacing] smallint NULL,
	[BlockColor] smallint NULL,
	[BlockBasePoint] ntext NULL,
	[BlockUseDefaultNames] bit NULL,
	[BlockTearSettings] bit NULL,
	[BlockHeight] int NULL,
	[BlockColoredPins] bit NULL,
	[BlockPinWidth] real NULL,
	[CablesAutoPoint] bit NULL,
	[CablesRepeat] bit NULL,
	[CablesAutoDraw] bit NULL,
	[CablesVerifySettings] bit NULL,
	[CablesAutoPlace] bit NULL,
	[CablesAutoPlaceDist] smallint NULL,
	[CablesAssignUseDestType] bit NULL,
	[CablesStartNO] ntext NULL,
	[CableTypeDefManu] ntext NULL,
	[CableTypeDefPN] ntext NULL,
	[CableSaveEveryTime] bit NULL,
	[CableColorLine] bit NULL,
	[CableColorText] bit NULL,
	[CableSignalLayer] bit NULL,
	[CableWarnSig] bit NULL,
	[CableAllwaysDisplayOptionAssignment] bit NULL,
	[CableWarnConnectorMismatch] bit NULL,
	[PinoutMode] ntext NULL,
	[scEquipLib] ntext NULL,
	[scCables] ntext NULL,
	[scJFLib] ntext NULL,
	[scRTRLib] ntext NULL,
	[scAssSys] ntext NULL,
	[scEditSys] ntext NULL,
	[scAssCable] ntext NULL,
	[scDelCable] ntext NULL,
	[scEditCable] ntext NULL,
	[scAssJack] ntext NULL,
	[scDelJack] ntext NULL,
	[scLinkP] ntext NULL,
	[scAddJack] ntext NULL,
	[scAddJB] ntext NULL,
	[scAddRTR] ntext NULL,
	[scAddP] ntext NULL,
	[scLinkPCont] ntext NULL,
	[SysNameFMT] ntext NULL,
	[UseDefaultJack] bit NULL,
	[UseDefaultJB] bit NULL,
	[DefaultJack] ntext NULL,
	[DefaultJB] ntext NULL,
	[DisplayJackConn] bit NULL,
	[JFSpacing] int NULL,
	[AutoAlias] bit NULL,
	[GenPersistTBs] bit NULL,
	[GenHideDeleteWarnings] bit NULL,
	[PinoutAssignmentSettings] ntext NULL,
	[AutoSaveDuration] ntext NULL,
	[DisplayGettingStartedDialog] bit NULL,
	[ModifiedBy] int NULL,
	[ModifiedOn] datetime NULL,
	[CreatedOn] datetime NULL
);

CREATE TABLE [Preferences_tombstones] (
	[ID] uniqueidentifier NOT NULL PRIMARY KEY,
	[DeletedPK] uniqueidentifier NULL,
	[DeletedDate] datetime NULL
);

CREATE TABLE [SignalTypes] (
	[SigGUID] uniqueidentifier NOT NULL PRIMARY KEY,
	[PK] int NULL,
	[Type] ntext NULL,
	[Color] ntext NULL,
	[LineType] ntext NULL,
	[SignalType] ntext NULL,
	[OnLayer] ntext NULL,
	[CableManu] ntext NULL,
	[CableType] ntext NULL,
	[CableNoPrefix] ntext NULL,
	[CableNoRange] ntext NULL,
	[ModifiedBy] int NULL,
	[ModifiedOn] datetime NULL,
	[CreatedOn] datetime NULL
);

CREATE TABLE [SignalTypes_tombstones] (
	[ID] uniqueidentifier NOT NULL PRIMARY KEY,
	[DeletedPK] uniqueidentifier NULL,
	[DeletedDate] datetime NULL
);

CREATE TABLE [RevisionNo] (
	[DbRevGUID] uniqueidentifier NOT NULL PRIMARY KEY,
	[PK] int NULL,
	[MajorRev] int NULL,
	[MinorRev] int NULL,
	[Comments] ntext NULL,
	[ModifiedBy] int NULL,
	[ModifiedOn] datetime NULL,
	[CreatedOn] datetime NULL
);

CREATE TABLE [RevisionNo_tombstones] (
	[ID] uniqueidentifier NOT NULL PRIMARY KEY,
	[DeletedPK] uniqueidentifier NULL,
	[DeletedDate] datetime NULL
);
