namespace AdminStudio.Utilities
{
    /// <summary>
    /// State of one file attribute in a file requirement. The requirement wizard saves an attribute that is on as
    /// Configured and one that is off as NotConfigured; the attributes control reads them back as On and Off.
    /// </summary>
    public enum FileAttributeType
    {
        NotConfigured,
        Configured,
        DoNotConfigured,
        On = Configured,
        Off = NotConfigured
    }
}
