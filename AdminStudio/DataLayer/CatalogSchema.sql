-- Application catalog schema for SQLite: the tables that the code reaches only by raw SQL, and the stored
-- procedures as parameterised SELECTs (parameters @p0, @p1 ...) in XPStoredProcedure, run by GetObjectsFromSproc.
-- The tables of the persistent classes are made by XPO when first used; those the stored procedures read are
-- created here with the columns they read, a deployment type also with its name and type, which an import writes
-- (XPO adds the others).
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
CREATE TABLE IF NOT EXISTS ASCMPackageType (Oid INTEGER PRIMARY KEY AUTOINCREMENT, ObjectType TEXT, FileExtension TEXT, Type INTEGER);
CREATE TABLE IF NOT EXISTS ASCMPackage (RowID INTEGER PRIMARY KEY AUTOINCREMENT, ObjectType TEXT, FileName TEXT, ProductName TEXT,
    DisplayedProductName TEXT, Flags INTEGER, PkgType INTEGER, OriginalMsiFileName TEXT);
CREATE TABLE IF NOT EXISTS ASCMDeploymentType (Oid INTEGER PRIMARY KEY AUTOINCREMENT, ObjectType TEXT, Application INTEGER, Package INTEGER, Name TEXT, Type TEXT);
CREATE TABLE IF NOT EXISTS ASCMFeature (Oid INTEGER PRIMARY KEY AUTOINCREMENT, ObjectType TEXT, EnterprisePolicy INTEGER);
-- The catalog tree: the groups (folders and applications) under their parents, and the packages of the deployment
-- types under their applications (MemberGroupId of a package is minus its RowID, so that it is no group's id).
INSERT OR REPLACE INTO XPStoredProcedure (Name, [Sql]) VALUES ('ASGetAppPackageGroupTree',
    'SELECT g.GroupCode AS MemberGroupId, e.ParentGroupCode AS ParentId, g.GroupName AS Name, EXISTS (SELECT 1 FROM ASCMApplication a WHERE a.GroupID = g.GroupCode) AS IsApplication, 0 AS PackageId, 0 AS PkgType, NULL AS PackagePath FROM cstblGroups g JOIN cstblGroupPackages e ON e.MemberGroupCode = g.GroupCode UNION ALL SELECT DISTINCT -p.RowID, a.GroupID, IFNULL(p.DisplayedProductName, p.ProductName), 0, p.RowID, p.Flags, p.FileName FROM ASCMDeploymentType d JOIN ASCMApplication a ON a.Oid = d.Application JOIN ASCMPackage p ON p.RowID = d.Package');
-- The catalog tree with the packages whose type has one of the file extensions @p0 (comma-separated), leaving out
-- the package @p2; @p1, the plug-in's supported package type, narrows nothing as no package type refers to it.
-- A group or application row has PackageId -1: no package, not to be chosen (UIAppPackageGroup).
INSERT OR REPLACE INTO XPStoredProcedure (Name, [Sql]) VALUES ('ASGetFilteredApplicationPackageTree',
    'SELECT g.GroupCode AS MemberGroupId, e.ParentGroupCode AS ParentId, g.GroupName AS Name, EXISTS (SELECT 1 FROM ASCMApplication a WHERE a.GroupID = g.GroupCode) AS IsApplication, -1 AS PackageId, 0 AS PkgType, NULL AS PackagePath FROM cstblGroups g JOIN cstblGroupPackages e ON e.MemberGroupCode = g.GroupCode UNION ALL SELECT DISTINCT -p.RowID, a.GroupID, IFNULL(p.DisplayedProductName, p.ProductName), 0, p.RowID, p.Flags, p.FileName FROM ASCMDeploymentType d JOIN ASCMApplication a ON a.Oid = d.Application JOIN ASCMPackage p ON p.RowID = d.Package LEFT JOIN ASCMPackageType t ON t.Oid = p.PkgType WHERE p.RowID <> @p2 AND '','' || lower(replace(@p0, '' '', '''')) || '','' LIKE ''%,'' || lower(t.FileExtension) || '',%''');
-- The features of the enterprise policy @p0.
INSERT OR REPLACE INTO XPStoredProcedure (Name, [Sql]) VALUES ('assp_MobileGetFeaturesForFeatureSet',
    'SELECT * FROM ASCMFeature WHERE EnterprisePolicy = @p0');
-- The definitions the global condition dialog and the requirement wizard list, by the values of their enums
-- (AdminStudio.Utilities): setting types (SettingType), data types (DataType), the file properties and the operators
-- of a custom requirement (CustomRequirementProperty, ASExpressionOperator), device conditions (LogicalName) and the
-- operating systems of the Operating system condition.
CREATE TABLE IF NOT EXISTS ASCMSettingTypeDefinition (Oid INTEGER PRIMARY KEY AUTOINCREMENT, ObjectType TEXT, SettingType INTEGER, DisplayName TEXT);
INSERT INTO ASCMSettingTypeDefinition (SettingType, DisplayName) VALUES (0, 'Active Directory query'), (2, 'Assembly'),
    (3, 'File system'), (6, 'IIS metabase'), (9, 'Registry key'), (10, 'Registry value'), (11, 'Script'), (13, 'SQL query'),
    (14, 'WQL query'), (15, 'XPath query');
CREATE TABLE IF NOT EXISTS ASCMDataTypeDefinition (Oid INTEGER PRIMARY KEY AUTOINCREMENT, ObjectType TEXT, DataType INTEGER, DisplayName TEXT);
INSERT INTO ASCMDataTypeDefinition (DataType, DisplayName) VALUES (0, 'String'), (1, 'Integer'), (2, 'Date and Time'),
    (3, 'Version'), (4, 'Boolean');
CREATE TABLE IF NOT EXISTS ASCMCustomRequirementPropertyDefinition (Oid INTEGER PRIMARY KEY AUTOINCREMENT, ObjectType TEXT, FileProperty INTEGER, DisplayName TEXT);
INSERT INTO ASCMCustomRequirementPropertyDefinition (FileProperty, DisplayName) VALUES (5, 'Date Created'), (6, 'Date Modified'),
    (3, 'File Version'), (4, 'Size'), (7, 'Attributes'), (8, 'Permissions');
CREATE TABLE IF NOT EXISTS ASCMExpressionOperatorDefinition (Oid INTEGER PRIMARY KEY AUTOINCREMENT, ObjectType TEXT, ASExpressionOperator INTEGER, DisplayName TEXT);
INSERT INTO ASCMExpressionOperatorDefinition (ASExpressionOperator, DisplayName) VALUES (9, 'Equals'), (17, 'Not equal to'),
    (8, 'Greater than'), (11, 'Less than'), (4, 'Between'), (7, 'Greater than or equal to'), (10, 'Less than or equal to'),
    (18, 'One of'), (12, 'None of'), (3, 'Begins with'), (13, 'Does not begin with'), (6, 'Ends with'), (16, 'Does not end with'),
    (5, 'Contains'), (15, 'Does not contain');
CREATE TABLE IF NOT EXISTS ASCMRequirementDefinition (Oid INTEGER PRIMARY KEY AUTOINCREMENT, ObjectType TEXT, LogicalName INTEGER, DisplayName TEXT);
INSERT INTO ASCMRequirementDefinition (LogicalName, DisplayName) VALUES (0, 'Operating system'), (21, 'CPU Speed (MHz)'),
    (16, 'Disk space'), (19, 'Total physical memory (MB)'), (2, 'Operating system language');
CREATE TABLE IF NOT EXISTS ASCMOperatingSystem (Oid INTEGER PRIMARY KEY AUTOINCREMENT, ObjectType TEXT, LogicalName TEXT, DisplayName TEXT,
    CategoryType TEXT, AuthoringScopeId TEXT, DisplayOrder INTEGER);
INSERT INTO ASCMOperatingSystem (LogicalName, DisplayName, CategoryType, AuthoringScopeId, DisplayOrder) VALUES
    ('Windows/All_x86_Windows_10_and_higher_Clients', 'All Windows 10 (32-bit)', 'Windows', 'Windows 10', 1),
    ('Windows/All_x64_Windows_10_and_higher_Clients', 'All Windows 10 (64-bit)', 'Windows', 'Windows 10', 2),
    ('Windows/All_x64_Windows_11_and_higher_Clients', 'All Windows 11 (64-bit)', 'Windows', 'Windows 11', 3),
    ('Windows/All_x64_Windows_Server_2016', 'All Windows Server 2016 (64-bit)', 'Windows', 'Windows Server 2016', 4),
    ('Windows/All_x64_Windows_Server_2019', 'All Windows Server 2019 (64-bit)', 'Windows', 'Windows Server 2019', 5),
    ('Windows/All_x64_Windows_Server_2022', 'All Windows Server 2022 (64-bit)', 'Windows', 'Windows Server 2022', 6);
-- The properties whose values (ASCMPropertyValue) the Keywords dialog reads by raw SQL and the deployment type editor
-- by name: the application's Keywords, the Content, Programs and User Experience settings of a deployment type (Type:
-- the .NET type name, Boolean ones edited as check boxes), and the values of the editor's look-ups (ASCMPropertyValueEnum,
-- by Enum), in the form the editor compares: InstallBehaviour as ExecutionContextType (Any, User, System, also the texts
-- it parses), LogonRequirement True, Null and False, UninstallContentSettings as UnInstallContentSettings, content
-- handling as ConfigMgr names it (DoNothing, Download, DownloadContentForStreaming), these two shown with ConfigMgr's
-- texts; the lists the code compares with nothing by ConfigMgr's names (program visibility and enforce behaviour) and
-- Intune's (Win32 app install behaviour and device restart behaviour).
CREATE TABLE IF NOT EXISTS ASCMProperty (Oid INTEGER PRIMARY KEY AUTOINCREMENT, ObjectType TEXT, Name TEXT, Type TEXT);
CREATE TABLE IF NOT EXISTS ASCMPropertyValue (Oid INTEGER PRIMARY KEY AUTOINCREMENT, ObjectType TEXT, Application INTEGER, DeploymentType INTEGER,
    Content INTEGER, Property INTEGER, Value TEXT);
CREATE TABLE IF NOT EXISTS ASCMPropertyValueEnum (Oid INTEGER PRIMARY KEY AUTOINCREMENT, ObjectType TEXT, Enum TEXT, Value TEXT, DisplayText TEXT);
INSERT INTO ASCMProperty (Name, Type) VALUES ('Keywords', 'String'),
    ('Location', 'String'), ('PinOnClient', 'Boolean'), ('PeerCache', 'Boolean'), ('FallbackToUnprotectedDP', 'Boolean'),
    ('OnFastNetwork', 'String'), ('OnSlowNetwork', 'String'), ('OnSlowNetworkMsi', 'String'), ('RequireLoad', 'Boolean'),
    ('UninstallContentSettings', 'String'), ('UninstallContentLocation', 'String'),
    ('InstallCommandLine', 'String'), ('UninstallCommandLine', 'String'), ('RepairCommandLine', 'String'),
    ('SourceUpdateProductCode', 'String'), ('RunAs32', 'Boolean'),
    ('InstallBehaviour', 'String'), ('LogonRequirement', 'String'), ('ProgramVisibility', 'String'), ('EnforceBehaviour', 'String'),
    ('ExecuteTime', 'Int32'), ('MaxExecuteTime', 'Int32'), ('RequiresUserInteraction', 'Boolean'), ('ProvisionForAllUsers', 'Boolean');
INSERT INTO ASCMPropertyValueEnum (Enum, Value, DisplayText) VALUES
    ('ContentHandlingMode', 'Download', 'Download content from distribution point and run locally'),
    ('ContentHandlingMode', 'DownloadContentForStreaming', 'Stream content from distribution point'),
    ('OnSlowNetwork', 'DoNothing', 'Do not download content'),
    ('OnSlowNetwork', 'Download', 'Download content from distribution point and run locally'),
    ('OnSlowNetwork', 'DownloadContentForStreaming', 'Stream content from distribution point'),
    ('OnSlowNetworkMsi', 'DoNothing', 'Do not download content'),
    ('OnSlowNetworkMsi', 'Download', 'Download content from distribution point and run locally'),
    ('UninstallContentSettings', 'UseThesePackageContent', 'UseThesePackageContent'),
    ('UninstallContentSettings', 'CliendCacheDataOnly', 'CliendCacheDataOnly'),
    ('UninstallContentSettings', 'NoContentIsDownloadedNeccessary', 'NoContentIsDownloadedNeccessary'),
    ('InstallBehaviour', 'Any', 'Any'), ('InstallBehaviour', 'User', 'User'), ('InstallBehaviour', 'System', 'System'),
    ('LogonRequirement', 'True', 'Only when a user is logged on'), ('LogonRequirement', 'Null', 'Whether or not a user is logged on'),
    ('LogonRequirement', 'False', 'Only when no user is logged on'),
    ('ProgramVisibility', 'Normal', 'Normal'), ('ProgramVisibility', 'Minimized', 'Minimized'),
    ('ProgramVisibility', 'Maximized', 'Maximized'), ('ProgramVisibility', 'Hidden', 'Hidden'),
    ('EnforceBehaviour', 'BasedOnExitCode', 'BasedOnExitCode'), ('EnforceBehaviour', 'NoAction', 'NoAction'),
    ('EnforceBehaviour', 'ProgramReboot', 'ProgramReboot'), ('EnforceBehaviour', 'ForceReboot', 'ForceReboot'),
    ('IntuneInstallBehavior', 'system', 'system'), ('IntuneInstallBehavior', 'user', 'user'),
    ('DeviceRestartBehavior', 'basedOnReturnCode', 'basedOnReturnCode'), ('DeviceRestartBehavior', 'allow', 'allow'),
    ('DeviceRestartBehavior', 'suppress', 'suppress'), ('DeviceRestartBehavior', 'force', 'force');
