/*
 * Extends the custom requirement template with what an XPath requirement holds: a folder and file
 * name, two flags (subfolder search and 64-bit application), and the query itself, all
 * change-tracked through SetPropertyValue.
 */
using DevExpress.Xpo;

namespace AdminStudio.SCCM.Model
{
    /// <summary>An XPath query setting.</summary>
    public class ASCMXPathReqTemplate : ASCMCustomRequirementTemplate
    {
        public ASCMXPathReqTemplate(Session session) : base(session) { }

        /// <summary>
        /// Path and FileName are separate fields; this class never joins them.
        /// </summary>
        private string _path;
        public string Path { get => _path; set => SetPropertyValue(nameof(Path), ref _path, value); }

        private string _fileName;
        public string FileName { get => _fileName; set => SetPropertyValue(nameof(FileName), ref _fileName, value); }

        private bool _includeSubFolders;
        public bool IncludeSubFolders { get => _includeSubFolders; set => SetPropertyValue(nameof(IncludeSubFolders), ref _includeSubFolders, value); }

        private bool _associatedWith64BitApplication;
        public bool AssociatedWith64BitApplication { get => _associatedWith64BitApplication; set => SetPropertyValue(nameof(AssociatedWith64BitApplication), ref _associatedWith64BitApplication, value); }

        /// <summary>
        /// Plain text, with no parsing or check here.
        /// </summary>
        private string _xPathQuery;
        public string XPathQuery { get => _xPathQuery; set => SetPropertyValue(nameof(XPathQuery), ref _xPathQuery, value); }
    }
}
