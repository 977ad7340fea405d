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
