namespace AdminStudio.Utilities
{
    /// <summary>
    /// Names of the file attributes in a ConfigMgr file attribute expression.
    /// </summary>
    public static class FileAttributeConstants
    {
        public const string ARCHIVE = "Archive";
        public const string COMPRESSED = "Compressed";
        public const string ENCRYPTED = "Encrypted";
        public const string HIDDEN = "Hidden";
        public const string READONLY = "ReadOnly";
        public const string SYSTEM = "System";
    }
}
