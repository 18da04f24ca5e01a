// Stands in for the package feed's import context: what an import from the package feed hands to the import plug-in.
using Newtonsoft.Json;

namespace AdminStudio.SCCM.Model
{
    public class PackageFeedContext
    {
        public PackageFeedViewModel Package { get; private set; }

        public string SilentSwitches { get; private set; }

        public string UninstallSwitches { get; private set; }

        public string IconData { get; private set; }

        /// <summary>The customization wizard's data as JSON text (null when the package has none).</summary>
        public string CustomizeData { get; private set; }

        public bool Customize { get; private set; }

        public static PackageFeedContext BuildPackageFeedContext(PackageFeedViewModel package, string silentSwitches, string uninstallSwitches, string iconData, string customizeData, bool customize)
        {
            return new PackageFeedContext
            {
                Package = package,
                SilentSwitches = silentSwitches,
                UninstallSwitches = uninstallSwitches,
                IconData = iconData,
                CustomizeData = customizeData,
                Customize = customize
            };
        }

        public static string GetCustomizeData(object wizardData)
        {
            return wizardData == null ? null : JsonConvert.SerializeObject(wizardData);
        }
    }
}
