namespace AdminStudio.Utilities
{
    /// <summary>
    /// State of one file attribute in a file requirement.
    /// </summary>
    public enum FileAttributeType
    {
        NotConfigured,
        Configured,
        DoNotConfigured,
        On,
        Off
    }
}
