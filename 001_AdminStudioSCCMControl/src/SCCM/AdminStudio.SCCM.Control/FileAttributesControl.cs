/*
 * Shows a set of file attributes as radio-button choices. LoadControl reads six attributes of an
 * ASCMFileAttributes object in a fixed order, and for each one it checks one of three radio
 * buttons. The buttons are the only state, and nothing here reads them back.
 */
using System.ComponentModel;
using System.Windows.Forms;

using AdminStudio.SCCM.Model;
using AdminStudio.Utilities;

namespace AdminStudio.SCCM.Control
{
	public partial class FileAttributesControl : DevExpress.XtraEditors.XtraUserControl
	{
		/// <summary>
		/// InitializeComponent must run before LoadControl, because LoadControl writes to the radio
		/// buttons that it creates.
		/// </summary>
		public FileAttributesControl()
		{
            InitializeComponent();
		}

		/// <summary>
		/// fileattr must not be null, because the first property read would throw a
		/// NullReferenceException. Each attribute is handled the same way: On checks the first
		/// button, Off checks the second, and any other FileAttributeType value falls through to
		/// the third. Only the chosen button is set to true, and this method never clears the other
		/// two.
		/// </summary>
		public void LoadControl(ASCMFileAttributes fileattr)
		{
            if (fileattr.Archive == FileAttributeType.On)
            {
                rbArchiveOn1.Checked = true;
            }
            else if (fileattr.Archive == FileAttributeType.Off)
            {
                rbArchiveOff2.Checked = true;
            }
            else
            {
                // For example, an Archive value that is neither On nor Off lands here and checks
                // rbArchiveVerify3.
                rbArchiveVerify3.Checked = true;
            }
        
            if (fileattr.Compressed == FileAttributeType.On)
            {
                rbCompressedOn1.Checked = true;
            }
            else if (fileattr.Compressed == FileAttributeType.Off)
            {
                rbCompressedOff2.Checked = true;
            }
            else
            {
                rbCompressedVerify3.Checked = true;
            }
        
            if (fileattr.Encrypted == FileAttributeType.On)
            {
                rbEncryptedOn1.Checked = true;
            }
            else if (fileattr.Encrypted == FileAttributeType.Off)
            {
                rbEncryptedOff2.Checked = true;
            }
            else
            {
                rbEncryptedVerify3.Checked = true;
            }
        
            if (fileattr.Hidden == FileAttributeType.On)
            {
                rbHiddenOn1.Checked = true;
            }
            else if (fileattr.Hidden == FileAttributeType.Off)
            {
                rbHiddenOff2.Checked = true;
            }
            else
            {
                rbHiddenVerify3.Checked = true;
            }
        
            if (fileattr.ReadOnly == FileAttributeType.On)
            {
                rbReadOnlyOn1.Checked = true;
            }
            else if (fileattr.ReadOnly == FileAttributeType.Off)
            {
                rbReadOnlyOff2.Checked = true;
            }
            else
            {
                rbReadOnlyVerify3.Checked = true;
            }
        
            if (fileattr.System == FileAttributeType.On)
            {
                rbSystemOn1.Checked = true;
            }
            else if (fileattr.System == FileAttributeType.Off)
            {
                rbSystemOff2.Checked = true;
            }
            else
            {
                rbSystemVerify3.Checked = true;
            }
		}
	}
}
