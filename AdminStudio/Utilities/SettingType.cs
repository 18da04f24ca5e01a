namespace AdminStudio.Utilities
{
    /// <summary>
    /// Kind of setting a global condition or detection method reads on the client. The global condition dialog saves
    /// File, Assembly, RegistryKey, SQLQuery, WQL and Script; the requirement wizard reads them under the other names.
    /// </summary>
    public enum SettingType
    {
        ActiveDirectoryQuery,
        ADAttribute,
        Assembly,
        AssemblyPropertiesDotNetFramework = Assembly,
        File,
        FileSystem = File,
        FilePath,
        Folder,
        IIS,
        IISMetabase,
        IISSite,
        RegistryKey,
        Registry = RegistryKey,
        RegistryValue,
        Script,
        ScriptDataType = Script,
        VbScriptDataType,
        SQLQuery,
        SQL = SQLQuery,
        SqlQuery = SQLQuery,
        WQL,
        WqlQuery = WQL,
        XPathQuery,
        XmlFile,
        WebService,
        WindowsInstaller,
        MSI,
        MSIPatch,
        MsiProductVersion,
        ODBC,
        ActiveSetup,
        Permissions
    }
}
