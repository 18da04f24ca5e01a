/*
 * Shows a dialog for editing the keyword list held through ClientDataLayer. The constructor loads
 * every ASKeywords object into the ListView. Add, rename and delete then change only the list, and
 * each rename is recorded in _updatedApps as a pair of original name and latest name. On OK the
 * stored keyword objects are deleted and rebuilt from the list, and each application's
 * comma-joined Keywords property is rewritten to add renamed names and drop removed ones. The
 * Reload event is then raised; Cancel just closes without writing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

using AdminStudio.DataLayer;
using AdminStudio.SCCM.Model;
using AdminStudio.Utilities;
using AdminStudio.Utilities.Provider;

namespace AdminStudio.SCCM.Control
{
    public partial class AppKeywords : XtraForm
    {
        /// <summary>
        /// Filled once by LoadKeywords; on OK its objects are deleted, the rebuilt keywords are
        /// added to it, and the whole collection is saved.
        /// </summary>
        XPCollection<ASKeywords> _appKeywords;
        /// <summary>
        /// Maps a keyword's original text to its current text in the list, e.g. renaming Alpha to
        /// Beta and then to Gamma leaves the single entry Alpha-&gt;Gamma.
        /// </summary>
        Dictionary<string, string> _updatedApps = new Dictionary<string, string>();

        /// <summary>
        /// Raised by btnOk_Cancel only after the OK path has saved keywords and applications, so a
        /// subscriber can reload them.
        /// </summary>
        internal delegate void ReloadKeywords();
        internal event ReloadKeywords Reload;

        private readonly ClientDataLayer _cdl;

        public AppKeywords(ClientDataLayer cdl)
        {
            InitializeComponent();

            // OK and Cancel share one handler, which tells them apart by sender.
            btnCancel.Click += new EventHandler(btnOk_Cancel);
            btnOk.Click += new EventHandler(btnOk_Cancel);
            HelpRequested += btnHelp_Click;
            _cdl = cdl;

            LoadKeywords();
            // The column starts at the list's client width; ColumnSize then only widens it if some
            // loaded keyword measures wider.
            colHeaderKeywords.Width = lstVwKeyword.ClientSize.Width;

            if (lstVwKeyword.Items.Count > 0)
                ColumnSize(string.Empty);
        }

        /// <summary>
        ///  Sets the focus to save the keyword when user hits Ctrl +S
        /// </summary>
        public void SetTxtFocus()
        {
            // Selecting all of the text means the next typed character replaces the current
            // keyword.
            txtKeyword.SelectionStart = 0;
            txtKeyword.SelectionLength = txtKeyword.Text.Length;
            txtKeyword.Select();
        }

        /// <summary>
        /// Gets all the Keywords from the database (SDK) and loads it in the ListView.
        /// </summary>
        private void LoadKeywords()
        {
            _appKeywords = _cdl.FindObjects<ASKeywords>(null, false);

            // Each item gets the keyword as both key (Name) and text, so Items.ContainsKey can
            // detect duplicates by keyword text.
            foreach (var key in _appKeywords)
                lstVwKeyword.Items.Add(key.Keyword, key.Keyword, -1);
        }

        /// <summary>
        /// Updates the database with all the changes done in the Keywords UI.
        /// </summary>
        private void btnOk_Cancel(object sender, EventArgs e)
        {
            // Cancel skips the whole block, and because edits live only in the ListView and
            // _updatedApps, nothing is written.
            if (sender.Equals(btnOk))
            {
                // Deleting all the keywords in the database 
                _cdl.DeleteObjects(_appKeywords);

                // Add new keywords in the database 
                foreach (ListViewItem item in lstVwKeyword.Items)
                {
                    ASKeywords newKey = _cdl.CreateObject<ASKeywords>();
                    newKey.Keyword = item.Text;
                    // Adding the new objects to the same collection lets the single SaveObjects
                    // call below persist them.
                    _appKeywords.Add(newKey);
                }
                // save the database 
                _cdl.SaveObjects(_appKeywords);

                // Update the Application Keywords if it is changed
                foreach (ASCMApplication eachApp in GetApplications())
                {
                    // Applications whose Keywords is null are left untouched.
                    if (eachApp.Keywords != null)
                    {
                        // Two copies are needed: the loop enumerates appKeyewords while
                        // finalkeywords is modified, since changing a List during its own foreach
                        // throws.
                        List<string> appKeyewords = eachApp.Keywords.ToList();
                        List<string> finalkeywords = eachApp.Keywords.ToList();

                        foreach (var key in appKeyewords)
                        {
                            // Example: app keywords "Alpha,Tools", mapping Alpha->Gamma, list
                            // holds Gamma and Tools; Alpha appends Gamma, then Alpha is removed as
                            // it is no longer listed, giving "Tools,Gamma".
                            if (_updatedApps.Keys.Contains(key) && !finalkeywords.Contains(_updatedApps[key]))
                                finalkeywords.Add(_updatedApps[key]);

                            if (!lstVwKeyword.Items.ContainsKey(key.ToString()))
                                finalkeywords.Remove(key.ToString());
                        }
                        // Keywords are stored comma-joined, which is why txtKeyword_KeyPress
                        // refuses commas.
                        string keywords = String.Join(",", finalkeywords);
                        // First throws if the application has no property named Keywords.
                        eachApp.Properties.First(prop => prop.PropertyName == "Keywords").Value = keywords;
                        // Locking is switched to None only for this save, then restored to
                        // Optimistic for later work in the session.
                        eachApp.Session.LockingOption = LockingOption.None;
                        eachApp.Session.Save(eachApp.Properties);
                        eachApp.Session.LockingOption = LockingOption.Optimistic;
                    }
                }
                Reload();
            }
            Close();
        }

        /// <summary>
        /// In the Keywords UI it is used to add a new Keyword item to the ListView.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddNewItem();
        }

        /// <summary>
        /// Takes user input from the keyword textbox and add it as a new item to the ListView.
        /// </summary>
        private void AddNewItem()
        {
            // Only the exact empty string is rejected here; the Return-key path trims the text
            // before calling.
            if (txtKeyword.Text != string.Empty)
            {
                // The key was set to the keyword text, so this blocks duplicates; ListView key
                // lookup ignores case.
                if (!lstVwKeyword.Items.ContainsKey(txtKeyword.Text))
                {
                    lstVwKeyword.SelectedItems.Clear();
                    lstVwKeyword.Items.Add(txtKeyword.Text, txtKeyword.Text, -1);

                    // The new item is found again by its key so it can be selected, focused and
                    // scrolled into view after the column is widened.
                    var newitem = lstVwKeyword.Items[lstVwKeyword.Items.IndexOfKey(txtKeyword.Text)];
                    ColumnSize(txtKeyword.Text);
                    newitem.Selected = true;
                    newitem.Focused = true;
                    newitem.EnsureVisible();
                }
                else
                    errorProvider.SetError(txtKeyword, "Duplicate keywords not allowed");
            }
            else
                errorProvider.SetError(txtKeyword, "Empty value not accepted");
        }

        /// <summary>
        /// Checks for if Control key(keys) have Textbox as the ActiveControl
        /// </summary>
        public bool Active_Control()
        {
            // True when the form's active control is a WinForms TextBox; ProcessCmdKey uses this
            // to let Delete edit text instead of removing list items.
            if (base.ActiveControl is TextBox)
                return true;

            return false;
        }

        /// <summary>
        /// Enumerates Applications with selected Keyword ListView item.
        /// </summary>
        public void Enumerate_Applications()
        {
            // Only warns and does not block deletion; it returns after the first match, so at most
            // one message is shown per call.
            XPCollection<ASCMApplication> eachApplication;
            string key;
            foreach (ListViewItem Item in lstVwKeyword.SelectedItems)
            {
                // A renamed item is looked up by its original name, because stored application
                // keywords still carry that name until OK is pressed.
                if (_updatedApps.Values.Contains(Item.Text))
                {
                    key = _updatedApps.FirstOrDefault(x => x.Value == Item.Text).Key;
                    eachApplication = GetApplicationsForKeyword(key);
                }
                else
                {
                    key = Item.Text;
                    eachApplication = GetApplicationsForKeyword(key);
                }
                foreach (ASCMApplication subItem in eachApplication)
                {
                    // The query matches substrings, so this exact element check keeps e.g. "Tool"
                    // from matching an application tagged "Tools".
                    if (subItem.Keywords.Contains(key))
                    {
                        MessageBox.Show("One or more Application is associated to the Keyword selected for delete. To undo the changes click on the Cancel button in the Keywords UI", "Keyword Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Deletes the list view items from the Listview 
        /// </summary>
        private void DeleteItems()
        {
            // topIndex ends as the highest selected index so a nearby item can be reselected after
            // removal.
            int topIndex = 0;
            Enumerate_Applications();
            foreach (ListViewItem Item in lstVwKeyword.SelectedItems)
            {
                if (topIndex < Item.Index)
                    topIndex = Item.Index;

                // Dropping the mapping of a deleted renamed item keeps OK from adding its new name
                // to applications.
                if (_updatedApps.Count != 0)
                {
                    if (_updatedApps.Values.Contains(Item.Text))
                        _updatedApps.Remove(_updatedApps.FirstOrDefault(x => x.Value == Item.Text).Key);
                }
                Item.Remove();
            }
            if (lstVwKeyword.Items.Count > 0)
            {
                // Example: five items with indexes 1 and 3 deleted leaves three items; topIndex 3
                // exceeds the last index 2, so index 2 is selected.
                int count = lstVwKeyword.Items.Count - 1;
                if (count < topIndex)
                    topIndex = count;

                lstVwKeyword.Items[topIndex].Selected = true;
                lstVwKeyword.Items[topIndex].Focused = true;
                lstVwKeyword.Items[topIndex].EnsureVisible();
            }
            else
                txtKeyword.Text = string.Empty;
        }

        /// <summary>
        /// Updates the selected Keyword ListView Item text with Textbox text.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            if (txtKeyword.Text != string.Empty)
            {
                // With several items selected, only the last one (keys.Count - 1) is renamed.
                ListView.SelectedListViewItemCollection keys = lstVwKeyword.SelectedItems;

                if (!lstVwKeyword.Items.ContainsKey(txtKeyword.Text))
                {
                    // If the selected text is already the value of a mapping, that mapping's value
                    // is updated so its key stays the original name; otherwise a new original->new
                    // pair is added.
                    if (_updatedApps.Count == 0)
                        _updatedApps.Add(keys[keys.Count - 1].Text, txtKeyword.Text);

                    else
                    {
                        string listkey = _updatedApps.FirstOrDefault(x => x.Value == keys[keys.Count - 1].Text).Key;
                        if (listkey != null)
                            _updatedApps[listkey] = txtKeyword.Text;

                        else
                            _updatedApps.Add(keys[keys.Count - 1].Text, txtKeyword.Text);
                    }

                    // Both Text and Name change, so later ContainsKey duplicate checks see the new
                    // name.
                    keys[keys.Count - 1].Text = txtKeyword.Text;
                    keys[keys.Count - 1].Name = txtKeyword.Text;
                    ColumnSize(txtKeyword.Text);
                }
                else
                    errorProvider.SetError(txtKeyword, "Duplicate keywords not allowed");
            }
            else
                errorProvider.SetError(txtKeyword, "Empty value not accepted");
        }

        /// <summary>
        /// Validations for Add and Update buttons on the Keywords UI.
        /// </summary>
        private void txtKeyword_EditValueChanged(object sender, EventArgs e)
        {
            // Add needs only non-blank trimmed text; Update also needs a selected item to rename.
            if (txtKeyword.Text.Trim() != string.Empty && lstVwKeyword.SelectedItems.Count > 0)
            {
                btnAdd.Enabled = true;
                btnUpdate.Enabled = true;
            }
            else if (txtKeyword.Text.Trim() != string.Empty)
            {
                btnAdd.Enabled = true;
            }
            else
            {
                errorProvider.Clear();
                btnAdd.Enabled = false;
                btnUpdate.Enabled = false;
            }
        }

        /// <summary>
        /// Trackes user input to check for restricted entry.
        /// </summary>
        private void txtKeyword_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Setting Handled stops the character reaching the text box; commas would break the
            // comma-joined application keyword string.
            if (e.KeyChar == ',')
            {
                e.Handled = true;
                errorProvider.SetError(txtKeyword, "Comma not allowed");
            }
            else if (e.KeyChar == (char)Keys.Return)
            {
                // Return adds the keyword rather than being typed; this works because
                // txtKeyword_Enter clears AcceptButton.
                e.Handled = true;
                if (txtKeyword.Text.Trim() != string.Empty)
                    AddNewItem();

                else
                    errorProvider.SetError(txtKeyword, "Empty value not accepted");
            }

            else if (e.KeyChar == (char)39) //Single Quote
            {
                e.Handled = true;
                errorProvider.SetError(txtKeyword, "Single Quote(') not allowed");
            }
            else if (e.KeyChar != ',' && e.KeyChar != (char)Keys.Return && e.KeyChar != (char)39)
                errorProvider.Clear();
        }

        /// <summary>
        /// Enables Delete Button if an Item is selected.
        /// </summary>
        private void lstVwKeyword_SelectedIndexChanged(object sender, EventArgs e)
        {
            var selectedItems = lstVwKeyword.SelectedItems;

            // Multi-selection disables editing because Update can rename only one item; deletion
            // still works on all of them.
            if (selectedItems.Count > 1)
            {
                btnUpdate.Enabled = false;
                btnAdd.Enabled = false;
                btnDelete.Enabled = true;
                txtKeyword.Enabled = false;
            }
            else if (selectedItems.Count == 1)
            {
                txtKeyword.Enabled = true;
                // A single selection copies its text into the box so it can be renamed with
                // Update.
                txtKeyword.Text = selectedItems[0].Text;
                btnUpdate.Enabled = true;
                btnAdd.Enabled = true;
                btnDelete.Enabled = true;
            }
            else
            {
                btnDelete.Enabled = false;
                btnUpdate.Enabled = false;
            }
            errorProvider.Clear();
        }

        /// <summary>
        /// Deletes the Items if no Control key have the Textbox as the ActiveControl and also Listview items are selected.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Delete removes the selected list items unless a TextBox is active, in which case the
            // key is left for text editing; base processing runs in both cases.
            if (keyData == Keys.Delete)
            {
                if (lstVwKeyword.SelectedItems.Count > 0)
                {
                    if (Active_Control())
                        return base.ProcessCmdKey(ref msg, keyData);

                    else
                        DeleteItems();
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Deletes the Items if Delete button is clicked.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (lstVwKeyword.SelectedItems.Count > 0)
                DeleteItems();
        }

        /// <summary>
        /// Toggles the sorting order in the Kwywords list view.
        /// </summary>
        private void lstVwKeyword_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Each header click flips the sort between ascending and descending.
            if (lstVwKeyword.Sorting.Equals(SortOrder.Ascending))
                lstVwKeyword.Sorting = SortOrder.Descending;
            else
                lstVwKeyword.Sorting = SortOrder.Ascending;
        }

        /// <summary>
        /// Clears the Textbox and removed listview selection when X (Remove) is clicked.
        /// </summary>
        private void txtKeyword_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            lstVwKeyword.SelectedItems.Clear();
            txtKeyword.Text = string.Empty;
        }

        /// <summary>
        /// Stops list view from resizing when header is dragger
        /// </summary>
        private void lstVwKeyword_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
        {
            // Keeping the current width and cancelling makes header drags have no effect; only
            // ColumnSize changes the width.
            e.NewWidth = lstVwKeyword.Columns[e.ColumnIndex].Width;
            e.Cancel = true;
        }

        /// <summary>
        /// Sets focus to the text box and removed 'Accept' button highlight.
        /// </summary>
        private void txtKeyword_Enter(object sender, EventArgs e)
        {
            // Without an AcceptButton, Return in the text box reaches txtKeyword_KeyPress and adds
            // a keyword instead of clicking OK; txtKeyword_Leave restores btnOk.
            this.AcceptButton = null;
            SetTxtFocus();
        }

        /// <summary>
        /// Clears the errors and sets the 'Accept' to default when text box is exited.
        /// </summary>
        private void txtKeyword_Leave(object sender, EventArgs e)
        {
            errorProvider.Clear();
            this.AcceptButton = btnOk;
        }

        /// <summary>
        /// Clears the errors when control is focused on ListView
        /// </summary>
        private void lstVwKeyword_Enter(object sender, EventArgs e)
        {
            errorProvider.Clear();
            // Re-entering the list refills the box from a single selection, since leaving may have
            // left other text there.
            if (lstVwKeyword.SelectedItems.Count == 1)
                txtKeyword.Text = lstVwKeyword.SelectedItems[0].Text;
        }
        
        /// <summary>
        /// Fetches the application for given keyword
        /// </summary>
        private XPCollection<ASCMApplication> GetApplicationsForKeyword(string keyword)
        {
            // The keyword is passed as a parameter, and wrapping it in % makes LIKE match any
            // Keywords value containing it; callers then check for an exact element.
            var selectQuery = "select Application from ASCMPropertyValue where Value like (@keyword) and Property in (select OID from ascmproperty where Name='Keywords')";
            var pattern = "%" + keyword + "%";

            // The first column of each row in the first result set is an application id, and those
            // ids feed an InOperator on Oid.
            var appIDs = _cdl.Execute(session => session.ExecuteQuery(selectQuery, new[] { "@keyword" }, new object[] { pattern })).ResultSet[0].Rows.Select(x => x.Values[0]);

            return _cdl.FindObjects<ASCMApplication>(new InOperator("Oid", appIDs), false);
        }
        
        /// <summary>
        /// Fetches the application
        /// </summary>
        private XPCollection<ASCMApplication> GetApplications()
        {
            // Returns every application that has a Keywords property value, whatever its contents;
            // the OK path filters them itself.
            var selectQuery = string.Format("select Application from ASCMPropertyValue where Property in (select OID from ascmproperty where Name='Keywords')");

            var appIDs = _cdl.Execute(session => session.ExecuteQuery(selectQuery)).ResultSet[0].Rows.Select(x => x.Values[0]);

            return _cdl.FindObjects<ASCMApplication>(new InOperator("Oid", appIDs), false); ;
        }
        

        /// <summary>
        /// Adjusts the column width based on length of the keyword 
        /// </summary>
        private void ColumnSize(string test)
        {
            // Only ever widens the column, never shrinks it; an empty argument measures every
            // item, otherwise just the given text.
            int previousColumnWidth = lstVwKeyword.Columns[0].Width;
            if (test.Length == 0)
            {
                foreach (ListViewItem item in lstVwKeyword.Items)
                {
                    int newTextWidth = TextRenderer.MeasureText(item.Text, txtKeyword.Font).Width;
                    if (newTextWidth > previousColumnWidth)
                    {
                        // Example: column 100 and text measuring 130 gives a width of 135 (5
                        // pixels of padding), and later items are compared against 135.
                        lstVwKeyword.Columns[0].Width = newTextWidth + 5;
                        previousColumnWidth = newTextWidth + 5;
                    }
                }
            }
            else
            {
                int newTextWidth1 = TextRenderer.MeasureText(test, txtKeyword.Font).Width;
                if (newTextWidth1 > previousColumnWidth)
                {
                    lstVwKeyword.Columns[0].Width = newTextWidth1 + 5;
                    previousColumnWidth = newTextWidth1 + 5;
                }
            }
        }

        #region Help
        private void btnHelp_Click(object sender, EventArgs e)
        {
            // Opens the help topic for this dialog, for both the Help button and F1 via
            // HelpRequested.
            GeneralUtilities.ShowASHelp(this, "AMEditKeywordsDB.htm");
        }
        #endregion Help
    }
}
