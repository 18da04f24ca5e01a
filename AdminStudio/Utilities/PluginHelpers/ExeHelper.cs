using System.ComponentModel;

namespace AdminStudio.Utilities.PluginHelpers
{
    /// <summary>
    /// Facts about setup executables imported into the catalog.
    /// </summary>
    public static class ExeHelper
    {
        /// <summary>
        /// Kind of an imported executable (stored, as its description, in the package data "ExePackageType").
        /// </summary>
        public enum ExeType
        {
            /// <summary>
            /// A setup that registers in Add/Remove Programs only (no Windows Installer product).
            /// </summary>
            [Description("Legacy Add/Remove Exe")]
            LegacyAddRemoveExe
        }
    }
}
