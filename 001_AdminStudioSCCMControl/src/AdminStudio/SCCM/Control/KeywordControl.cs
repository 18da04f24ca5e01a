/*
 * Shows a modal dialog for choosing which keywords from the shared keyword table are assigned to
 * one application, with the choice stored as a comma-separated string in that application's
 * "Keywords" property value. On construction the form queries all keyword records through the data
 * layer, splits the stored string, and fills two sorted list boxes: assigned keywords in the
 * selected list, the rest in the available list. Arrow buttons and double-clicks move items
 * between the lists through one shared transfer method. OK joins the selected list back into a
 * string, saves it and exposes it through Keywords, while Cancel re-reads the stored string
 * instead.
 */
namespace AdminStudio.SCCM.Control
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;
    using DevExpress.Data.Filtering;
    using DevExpress.Xpo;
    using DevExpress.XtraEditors;

    using AdminStudio.DataLayer;
    using AdminStudio.Logger;
    using AdminStudio.SCCM.Model;
    using AdminStudio.Utilities.Provider;

    public class KeywordControl : XtraForm
    {
        /// <summary>
        /// Text of every keyword record found at the last load, in query order; used to work out
        /// which keywords are still unassigned.
        /// </summary>
        private string[] _keywords;
        private readonly ClientDataLayer _cdl;

        /// <summary>
        /// Comma-separated keyword list handed back to the caller: the joined selection after OK,
        /// or the stored value re-read after Cancel.
        /// </summary>
        public string Keywords { get; private set; }

        private ASCMApplication Application { get; set; }

        public KeywordControl(ClientDataLayer cdl, ASCMApplication application)
        {
            InitializeComponent();
            HelpRequested += btnHelp_Click;

            _cdl = cdl;
            Application = application;

            btnSelect.Click += btnSelect_Click;
            btnDeselect.Click += btnDeselect_Click;
            btnSelectAll.Click += btnSelectAll_Click;
            btnDeselectAll.Click += btnDeselectAll_Click;
            btnOk.Click += btnOk_Click;
            // Double-clicking a list moves its highlighted items, the same as the single-arrow
            // buttons.
            lstBoxKeywords.DoubleClick += btnSelect_Click;
            lstBoxSelectedKeywords.DoubleClick += btnDeselect_Click;
            lstBoxKeywords.SelectedIndexChanged += lstBoxKeywords_SelectedIndexChanged;
            lstBoxSelectedKeywords.SelectedIndexChanged += lstBoxSelectedKeywords_SelectedIndexChanged;
            btnEditKeywords.Click += btnEditKeywords_Click;
            btnCancel.Click += btnCancel_Click;

            // Runs last because the query needs _cdl and Application already set.
            LoadKeywords();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Re-reads the persisted value so Keywords reflects what is stored, not unsaved moves
            // in the lists; the Cancel button's DialogResult then closes the form.
            ASCMPropertyValue collection = _cdl.FindObject<ASCMPropertyValue>(new BinaryOperator("Property.Name", "Keywords") & new BinaryOperator("Application", this.Application), false);
            this.Keywords = collection.Value;
        }

        private void btnEditKeywords_Click(object sender, EventArgs e)
        {
            AppKeywords ak = new AppKeywords(_cdl);
            // When the keyword editor raises Reload, both lists are rebuilt from the database, so
            // moves not yet saved with OK are replaced by the stored assignment.
            ak.Reload += new AppKeywords.ReloadKeywords(this.ReloadKeywords);
            ak.ShowDialog();
        }

        private void lstBoxSelectedKeywords_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The remove buttons follow the item count, not whether anything is highlighted.
            if (lstBoxSelectedKeywords.Items.Count > 0)
            {
                btnDeselect.Enabled = true;
                btnDeselectAll.Enabled = true;
            }
            else
            {
                btnDeselect.Enabled = false;
                btnDeselectAll.Enabled = false;
            }
        }

        private void lstBoxKeywords_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lstBoxKeywords.Items.Count > 0)
            {
                btnSelect.Enabled = true;
                btnSelectAll.Enabled = true;
            }
            else
            {
                btnSelect.Enabled = false;
                btnSelectAll.Enabled = false;
            }
        }

        private void ReloadKeywords()
        {
            LoadKeywords();

            // Only turns OK back on; it is disabled when an earlier load found no keyword records.
            if (lstBoxKeywords.Items.Count > 0 || lstBoxSelectedKeywords.Items.Count > 0)
            {
                btnOk.Enabled = true;
            }
        }

        private void LoadKeywords()
        {
            try
            {
                // Both lists are cleared first so a reload does not append duplicates.
                lstBoxSelectedKeywords.Items.Clear();
                lstBoxKeywords.Items.Clear();

                XPCollection<ASKeywords> availableKeywords = _cdl.FindObjects<ASKeywords>(null, false);

                // With no keyword records there is nothing to assign, so every SimpleButton in the
                // group box and OK are disabled.
                if (availableKeywords.Count <= 0)
                {
                    foreach (SimpleButton button in grpBoxKeywords.Controls.OfType<SimpleButton>())
                    {
                        button.Enabled = false;
                    }

                    btnOk.Enabled = false;
                }
                else
                {
                    // query and check if the keywords are available for this application in the ASCMPropertyValue table
                    ASCMPropertyValue applicationKeywordPropValue = _cdl.FindObject<ASCMPropertyValue>(new BinaryOperator("Property.Name", "Keywords") & new BinaryOperator("Application", Application), false);

                    // All the available keywords
                    _keywords = availableKeywords.Select(keyword => keyword.Keyword).ToArray();

                    // All the keywords that have been assigned to this app
                    string[] spKeywords = string.IsNullOrEmpty(applicationKeywordPropValue.Value)
                        ? null : applicationKeywordPropValue.Value.Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);

                    // A stored value such as "A,,B" splits into A and B because empty entries are
                    // dropped; a null or empty value means nothing is assigned.
                    if (spKeywords != null)
                    {
                        // If keywords have been assigned to this application add them to the Selected Keywords Listbox
                        lstBoxSelectedKeywords.Items.AddRange(spKeywords);
                        lstBoxSelectedKeywords.SelectedIndex = 0;

                        // We need to poulate the Available Keywords with the rest of the keywords
                        var remainingKeywords = _keywords.Except(spKeywords, StringComparer.OrdinalIgnoreCase).ToArray();
                        // Except with OrdinalIgnoreCase decides what remains: available Alpha,
                        // beta, Gamma with stored BETA leaves Alpha and Gamma; Except also drops
                        // duplicate names.
                        lstBoxKeywords.Items.AddRange(remainingKeywords);

                        // If the keywords are all selected then disable the Selected Buttons
                        if (spKeywords.Count() == _keywords.Count())
                        {
                            // Equal counts are taken to mean every keyword is assigned, leaving
                            // nothing to move across.
                            btnSelect.Enabled = btnSelectAll.Enabled = false;
                        }
                    }
                    else
                    {
                        // If keywords haven't been  assigned this application then just add all keywords to the Available Keywords listbox
                        lstBoxKeywords.Items.AddRange(_keywords);
                        btnDeselect.Enabled = btnDeselectAll.Enabled = false;
                    }

                    lstBoxKeywords.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Keywords", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Logging.logger.Error(ex.Message);
                return;
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                var newKeywords = lstBoxSelectedKeywords.Items.Cast<string>();
                // Joins items in list order, which is sorted ascending: A, B, C gives "A,B,C"; an
                // empty list gives an empty string, since Aggregate without a seed throws on an
                // empty sequence.
                this.Keywords = (newKeywords.Count() > 0) ? newKeywords.Aggregate((x, y) => string.Format("{0},{1}", x, y)) : string.Empty;

                ASCMPropertyValue collection = _cdl.FindObject<ASCMPropertyValue>(new BinaryOperator("Property.Name", "Keywords") & new BinaryOperator("Application", Application), false);
                collection.Value = this.Keywords;
                // Writes the joined string back to the same property value that LoadKeywords and
                // Cancel read; any failure lands in the catch below.
                collection.Save();

                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                // Setting DialogResult to None keeps the dialog open after a failed save,
                // overriding the OK button's own DialogResult.
                this.DialogResult = DialogResult.None;
                MessageBox.Show(ex.Message, "Keywords", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Logging.logger.Error(ex.Message);
                return;
            }
        }

        private void btnDeselectAll_Click(object sender, EventArgs e)
        {
            AddRemoveItems(lstBoxSelectedKeywords, lstBoxKeywords, true);
        }

        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            AddRemoveItems(lstBoxKeywords, lstBoxSelectedKeywords, true);
        }

        private void btnDeselect_Click(object sender, EventArgs e)
        {
            AddRemoveItems(lstBoxSelectedKeywords, lstBoxKeywords, false);
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            AddRemoveItems(lstBoxKeywords, lstBoxSelectedKeywords, false);
        }

        /// <summary>
        /// Moves strings from sourceLstBox to destinationLstBox: every item when isBulkTransfer is
        /// true, otherwise only the highlighted ones.
        /// </summary>
        private void AddRemoveItems(ListBoxControl sourceLstBox, ListBoxControl destinationLstBox, bool isBulkTransfer)
        {
            // Nothing moves, even for a bulk transfer, unless the source has a current selection.
            if (sourceLstBox.SelectedIndex != -1)
            {
                string[] selectedItems;

                if (isBulkTransfer)
                {
                    // Items are copied into an array before any removal so the loop below does not
                    // change the collection it reads.
                    selectedItems = sourceLstBox.Items.Cast<string>().ToArray();
                }
                else
                {
                    selectedItems = (sourceLstBox.SelectedItems).Cast<string>().ToArray();
                }

                destinationLstBox.Items.AddRange(selectedItems);
                // Because the destination sorts ascending, IndexOf finds where the last moved item
                // landed rather than assuming the end of the list.
                destinationLstBox.SelectedIndex = destinationLstBox.Items.IndexOf(selectedItems.Last()); // select the last added item

                foreach (object item in selectedItems)
                {
                    sourceLstBox.Items.Remove(item);
                }
            }
        }

        #region Help

        /// <summary>
        /// Reached both from the Help button and from the form's HelpRequested event, for example
        /// on F1.
        /// </summary>
        private void btnHelp_Click(object sender, EventArgs e)
        {
            GeneralUtilities.ShowASHelp(this, "Keywords_Dialog_Box.htm");
        }

        #endregion Help

        #region Dispose(bool disposing)

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds designer-created non-control resources and may be null when none
            // were created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.grpBoxKeywords = new System.Windows.Forms.GroupBox();
            this.btnDeselectAll = new DevExpress.XtraEditors.SimpleButton();
            this.btnSelectAll = new DevExpress.XtraEditors.SimpleButton();
            this.btnDeselect = new DevExpress.XtraEditors.SimpleButton();
            this.btnSelect = new DevExpress.XtraEditors.SimpleButton();
            this.grpControlAvailableKeywords = new DevExpress.XtraEditors.GroupControl();
            this.lstBoxKeywords = new DevExpress.XtraEditors.ListBoxControl();
            this.grpControlSelectedKeywords = new DevExpress.XtraEditors.GroupControl();
            this.lstBoxSelectedKeywords = new DevExpress.XtraEditors.ListBoxControl();
            this.lblKeywordsDesc = new DevExpress.XtraEditors.LabelControl();
            this.btnEditKeywords = new DevExpress.XtraEditors.SimpleButton();
            this.btnHelp = new DevExpress.XtraEditors.SimpleButton();
            this.grpBoxKeywords.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpControlAvailableKeywords)).BeginInit();
            this.grpControlAvailableKeywords.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstBoxKeywords)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpControlSelectedKeywords)).BeginInit();
            this.grpControlSelectedKeywords.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstBoxSelectedKeywords)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(300, 363);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 26;
            this.btnOk.Text = "OK";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(381, 363);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 27;
            this.btnCancel.Text = "Cancel";
            // 
            // grpBoxKeywords
            // 
            this.grpBoxKeywords.Controls.Add(this.btnDeselectAll);
            this.grpBoxKeywords.Controls.Add(this.btnSelectAll);
            this.grpBoxKeywords.Controls.Add(this.btnDeselect);
            this.grpBoxKeywords.Controls.Add(this.btnSelect);
            this.grpBoxKeywords.Controls.Add(this.grpControlAvailableKeywords);
            this.grpBoxKeywords.Controls.Add(this.grpControlSelectedKeywords);
            this.grpBoxKeywords.Location = new System.Drawing.Point(12, 41);
            this.grpBoxKeywords.Name = "grpBoxKeywords";
            this.grpBoxKeywords.Size = new System.Drawing.Size(540, 315);
            this.grpBoxKeywords.TabIndex = 32;
            this.grpBoxKeywords.TabStop = false;
            this.grpBoxKeywords.Text = "Use the arrow buttons to select or deselect Keywords";
            // 
            // btnDeselectAll
            // 
            this.btnDeselectAll.Location = new System.Drawing.Point(237, 183);
            this.btnDeselectAll.Name = "btnDeselectAll";
            this.btnDeselectAll.Size = new System.Drawing.Size(63, 23);
            this.btnDeselectAll.TabIndex = 37;
            this.btnDeselectAll.Text = "<<";
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Location = new System.Drawing.Point(237, 144);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(63, 23);
            this.btnSelectAll.TabIndex = 36;
            this.btnSelectAll.Text = ">>";
            // 
            // btnDeselect
            // 
            this.btnDeselect.Location = new System.Drawing.Point(237, 105);
            this.btnDeselect.Name = "btnDeselect";
            this.btnDeselect.Size = new System.Drawing.Size(63, 23);
            this.btnDeselect.TabIndex = 35;
            this.btnDeselect.Text = "<";
            // 
            // btnSelect
            // 
            this.btnSelect.Location = new System.Drawing.Point(237, 66);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(63, 23);
            this.btnSelect.TabIndex = 34;
            this.btnSelect.Text = ">";
            // 
            // grpControlAvailableKeywords
            // 
            this.grpControlAvailableKeywords.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.grpControlAvailableKeywords.AppearanceCaption.Options.UseFont = true;
            this.grpControlAvailableKeywords.AppearanceCaption.Options.UseTextOptions = true;
            this.grpControlAvailableKeywords.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grpControlAvailableKeywords.Controls.Add(this.lstBoxKeywords);
            this.grpControlAvailableKeywords.Location = new System.Drawing.Point(10, 23);
            this.grpControlAvailableKeywords.Name = "grpControlAvailableKeywords";
            this.grpControlAvailableKeywords.Size = new System.Drawing.Size(217, 282);
            this.grpControlAvailableKeywords.TabIndex = 33;
            this.grpControlAvailableKeywords.Text = "Available Keywords";
            // 
            // lstBoxKeywords
            // 
            this.lstBoxKeywords.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstBoxKeywords.Location = new System.Drawing.Point(2, 21);
            this.lstBoxKeywords.Name = "lstBoxKeywords";
            this.lstBoxKeywords.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lstBoxKeywords.Size = new System.Drawing.Size(213, 259);
            this.lstBoxKeywords.SortOrder = System.Windows.Forms.SortOrder.Ascending;
            this.lstBoxKeywords.TabIndex = 1;
            // 
            // grpControlSelectedKeywords
            // 
            this.grpControlSelectedKeywords.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.grpControlSelectedKeywords.AppearanceCaption.Options.UseFont = true;
            this.grpControlSelectedKeywords.AppearanceCaption.Options.UseTextOptions = true;
            this.grpControlSelectedKeywords.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grpControlSelectedKeywords.Controls.Add(this.lstBoxSelectedKeywords);
            this.grpControlSelectedKeywords.Location = new System.Drawing.Point(310, 23);
            this.grpControlSelectedKeywords.Name = "grpControlSelectedKeywords";
            this.grpControlSelectedKeywords.Size = new System.Drawing.Size(217, 282);
            this.grpControlSelectedKeywords.TabIndex = 32;
            this.grpControlSelectedKeywords.Text = "Selected Keywords";
            // 
            // lstBoxSelectedKeywords
            // 
            this.lstBoxSelectedKeywords.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstBoxSelectedKeywords.Location = new System.Drawing.Point(2, 21);
            this.lstBoxSelectedKeywords.Name = "lstBoxSelectedKeywords";
            this.lstBoxSelectedKeywords.Padding = new System.Windows.Forms.Padding(3);
            this.lstBoxSelectedKeywords.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lstBoxSelectedKeywords.Size = new System.Drawing.Size(213, 259);
            this.lstBoxSelectedKeywords.SortOrder = System.Windows.Forms.SortOrder.Ascending;
            this.lstBoxSelectedKeywords.TabIndex = 6;
            // 
            // lblKeywordsDesc
            // 
            this.lblKeywordsDesc.Location = new System.Drawing.Point(22, 12);
            this.lblKeywordsDesc.Name = "lblKeywordsDesc";
            this.lblKeywordsDesc.Size = new System.Drawing.Size(463, 13);
            this.lblKeywordsDesc.TabIndex = 33;
            this.lblKeywordsDesc.Text = "Select the Keywords that you want to associate with this application’s catalog it" +
    "em in App Portal.";
            // 
            // btnEditKeywords
            // 
            this.btnEditKeywords.Location = new System.Drawing.Point(24, 363);
            this.btnEditKeywords.Name = "btnEditKeywords";
            this.btnEditKeywords.Size = new System.Drawing.Size(106, 23);
            this.btnEditKeywords.TabIndex = 34;
            this.btnEditKeywords.Text = "Edit Keywords...";
            // 
            // btnHelp
            // 
            this.btnHelp.Location = new System.Drawing.Point(462, 363);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(75, 23);
            this.btnHelp.TabIndex = 35;
            this.btnHelp.Text = "Help";
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // KeywordControl
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(565, 398);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnEditKeywords);
            this.Controls.Add(this.lblKeywordsDesc);
            this.Controls.Add(this.grpBoxKeywords);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "KeywordControl";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Keywords";
            this.grpBoxKeywords.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpControlAvailableKeywords)).EndInit();
            this.grpControlAvailableKeywords.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lstBoxKeywords)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpControlSelectedKeywords)).EndInit();
            this.grpControlSelectedKeywords.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lstBoxSelectedKeywords)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private IContainer components = null;
        private SimpleButton btnOk;
        private SimpleButton btnCancel;
        private GroupBox grpBoxKeywords;
        private SimpleButton btnDeselectAll;
        private SimpleButton btnSelectAll;
        private SimpleButton btnDeselect;
        private SimpleButton btnSelect;
        private GroupControl grpControlAvailableKeywords;
        /// <summary>
        /// Both list boxes sort ascending and allow extended multi-selection, so several
        /// highlighted keywords can move at once.
        /// </summary>
        private ListBoxControl lstBoxKeywords;
        private GroupControl grpControlSelectedKeywords;
        private ListBoxControl lstBoxSelectedKeywords;
        private LabelControl lblKeywordsDesc;
        private SimpleButton btnEditKeywords;
        private SimpleButton btnHelp;
    }
}
