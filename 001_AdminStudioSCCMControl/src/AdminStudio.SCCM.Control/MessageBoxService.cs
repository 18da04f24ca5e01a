/*
 * Shows wizard errors as DevExpress message boxes with only an OK button and an error icon.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace AdminStudio.SCCM.Control
{
    /// <summary>
    /// Message boxes of the wizards.
    /// </summary>
    public static class MessageBoxService
    {
        public static void ShowError(string message, string caption)
        {
            XtraMessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
