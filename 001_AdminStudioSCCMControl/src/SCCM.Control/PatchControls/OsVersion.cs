using System;
using System.Collections.Generic;

namespace AdminStudio.SCCM.Control.PatchControls
{
    public class OsVersion
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="OsVersion"/> class.
        /// </summary>
        /// <param name="majorMinorBuild">A <see cref="Version"/> object containing the Major, Minor and Build numbers for a specific operating system.</param>
        /// <param name="spMajorMinor">A <see cref="Version"/> object containing the Service Pack, Major and  Minor numbers for a specific operating system.</param>
        /// <param name="version">Enumeration representing the operating system's type (Workstation, Domain Controller).</param>
        public OsVersion(Version majorMinorBuild, Version spMajorMinor, WindowsVersionType version)
        {
            MajorMinorBuild = majorMinorBuild;
            SpMajorMinor = spMajorMinor;
            VersionType = version;
        }

        /// <summary>
        /// Gets Major Minor and Build OS value
        /// </summary>
        /// <value>The OS major minor build.</value>
        public Version MajorMinorBuild { get; }

        /// <summary>
        /// Gets Major Minor and Service Pack OS value
        /// </summary>
        /// <value>The OS  major minor service.</value>
        public Version SpMajorMinor { get; }

        /// <summary>
        /// Gets OS Type (Workstation/Domain Controller) Value
        /// </summary>
        /// <value>The os type.</value>
        public WindowsVersionType VersionType { get; }

        /// <summary>
        /// This function builds OS-Version-Details Dictionary using an enumeration of the possible Windows OS versions.
        /// </summary>
        /// <value>Dictionary with all Windows OS versions and a list of all possible values for each version.</value>
        public static Dictionary<WindowsOsVersion, OsVersion> VersionDetailsData => PopulateDictionary();

        /// <summary>
        /// OS-Version-Details Dictionary.
        /// </summary>
        /// <returns>Dictionary with all Windows OS versions and a list of all possible values for each version.</returns>
        static Dictionary<WindowsOsVersion, OsVersion> PopulateDictionary()
        {
            return new Dictionary<WindowsOsVersion, OsVersion>
            {
                //**  Windows  XP  **// 
                {
                    WindowsOsVersion.WinXpSP3,
                    new OsVersion(new Version(major: 5, minor: 1), new Version(major: 3, minor: 0),
                        WindowsVersionType.Workstation)
                },

                //**  Windows  03  **//          
                {
                    WindowsOsVersion.Win2003SP2,
                    new OsVersion(new Version(major: 5, minor: 2), new Version(major: 2, minor: 0),
                        WindowsVersionType.DomainController)
                },  

                //**  Vista  **//
                {
                    WindowsOsVersion.WinVistaSP1,
                    new OsVersion(new Version(major: 6, minor: 0), new Version(major: 1, minor: 0),
                        WindowsVersionType.Workstation)
                },
                {
                    WindowsOsVersion.WinVistaSP2,
                    new OsVersion(new Version(major: 6, minor: 0), new Version(major: 2, minor: 0),
                        WindowsVersionType.Workstation)
                },  

                //**  Windows  08  **//        
                {
                    WindowsOsVersion.Win2008SP2,
                    new OsVersion(new Version(major: 6, minor: 0), new Version(major: 2, minor: 0),
                        WindowsVersionType.DomainController)
                },  

                //**  Windows  07  **// 
                {
                    WindowsOsVersion.Win7,
                    new OsVersion(new Version(major: 6, minor: 1), new Version(major: 0, minor: 0),
                        WindowsVersionType.Workstation)
                },
                {
                    WindowsOsVersion.Win7SP1,
                    new OsVersion(new Version(major: 6, minor: 1), new Version(major: 1, minor: 0),
                        WindowsVersionType.Workstation)
                },  

                //**  Windows  08  R2 **// 
                {
                    WindowsOsVersion.Win2008R2,
                    new OsVersion(new Version(major: 6, minor: 1), new Version(major: 0, minor: 0),
                        WindowsVersionType.DomainController)
                },
                {
                    WindowsOsVersion.Win2008R2SP1,
                    new OsVersion(new Version(major: 6, minor: 1), new Version(major: 1, minor: 0),
                        WindowsVersionType.DomainController)
                },  

                //**  Windows  08   **// 
                {
                    WindowsOsVersion.Win8,
                    new OsVersion(new Version(major: 6, minor: 2), new Version(major: 0, minor: 0),
                        WindowsVersionType.Workstation)
                },  

                //**  Windows  12   **// 
                {
                    WindowsOsVersion.Win2012,
                    new OsVersion(new Version(major: 6, minor: 2), new Version(major: 0, minor: 0),
                        WindowsVersionType.DomainController)
                },  

                //**  Windows  08.1   **//        
                {
                    WindowsOsVersion.Win8_1,
                    new OsVersion(new Version(major: 6, minor: 3), new Version(major: 0, minor: 0),
                        WindowsVersionType.Workstation)
                },  

                //**  Windows  12   **//        
                {
                    WindowsOsVersion.Win2012R2,
                    new OsVersion(new Version(major: 6, minor: 3), new Version(major: 0, minor: 0),
                        WindowsVersionType.DomainController)
                },

                //**  Windows  10   **//        
                {
                    WindowsOsVersion.Win10,
                    new OsVersion(new Version(major: 10, minor: 0), new Version(major: 0, minor: 0),
                        WindowsVersionType.Workstation)
                },

                //**  Windows  16   **// 
                {
                    WindowsOsVersion.Win2016,
                    new OsVersion(new Version(major: 10, minor: 0), new Version(major: 0, minor: 0),
                        WindowsVersionType.DomainController)
                }
            };
        }
    }
}
