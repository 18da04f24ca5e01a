namespace AdminStudio.Utilities
{
    /// <summary>
    /// ConfigMgr scope ids of deployment type technologies, as package kinds.
    /// </summary>
    public static class ScopeId
    {
        /// <summary>
        /// "MSApp": the Windows app package (appx) deployment type.
        /// </summary>
        public const PackageType MSApp = PackageType.WindowsAppxC;
    }
}
