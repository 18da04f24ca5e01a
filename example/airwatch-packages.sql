-- Two catalog packages for the airwatch-* example jobs (paths from the repository root):
-- 1 = an MSI package with a transform, 2 = an Android deep link, each an application of group 2 (Acme, below
-- Applications) for the distribute and deploymentview jobs. Run with sqlite3 on a catalog the example made.
CREATE TABLE IF NOT EXISTS ASCMPackageData (Oid INTEGER PRIMARY KEY AUTOINCREMENT, ObjectType TEXT, PkgRowID_ INTEGER, EntityKey TEXT, EntityValue TEXT, StorageName TEXT);
INSERT OR IGNORE INTO ASCMPackageType (Oid, FileExtension, Type) VALUES (1, 'msi', 1), (2, 'apk', 16384);
INSERT OR IGNORE INTO ASCMPackage (RowID, FileName, OriginalMsiFileName, DisplayedProductName, Flags, PkgType) VALUES
  (1, 'tests/Data/AirWatch/Setup.msi', 'tests/Data/AirWatch/Setup.msi', 'Acme Setup', 1, 1),
  (2, NULL, NULL, 'Acme App', 65536, 2);
INSERT OR IGNORE INTO cstblGroups (GroupCode, GroupName) VALUES (1, 'Applications'), (2, 'Acme');
INSERT INTO cstblGroupPackages (MemberGroupCode, ParentGroupCode) SELECT 2, 1 WHERE NOT EXISTS (SELECT 1 FROM cstblGroupPackages WHERE MemberGroupCode = 2);
INSERT OR IGNORE INTO ASCMApplication (Oid, GroupID) VALUES (1, 2), (2, 2);
INSERT OR IGNORE INTO ASCMDeploymentType (Oid, Package, Application) VALUES (1, 1, 1), (2, 2, 2);
INSERT OR IGNORE INTO ASCMPackageData (Oid, PkgRowID_, EntityKey, EntityValue, StorageName) VALUES
  (1, 1, 'ProductCode', '{4B3F0C4E-1D7A-4F51-9B0E-8E6B7D9A1C11}', NULL),
  (2, 1, 'InstallCommandLine', 'msiexec /i "Setup.msi" TRANSFORMS=Setup.mst /qn', NULL),
  (3, 1, 'UninstallCommandLine', 'msiexec /x {4B3F0C4E-1D7A-4F51-9B0E-8E6B7D9A1C11} /qn', NULL),
  (4, 1, 'Architecture', 'x64', NULL),
  (5, 2, 'ProductCode', 'com.acme.app', NULL),
  (6, 2, 'Genres', 'Business,Games', 'csApkDeepLinkExtraInfo'),
  (7, 2, 'Price', '0', 'csApkDeepLinkExtraInfo');
