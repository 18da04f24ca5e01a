-- Two catalog packages for the airwatch-* example jobs (paths from the repository root):
-- 1 = an MSI package with a transform, 2 = an Android deep link, the two deployment types of the application of
-- group 2 (Acme, below Applications; an application is a group) for the distribute and deploymentview jobs. Run with
-- sqlite3 on a catalog the example made.
CREATE TABLE IF NOT EXISTS ASCMPackageData (Oid INTEGER PRIMARY KEY AUTOINCREMENT, ObjectType TEXT, PkgRowID_ INTEGER, EntityKey TEXT, EntityValue TEXT, StorageName TEXT);
INSERT OR IGNORE INTO ASCMPackageType (Oid, FileExtension, Type) VALUES (1, 'msi', 1), (2, 'apk', 16384);
INSERT OR IGNORE INTO ASCMPackage (RowID, FileName, OriginalMsiFileName, DisplayedProductName, Flags, PkgType) VALUES
  (1, 'tests/Data/AirWatch/Setup.msi', 'tests/Data/AirWatch/Setup.msi', 'Acme Setup', 1, 1),
  (2, NULL, NULL, 'Acme App', 65536, 2);
INSERT OR IGNORE INTO cstblGroups (GroupCode, GroupName) VALUES (1, 'Applications'), (2, 'Acme');
INSERT INTO cstblGroupPackages (MemberGroupCode, ParentGroupCode) SELECT 2, 1 WHERE NOT EXISTS (SELECT 1 FROM cstblGroupPackages WHERE MemberGroupCode = 2);
INSERT OR IGNORE INTO ASCMApplication (Oid, GroupID) VALUES (1, 2);
INSERT OR IGNORE INTO ASCMDeploymentType (Oid, Package, Application, Name, Type) VALUES (1, 1, 1, 'Acme Setup', 'MSI'), (2, 2, 1, 'Acme App', NULL);
INSERT OR IGNORE INTO ASCMPackageData (Oid, PkgRowID_, EntityKey, EntityValue, StorageName) VALUES
  (1, 1, 'ProductCode', '{4B3F0C4E-1D7A-4F51-9B0E-8E6B7D9A1C11}', NULL),
  (2, 1, 'InstallCommandLine', 'msiexec /i "Setup.msi" TRANSFORMS=Setup.mst /qn', NULL),
  (3, 1, 'UninstallCommandLine', 'msiexec /x {4B3F0C4E-1D7A-4F51-9B0E-8E6B7D9A1C11} /qn', NULL),
  (4, 1, 'Architecture', 'x64', NULL),
  (5, 2, 'ProductCode', 'com.acme.app', NULL),
  (6, 2, 'Genres', 'Business,Games', 'csApkDeepLinkExtraInfo'),
  (7, 2, 'Price', '0', 'csApkDeepLinkExtraInfo');
-- What an import writes besides: the application's Keywords (none chosen yet), and for the MSI deployment type its
-- content settings (ConfigMgr's defaults, the content in a share) and its programs and User Experience settings, in the
-- order the editor shows them.
CREATE TABLE IF NOT EXISTS ASCMContent (Oid INTEGER PRIMARY KEY AUTOINCREMENT, ObjectType TEXT, DeploymentType INTEGER);
INSERT OR IGNORE INTO ASCMContent (Oid, DeploymentType) VALUES (1, 1);
INSERT OR IGNORE INTO ASCMPropertyValue (Oid, Application, DeploymentType, Content, Property, Value)
  SELECT v.Oid, v.Application, v.DeploymentType, v.Content, p.Oid, v.Value FROM (
    SELECT 1 AS Oid, 1 AS Application, NULL AS DeploymentType, NULL AS Content, 'Keywords' AS Name, '' AS Value
    UNION ALL SELECT 3, NULL, NULL, 1, 'Location', '\\fileserver\packages\Acme Setup'
    UNION ALL SELECT 4, NULL, NULL, 1, 'PinOnClient', 'False'
    UNION ALL SELECT 5, NULL, NULL, 1, 'PeerCache', 'True'
    UNION ALL SELECT 6, NULL, NULL, 1, 'FallbackToUnprotectedDP', 'False'
    UNION ALL SELECT 7, NULL, NULL, 1, 'OnSlowNetworkMsi', 'DoNothing'
    UNION ALL SELECT 8, NULL, NULL, 1, 'UninstallContentSettings', 'UseThesePackageContent'
    UNION ALL SELECT 9, NULL, NULL, 1, 'UninstallContentLocation', '\\fileserver\packages\Acme Setup'
    UNION ALL SELECT 10, NULL, 1, NULL, 'InstallCommandLine', 'msiexec /i "Setup.msi" TRANSFORMS=Setup.mst /qn'
    UNION ALL SELECT 11, NULL, 1, NULL, 'UninstallCommandLine', 'msiexec /x {4B3F0C4E-1D7A-4F51-9B0E-8E6B7D9A1C11} /qn'
    UNION ALL SELECT 12, NULL, 1, NULL, 'InstallBehaviour', 'System'
    UNION ALL SELECT 13, NULL, 1, NULL, 'LogonRequirement', 'True'
    UNION ALL SELECT 14, NULL, 1, NULL, 'ProgramVisibility', 'Normal'
    UNION ALL SELECT 15, NULL, 1, NULL, 'EnforceBehaviour', 'BasedOnExitCode'
    UNION ALL SELECT 16, NULL, 1, NULL, 'ExecuteTime', '0'
    UNION ALL SELECT 17, NULL, 1, NULL, 'MaxExecuteTime', '120'
    UNION ALL SELECT 18, NULL, 1, NULL, 'RequiresUserInteraction', 'False'
    UNION ALL SELECT 19, NULL, 1, NULL, 'SourceUpdateProductCode', '') v
  JOIN ASCMProperty p ON p.Name = v.Name;
