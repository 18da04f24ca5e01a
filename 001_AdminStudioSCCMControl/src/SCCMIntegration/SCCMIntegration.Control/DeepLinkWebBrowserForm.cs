/*
 * Shows a store website in an embedded browser and lets the user pick one page's URL. The caller
 * sets StoreInformation and optionally SelectedURL, then calls NavigateTo. NavigateTo opens
 * SelectedURL when it matches the store's URL pattern, and otherwise opens the store's home page.
 * After each completed navigation, Select is enabled only if the current address matches that
 * pattern. Back and Forward follow the browser's history flags. Pressing Select stores the current
 * address in SelectedURL and sets DialogResult to OK, which closes a form shown as a dialog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.ComponentModel;
using System.Text.RegularExpressions;
using DevExpress.XtraBars.Docking2010;
using AdminStudio.ApplicationFramework.PluginInfo;

namespace AdminStudio.SCCM.Control
{
    public class DeepLinkWebBrowserForm : XtraForm
    {
        /// <summary>
        /// Set by Select from the current page. NavigateTo also reads it as the starting page when
        /// it matches URLPattern.
        /// </summary>
        public string SelectedURL { get; set; }

        /// <summary>
        /// Must be set before NavigateTo, a search or any completed navigation, since each of these
        /// reads it.
        /// </summary>
        public PluginInfo.DeepLinkPluginAppStoreInfo StoreInformation { get; set; }

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private WebBrowser wbDeepLink;
        private PanelControl pnlButton;
        private ComboBoxEdit cmbSearch;
        private WindowsUIButtonPanel btnPanelRightTop;
        private WindowsUIButtonPanel btnPanelLeftTop;

        public DeepLinkWebBrowserForm()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            btnPanelLeftTop.ButtonClick += btnPanelLeftTop_ButtonClick;
            btnPanelRightTop.ButtonClick += btnPanelRightTop_ButtonClick;

            // History buttons and Select start disabled and are enabled only by the browser events
            // wired below.
            btnPanelLeftTop.Buttons["Forward"].Properties.Enabled = false;
            btnPanelLeftTop.Buttons["Back"].Properties.Enabled = false;
            btnPanelRightTop.Buttons["Select"].Properties.Enabled = false;

            cmbSearch.ButtonClick += cmbSearch_ButtonClick;
            cmbSearch.KeyDown +=cmbSearch_KeyDown;

            // Keeps script errors on store pages from raising dialogs over the form.
            wbDeepLink.ScriptErrorsSuppressed = true;
            wbDeepLink.CanGoBackChanged += new System.EventHandler(wbDeepLink_CanGoBackChanged);
            wbDeepLink.CanGoForwardChanged += new System.EventHandler(wbDeepLink_CanGoForward);
            wbDeepLink.Navigated += new WebBrowserNavigatedEventHandler(wbDeepLink_Navigated);
        }
      
        private void cmbSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                SearchDeepLink();
        }

        private void btnPanelRightTop_ButtonClick(object sender, ButtonEventArgs e)
        {
            // Buttons are told apart by caption, so these strings must match the captions set in
            // InitializeComponent.
            if (e.Button.Properties.Caption.Equals("Select"))
            {
                SelectedURL = wbDeepLink.Url.ToString();
                this.DialogResult = DialogResult.OK;
                wbDeepLink.Stop();
            }
        }

        private void btnPanelLeftTop_ButtonClick(object sender, ButtonEventArgs e)
        {
            if (e.Button.Properties.Caption.Equals("Forward"))
                wbDeepLink.GoForward();

            if (e.Button.Properties.Caption.Equals("Back"))
                wbDeepLink.GoBack();
        }

        private void cmbSearch_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            SearchDeepLink();
        }

        public void NavigateTo()
        {
            // Hides the search box when the store has no search URL.
            cmbSearch.Visible = !string.IsNullOrEmpty(StoreInformation.SearchURL);

            if (!string.IsNullOrEmpty(StoreInformation.URLPattern))
            {
                if (!string.IsNullOrEmpty(SelectedURL) && Regex.Match(SelectedURL, StoreInformation.URLPattern).Success)
                {
                    wbDeepLink.Navigate(SelectedURL);
                }
                else
                    wbDeepLink.Navigate(StoreInformation.HomeURL);
            }

        }

        private void wbDeepLink_CanGoForward(object sender, System.EventArgs e)
        {
            btnPanelLeftTop.Buttons["Forward"].Properties.Enabled = wbDeepLink.CanGoForward;
        }

        private void wbDeepLink_CanGoBackChanged(object sender, System.EventArgs e)
        {
            btnPanelLeftTop.Buttons["Back"].Properties.Enabled = wbDeepLink.CanGoBack;
        }

        private void wbDeepLink_Navigated(object sender, WebBrowserNavigatedEventArgs e)
        {
            // Select is offered only while the loaded page matches the pattern.
            btnPanelRightTop.Buttons["Select"].Properties.Enabled = StoreInformation.URLPattern != null && Regex.Match(wbDeepLink.Url.ToString(),StoreInformation.URLPattern).Success;
        }

        void DeepLinkWebBrowserForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            wbDeepLink.Dispose();
            this.Dispose();
        }

        void SearchDeepLink()
        {
            string searchText = cmbSearch.Text.Trim();

            // Blank or whitespace-only search text is ignored.
            if (string.IsNullOrEmpty(cmbSearch.Text.Trim()))
                return;

            this.UseWaitCursor = true;
            // GetSearchURL builds the address to load from the trimmed text. An empty result is
            // reported to the user as no matches instead of being loaded.
            string searchURL = StoreInformation.GetSearchURL(searchText);

            if (string.IsNullOrEmpty(searchURL))
            {
                this.UseWaitCursor = false;

                MessageBox.Show("No items matching the search criteria were found!", "Store Search", MessageBoxButtons.OK, MessageBoxIcon.Information);

                return;
            }

            wbDeepLink.Navigate(searchURL);

            // The wait cursor covers only building the URL and starting navigation, not page
            // loading, since Navigate starts loading and returns before the page arrives.
            this.UseWaitCursor = false;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>		
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit Dispose call, not during
			// finalization.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.wbDeepLink = new System.Windows.Forms.WebBrowser();
            this.pnlButton = new DevExpress.XtraEditors.PanelControl();
            this.cmbSearch = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnPanelLeftTop = new DevExpress.XtraBars.Docking2010.WindowsUIButtonPanel();
            this.btnPanelRightTop = new DevExpress.XtraBars.Docking2010.WindowsUIButtonPanel();
            ((System.ComponentModel.ISupportInitialize)(this.pnlButton)).BeginInit();
            this.pnlButton.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSearch.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // wbDeepLink
            // 
            this.wbDeepLink.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wbDeepLink.Location = new System.Drawing.Point(0, 47);
            this.wbDeepLink.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbDeepLink.Name = "wbDeepLink";
            this.wbDeepLink.Size = new System.Drawing.Size(632, 337);
            this.wbDeepLink.TabIndex = 70;
            // 
            // pnlButton
            // 
            this.pnlButton.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlButton.Controls.Add(this.btnPanelRightTop);
            this.pnlButton.Controls.Add(this.btnPanelLeftTop);
            this.pnlButton.Controls.Add(this.cmbSearch);
            this.pnlButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlButton.Location = new System.Drawing.Point(0, 0);
            this.pnlButton.Name = "pnlButton";
            this.pnlButton.Size = new System.Drawing.Size(632, 47);
            this.pnlButton.TabIndex = 71;
            // 
            // cmbSearch
            // 
            this.cmbSearch.AllowDrop = true;
            this.cmbSearch.EditValue = "";
            this.cmbSearch.Location = new System.Drawing.Point(120, 12);
            this.cmbSearch.MaximumSize = new System.Drawing.Size(400, 22);
            this.cmbSearch.MinimumSize = new System.Drawing.Size(300, 20);
            this.cmbSearch.Name = "cmbSearch";
            this.cmbSearch.Properties.Appearance.BorderColor = System.Drawing.Color.Silver;
            this.cmbSearch.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbSearch.Properties.Appearance.Options.UseBorderColor = true;
            this.cmbSearch.Properties.Appearance.Options.UseFont = true;
            this.cmbSearch.Properties.AppearanceFocused.BorderColor = System.Drawing.SystemColors.Highlight;
            this.cmbSearch.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.cmbSearch.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cmbSearch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::AdminStudio.SCCM.Control.Properties.Resources.find_16x16, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.cmbSearch.Properties.DropDownRows = 1;
            this.cmbSearch.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.cmbSearch.Properties.NullValuePrompt = "Search";
            this.cmbSearch.Properties.NullValuePromptShowForEmptyValue = true;
            this.cmbSearch.Size = new System.Drawing.Size(300, 22);
            this.cmbSearch.TabIndex = 3;
            // 
            // btnPanelLeftTop
            // 
            this.btnPanelLeftTop.Buttons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraBars.Docking2010.WindowsUIButton("Back", global::AdminStudio.SCCM.Control.Properties.Resources.arrow_left3, -1, DevExpress.XtraBars.Docking2010.ImageLocation.Default, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", false, -1, true, null, true, false, true, null, null, -1, false, false),
            new DevExpress.XtraBars.Docking2010.WindowsUIButton("Forward", global::AdminStudio.SCCM.Control.Properties.Resources.arrow_right3, -1, DevExpress.XtraBars.Docking2010.ImageLocation.Default, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", false, -1, true, null, true, false, true, null, null, -1, false, false)});
            this.btnPanelLeftTop.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnPanelLeftTop.Location = new System.Drawing.Point(0, 0);
            this.btnPanelLeftTop.Name = "btnPanelLeftTop";
            this.btnPanelLeftTop.Size = new System.Drawing.Size(114, 47);
            this.btnPanelLeftTop.TabIndex = 4;
            // 
            // btnPanelRightTop
            // 
            this.btnPanelRightTop.Buttons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraBars.Docking2010.WindowsUIButton("Select", global::AdminStudio.SCCM.Control.Properties.Resources.checkmark_circle, -1, DevExpress.XtraBars.Docking2010.ImageLocation.Default, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", false, -1, true, null, true, false, true, null, null, -1, false, false)});
            this.btnPanelRightTop.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnPanelRightTop.Location = new System.Drawing.Point(564, 0);
            this.btnPanelRightTop.Name = "btnPanelRightTop";
            this.btnPanelRightTop.Size = new System.Drawing.Size(68, 47);
            this.btnPanelRightTop.TabIndex = 5;
            // 
            // DeepLinkWebBrowserForm
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(632, 384);
            this.Controls.Add(this.wbDeepLink);
            this.Controls.Add(this.pnlButton);
            this.MinimizeBox = false;
            this.Name = "DeepLinkWebBrowserForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Browse Application from Store";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DeepLinkWebBrowserForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.pnlButton)).EndInit();
            this.pnlButton.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbSearch.Properties)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
