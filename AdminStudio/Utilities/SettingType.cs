namespace AdminStudio.Utilities
{
    /// <summary>
    /// Kind of setting a global condition or detection method reads on the client.
    /// </summary>
    public enum SettingType
    {
        ActiveDirectoryQuery,
        ADAttribute,
        Assembly,
        AssemblyPropertiesDotNetFramework,
        File,
        FileSystem,
        FilePath,
        Folder,
        IIS,
        IISMetabase,
        IISSite,
        Registry,
        RegistryKey,
        RegistryValue,
        Script,
        ScriptDataType,
        VbScriptDataType,
        SQL,
        SQLQuery,
        SqlQuery,
        WQL,
        WqlQuery,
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
