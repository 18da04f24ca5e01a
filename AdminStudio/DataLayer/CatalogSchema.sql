-- Application catalog schema for SQLite: the tables that the code reaches only by raw SQL, and the stored
-- procedures as parameterised SELECTs (parameters @p0, @p1 ...) in XPStoredProcedure, run by GetObjectsFromSproc.
-- The tables of the persistent classes are made by XPO when first used; those the stored procedures read are
-- created here with the columns they read (XPO adds the others).
CREATE TABLE IF NOT EXISTS wftblTools (ToolID INTEGER PRIMARY KEY, ExeLocation TEXT, ToolName TEXT);
CREATE TABLE IF NOT EXISTS cstblGroups (GroupCode INTEGER PRIMARY KEY, GroupName TEXT);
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
CREATE TABLE IF NOT EXISTS ASCMApplication (Oid INTEGER PRIMARY KEY AUTOINCREMENT, ObjectType TEXT, GroupID INTEGER);
CREATE TABLE IF NOT EXISTS ASCMPackageType (Oid INTEGER PRIMARY KEY AUTOINCREMENT, ObjectType TEXT, FileExtension TEXT);
CREATE TABLE IF NOT EXISTS ASCMPackage (RowID INTEGER PRIMARY KEY AUTOINCREMENT, ObjectType TEXT, FileName TEXT, ProductName TEXT,
    DisplayedProductName TEXT, Flags INTEGER, PkgType INTEGER);
CREATE TABLE IF NOT EXISTS ASCMDeploymentType (Oid INTEGER PRIMARY KEY AUTOINCREMENT, ObjectType TEXT, Application INTEGER, Package INTEGER);
CREATE TABLE IF NOT EXISTS ASCMFeature (Oid INTEGER PRIMARY KEY AUTOINCREMENT, ObjectType TEXT, EnterprisePolicy INTEGER);
-- The catalog tree: the groups (folders and applications) under their parents, and the packages of the deployment
-- types under their applications (MemberGroupId of a package is minus its RowID, so that it is no group's id).
INSERT OR REPLACE INTO XPStoredProcedure (Name, [Sql]) VALUES ('ASGetAppPackageGroupTree',
    'SELECT g.GroupCode AS MemberGroupId, e.ParentGroupCode AS ParentId, g.GroupName AS Name, EXISTS (SELECT 1 FROM ASCMApplication a WHERE a.GroupID = g.GroupCode) AS IsApplication, 0 AS PackageId, 0 AS PkgType, NULL AS PackagePath FROM cstblGroups g JOIN cstblGroupPackages e ON e.MemberGroupCode = g.GroupCode UNION ALL SELECT DISTINCT -p.RowID, a.GroupID, IFNULL(p.DisplayedProductName, p.ProductName), 0, p.RowID, p.Flags, p.FileName FROM ASCMDeploymentType d JOIN ASCMApplication a ON a.Oid = d.Application JOIN ASCMPackage p ON p.RowID = d.Package');
-- The catalog tree with the packages whose type has one of the file extensions @p0 (comma-separated), leaving out
-- the package @p2; @p1, the plug-in's supported package type, narrows nothing as no package type refers to it.
INSERT OR REPLACE INTO XPStoredProcedure (Name, [Sql]) VALUES ('ASGetFilteredApplicationPackageTree',
    'SELECT g.GroupCode AS MemberGroupId, e.ParentGroupCode AS ParentId, g.GroupName AS Name, EXISTS (SELECT 1 FROM ASCMApplication a WHERE a.GroupID = g.GroupCode) AS IsApplication, 0 AS PackageId, 0 AS PkgType, NULL AS PackagePath FROM cstblGroups g JOIN cstblGroupPackages e ON e.MemberGroupCode = g.GroupCode UNION ALL SELECT DISTINCT -p.RowID, a.GroupID, IFNULL(p.DisplayedProductName, p.ProductName), 0, p.RowID, p.Flags, p.FileName FROM ASCMDeploymentType d JOIN ASCMApplication a ON a.Oid = d.Application JOIN ASCMPackage p ON p.RowID = d.Package LEFT JOIN ASCMPackageType t ON t.Oid = p.PkgType WHERE p.RowID <> @p2 AND '','' || lower(replace(@p0, '' '', '''')) || '','' LIKE ''%,'' || lower(t.FileExtension) || '',%''');
-- The features of the enterprise policy @p0.
INSERT OR REPLACE INTO XPStoredProcedure (Name, [Sql]) VALUES ('assp_MobileGetFeaturesForFeatureSet',
    'SELECT * FROM ASCMFeature WHERE EnterprisePolicy = @p0');
