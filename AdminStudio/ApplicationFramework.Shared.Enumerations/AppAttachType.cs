namespace AdminStudio.ApplicationFramework.Shared.Enumerations
{
    /// <summary>
    /// The virtual disk format of an MSIX App Attach image.
    /// </summary>
    public enum AppAttachType
    {
        VHD,
        VHDX
    }
}
