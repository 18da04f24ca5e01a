using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraWizard;

namespace AdminStudio.SCCM.Control
{
    /// <summary>
    /// An import wizard page for one kind of support file of the chosen package type (e.g. transforms): lists the
    /// files of that extension found beside the package; the checked ones are imported with it.
    /// </summary>
    public partial class SupportFilePage : WizardPage
    {
        /// <summary>The extension of the page's support files.</summary>
        public string ext;

        public SupportFilePage()
        {
            InitializeComponent();
        }

        /// <param name="name">The kind of support file, the page's title.</param>
        /// <param name="ext">The extension of its files.</param>
        /// <param name="serv">The import service that finds and validates the files for the wizard.</param>
        public SupportFilePage(string name, string ext, ImportUIService serv) : this()
        {
            this.ext = ext;
            Text = name;
            DescriptionText = "Select the " + name + " (*." + ext.TrimStart('.') + ") to import with the package.";
        }

        public void PopulateSupportFileList(string[] supportFiles)
        {
            clbSupportFiles.Items.Clear();
            foreach (string file in supportFiles.Where(f => !string.IsNullOrWhiteSpace(f)))
            {
                clbSupportFiles.Items.Add(new CheckedListBoxItem(file, file));
            }
        }

        public IEnumerable<CheckedListBoxItem> GetCheckedItems()
        {
            return clbSupportFiles.CheckedItems.Cast<CheckedListBoxItem>().ToList();
        }
    }
}
