-- Tables that the repository's own SQL names (Belnelia.Enterprise.Repository), for PostgreSQL.
-- Columns as the code's insert, select and update statements use them; the names are unquoted, so
-- PostgreSQL folds them to lower case as it does the statements' names.
-- Each item collection adds its own pair of tables, named by its CollectionSchema
-- (IdentityTableName, TimespanTableName), with CollectionSchema's fields:
--   identity table: ID int, Name varchar(50), GUID varchar(32), CreatedUserID int, CreatedDateTime timestamp
--   timespan table: fkID int, fkVersionID int, TimeBeg timestamp, TimeEnd timestamp,
--                   LastChangedDateTime timestamp, LastChangedUserID int, Description varchar(255)
--   and the collection's own fields after them.

-- VersionedCollectionLoader.FormatVersionSelection
create table if not exists ATBPCVersionHist (
  fkID int not null,
  MajorVersion int not null,
  MinorVersion int not null,
  ReleaseVersion int not null,
  BranchVersion int not null
);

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
