namespace AdminStudio.Utilities
{
    /// <summary>
    /// Kind of a detection method clause; the values are the items of the detection wizard's type choice.
    /// </summary>
    public enum DetectionTypes
    {
        FileSystem = 0,
        File = FileSystem,
        Registry = 1,
        MsiProductCode = 2,
        Script = 3
    }
}
