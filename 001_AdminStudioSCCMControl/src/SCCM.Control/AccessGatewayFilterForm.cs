/*
 * Edits a table of Access Gateway farm and filter pairs bound to a DataTable. The caller sets
 * dataSource and then calls SetDataSource, and the grid edits that table in place. OK and Cancel
 * only close the form; the result comes from each button's DialogResult. Both cell editors suggest
 * values from static lists on CustomDeploymentTypeControl. Those lists are read once in the
 * constructor, and leaving an editor adds its text to the matching list, so only forms created
 * later see the new entries.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace AdminStudio.SCCM.Control
{
    public partial class CitrixAccessGatewayFiltersForm : XtraForm
    {
        public DataTable dataSource { get; set; }

        #region Constructor
        public CitrixAccessGatewayFiltersForm()
        {
            this.InitializeComponent();

            LoadFarmAndFilters();
        }
        #endregion

        private void LoadFarmAndFilters()
        {
            foreach (string farm in CustomDeploymentTypeControl.AccessGatewayFarm)
            {
                this.riFarm.Items.Add(farm);
            }

            foreach (string filter in CustomDeploymentTypeControl.AccessGatewayFilter)
            {
                this.riFilter.Items.Add(filter);
            }
        }

        /// <summary>
        /// Call this after dataSource is set, because assigning the property alone does not bind
        /// the grid.
        /// </summary>
        public void SetDataSource()
        {
            this.gcAccessSessionCondition.DataSource = this.dataSource;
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
            int index = this.gvAccessSessionCondition.FocusedRowHandle;
            this.gvAccessSessionCondition.DeleteRow(index);
        }

        #region GridEvents

        /// <summary>
        /// Clearing the button area hides the combo button in cells that are not being edited.
        /// </summary>
        private void gvAccessSessionCondition_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            ((DevExpress.XtraGrid.Views.Grid.ViewInfo.GridCellInfo)e.Cell).CellButtonRect = Rectangle.Empty;
        }

        /// <summary>
        /// This runs only for in-place editing. The FarmName column gets the farm list, and every
        /// other column gets the filter list.
        /// </summary>
        private void gvAccessSessionCondition_CustomRowCellEditForEditing(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            if (e.Column.FieldName == "FarmName")
                e.RepositoryItem = this.riFarm;
            else
                e.RepositoryItem = this.riFilter;
        }

        private void gvAccessSessionCondition_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            // A null value passes unchecked. Only a value whose text is empty is refused, with a
            // message for the focused column.
            if (e.Value != null)
            {
                if (this.gvAccessSessionCondition.FocusedColumn.Name == "colFarmName")
                {
                    if (String.IsNullOrEmpty(e.Value.ToString()))
                    {
                        e.Valid = false;
                        e.ErrorText = "Please enter a Farm name";
                    }
                }
                else if (this.gvAccessSessionCondition.FocusedColumn.Name == "colFilter")
                {
                    if (String.IsNullOrEmpty(e.Value.ToString()))
                    {
                        e.Valid = false;
                        e.ErrorText = "Please enter a Filter";
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Adds typed text to the shared farm list once. If Farm1 is typed and left twice, the
        /// Contains check adds it a single time. Empty text is skipped.
        /// </summary>
        private void riFarm_Leave(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.MRUEdit editor = sender as DevExpress.XtraEditors.MRUEdit;
            if (!string.IsNullOrEmpty(editor.Text))
            {
                if (!CustomDeploymentTypeControl.AccessGatewayFarm.Contains(editor.Text))
                {
                    CustomDeploymentTypeControl.AccessGatewayFarm.Add(editor.Text);
                }
            }
        }

        /// <summary>
        /// Works the same as riFarm_Leave, but for the shared filter list.
        /// </summary>
        private void riFilter_Leave(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.MRUEdit editor = sender as DevExpress.XtraEditors.MRUEdit;
            if (!string.IsNullOrEmpty(editor.Text))
            {
                if (!CustomDeploymentTypeControl.AccessGatewayFilter.Contains(editor.Text))
                {
                    CustomDeploymentTypeControl.AccessGatewayFilter.Add(editor.Text);
                }
            }
        }
    }
}
