/*
 * Package kinds form a flag set of 64-bit values, each kind a single bit, so a set of kinds can be
 * combined with bitwise OR. Bits up to 34 are used, which needs the long base. Some kinds share a
 * description ("msi", "appx", "msix", "ipa", "apk"), so an extension alone does not identify one
 * kind.
 */
using System.ComponentModel;

namespace AdminStudio.Utilities
{
    /// <summary>
    /// Kind of a catalog package, one bit a kind (a deployment type of an Android package is 16384).
    /// The description is the file extension the package kind has for deployment plug-ins.
    /// </summary>
    public enum PackageType : long
    {
        /// <summary>
        /// Empty has no bit, so HasFlag(Empty) is true for every value.
        /// </summary>
        Empty = 0,
        [Description("msi")]
        Msi = 1L << 0,
        /// <summary>
        /// MSI is an alias with Msi's bit, not a separate kind.
        /// </summary>
        [Description("msi")]
        MSI = Msi,
        [Description("exe")]
        LegacyApplication = 1L << 1,
        SCCM2007 = 1L << 2,
        SCCM2012 = 1L << 3,
        [Description("cab")]
        Cab = 1L << 4,
        OtherPackageType = 1L << 5,
        ThinApp = 1L << 6,
        CitrixApplication = 1L << 7,
        [Description("appv")]
        AppV5Application = 1L << 8,
        [Description("appx")]
        WindowsAppxC = 1L << 9,
        [Description("appx")]
        WindowsAppxSxS = 1L << 10,
        WebApplication = 1L << 11,
        [Description("appx")]
        WindowsStore = 1L << 12,
        [Description("ipa")]
        IPhone = 1L << 13,
        [Description("apk")]
        Android = 1L << 14,
        [Description("xapdl")]
        XapDeepLink = 1L << 15,
        [Description("apkdl")]
        APKDeepLink = 1L << 16,
        [Description("ipadl")]
        iPhoneDeepLink = 1L << 17,
        [Description("appxdl")]
        AppxDeepLink = 1L << 18,
        ThinAppViaDeepLink = 1L << 19,
        OracleSoftwareDelivery = 1L << 20,
        NCP = 1L << 21,
        [Description("ipa")]
        iOS8MobileApp = 1L << 22,
        [Description("apk")]
        AndroidAppPackage = 1L << 23,
        GooglePlayStore = 1L << 24,
        AppleAppStore = 1L << 25,
        WindowsPhoneStore = 1L << 26,
        [Description("zip")]
        WebDeployPackage = 1L << 27,
        [Description("ps1")]
        PowerShell = 1L << 28,
        [Description("pkg")]
        PkgApplication = 1L << 29,
        [Description("dmg")]
        DmgApplication = 1L << 30,
        /// <summary>
        /// 1L &lt;&lt; 31 is 2147483648, one past int.MaxValue, so this bit and the later ones fit
        /// only in a long.
        /// </summary>
        MacStore = 1L << 31,
        [Description("msix")]
        Msix = 1L << 32,
        [Description("msix")]
        ArmMsix = 1L << 33,
        /// <summary>
        /// Intune is the highest bit, 1L &lt;&lt; 34 = 17179869184. It has no description, so it
        /// has no extension.
        /// </summary>
        Intune = 1L << 34
    }
}
