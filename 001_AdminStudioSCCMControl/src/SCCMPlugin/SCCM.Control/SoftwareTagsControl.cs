/*
 * Shows one tab per software tag summary of a package, each holding a property grid bound to that
 * summary. Editing a cell marks the tag dirty, saves it at once and enables the update button.
 * RegID rows are validated, and the result also sets the button state.
 * ClearDirtyBitsAndDisableGenerateTagButton resets and saves every tag's dirty flag. Create must
 * run first, because CreateGrid uses the data layer and package id it stores.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.XtraVerticalGrid.Rows;
using AdminStudio.SCCM.Model;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTab;

namespace AdminStudio.SCCM.Control
{
    public partial class SoftwareTagsControl : System.Windows.Forms.UserControl
    {
        AdminStudio.DataLayer.ClientDataLayer _cdl;
        private int PackageID;

        public SoftwareTagsControl()
        {
            InitializeComponent();
        }

        public void Create(AdminStudio.DataLayer.ClientDataLayer cdl, int packageId)
        {
            _cdl = cdl;
            PackageID = packageId;
            this.CreateGrid();
        }

        public ToolStripButton UpdateSoftTags
        {
            get { return this.btnUpdateSoftTags; }
        }

        public void SetGenerateButtonState(bool state)
        {
            this.btnUpdateSoftTags.Enabled = state;
        }

        public void ClearDirtyBitsAndDisableGenerateTagButton()
        {
            try
            {
                // With no tabs there are no grids to clear, so the grid is rebuilt from the data
                // layer before the loop.
                if (this.xtraTabControl1.TabPages.Count == 0)
                {
                    this.CreateGrid();
                }

                foreach (XtraTabPage tp in xtraTabControl1.TabPages)
                {
                    foreach (var c in tp.Controls)
                    {
                        PropertyGridControl pg = c as PropertyGridControl;
                        if (pg != null)
                        {
                            // Each grid's SelectedObject was set to a SoftwareTagSummary in
                            // CreateGrid, which is what makes this cast hold.
                            SoftwareTagSummary stSummary = (SoftwareTagSummary)pg.SelectedObject;
                            stSummary.SoftwareTag.DirtyRecord = false;
                            stSummary.SoftwareTag.Save();
                        }
                    }
                }

                SetGenerateButtonState(false);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Rebuilds every tab from scratch. Any exception is swallowed, leaving whichever tabs were
        /// added before the failure.
        /// </summary>
        private void CreateGrid()
        {
           this.xtraTabControl1.TabPages.Clear();

            try
            {
                // Only summaries whose package RowID equals PackageID are loaded.
                IEnumerable<SoftwareTagSummary> tagSummaries = SoftwareTagSummary.GetTagSummaries(_cdl, new DevExpress.Data.Filtering.BinaryOperator("Package.RowID", PackageID)); 
                SetGenerateButtonState(false);

                foreach (var tagSummary in tagSummaries)
                {
                    XtraTabPage tp = new XtraTabPage();
                    // The tab caption joins title and version with an underscore, so "Tool"
                    // version "2.0" gives "Tool_2.0".
                    tp.Text = tagSummary.ProductTitle + "_" + tagSummary.ProductVersion;
                    tp.LookAndFeel.SkinName = "Caramel";
                    tp.LookAndFeel.UseDefaultLookAndFeel = false;
                    this.xtraTabControl1.TabPages.Add(tp);

                    DevExpress.XtraVerticalGrid.PropertyGridControl pGrid = new DevExpress.XtraVerticalGrid.PropertyGridControl();
                    pGrid.OptionsBehavior.PropertySort = DevExpress.XtraVerticalGrid.PropertySort.NoSort;
                    pGrid.CustomPropertyDescriptors += new CustomPropertyDescriptorsEventHandler(pGrid_CustomPropertyDescriptors);
                    pGrid.ValidatingEditor += new BaseContainerValidateEditorEventHandler(pGrid_ValidatingEditor);
                    pGrid.CellValueChanged += new CellValueChangedEventHandler(pGrid_CellValueChanged);
                    pGrid.SelectedObject = tagSummary;
                    pGrid.Dock = DockStyle.Fill;
                    pGrid.OptionsView.ShowButtons = false;
                    pGrid.RowHeaderWidth = 40;
                    pGrid.LookAndFeel.SkinName = "Caramel";
                    pGrid.LookAndFeel.UseDefaultLookAndFeel = false;
                    pGrid.Refresh();
                    tp.Controls.Add(pGrid);

                    // Once enabled, the button stays enabled; until then it takes the current
                    // tag's dirty flag. Tags with flags false, true, false leave it false, true,
                    // true.
                    this.btnUpdateSoftTags.Enabled = btnUpdateSoftTags.Enabled == false ? tagSummary.SoftwareTag.DirtyRecord : true;
                }
            }
            catch
            {
            }
        }

        public void SaveAllFieldsOnBtnClick()
        {
            try
            {
                foreach (XtraTabPage tp in xtraTabControl1.TabPages)
                {
                    // Closing the active editor and posting the focused record pushes a value
                    // still being typed into the bound summary.
                    foreach(PropertyGridControl pg in tp.Controls)
                    {
                        pg.CloseEditor();
                        pg.UpdateFocusedRecord();
                    }
                }
            }
            catch
            {
            }
        }

        #region PropertyGrid Events
        private void pGrid_CustomPropertyDescriptors(object sender, CustomPropertyDescriptorsEventArgs e)
        {
            // A null PropertyDescriptor means the top-level object, so only its properties are
            // reordered; nested ones keep their order. NoSort on the grid makes this list the
            // display order.
            if (e.Context.PropertyDescriptor == null)
            {
                e.Properties = e.Properties.Sort(new[] { "SwEntitlementRequired", "ProductTitle", "ProductVersion", "SwUniqueId", "TagCreatorName",
                "TagCreatorRegId", "SwCreatorName", "SwCreatorRegId", "SwLicensorName", "SwLicensorRegId" });
            }
        }

        private static bool ValidateSwTagRegId(string value)
        {
            if (string.IsNullOrEmpty(value))
                return false;

            // Valid file chars: http://msdn.microsoft.com/en-us/library/windows/desktop/aa365247.aspx
            if (value.IndexOfAny(@"\/:*?<>""|".ToCharArray()) != -1)
                return false;

            // Month must be 01 to 12 and the last character must not be a comma.
            // "regid.2010-04.com.example,div" passes, while "regid.2010-13.com.example" and
            // "regid.2010-04.com.example," fail. "Unknown" in any letter case is also accepted.
            return Regex.IsMatch(value, @"^regid\.[0-9]{4}-((0[1-9])|(1[0-2]))\.[a-zA-Z]{2,63}(\.[a-zA-Z0-9]([a-zA-Z0-9\-]{0,61}[a-zA-Z0-9])?)+(,?)\w*[^,]$")
                || value.Equals("unknown", StringComparison.OrdinalIgnoreCase);
        }

        private void pGrid_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            PropertyGridControl editor = sender as PropertyGridControl;

            // Only the three RegID rows are checked; other rows are accepted without touching the
            // button state.
            if (editor.FocusedRow.Name == "rowTagCreatorRegId" || editor.FocusedRow.Name == "rowSwCreatorRegId" || editor.FocusedRow.Name == "rowSwLicensorRegId")
            {
                if (!ValidateSwTagRegId(e.Value.ToString()))
                {
                    // Marking the value invalid keeps the editor open with ErrorText shown, and
                    // the update button is disabled until a valid value is entered.
                    e.Valid = false;
                    e.ErrorText = "Please enter a valid RegID. The convention is as follows: regid.YYYY-MM.ReversedDomainName,division. Otherwise enter Unknown.";
                    this.SetGenerateButtonState(false);
                }
                else
                {
                    this.SetGenerateButtonState(true);
                }
            }
        }

        private void pGrid_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            PropertyGridControl grid = sender as PropertyGridControl;
            SoftwareTagSummary stSummary = (SoftwareTagSummary)grid.SelectedObject;
            // The change is written to storage at once rather than at generate time; the dirty
            // flag stays set until ClearDirtyBitsAndDisableGenerateTagButton clears it.
            stSummary.SoftwareTag.DirtyRecord = true;
            stSummary.SoftwareTag.Save();
            this.SetGenerateButtonState(true);
        }
        #endregion
    }
}
