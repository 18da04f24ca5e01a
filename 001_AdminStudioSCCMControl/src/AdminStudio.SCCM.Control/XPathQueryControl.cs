using System.IO;
using System.Windows.Forms;
using System.Xml.XPath;
using AdminStudio.DataLayer;
using AdminStudio.SCCM.Model;
using DevExpress.XtraEditors;

namespace AdminStudio.SCCM.Control
{
    /// <summary>
    /// Editor of an XPath query setting of a global condition: the XML file (folder and name) and the
    /// XPath query evaluated in it.
    /// </summary>
    public partial class XPathQueryControl : XtraUserControl
    {
        public XPathQueryControl(ClientDataLayer cdl)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Checks that the path, the file name and the query are given and that the query is valid XPath;
        /// tells the user what is wrong.
        /// </summary>
        public bool ValidateControls()
        {
            string error = null;
            if (tbPath.Text.Trim().Length == 0 || tbFileName.Text.Trim().Length == 0 || tbXPathQuery.Text.Trim().Length == 0)
            {
                error = "Specify the path, the XML file name and the XPath query.";
            }
            else if (tbFileName.Text.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
            {
                error = "The XML file name contains invalid characters.";
            }
            else
            {
                try
                {
                    XPathExpression.Compile(tbXPathQuery.Text.Trim());
                }
                catch (XPathException ex)
                {
                    error = "The XPath query is not valid: " + ex.Message;
                }
            }

            if (error != null)
            {
                XtraMessageBox.Show(error, "XPath Query", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return error == null;
        }

        /// <summary>
        /// Writes the entered file and query into the template.
        /// </summary>
        public void FillXPathControl(ASCMXPathReqTemplate template)
        {
            template.Path = tbPath.Text.Trim();
            template.FileName = tbFileName.Text.Trim();
            template.IncludeSubFolders = chkIncludeSubfolders.Checked;
            template.AssociatedWith64BitApplication = chkIs64Bit.Checked;
            template.XPathQuery = tbXPathQuery.Text.Trim();
        }

        /// <summary>
        /// Shows the file and query of a saved template.
        /// </summary>
        public void LoadXPathRequirementTemplateControl(ASCMXPathReqTemplate template)
        {
            tbPath.Text = template.Path;
            tbFileName.Text = template.FileName;
            chkIncludeSubfolders.Checked = template.IncludeSubFolders;
            chkIs64Bit.Checked = template.AssociatedWith64BitApplication;
            tbXPathQuery.Text = template.XPathQuery;
        }
    }
}
