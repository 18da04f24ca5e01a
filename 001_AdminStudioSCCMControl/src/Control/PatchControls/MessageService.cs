/*
 * Shows a modal DevExpress error dialog with an OK button, adding a pointer to the log after the
 * caller's message.
 */
using System.Windows.Forms;

using DevExpress.XtraEditors;

namespace AdminStudio.SCCM.Control.PatchControls
{
    public static class MessageService
    {
        public static void ShowError(string message, string caption)
        {
            // A period is added directly after the message, so "Save failed" appears as "Save
            // failed. Please check log for more details."
            XtraMessageBox.Show(
                $"{message}. Please check log for more details.",
                caption,
                MessageBoxButtons.OK,
                MessageBoxIcon.Error);
        }
    }
}
