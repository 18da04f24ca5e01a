// Stands in for DevExpress: DevExpress.XtraEditors.XtraFolderBrowserDialog (shows a WinForms FolderBrowserDialog).
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils.CommonDialogs;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// DialogStyle is only stored, and the WinForms dialog is shown whatever its value.
    /// SelectedPath changes only on OK with a path that is not empty.
    /// </summary>
    public class XtraFolderBrowserDialog : Component
    {
        public XtraFolderBrowserDialog()
        {
            SelectedPath = string.Empty;
            ShowNewFolderButton = true;
        }

        public XtraFolderBrowserDialog(IContainer container)
            : this()
        {
            container.Add(this);
        }

        public string SelectedPath { get; set; }

        public bool ShowNewFolderButton { get; set; }

        public FolderBrowserDialogStyle DialogStyle { get; set; }

        public DialogResult ShowDialog()
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                dialog.SelectedPath = SelectedPath;
                dialog.ShowNewFolderButton = ShowNewFolderButton;
                // OK gives a folder: Mono's dialog also answers OK with none chosen
                DialogResult result = dialog.ShowDialog();
                if (result == DialogResult.OK && string.IsNullOrEmpty(dialog.SelectedPath))
                {
                    return DialogResult.Cancel;
                }
                if (result == DialogResult.OK)
                {
                    SelectedPath = dialog.SelectedPath;
                }
                return result;
            }
        }
    }
}
