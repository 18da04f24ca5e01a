/*
 * A dialog that adds or edits one return code of a package. The caller sets Session, calls
 * LoadReturnCodes with an existing code or null, and shows the dialog. OK checks that the value is
 * a whole number and not already used by another code of the package. It then writes the fields to
 * the loaded code, or to a new one created in Session, which the caller reads back from
 * Returncodes.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using AdminStudio.SCCM.Model;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraEditors;

namespace AdminStudio.SCCM.Control
{
    /// <summary>
    /// Adds or edits one return code of a deployment type's package.
    /// </summary>
    public partial class ReturnCodesForm : XtraForm
    {
        private readonly ASCMPackage _package;

        public ReturnCodesForm(ASCMPackage package)
        {
            InitializeComponent();
            _package = package;
            cbCodeType.Properties.Items.AddRange(new[] { "Success", "Failure", "Hard Reboot", "Soft Reboot", "Fast Retry" });
            // A new code starts as "Success".
            cbCodeType.SelectedIndex = 0;
        }

        /// <summary>The session the new return code is created in (the application's).</summary>
        public Session Session { get; set; }

        /// <summary>The return code the dialog edits; a new one after OK when none was loaded.</summary>
        public ASCMReturnCodes Returncodes { get; private set; }

        public void LoadReturnCodes(ASCMReturnCodes returnCodes)
        {
            Returncodes = returnCodes;
            // With null the fields keep their defaults and Returncodes stays null, so OK creates
            // the code.
            if (returnCodes == null)
                return;

            teValue.Text = returnCodes.Value.ToString();
            cbCodeType.Text = returnCodes.CodeType;
            teName.Text = returnCodes.Name;
            meDescription.Text = returnCodes.Description;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            int value;
            // Surrounding spaces are ignored: " 3010 " parses to 3010, while "abc" or "1.5" is
            // refused.
            if (!int.TryParse(teValue.Text.Trim(), out value))
            {
                XtraMessageBox.Show("Return code value must be a whole number.", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (IsValueInUse(value))
            {
                XtraMessageBox.Show("Return code " + value + " is already defined for this deployment type.", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // No object is created until both checks pass, so a refused OK leaves nothing behind.
            if (Returncodes == null)
                Returncodes = new ASCMReturnCodes(Session);

            Returncodes.Value = value;
            Returncodes.CodeType = cbCodeType.Text;
            // The name is trimmed, but the description is kept as typed.
            Returncodes.Name = teName.Text.Trim();
            Returncodes.Description = meDescription.Text;
            DialogResult = DialogResult.OK;
        }

        /// <summary>True when another return code of the package has the value.</summary>
        private bool IsValueInUse(int value)
        {
            // Without a package or session the uniqueness check is skipped and any value passes.
            if (_package == null || Session == null)
                return false;

            // The query loads the package's return codes. Excluding the code being edited lets an
            // unchanged value be saved again.
            return new XPCollection<ASCMReturnCodes>(Session, new BinaryOperator("Package", _package))
                .Any(code => code.Value == value && code != Returncodes);
        }
    }
}
