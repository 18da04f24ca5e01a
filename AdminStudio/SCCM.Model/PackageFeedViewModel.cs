/*
 * Plain data carrier for one feed package with no session; besides the fields it shares with
 * ASPackageFeedViewModel, it adds the file name, MD5 text, silent install and quiet uninstall
 * strings, and wizard data.
 */
namespace AdminStudio.SCCM.Model
{
    /// <summary>The package feed's details of one package.</summary>
    public class PackageFeedViewModel
    {
        public long PackageFeedId { get; set; }

        public string ProductName { get; set; }

        public string Version { get; set; }

        public string Manufacturer { get; set; }

        public string Type { get; set; }

        public string Language { get; set; }

        public string Platform { get; set; }

        public string FileName { get; set; }

        public string MD5 { get; set; }

        public string IconData { get; set; }

        public string SilentCommandLineSwitches { get; set; }

        public string QuietUninstallString { get; set; }

        /// <summary>
        /// Typed as object, so readers must cast it.
        /// </summary>
        public object WizardData { get; set; }
    }
}
