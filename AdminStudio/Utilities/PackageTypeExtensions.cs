namespace AdminStudio.Utilities
{
    /// <summary>
    /// Rules on package kinds.
    /// </summary>
    public static class PackageTypeExtensions
    {
        /// <summary>
        /// A deep link: the package is a link to an app store entry, not a file.
        /// </summary>
        public static bool IsDeepLinkType(this PackageType packageType)
        {
            return packageType.In(PackageType.APKDeepLink, PackageType.iPhoneDeepLink, PackageType.AppxDeepLink, PackageType.XapDeepLink,
                PackageType.ThinAppViaDeepLink, PackageType.GooglePlayStore, PackageType.AppleAppStore, PackageType.WindowsPhoneStore, PackageType.MacStore);
        }

        /// <summary>
        /// Whether a deployment type of such a package has installation details (content, programs ...) to show.
        /// </summary>
        public static bool HasDetailView(this PackageType packageType)
        {
            return !packageType.IsDeepLinkType();
        }
    }
}
