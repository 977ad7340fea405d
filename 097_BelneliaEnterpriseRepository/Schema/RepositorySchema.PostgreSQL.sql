-- The repository's tables (Belnelia.Enterprise.Repository and the BELRELIO components built on it), for
-- PostgreSQL. The names are unquoted, so PostgreSQL folds them to lower case as it does the statements'.
--
-- First the identity (...Def) and timespan (...Hist) tables of every collection schema the suite
-- builds, with the columns of their field definitions (SqlDbType NVarChar(n) -> varchar(n),
-- Int -> int, TinyInt -> smallint, DateTime -> timestamp, Float -> double precision); then the
-- tables the loaders' and controllers' own SQL names, with the columns of their statements.

-- DbSchemaVersion: the schema versions a component checks before it reads or writes
-- (RepositoryControllerBase.ComponentSchemaVersion).
create table if not exists ATBPCConfigurationParameters (
  Name varchar(255) not null,
  Description varchar(255),
  Value varchar(255),
  LastChangedDateTime timestamp
);
insert into ATBPCConfigurationParameters (Name, Description, Value, LastChangedDateTime) values
  ('SchemaVersion', 'Schema Version', '5.2.0', now()),
  ('ReadOnlySchemaVersion', 'Read Only Schema Version', '5.2.0', now()),
  ('ReadWriteSchemaVersion', 'Read Write Schema Version', '5.2.0', now());

-- AttributeDefinitionCollectionSchema (Belnelia.BELRELIO.Attribute_Implementation)
create table if not exists ATBPCAttributeDef (
  ID int,
  Name varchar(50),
  GUID varchar(32),
  CreatedUserID int,
  CreatedDateTime timestamp
);

-- AttributeDefinitionCollectionSchema (Belnelia.BELRELIO.Attribute_Implementation)
create table if not exists ATBPCAttributeHist (
  fkID int,
  fkVersionID int,
  TimeBeg timestamp,
  TimeEnd timestamp,
  LastChangedDateTime timestamp,
  LastChangedUserID int,
  Description varchar(255),
  fkDisplayNameID int,
  fkClassValuesID int,
  fkAttributeValuesID int,
  fkDataTypeID int,
  ValidationString varchar(200),
  fkQuantityTypeID int,
  fkDefaultUomID int,
  MinValue double precision,
  MaxValue double precision,
  DefaultValue varchar(100),
  ItemComponentID int,
  ItemCollectionID int,
  ClassifierPropertyName varchar(50),
  ClassifierPropertyValue varchar(100),
  fkAttributeApplicCatsID int
);

-- CalculationDefinitionCollectionSchema (Belnelia.BELRELIO.Class_Implementation)
create table if not exists ATBPCCalculationDef (
  ID int,
  Name varchar(50),
  GUID varchar(32),
  CreatedUserID int,
  CreatedDateTime timestamp
);

-- CalculationDefinitionCollectionSchema (Belnelia.BELRELIO.Class_Implementation)
create table if not exists ATBPCCalculationHist (
  fkID int,
  fkVersionID int,
  TimeBeg timestamp,
  TimeEnd timestamp,
  LastChangedDateTime timestamp,
  LastChangedUserID int,
  Description varchar(255),
  fkDisplayNameID int,
  fkClassValuesID int,
  fkCalculationGroupID int,
  fkCalculationEngineID int,
  fkCalculationTypeID smallint,
  ReferencedNamespaces varchar(1000),
  ReferencedAssemblies varchar(1000),
  EngineNodeIdentifier varchar(255),
  Code varchar(3000),
  ComplexCSharpCode smallint,
  ExecutionTimeOut int
);

-- CalculationEngineDefinitionCollectionSchema (Belnelia.BELRELIO.Class_Implementation)
create table if not exists ATBPCCalcEngineDef (
  ID int,
  Name varchar(50),
  GUID varchar(32),
  CreatedUserID int,
  CreatedDateTime timestamp
);

-- CalculationEngineDefinitionCollectionSchema (Belnelia.BELRELIO.Class_Implementation)
create table if not exists ATBPCCalcEngineHist (
  fkID int,
  fkVersionID int,
  TimeBeg timestamp,
  TimeEnd timestamp,
  LastChangedDateTime timestamp,
  LastChangedUserID int,
  Description varchar(255),
  AssemblyName varchar(100),
  ClassName varchar(100)
);

-- ClassDefinitionCollectionSchema (Belnelia.BELRELIO.Class_Implementation)
create table if not exists ATBPCClassDef (
  ID int,
  Name varchar(50),
  GUID varchar(32),
  CreatedUserID int,
  CreatedDateTime timestamp
);

-- ClassDefinitionCollectionSchema (Belnelia.BELRELIO.Class_Implementation)
create table if not exists ATBPCClassHist (
  fkID int,
  fkVersionID int,
  TimeBeg timestamp,
  TimeEnd timestamp,
  LastChangedDateTime timestamp,
  LastChangedUserID int,
  Description varchar(255),
  fkDisplayNameID int,
  fkClassValuesID int,
  fkParentClassID int,
  fkClassApplCategoriesID int,
  fkClassAttributeDefinitionsID int,
  Required smallint,
  ImageName varchar(50),
  ImageOpenName varchar(50)
);

-- ProcessorDefinitionCollectionSchema (Belnelia.BELRELIO.Document_Implementation)
create table if not exists ATBPCDocProcessorDef (
  ID int,
  Name varchar(50),
  GUID varchar(32),
  CreatedUserID int,
  CreatedDateTime timestamp
);

-- ProcessorDefinitionCollectionSchema (Belnelia.BELRELIO.Document_Implementation)
create table if not exists ATBPCDocProcessorHist (
  fkID int,
  fkVersionID int,
  TimeBeg timestamp,
  TimeEnd timestamp,
  LastChangedDateTime timestamp,
  LastChangedUserID int,
  Description varchar(255),
  fkDisplayNameID int,
  fkClassValuesID int,
  ClassName varchar(1000),
  AssemblyName varchar(1000),
  Enabled smallint,
  ProcessorType smallint,
  SubscribeProcessingMode smallint,
  Hosts varchar(1000),
  fkServiceDefsID int,
  ProcessRate int
);

-- ServiceDefinitionCollectionSchema (Belnelia.BELRELIO.Document_Implementation)
create table if not exists ATBPCDocServiceDef (
  ID int,
  Name varchar(50),
  GUID varchar(32),
  CreatedUserID int,
  CreatedDateTime timestamp
);

-- ServiceDefinitionCollectionSchema (Belnelia.BELRELIO.Document_Implementation)
create table if not exists ATBPCDocServiceHist (
  fkID int,
  fkVersionID int,
  TimeBeg timestamp,
  TimeEnd timestamp,
  LastChangedDateTime timestamp,
  LastChangedUserID int,
  Description varchar(255),
  fkDisplayNameID int,
  fkClassValuesID int,
  AdapterServiceName varchar(100),
  SchemaNamespace varchar(100),
  ServiceType smallint,
  SubscribeResponseServiceID int,
  RetentionPolicy smallint,
  RetentionDuration double precision,
  Enabled smallint,
  ApproveChangeLogEntry smallint,
  StorageMode smallint
);

-- DynamicDataSourceDefinitionCollectionSchema (Belnelia.BELRELIO.DynamicData_Implementation)
create table if not exists ATBPCDynamicDataSourceDef (
  ID int,
  Name varchar(50),
  GUID varchar(32),
  CreatedUserID int,
  CreatedDateTime timestamp
);

-- DynamicDataSourceDefinitionCollectionSchema (Belnelia.BELRELIO.DynamicData_Implementation)
create table if not exists ATBPCDynamicDataSourceHist (
  fkID int,
  fkVersionID int,
  TimeBeg timestamp,
  TimeEnd timestamp,
  LastChangedDateTime timestamp,
  LastChangedUserID int,
  Description varchar(255),
  fkDisplayNameID int,
  fkClassValuesID int,
  fkDynamicDataSourceTypeID int,
  fkCommLayersID int
);

-- SqlQueryDefinitionCollectionSchema (Belnelia.BELRELIO.DynamicData_Implementation)
create table if not exists ATBPCSqlQueryDef (
  ID int,
  Name varchar(50),
  GUID varchar(32),
  CreatedUserID int,
  CreatedDateTime timestamp
);

-- SqlQueryDefinitionCollectionSchema (Belnelia.BELRELIO.DynamicData_Implementation)
create table if not exists ATBPCSqlQueryHist (
  fkID int,
  fkVersionID int,
  TimeBeg timestamp,
  TimeEnd timestamp,
  LastChangedDateTime timestamp,
  LastChangedUserID int,
  Description varchar(255),
  fkDisplayNameID int,
  fkClassValuesID int,
  fkTimeBeginColumnID int,
  fkTimeEndColumnID int,
  WhereClause varchar(255),
  OrderBy varchar(255),
  fkTableDefinitionsID int,
  fkParameterDefinitionsID int
);

-- EquipmentTypeCollectionSchema (Belnelia.BELRELIO.Equipment_Implementation)
create table if not exists ATBPCEquipmentTypeDef (
  ID int,
  Name varchar(50),
  GUID varchar(32),
  CreatedUserID int,
  CreatedDateTime timestamp
);

-- EquipmentTypeCollectionSchema (Belnelia.BELRELIO.Equipment_Implementation)
create table if not exists ATBPCEquipmentTypeHist (
  fkID int,
  fkVersionID int,
  TimeBeg timestamp,
  TimeEnd timestamp,
  LastChangedDateTime timestamp,
  LastChangedUserID int,
  Description varchar(255),
  fkDisplayNameID int,
  fkClassValuesID int
);

-- EquipmentDefinitionCollectionSchema (Belnelia.BELRELIO.Equipment_Implementation)
create table if not exists ATBPCEquipmentDef (
  ID int,
  Name varchar(50),
  GUID varchar(32),
  CreatedUserID int,
  CreatedDateTime timestamp
);

-- EquipmentDefinitionCollectionSchema (Belnelia.BELRELIO.Equipment_Implementation)
create table if not exists ATBPCEquipmentHist (
  fkID int,
  fkVersionID int,
  TimeBeg timestamp,
  TimeEnd timestamp,
  LastChangedDateTime timestamp,
  LastChangedUserID int,
  Description varchar(255),
  fkDisplayNameID int,
  fkClassValuesID int,
  fkAttributeValuesID int,
  fkEquipmentTypeID int,
  fkLocationID int
);

-- HierarchyCollectionSchema (Belnelia.BELRELIO.Hierarchy_Implementation)
create table if not exists ATBPCHierarchyDef (
  ID int,
  Name varchar(50),
  GUID varchar(32),
  CreatedUserID int,
  CreatedDateTime timestamp
);

-- HierarchyCollectionSchema (Belnelia.BELRELIO.Hierarchy_Implementation)
create table if not exists ATBPCHierarchyHist (
  fkID int,
  fkVersionID int,
  TimeBeg timestamp,
  TimeEnd timestamp,
  LastChangedDateTime timestamp,
  LastChangedUserID int,
  Description varchar(255),
  fkDisplayNameID int,
  fkClassValuesID int,
  fkAttributeValuesID int,
  IsContextMixed smallint,
  IsSingleInstance smallint,
  fkHierarchyNodeID int,
  fkHierarchyLevelDefID int,
  fkHierarchyNodesID int,
  LimitLevelDepth smallint,
  ChildSortOrder smallint
);

-- HierarchyLevelCollectionSchema (Belnelia.BELRELIO.Hierarchy_Implementation)
create table if not exists ATBPCHierarchyLevelDef (
  ID int,
  Name varchar(50),
  GUID varchar(32),
  CreatedUserID int,
  CreatedDateTime timestamp
);

-- HierarchyLevelCollectionSchema (Belnelia.BELRELIO.Hierarchy_Implementation)
create table if not exists ATBPCHierarchyLevelHist (
  fkID int,
  fkVersionID int,
  TimeBeg timestamp,
  TimeEnd timestamp,
  LastChangedDateTime timestamp,
  LastChangedUserID int,
  Description varchar(255),
  fkDisplayNameID int,
  fkClassValuesID int,
  fkAttributeValuesID int,
  IsComplexLevel smallint,
  ImageName varchar(50),
  fkLevelParentID int,
  fkContentTypeID int,
  ImageOpenName varchar(50)
);

-- VersionedCollectionLoader.FormatVersionSelection
create table if not exists ATBPCVersionHist (
  fkID int not null,
  MajorVersion int not null,
  MinorVersion int not null,
  ReleaseVersion int not null,
  BranchVersion int not null
);
-- The version a new database's items are written under (fkVersionID 0): version 0.0.0, branch 0.
insert into ATBPCVersionHist (fkID, MajorVersion, MinorVersion, ReleaseVersion, BranchVersion) values (0, 0, 0, 0, 0);

-- RdbmsUpdateController.UpdateDocMissingIdentifiers
create table if not exists ATBPCDocMissingIdentifiers (
  Identifier varchar(255) not null
);

-- RdbmsUpdateController.UpdateChangeLog
create table if not exists ATBPCChangeLog (
  ID int primary key,
  ComponentID int,
  CollectionID int,
  InstanceID int,
  TimeLastChanged timestamp,
  UserIDLastChanged int,
  fkVersionID int,
  DocumentKey varchar(255),
  Operation int,
  State int,
  OperationUpdatedAt timestamp,
  OperationUpdatedBy int,
  EndStateTime timestamp,
  ApplicationName varchar(255),
  MachineName varchar(255),
  UserSuppliedAppName varchar(255),
  UserSuppliedMachineName varchar(255),
  UserSuppliedUserName varchar(255),
  UserSuppliedComment text,
  SignatureTokenXml text
);

-- RdbmsUpdateController.GenerateAuditTrail
create table if not exists ATBPCAuditTrail (
  fkChangeLogID int,
  TimeBeg timestamp,
  TimeEnd timestamp,
  Changes text,
  State int,
  TimeLastProcessed timestamp
);

-- DisplayedItemCollectionLoader
create table if not exists ATBPCDisplayNames (
  ID int not null,
  fkLocaleID int,
  fkBusinessProcessID int,
  Name varchar(255),
  Description varchar(255)
);

-- UniqueIdentityGenerator
create table if not exists ATBPCIDMaster (
  SequenceName varchar(255) not null,
  SequenceID int,
  LastID int
);

-- CalculationDefinitionCollectionLoader
create table if not exists ATBPCCalculationParameterDef (
  ID int not null,
  Name varchar(255),
  GUID varchar(32),
  Description varchar(255),
  fkCalculationDefinitionID int,
  fkDataTypeID int,
  fkModeID int,
  fkDynamicDataBindingModeID int,
  ParameterIndex int,
  DefaultValue text,
  CanOverride smallint,
  ReflectedProperty text,
  ValidValues text
);

-- ClassDefinitionCollectionLoader
create table if not exists ATBPCClassApplCategoriesID (
  ID int not null,
  fkClassDefinitionID int
);

create table if not exists ATBPCClassApplCategories (
  fkClassApplCategoriesID int not null,
  ComponentID int,
  CollectionID int,
  ClassifierPropertyName varchar(255),
  ClassifierPropertyValue varchar(255)
);

create table if not exists ATBPCClassAttributeDef (
  ID int not null,
  Name varchar(255),
  GUID varchar(32),
  UniqueID int,
  fkClassAttributeDefinitionsID int,
  fkClassDefinitionID int,
  fkReferencedClassID int,
  fkEmbeddedParentID int,
  fkDataTypeID int,
  fkQuantityTypeID int,
  fkDefaultUomID int,
  Description varchar(255),
  DefaultValue text,
  MinimumValue double precision,
  MaximumValue double precision,
  ReadOnly smallint,
  Required smallint,
  IsArray smallint,
  ItemComponentID int,
  ItemCollectionID int,
  ClassifierPropertyName varchar(255),
  ClassifierPropertyValue varchar(255),
  ImageName varchar(255),
  ImageOpenName varchar(255),
  Attributes text,
  SortIndex int
);

create table if not exists ATBPCClassAttributeMap (
  fkClassAttributeDefinitionsID int not null,
  fkParentID int,
  fkClassDefinitionID int,
  fkClassAttributeID int,
  fkEmbeddedClassID int,
  fkDataTypeID int,
  UniqueID int
);

-- ClassedCollectionLoader: the class values of classed items
create table if not exists ATBPCClassValues (
  ID int not null,
  fkIdentityID int,
  ComponentID int,
  CollectionID int
);

create table if not exists ATBPCClassValueString (
  fkClassValuesID int not null,
  fkClassDefinitionID int,
  fkClassAttributeValueUniqueID int,
  ClassValueIndex int,
  ParentHashCode int,
  fkDataTypeID int,
  ClassValue text
);

create table if not exists ATBPCClassValueInteger (
  fkClassValuesID int not null,
  fkClassDefinitionID int,
  fkClassAttributeValueUniqueID int,
  ClassValueIndex int,
  ParentHashCode int,
  fkDataTypeID int,
  ClassValue int
);

create table if not exists ATBPCClassValueDouble (
  fkClassValuesID int not null,
  fkClassDefinitionID int,
  fkClassAttributeValueUniqueID int,
  ClassValueIndex int,
  ParentHashCode int,
  ClassValue double precision,
  fkUomID int
);

create table if not exists ATBPCClassValueIdentifier (
  fkClassValuesID int not null,
  fkClassDefinitionID int,
  fkClassAttributeValueUniqueID int,
  ClassValueIndex int,
  ParentHashCode int,
  ValueComponentID int,
  ValueCollectionID int,
  ValueInstanceID int
);

create table if not exists ATBPCClassValueDateTime (
  fkClassValuesID int not null,
  fkClassDefinitionID int,
  fkClassAttributeValueUniqueID int,
  ClassValueIndex int,
  ParentHashCode int,
  ClassValue timestamp
);

create table if not exists ATBPCClassValueDynamicData (
  fkClassValuesID int not null,
  fkClassDefinitionID int,
  fkClassAttributeValueUniqueID int,
  ClassValueIndex int,
  ParentHashCode int,
  fkDataTypeID int,
  fkDynamicDataSourceID int,
  ClassValue text
);

create table if not exists ATBPCClassValueNull (
  fkClassValuesID int not null,
  fkClassDefinitionID int,
  SortIndex int
);

-- AttributedCollectionLoader: the attribute values of attributed items
create table if not exists ATBPCAttributeValues (
  ID int not null,
  fkIdentityID int,
  ComponentID int,
  CollectionID int
);

create table if not exists ATBPCAttributeValueString (
  fkAttributeDefID int,
  fkAttributeValuesID int not null,
  AttributeValue text
);

create table if not exists ATBPCAttributeValueInteger (
  fkAttributeDefID int,
  fkAttributeValuesID int not null,
  AttributeValue int
);

create table if not exists ATBPCAttributeValueDouble (
  fkAttributeDefID int,
  fkAttributeValuesID int not null,
  AttributeValue double precision,
  fkUomID int
);

create table if not exists ATBPCAttributeValueInstance (
  fkAttributeDefID int,
  fkAttributeValuesID int not null,
  ValueComponentID int,
  ValueCollectionID int,
  ValueInstanceID int
);

create table if not exists ATBPCAttributeValueURI (
  fkAttributeDefID int,
  fkAttributeValuesID int not null,
  AttributeValue text
);

-- AttributeDefinitionCollectionLoader
create table if not exists ATBPCAttributeApplicCatsID (
  ID int not null,
  fkAttributeID int
);

create table if not exists ATBPCAttributeApplicCat (
  fkAttributeApplicCatsID int not null,
  ItemComponentID int,
  ItemCollectionID int,
  ClassifierPropertyName varchar(255),
  ClassifierPropertyValue varchar(255)
);

-- HierarchyCollectionLoader
create table if not exists ATBPCHierarchyNodes (
  ID int not null,
  fkHierarchyID int
);

create table if not exists ATBPCHierarchyNode (
  fkHierarchyNodesID int not null,
  ID int not null,
  Name varchar(255),
  GUID varchar(32),
  fkParentNodeID int,
  fkHierarchyLevelID int,
  ComponentID int,
  CollectionID int,
  InstanceID int,
  NodeType int,
  ImageName varchar(255),
  fkReferencedNodeID int,
  QueryDefinition text,
  fkBaseClassDefinitionID int,
  ImageOpenName varchar(255),
  ToolTipURL varchar(255),
  Attributes text,
  SortIndex int
);

create table if not exists ATBPCHierarchyNodeCompType (
  fkID int not null,
  ComponentID int,
  CollectionID int
);

-- HierarchyLevelCollectionLoader
create table if not exists ATBPCHierarchyLevelParent (
  ID int not null,
  fkParentID int
);

create table if not exists ATBPCHierarchyLevelContType (
  ID int not null,
  ComponentID int,
  CollectionID int,
  ClassifierPropertyName varchar(255),
  ClassifierPropertyValue varchar(255)
);

-- The tables the workspace admin's ODM views read (060's view definitions, AtBelrelio* and the
-- ATBPC* ones no collection above declares), with the columns the views name: IDs, versions and
-- states int, times timestamp, values by their table's type, the rest varchar(255).

create table if not exists AtBelrelioVersionHist (
  fkVersionID int,
  TimeBeg timestamp,
  TimeEnd timestamp,
  LastChangedDateTime timestamp,
  LastChangedUserID int,
  Description varchar(255),
  fkDisplayNameID int,
  fkClassValuesID int,
  Status int,
  Approved int,
  MajorVersion int,
  MinorVersion int,
  ReleaseVersion int,
  BranchVersion int,
  fkID int,
  fkParentVersionID int
);

create table if not exists AtBelrelioVersionDef (
  ID int,
  Name varchar(255),
  GUID varchar(32),
  CreatedDateTime timestamp,
  CreatedUserID int
);

create table if not exists AtBelrelioUserDefinitions (
  UserName varchar(255),
  UserDomain varchar(255),
  ID int
);

create table if not exists AtBelrelioPriceValue (
  PriceValueID int,
  CreatedTime timestamp,
  CreatedUserID int,
  ModifiedTime timestamp,
  ModifiedUserID int,
  TimeValid timestamp,
  TimeExpired timestamp,
  ValueRaw varchar(255),
  ValueCorrected varchar(255),
  fkQualityTypeID int
);

create table if not exists AtBelrelioQualityTypeDef (
  Name varchar(255),
  ID int
);

create table if not exists AtBELRELIOLocaleDef (
  Name varchar(255),
  ID int,
  GUID varchar(32),
  CreatedDateTime timestamp,
  CreatedUserID int
);

create table if not exists AtBELRELIOBusinessProcessDef (
  Name varchar(255),
  ID int
);

create table if not exists AtBELRELIOHierarchyNode (
  ID int,
  Name varchar(255),
  GUID varchar(32),
  fkHierarchyNodesID int,
  fkParentNodeID int,
  fkHierarchyLevelID int,
  NodeType int,
  fkReferencedNodeID int,
  fkBaseClassDefinitionID int,
  ComponentID int,
  CollectionID int,
  InstanceID int,
  SortIndex int,
  QueryDefinition varchar(255),
  ToolTipURL varchar(255),
  Attributes varchar(255),
  ImageName varchar(255),
  ImageOpenName varchar(255)
);

create table if not exists AtBelrelioPropertyDef (
  Name varchar(255),
  ID int,
  GUID varchar(32),
  CreatedDateTime timestamp,
  CreatedUserID int
);

create table if not exists AtBelrelioPropertyValueString (
  fkPropertyValuesID int,
  fkPropertyDefID int,
  PropertyValue varchar(255),
  fkUomID int,
  MinValue double precision,
  MaxValue double precision
);

create table if not exists AtBelrelioPropertyValueInteger (
  fkPropertyValuesID int,
  fkPropertyDefID int,
  PropertyValue int,
  fkUomID int,
  MinValue double precision,
  MaxValue double precision
);

create table if not exists AtBelrelioUomDef (
  Name varchar(255),
  ID int,
  GUID varchar(32),
  CreatedDateTime timestamp,
  CreatedUserID int
);

create table if not exists AtBelrelioPropertyValueDouble (
  fkPropertyValuesID int,
  fkPropertyDefID int,
  PropertyValue double precision,
  fkUomID int,
  MinValue double precision,
  MaxValue double precision
);

create table if not exists AtBelrelioQuantityTypeDef (
  ID int,
  Name varchar(255),
  GUID varchar(32),
  CreatedDateTime timestamp,
  CreatedUserID int
);

create table if not exists AtBelrelioQuantityTypeHist (
  fkVersionID int,
  TimeBeg timestamp,
  TimeEnd timestamp,
  LastChangedDateTime timestamp,
  LastChangedUserID int,
  Description varchar(255),
  fkDisplayNameID int,
  fkPureQuantityTypeID int,
  fkBaseUOMID int,
  fkDefaultUOMID int,
  fkUOMRefID int,
  BasedOnFormula int,
  Formula varchar(255),
  FundamentalDimensions varchar(255),
  fkID int
);

create table if not exists ATBPCQuantityTypeHist (
  fkVersionID int,
  fkID int
);

create table if not exists AtBelrelioUomHist (
  fkVersionID int,
  TimeBeg timestamp,
  TimeEnd timestamp,
  LastChangedDateTime timestamp,
  LastChangedUserID int,
  Description varchar(255),
  fkQuantityTypeID int,
  UNStandard20Name varchar(255),
  Factor double precision,
  "offset" double precision,
  ConversionType int,
  fkID int
);

create table if not exists ATBPCUOMHist (
  fkVersionID int,
  fkID int
);

create table if not exists AtBelrelioClassDef (
  ID int,
  Name varchar(255),
  GUID varchar(32),
  CreatedDateTime timestamp,
  CreatedUserID int
);

create table if not exists AtBelrelioClassHist (
  fkVersionID int,
  TimeBeg timestamp,
  TimeEnd timestamp,
  LastChangedDateTime timestamp,
  LastChangedUserID int,
  Description varchar(255),
  fkDisplayNameID int,
  fkClassValuesID int,
  Required int,
  ImageName varchar(255),
  ImageOpenName varchar(255),
  fkClassAttributeDefinitionsID int,
  fkID int,
  fkClassApplCategoriesID int
);

create table if not exists AtBelrelioClassAttributeDef (
  ID int,
  Name varchar(255),
  GUID varchar(32),
  Description varchar(255),
  fkReferencedClassID int,
  fkEmbeddedParentID int,
  fkDataTypeID int,
  fkQuantityTypeID int,
  fkDefaultUomID int,
  DefaultValue varchar(255),
  MinimumValue double precision,
  MaximumValue double precision,
  ReadOnly int,
  Required int,
  IsArray int,
  ItemComponentID int,
  ItemCollectionID int,
  ClassifierPropertyName varchar(255),
  ClassifierPropertyValue varchar(255),
  Attributes varchar(255),
  ImageName varchar(255),
  ImageOpenName varchar(255),
  SortIndex int,
  fkClassAttributeDefinitionsID int
);

create table if not exists AtBelrelioDataType (
  Name varchar(255),
  ID int
);

create table if not exists AtBelrelioClassApplCategories (
  ComponentID int,
  CollectionID int,
  ClassifierPropertyName varchar(255),
  ClassifierPropertyValue varchar(255),
  fkClassApplCategoriesID int
);

create table if not exists ATBPCPriceCommodityDef (
  ID int,
  Name varchar(255),
  GUID varchar(32),
  CreatedDateTime timestamp,
  CreatedUserID int
);

create table if not exists ATBPCPriceCommodityHist (
  fkVersionID int,
  TimeBeg timestamp,
  TimeEnd timestamp,
  LastChangedDateTime timestamp,
  LastChangedUserID int,
  Description varchar(255),
  fkDisplayNameID int,
  fkClassValuesID int,
  fkPriceEquationID int,
  fkQuantityTypeID int,
  fkUomID int,
  fkInputTypeID int,
  fkPriceTypeID int,
  LimitLow varchar(255),
  LimitHigh varchar(255),
  fkLocationID int,
  fkExternalSourceID int,
  fkTemporalTypeID int,
  fkMarketTypeID int,
  fkDeliveryTypeID int,
  fkRangeID int,
  fkCommodityTypeID int,
  fkCommodityID int,
  fkCalculationTypeID int,
  fkID int
);

create table if not exists AtBelrelioPriceEquationDef (
  Name varchar(255),
  ID int,
  GUID varchar(32),
  CreatedDateTime timestamp,
  CreatedUserID int
);

create table if not exists AtBelrelioInputTypeDef (
  Name varchar(255),
  ID int
);

create table if not exists AtBelrelioPriceTypeDef (
  Name varchar(255),
  ID int
);

create table if not exists AtBelrelioLocationDef (
  Name varchar(255),
  ID int,
  GUID varchar(32),
  CreatedDateTime timestamp,
  CreatedUserID int
);

create table if not exists AtBelrelioExternalSourceDef (
  Name varchar(255),
  ID int
);

create table if not exists AtBelrelioTemporalTypeDef (
  Name varchar(255),
  ID int
);

create table if not exists AtBelrelioMarketTypeDef (
  Name varchar(255),
  ID int
);

create table if not exists AtBelrelioDeliveryDef (
  Name varchar(255),
  ID int
);

create table if not exists AtBelrelioRangeDef (
  Name varchar(255),
  ID int
);

create table if not exists AtBelrelioCommodityTypeDef (
  Name varchar(255),
  ID int
);

create table if not exists AtBelrelioMaterialDef (
  Name varchar(255),
  ID int,
  GUID varchar(32),
  CreatedDateTime timestamp,
  CreatedUserID int
);

create table if not exists AtBelrelioCalculationTypeDef (
  Name varchar(255),
  ID int
);

create table if not exists AtBelrelioUomRef (
  fkUOMID int,
  fkUOMRefID int
);

create table if not exists AtBelrelioDomainNamespaceTypeDef (
  ID int,
  Name varchar(255),
  GUID varchar(32),
  CreatedDateTime timestamp,
  CreatedUserID int
);

create table if not exists AtBelrelioDomainNamespaceTypeHist (
  fkVersionID int,
  TimeBeg timestamp,
  TimeEnd timestamp,
  LastChangedDateTime timestamp,
  LastChangedUserID int,
  Description varchar(255),
  fkDisplayNameID int,
  fkClassValuesID int,
  MaximumAliasNameLength double precision,
  AppConnectorAssembly varchar(255),
  AppConnectorClass varchar(255),
  RestrictedCharacters varchar(255),
  fkID int
);

create table if not exists ATBPCDomainNamespaceTypeHist (
  fkVersionID int,
  fkID int
);

create table if not exists AtBelrelioDomainNamespaceDef (
  ID int,
  Name varchar(255),
  GUID varchar(32),
  CreatedDateTime timestamp,
  CreatedUserID int
);

create table if not exists AtBelrelioDomainNamespaceHist (
  fkVersionID int,
  TimeBeg timestamp,
  TimeEnd timestamp,
  LastChangedDateTime timestamp,
  LastChangedUserID int,
  Description varchar(255),
  fkDisplayNameID int,
  fkClassValuesID int,
  fkDomainNamespaceTypeID int,
  AllowManyToOne int,
  AllowImplicitAliasing int,
  NameTranslationRegex varchar(255),
  NameTranslationFormat varchar(255),
  AppConnectorConnectionString varchar(255),
  NameTranslationConfig varchar(255),
  fkID int
);

create table if not exists ATBPCDomainNamespaceHist (
  fkVersionID int,
  fkID int
);

create table if not exists AtBelrelioEquipmentTypeDef (
  ID int,
  Name varchar(255),
  GUID varchar(32),
  CreatedDateTime timestamp,
  CreatedUserID int
);

create table if not exists AtBelrelioEquipmentTypeHist (
  fkVersionID int,
  TimeBeg timestamp,
  TimeEnd timestamp,
  LastChangedDateTime timestamp,
  LastChangedUserID int,
  Description varchar(255),
  fkDisplayNameID int,
  fkClassValuesID int,
  fkID int
);

create table if not exists AtBelrelioEquipmentDef (
  ID int,
  Name varchar(255),
  GUID varchar(32),
  CreatedDateTime timestamp,
  CreatedUserID int
);

create table if not exists AtBelrelioEquipmentHist (
  fkVersionID int,
  TimeBeg timestamp,
  TimeEnd timestamp,
  LastChangedDateTime timestamp,
  LastChangedUserID int,
  Description varchar(255),
  fkDisplayNameID int,
  fkClassValuesID int,
  fkEquipmentTypeID int,
  fkLocationID int,
  fkID int
);

create table if not exists AtBelrelioGenericItemTypeDef (
  ID int,
  Name varchar(255),
  GUID varchar(32),
  CreatedDateTime timestamp,
  CreatedUserID int
);

create table if not exists AtBelrelioGenericItemTypeHist (
  fkVersionID int,
  TimeBeg timestamp,
  TimeEnd timestamp,
  LastChangedDateTime timestamp,
  LastChangedUserID int,
  Description varchar(255),
  fkDisplayNameID int,
  fkClassValuesID int,
  fkBaseTypeID int,
  fkID int
);

create table if not exists ATBPCGenericItemTypeHist (
  fkVersionID int,
  fkID int
);

create table if not exists AtBelrelioGenericItemDef (
  ID int,
  Name varchar(255),
  GUID varchar(32),
  CreatedDateTime timestamp,
  CreatedUserID int
);

create table if not exists AtBelrelioGenericItemHist (
  fkVersionID int,
  TimeBeg timestamp,
  TimeEnd timestamp,
  LastChangedDateTime timestamp,
  LastChangedUserID int,
  Description varchar(255),
  fkDisplayNameID int,
  fkClassValuesID int,
  fkGenericItemTypeID int,
  fkID int
);

create table if not exists ATBPCGenericItemHist (
  fkVersionID int,
  fkID int
);

create table if not exists AtBelrelioGlobalDataDef (
  ID int,
  Name varchar(255),
  GUID varchar(32),
  CreatedDateTime timestamp,
  CreatedUserID int
);

create table if not exists AtBelrelioGlobalDataHist (
  fkVersionID int,
  TimeBeg timestamp,
  TimeEnd timestamp,
  LastChangedDateTime timestamp,
  LastChangedUserID int,
  Description varchar(255),
  fkID int
);

create table if not exists ATBPCGlobalDataHist (
  fkVersionID int,
  fkID int
);

create table if not exists AtBelrelioHierarchyLevelDef (
  ID int,
  Name varchar(255),
  GUID varchar(32),
  CreatedDateTime timestamp,
  CreatedUserID int
);

create table if not exists AtBelrelioHierarchyLevelHist (
  fkVersionID int,
  TimeBeg timestamp,
  TimeEnd timestamp,
  LastChangedDateTime timestamp,
  LastChangedUserID int,
  Description varchar(255),
  fkDisplayNameID int,
  fkClassValuesID int,
  fkLevelParentID int,
  IsComplexLevel int,
  ImageName varchar(255),
  ImageOpenName varchar(255),
  fkID int,
  fkContentTypeID int
);

create table if not exists AtBelrelioHierarchyDef (
  ID int,
  Name varchar(255),
  GUID varchar(32),
  CreatedDateTime timestamp,
  CreatedUserID int
);

create table if not exists AtBelrelioHierarchyHist (
  fkVersionID int,
  TimeBeg timestamp,
  TimeEnd timestamp,
  LastChangedDateTime timestamp,
  LastChangedUserID int,
  Description varchar(255),
  fkDisplayNameID int,
  fkClassValuesID int,
  IsContextMixed int,
  IsSingleInstance int,
  LimitLevelDepth int,
  fkHierarchyNodeID int,
  fkHierarchyLevelDefID int,
  fkHierarchyNodesID int,
  fkID int
);

create table if not exists AtBelrelioLocaleHist (
  fkVersionID int,
  TimeBeg timestamp,
  TimeEnd timestamp,
  LastChangedDateTime timestamp,
  LastChangedUserID int,
  Description varchar(255),
  fkDisplayNameID int,
  fkClassValuesID int,
  fkID int
);

create table if not exists ATBPCLocaleHist (
  fkVersionID int,
  fkID int
);

create table if not exists AtBelrelioLocationTypeDef (
  ID int,
  Name varchar(255),
  GUID varchar(32),
  CreatedDateTime timestamp,
  CreatedUserID int
);

create table if not exists AtBelrelioLocationTypeHist (
  fkVersionID int,
  TimeBeg timestamp,
  TimeEnd timestamp,
  LastChangedDateTime timestamp,
  LastChangedUserID int,
  Description varchar(255),
  fkDisplayNameID int,
  fkClassValuesID int,
  fkID int
);

create table if not exists ATBPCLocationTypeHist (
  fkVersionID int,
  fkID int
);

create table if not exists AtBelrelioLocationHist (
  fkVersionID int,
  TimeBeg timestamp,
  TimeEnd timestamp,
  LastChangedDateTime timestamp,
  LastChangedUserID int,
  Description varchar(255),
  fkDisplayNameID int,
  fkClassValuesID int,
  fkLocationTypeID int,
  fkID int
);

create table if not exists ATBPCLocationHist (
  fkVersionID int,
  fkID int
);

create table if not exists AtBelrelioMaterialLotDef (
  ID int,
  Name varchar(255),
  GUID varchar(32),
  CreatedDateTime timestamp,
  CreatedUserID int
);

create table if not exists AtBelrelioMaterialLotHist (
  fkVersionID int,
  TimeBeg timestamp,
  TimeEnd timestamp,
  LastChangedDateTime timestamp,
  LastChangedUserID int,
  Description varchar(255),
  fkDisplayNameID int,
  fkClassValuesID int,
  fkPropertyValuesID int,
  ChangeCount varchar(255),
  ActualQuantity varchar(255),
  fkStatusID int,
  fkUnitOfMeasureID int,
  fkLocationEquipmentID int,
  fkMaterialID int,
  fkID int
);

create table if not exists AtBelrelioMaterialLotStatusDef (
  Name varchar(255),
  ID int
);

create table if not exists ATBPCMaterialLotHist (
  fkVersionID int,
  fkID int
);

create table if not exists AtBelrelioMaterialSubLotDef (
  ID int,
  Name varchar(255),
  GUID varchar(32),
  CreatedDateTime timestamp,
  CreatedUserID int
);

create table if not exists AtBelrelioMaterialSubLotHist (
  fkVersionID int,
  TimeBeg timestamp,
  TimeEnd timestamp,
  LastChangedDateTime timestamp,
  LastChangedUserID int,
  Description varchar(255),
  fkDisplayNameID int,
  fkClassValuesID int,
  fkPropertyValuesID int,
  ChangeCount varchar(255),
  ActualQuantity varchar(255),
  fkStatusID int,
  fkUnitOfMeasureID int,
  fkLocationEquipmentID int,
  fkMaterialLotID int,
  fkParentSubLotID int,
  fkID int
);

create table if not exists ATBPCMaterialSubLotHist (
  fkVersionID int,
  fkID int
);

create table if not exists AtBelrelioMaterialTypeDef (
  ID int,
  Name varchar(255),
  GUID varchar(32),
  CreatedDateTime timestamp,
  CreatedUserID int
);

create table if not exists AtBelrelioMaterialTypeHist (
  fkVersionID int,
  TimeBeg timestamp,
  TimeEnd timestamp,
  LastChangedDateTime timestamp,
  LastChangedUserID int,
  Description varchar(255),
  fkDisplayNameID int,
  fkClassValuesID int,
  fkID int
);

create table if not exists ATBPCMaterialTypeHist (
  fkVersionID int,
  fkID int
);

create table if not exists AtBelrelioMaterialHist (
  fkVersionID int,
  TimeBeg timestamp,
  TimeEnd timestamp,
  LastChangedDateTime timestamp,
  LastChangedUserID int,
  Description varchar(255),
  fkDisplayNameID int,
  fkClassValuesID int,
  fkPropertyValuesID int,
  fkMaterialTypeID int,
  fkID int
);

create table if not exists ATBPCMaterialHist (
  fkVersionID int,
  fkID int
);

create table if not exists AtBelrelioPersonnelDef (
  ID int,
  Name varchar(255),
  GUID varchar(32),
  CreatedDateTime timestamp,
  CreatedUserID int
);

create table if not exists AtBelrelioPersonnelHist (
  fkVersionID int,
  TimeBeg timestamp,
  TimeEnd timestamp,
  LastChangedDateTime timestamp,
  LastChangedUserID int,
  Description varchar(255),
  fkDisplayNameID int,
  fkClassValuesID int,
  FirstName varchar(255),
  MiddleName varchar(255),
  LastName varchar(255),
  DomainName varchar(255),
  DomainUserName varchar(255),
  fkID int
);

create table if not exists ATBPCPersonnelHist (
  fkVersionID int,
  fkID int
);

create table if not exists AtBelrelioPortfolioBenchDef (
  ID int,
  Name varchar(255),
  GUID varchar(32),
  CreatedDateTime timestamp,
  CreatedUserID int
);

create table if not exists AtBelrelioPortfolioBenchHist (
  fkVersionID int,
  TimeBeg timestamp,
  TimeEnd timestamp,
  LastChangedDateTime timestamp,
  LastChangedUserID int,
  Description varchar(255),
  fkDisplayNameID int,
  fkClassValuesID int,
  fkID int
);

create table if not exists ATBPCPortfolioBenchHist (
  fkVersionID int,
  fkID int
);

create table if not exists AtBelrelioPortfolioBookDef (
  ID int,
  Name varchar(255),
  GUID varchar(32),
  CreatedDateTime timestamp,
  CreatedUserID int
);

create table if not exists AtBelrelioPortfolioBookHist (
  fkVersionID int,
  TimeBeg timestamp,
  TimeEnd timestamp,
  LastChangedDateTime timestamp,
  LastChangedUserID int,
  Description varchar(255),
  fkDisplayNameID int,
  fkClassValuesID int,
  fkID int
);

create table if not exists ATBPCPortfolioBookHist (
  fkVersionID int,
  fkID int
);

create table if not exists AtBelrelioPortfolioChainDef (
  ID int,
  Name varchar(255),
  GUID varchar(32),
  CreatedDateTime timestamp,
  CreatedUserID int
);

create table if not exists AtBelrelioPortfolioChainHist (
  fkVersionID int,
  TimeBeg timestamp,
  TimeEnd timestamp,
  LastChangedDateTime timestamp,
  LastChangedUserID int,
  Description varchar(255),
  fkDisplayNameID int,
  fkClassValuesID int,
  fkID int
);

create table if not exists ATBPCPortfolioChainHist (
  fkVersionID int,
  fkID int
);

create table if not exists AtBelrelioPriceEquationHist (
  fkVersionID int,
  TimeBeg timestamp,
  TimeEnd timestamp,
  LastChangedDateTime timestamp,
  LastChangedUserID int,
  Description varchar(255),
  fkDisplayNameID int,
  fkClassValuesID int,
  Formula varchar(255),
  fkID int
);

create table if not exists ATBPCPriceEquationHist (
  fkVersionID int,
  fkID int
);

create table if not exists AtBelrelioPropertyHist (
  fkVersionID int,
  TimeBeg timestamp,
  TimeEnd timestamp,
  LastChangedDateTime timestamp,
  LastChangedUserID int,
  Description varchar(255),
  fkDisplayNameID int,
  fkClassValuesID int,
  fkPropertyTypeID int,
  fkDataTypeID int,
  ValidationString varchar(255),
  fkQuantityTypeID int,
  fkDefaultUomID int,
  MinValue double precision,
  MaxValue double precision,
  DefaultValue varchar(255),
  fkID int
);

create table if not exists ATBPCPropertyHist (
  fkVersionID int,
  fkID int
);

create table if not exists ATBPCUserDefinitions (
  ID int,
  GUID varchar(32),
  UserName varchar(255),
  UserDomain varchar(255),
  CreatedDateTime timestamp
);
