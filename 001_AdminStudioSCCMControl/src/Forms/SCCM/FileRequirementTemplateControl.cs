/*
 * Backs the editor for a file or folder requirement template. Browse fills the path and name boxes
 * from a file or folder dialog, picked by the type combo's text. Changing the type clears both
 * boxes. Loading copies the template's fields into the controls, locks the type combo, and
 * disables editing when the template is marked in use.
 */
using System;
using System.IO;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using AdminStudio.SCCM.Control.Properties;
using AdminStudio.SCCM.Model;


namespace AdminStudio.SCCM.Control
{
	public partial class FileRequirementTemplateControl : XtraUserControl
	{
		public FileRequirementTemplateControl()
		{
			InitializeComponent();
		}

		private void btnBrowse_Click(object sender, EventArgs e)
		{
			// The branch is chosen by the combo's displayed text, so any other text, including no
			// selection, shows the error message.
			if (this.cbFileType.Text == "File")
			{
				OpenFileDialog frmBrowseForFiles = new OpenFileDialog();

				if (frmBrowseForFiles.ShowDialog() == DialogResult.OK)
				{
					// For C:\Apps\setup.exe, the path box gets C:\Apps and the name box gets
					// setup.exe.
					this.tbPath.Text = Path.GetDirectoryName(frmBrowseForFiles.FileName);
					this.tbFileOrFolderName.Text = Path.GetFileName(frmBrowseForFiles.FileName);
				}
			}
			else if (this.cbFileType.Text == "Folder")
			{
				FolderBrowserDialog ffolderSelectionDlg = new FolderBrowserDialog();
				if (ffolderSelectionDlg.ShowDialog() == DialogResult.OK)
				{
					// A drive root such as C:\ has no parent, so the whole path goes in the path
					// box and the name box stays empty.
					if (Directory.GetParent(ffolderSelectionDlg.SelectedPath) == null)
					{
						this.tbPath.Text = ffolderSelectionDlg.SelectedPath;
						this.tbFileOrFolderName.Text = string.Empty;
					}
					else
					{
						// For C:\Apps\Tools, the path box gets C:\Apps and the name box gets
						// Tools.
						this.tbPath.Text = Directory.GetParent(ffolderSelectionDlg.SelectedPath).FullName;
						this.tbFileOrFolderName.Text = new DirectoryInfo(ffolderSelectionDlg.SelectedPath).Name;
					}
				}
			}
			else
			{
				MessageBox.Show(Resources.Msg_Err_CustReq_Sel_FileType, Resources.Msg_Cap_CustReq, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		//The drive letter and File\Folder name text boxes need to change when the combo box is changed
		private void cbFileType_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.tbFileOrFolderName.Text = this.tbPath.Text = string.Empty;
		}

        public void LoadFileRequirementTemplateControl(ASCMFileRequirementTemplate template)
        {
			ToggleControls(template);

			// This cast assumes the FileSystemType values match the combo's item order. Changing
			// the index can fire SelectedIndexChanged, which clears both boxes, so the path and
			// name must be assigned after this line.
			this.cbFileType.SelectedIndex = (int)template.FileSystemType;
            this.tbPath.Text = template.Path;
            this.tbFileOrFolderName.Text = template.FileOrFolderName;
            this.chkIncludeSubfolders.Checked = template.IncludeSubFolders;
            this.chk64BitAssociation.Checked = template.AssociatedWith64BitApplication;
            this.cbFileType.Enabled = false;
		}

        private void ToggleControls(ASCMFileRequirementTemplate template)
        {
            // Only the first metadata entry is read, so the template needs at least one entry.
            bool _isInUse = template.CustomRequirementTemplateMetaData[0].IsInUse;

            this.chkIncludeSubfolders.Enabled =
            this.chk64BitAssociation.Enabled =
            this.tbFileOrFolderName.Enabled =
            this.tbPath.Enabled =
			this.btnBrowse.Enabled = !_isInUse;
		}
    }
}
