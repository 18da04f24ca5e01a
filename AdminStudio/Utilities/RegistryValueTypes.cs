namespace AdminStudio.Utilities
{
    /// <summary>
    /// Data type of a registry value in a detection clause (the detection wizard parses its text).
    /// </summary>
    public enum RegistryValueTypes
    {
        String,
        Integer,
        Version
    }
}
