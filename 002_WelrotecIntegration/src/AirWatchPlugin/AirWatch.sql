CREATE TABLE IF NOT EXISTS [Property_F9A0BED51B8F4D1EBF6CC724D083BFC7] ([OID] INTEGER PRIMARY KEY, [Name] TEXT NOT NULL UNIQUE, [DisplayName] TEXT, [Category] TEXT, [DataType] TEXT);
CREATE TABLE IF NOT EXISTS [PropertyValue_F9A0BED51B8F4D1EBF6CC724D083BFC7] ([OID] INTEGER PRIMARY KEY AUTOINCREMENT, [Package] INTEGER NOT NULL, [Property] INTEGER NOT NULL, [Value] TEXT);
CREATE TABLE IF NOT EXISTS [PropertyValueEnum_F9A0BED51B8F4D1EBF6CC724D083BFC7] ([OID] INTEGER PRIMARY KEY, [Property] INTEGER NOT NULL, [Value] TEXT NOT NULL);
CREATE TABLE IF NOT EXISTS [AirWatchCategories_F9A0BED51B8F4D1EBF6CC724D083BFC7] ([OID] INTEGER PRIMARY KEY, [CategoryName] TEXT NOT NULL UNIQUE);
INSERT OR IGNORE INTO [Property_F9A0BED51B8F4D1EBF6CC724D083BFC7] ([OID], [Name], [DisplayName], [Category], [DataType]) VALUES
  (1, 'PushModeInternal', 'Push Mode', 'AirWatchInformation', 'enum'),
  (2, 'AutoUpdateVersion', 'Auto Update Version', 'AirWatchInformation', 'enum'),
  (3, 'SupportEmail', 'Support Email', 'AirWatchInformation', 'string'),
  (4, 'SupportPhone', 'Support Phone', 'AirWatchInformation', 'string'),
  (5, 'Developer', 'Developer', 'AirWatchInformation', 'string'),
  (6, 'DeveloperEmail', 'Developer Email', 'AirWatchInformation', 'string'),
  (7, 'DeveloperPhone', 'Developer Phone', 'AirWatchInformation', 'string'),
  (8, 'IsReimbursable', 'Is Reimbursable', 'AirWatchInformation', 'enum');
INSERT OR IGNORE INTO [PropertyValueEnum_F9A0BED51B8F4D1EBF6CC724D083BFC7] ([OID], [Property], [Value]) VALUES
  (1, 1, 'OnDemand'), (2, 1, 'Auto'), (3, 2, 'True'), (4, 2, 'False'), (5, 8, 'True'), (6, 8, 'False');
INSERT OR IGNORE INTO [AirWatchCategories_F9A0BED51B8F4D1EBF6CC724D083BFC7] ([OID], [CategoryName]) VALUES
  (1, 'Business'), (2, 'Education'), (3, 'Games'), (4, 'Productivity'), (5, 'Utilities');
