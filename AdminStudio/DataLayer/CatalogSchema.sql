-- Application catalog schema for SQLite: the tables that the code reaches only by raw SQL, and the stored
-- procedures as parameterised SELECTs (parameters @p0, @p1 ...) in XPStoredProcedure, run by GetObjectsFromSproc.
-- The tables of the persistent classes are made by XPO when first used.
CREATE TABLE IF NOT EXISTS wftblTools (ToolID INTEGER PRIMARY KEY, ExeLocation TEXT, ToolName TEXT);
CREATE TABLE IF NOT EXISTS cstblGroupPackages (MemberGroupCode INTEGER, ParentGroupCode INTEGER, DeploymentSystemConnection TEXT);
CREATE TABLE IF NOT EXISTS cstblGroupPatches (MemberGroupCode INTEGER, ParentGroupCode INTEGER, DeploymentSystemConnection TEXT);
CREATE TABLE IF NOT EXISTS cstblPESummary (RowId INTEGER PRIMARY KEY AUTOINCREMENT, PkgRowId_ INTEGER, Has16BitFile BIT, Has32BitFile BIT,
    Has64BitFile BIT, HasDriver BIT, UsesDotNET BIT, HasTSAwareFile BIT, HasSelfRegisteringFile BIT, Deleted BIT NOT NULL DEFAULT 0);
CREATE TABLE IF NOT EXISTS cstblPEApplicationData (PkgRowID_ INTEGER, [Sequence] INTEGER, EntityKey TEXT, EntityValue TEXT);
CREATE TABLE IF NOT EXISTS cstblPEDriverData (PkgRowID_ INTEGER, [Sequence] INTEGER, EntityKey TEXT, EntityValue TEXT);
CREATE TABLE IF NOT EXISTS cstblPEDllData (PkgRowID_ INTEGER, [Sequence] INTEGER, EntityKey TEXT, EntityValue TEXT);
CREATE TABLE IF NOT EXISTS AppxPackageDependencies (PkgRowID_ INTEGER, Name TEXT, MinVersion TEXT, Publisher TEXT);
CREATE TABLE IF NOT EXISTS Dependency_D66C6D178DD549419D129CED61BA4C9E (PackageId INTEGER, ApplicationId INTEGER, DependentPackageId INTEGER, Active BIT);
CREATE TABLE IF NOT EXISTS XPStoredProcedure (Name TEXT PRIMARY KEY, [Sql] TEXT NOT NULL);
