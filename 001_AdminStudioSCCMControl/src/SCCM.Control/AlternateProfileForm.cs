/*
 * Edits a DataTable of client IP ranges paired with profile file paths. SetDataSource binds the
 * grid and must run after dataSource is set. OK and Cancel only close the form, leaving the result
 * to their DialogResult. Clicking a Profile cell opens a file picker. IP cells are checked against
 * a From-To pattern, and the error window text is supplied when a value is refused.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace AdminStudio.SCCM.Control
{
    public partial class CitrixAlternateProfileForm : XtraForm
    {
        public DataTable dataSource { get; set; }

        #region Constructor
        public CitrixAlternateProfileForm()
        {
            this.InitializeComponent();
        }
        #endregion

        public void SetDataSource()
        {
            this.gcAlternateProfile.DataSource = this.dataSource;
        }
        private void btnOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            int index = this.gvAlternateProfile.FocusedRowHandle;
            this.gvAlternateProfile.DeleteRow(index);
        }

        private void gvAlternateProfile_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            ((DevExpress.XtraGrid.Views.Grid.ViewInfo.GridCellInfo)e.Cell).CellButtonRect = Rectangle.Empty;
        }

        //Browse for Profile
        private void riAP_Click(object sender, EventArgs e)
        {
            // Only one file may be picked, limited to .profile files. Cancelling leaves the cell
            // unchanged.
            OpenFileDialog openFile = new OpenFileDialog();
            openFile.Multiselect = false;
            openFile.Filter = "Profile files (*.profile)|*.profile";

            if (openFile.ShowDialog() == DialogResult.OK)
            {
                (sender as DevExpress.XtraEditors.TextEdit).EditValue = openFile.FileName;
            }
        }

        /// <summary>
        /// This runs for displayed cells as well as edits. Any column other than Profile and IP
        /// keeps its default editor.
        /// </summary>
        private void gvAlternateProfile_CustomRowCellEdit(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            if (e.Column.FieldName == "Profile")
                e.RepositoryItem = this.riAP;
            else if (e.Column.FieldName == "IP")
                e.RepositoryItem = this.riIpAddress;
        }

        private void gvAlternateProfile_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            if (this.gvAlternateProfile.FocusedColumn.Name == "colIPAddress")
            {
                // Each octet allows 0–199 with an optional leading 0 or 1, or 200–249, or 250–255.
                string ipSingle = @"(([0-1]?[0-9]{1,2}\.)|(2[0-4][0-9]\.)|(25[0-5]\.)){3}(([0-1]?[0-9]{1,2})|(2[0-4][0-9])|(25[0-5]))";
                string ipRange = "^" + ipSingle + "-" + ipSingle + "$";

                Match match = Regex.Match(e.Value.ToString(), ipRange);
                if (!match.Success)
                    e.Valid = false;
            }
        }

        private void gvAlternateProfile_InvalidValueException(object sender, InvalidValueExceptionEventArgs e)
        {
            // Shows the refusal in an error window with this caption and format hint, because the
            // validator sets no ErrorText.
            e.ExceptionMode = ExceptionMode.DisplayError;
            e.WindowCaption = "Invalid IP address";
            e.ErrorText = "Provide a valid IP range in the format FromIP-ToIP (1.0.0.0-255.255.255.255)";
        }
    }
}
