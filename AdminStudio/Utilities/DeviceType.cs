namespace AdminStudio.Utilities
{
    /// <summary>
    /// Device family a global condition applies to.
    /// </summary>
    public enum DeviceType
    {
        Windows
    }
}
