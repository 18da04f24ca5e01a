using System;
using System.Linq;
using DevExpress.Xpo;

namespace AdminStudio.SCCM.Model
{
    /// <summary>MSIX package installer; maps a package's architecture to the MSIX operating system category.</summary>
    public class ASCMMsixInstaller : ASCMInstaller
    {
        public ASCMMsixInstaller(Session session) : base(session) { }

        /// <summary>"32" for x86 packages, "64" for all others (IdentityProcessorArchitecture package data).</summary>
        public static string GetCategoryArchitecture(ASCMPackage package)
        {
            string architecture = package?.ASCMPackageDatas.FirstOrDefault(d => d.EntityKey == "IdentityProcessorArchitecture")?.EntityValue;
            return string.Equals(architecture, nameof(ASCMAppxInstaller.ProcessorArchitecture.x86), StringComparison.OrdinalIgnoreCase) ? "32" : "64";
        }

        /// <summary>The operating system category of the package: Msix32 or Msix64.</summary>
        public static string GetCategory(ASCMPackage package)
        {
            return "Msix" + GetCategoryArchitecture(package);
        }

        /// <summary>Turns the ','-separated operating system logical names into those of the given architecture.</summary>
        public static string GetLogicalName(string logicalName, string categoryArchitecture)
        {
            string from = categoryArchitecture == "32" ? "x64_" : "x86_", to = categoryArchitecture == "32" ? "x86_" : "x64_";
            return string.Join(",", (logicalName ?? string.Empty).Split(',').Select(n => n.Replace(from, to)));
        }
    }
}
