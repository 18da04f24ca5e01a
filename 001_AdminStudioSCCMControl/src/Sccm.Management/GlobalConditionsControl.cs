/*
 * Shows every saved global condition record from the client data layer in a grid, and lets the
 * user create, edit, delete or inspect references through a row context menu or a double-click.
 * The constructor builds the data layer from the connection string and fills the grid. Create and
 * edit open the template dialog, which gets the same data layer, and reload the grid only when the
 * dialog returns OK. Deletion refuses conditions in use, asks for confirmation, then removes an
 * expression's requirement group tree before deleting the record itself. The row actions work on
 * the grid's focused row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using log4net;
using DevExpress.XtraEditors;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Views.Base;

using AdminStudio.SCCM.Model;
using AdminStudio.DataLayer;
using AdminStudio.Utilities.Provider;

namespace AdminStudio.SCCM.Control
{
    public partial class GlobalConditionsControl : XtraUserControl
    {
        #region private fields
        /// <summary>
        /// Created once in the constructor; every query, delete and save here goes through it, and
        /// so do the dialogs this control opens.
        /// </summary>
        ClientDataLayer _cdl;
        #endregion

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the GlobalConditions
        /// </summary>
        public GlobalConditionsControl(string connectionstring)
        {
            InitializeComponent();
            // Pressing F1 over the control opens the same help topic as the help button handler.
            this.HelpRequested += new HelpEventHandler(btnHelp_Click);
            // Must exist before LoadGlobalConditions runs, because that method queries through it.
            _cdl = new ClientDataLayer(connectionstring);
            LoadGlobalConditions();
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Loads the saved global conditions
        /// </summary>
        private void LoadGlobalConditions()
        {      
            // A null criteria means no filter, so every stored condition record is fetched.
            XPCollection<ASCMCustomRequirementTemplateMetaData> globalConditions = _cdl.FindObjects<ASCMCustomRequirementTemplateMetaData>(null,false);
            // With this XPO setting, removing an item from the collection also deletes the object
            // from the store.
            globalConditions.DeleteObjectOnRemove = true;
            gcGlobalCondition.DataSource = globalConditions;   
            // Read after binding, so the count reflects the rows the view holds.
            lblCount.Text = string.Format("{0} items", gvGlobalCondition.DataRowCount);
        }
        #endregion

        #region private Methods
        private void gcGlobalCondition_DoubleClick(object sender, EventArgs e)
        {
            // If no row is focused, EditGlobalCondition returns without opening anything.
            EditGlobalCondition();
        }

        /// <summary>
        /// This method launch the Custom requirement template dialog to create new Global condition
        /// </summary>
        private void CreateGlobalCondition()
        {
            CustomRequirementTemplate ctr = new CustomRequirementTemplate(_cdl);
            // False puts the dialog in create mode. On Cancel the grid is not reloaded.
            ctr.UpdateCondition = false;
            if (ctr.ShowDialog() == DialogResult.OK)
            {
                LoadGlobalConditions();
            }
        }

        /// <summary>
        /// This methods launches the edit global condition dialog
        /// </summary>
        private void EditGlobalCondition()
        {
            // Null when no row is focused or the row is not a condition record; the method then
            // does nothing.
            ASCMCustomRequirementTemplateMetaData globalCondition = gvGlobalCondition.GetFocusedRow() as ASCMCustomRequirementTemplateMetaData;
            if (globalCondition == null)
                return;

            // Reloads the linked template from the store so the dialog starts from stored values,
            // not from the object's in-memory state.
            if (globalCondition.CustomRequirementTemplate != null)
                globalCondition.CustomRequirementTemplate.Reload();

            CustomRequirementTemplate ctr = new CustomRequirementTemplate(_cdl);
            ctr.UpdateCondition = true;
            // In edit mode the setting, data and condition types are locked; only the other fields
            // can be changed.
            ctr.cbSettingType.Properties.ReadOnly = true;
            ctr.cbDataType.Properties.ReadOnly = true;
            ctr.cbConditionType.Properties.ReadOnly = true;
            ctr.LoadGlobalCondition(globalCondition);

            if (ctr.ShowDialog() == DialogResult.OK)
            {
                // Reloading rebinds the grid and resets focus, so the handle is restored
                // afterwards. For example, editing the third row keeps handle 2 focused. If the
                // new data orders differently, focus lands on the same position, not the same
                // object.
                int rowHandle = gvGlobalCondition.FocusedRowHandle;
                LoadGlobalConditions();
                gvGlobalCondition.FocusedRowHandle = rowHandle;
            }
        }

        private void DeleteGlobalCondition()
        {
            ASCMCustomRequirementTemplateMetaData globalCondition = gvGlobalCondition.GetFocusedRow() as ASCMCustomRequirementTemplateMetaData;
            if (globalCondition == null)
                return;

            // Checked before the confirmation prompt, so an in-use condition is never offered for
            // deletion.
            if (globalCondition.IsInUse)
            {
                MessageBox.Show("Global Condition is in use.Can not be deleted!", "Global Condition", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            
            DialogResult dr = MessageBox.Show("Are you sure you want to delete the selected global condition?", "Global Condition", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (dr == DialogResult.Yes)
            {
                // An expression template owns a requirement group tree, keyed by its Group id,
                // that is removed before the record itself.
                if (globalCondition.CustomRequirementTemplate is ASCMRequirementExpression)
                    DeleteGroup(((ASCMRequirementExpression)(globalCondition.CustomRequirementTemplate)).Group);

                // Delete marks the object and Save persists the change. The count label is then
                // refreshed from the view.
                globalCondition.Delete();
                globalCondition.Save();
                lblCount.Text = string.Format("{0} items", gvGlobalCondition.DataRowCount);
            }
        }

        private void ShowReferences()
        {
            ASCMCustomRequirementTemplateMetaData globalCondition = gvGlobalCondition.GetFocusedRow() as ASCMCustomRequirementTemplateMetaData;
            // Opens even when no row is focused; in that case no references are loaded into it.
            GlobalConditionReference form = new GlobalConditionReference(_cdl);
            if (globalCondition != null)
                form.LoadReferences(globalCondition.Oid);
            form.ShowDialog();            
        }

        private bool InUse()
        {
            ASCMCustomRequirementTemplateMetaData globalCondition = gvGlobalCondition.GetFocusedRow() as ASCMCustomRequirementTemplateMetaData;
            // False when no row is focused.
            return globalCondition != null && globalCondition.IsInUse;
        }

        private string GetSelectedConditionName()
        {
            object selectedRow = gvGlobalCondition.GetFocusedRow();
            ASCMCustomRequirementTemplateMetaData objectType = selectedRow as ASCMCustomRequirementTemplateMetaData;
            // Null when no row is focused, which leaves the submenu caption empty.
            string name = objectType?.Name;

            return name;
        }

        /// <summary>
        /// Recursively deletes the global condition expression requirement group.
        /// </summary>
        /// <param name="groupId"></param>
        public void DeleteGroup(int groupId)
        {
            // Gathers the whole tree first and then deletes in one batch. Example: group 5 holds
            // row A with a requirement and row B pointing to subgroup 7, which holds C. The list
            // is A, B, C, and the backwards loop deletes the requirements of C, then A.
            List<ASCMRequirementGroup> groups = new List<ASCMRequirementGroup>();
            GetRequirementGroupCollection(groupId, ref groups);

            for (int i = groups.Count - 1; i >= 0; i--)
            {
                if (groups[i].Requirement != null)
                    groups[i].Requirement.Delete();
            }

            // Deletes and saves all collected groups together, after their requirements were
            // deleted.
            _cdl.DeleteObjects(groups);
            _cdl.SaveObjects(groups);
        }

        private void GetRequirementGroupCollection(int groupId, ref List<ASCMRequirementGroup> requirementGroupList)
        {
            // The rows whose Group equals groupId are the members of that group.
            XPCollection<ASCMRequirementGroup> requirementGroupCollection = _cdl.FindObjects<ASCMRequirementGroup>(new BinaryOperator("Group", groupId), false);

            foreach (ASCMRequirementGroup subRequirementGroup in requirementGroupCollection)
            {
                requirementGroupList.Add(subRequirementGroup);

                // A row without a Requirement links to a nested group through RequirementGroup.
                // Recursion descends depth first and appends rows in visit order.
                if (subRequirementGroup.Requirement == null)
                    GetRequirementGroupCollection(subRequirementGroup.RequirementGroup, ref requirementGroupList);
            }
        }

        #endregion

        #region private Events


        private void gvGlobalCondition_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            GridView view = sender as GridView;
            // A row menu loses its default items and gets the condition submenu, followed by a
            // separated Create item.
            if (e.MenuType == GridMenuType.Row)
            {
                int rowHandle = e.HitInfo.RowHandle;
                e.Menu.Items.Clear();
                e.Menu.Items.Add(CreateRowSubMenu(view, rowHandle));
                DXMenuItem menuItem = CreateNewMenuItem(view, rowHandle);
                menuItem.BeginGroup = true;
                e.Menu.Items.Add(menuItem);
            }
            else
            {
                // Any other menu type is replaced by a fresh menu holding only the Create item,
                // tagged with row handle -1.
                DXMenuItem menuItem = CreateNewMenuItem(view, -1);
                menuItem.BeginGroup = true;
                e.Menu = new DevExpress.XtraGrid.Menu.GridViewMenu(gvGlobalCondition);
                e.Menu.Items.Add(menuItem);
            }
        }

        private DXMenuItem CreateRowSubMenu(GridView view, int rowHandle)
        {
            // The caption is the focused condition's name, not the name of the row at the hit
            // point.
            DXSubMenuItem items = new DXSubMenuItem(GetSelectedConditionName());
            
            DXMenuItem item = new DXMenuItem("&Edit Condition", new EventHandler(OnEditRowClick));
            item.Tag = new RowInfo(view, rowHandle);
            items.Items.Add(item);

            DXMenuItem deleteItem = new DXMenuItem("&Delete Condition", new EventHandler(OnDeleteRowClick));
            deleteItem.Tag = new RowInfo(view, rowHandle);
            items.Items.Add(deleteItem);

            DXMenuItem refItem = new DXMenuItem("&References", new EventHandler(OnReferencesClick));
            refItem.Tag = new RowInfo(view, rowHandle);
            // References is enabled only when the focused condition is in use.
            if (!InUse())
                refItem.Enabled = false;

            items.Items.Add(refItem);

            return items;
        }

        private DXMenuItem CreateNewMenuItem(GridView view, int rowHandle)
        {
            DXMenuItem item = new DXMenuItem("&Create New Condition...", new EventHandler(OnCreateClick));
            // The handle is -1 when the menu was not opened on a row.
            item.Tag = new RowInfo(view, rowHandle);
            return item;
        }

        private void OnEditRowClick(object sender, EventArgs e)
        {
            EditGlobalCondition();
        }

        private void OnDeleteRowClick(object sender, EventArgs e)
        {
            DeleteGlobalCondition();
        }

        private void OnCreateClick(object sender, EventArgs e)
        {
            CreateGlobalCondition();
        }

        private void OnReferencesClick(object sender, EventArgs e)
        {
            ShowReferences();
        }

        /// <summary>
        /// Pairs the view with the row handle captured when the menu was built. It is stored in
        /// each menu item's Tag.
        /// </summary>
        class RowInfo
        {
            public RowInfo(GridView view, int rowHandle)
            {
                this.RowHandle = rowHandle;
                this.View = view;
            }
            public GridView View;
            public int RowHandle;
        }

        #endregion                

        #region Help events
        private void gvGlobalCondition_CustomDrawEmptyForeground(object sender, CustomDrawEventArgs e)
        {
            // Drawn only when the view has no rows. The text starts 250 pixels from the left edge
            // and 5 from the top.
            if (gvGlobalCondition.DataRowCount == 0)
            {
                string text = "There are no items to show in this view";
                Font font = new Font("Tahoma", 10, FontStyle.Regular);
                Rectangle r = new Rectangle(e.Bounds.Left + 250, e.Bounds.Top + 5, e.Bounds.Width - 5, e.Bounds.Height - 5);
                e.Graphics.DrawString(text, font, Brushes.Black, r);
            }
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            // Opens this dialog's topic in the product help.
            GeneralUtilities.ShowASHelp(this, "ISCSRefDialogGlobalCond.htm");
        }
        #endregion
    }
}
