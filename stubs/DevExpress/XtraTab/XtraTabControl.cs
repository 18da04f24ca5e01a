// Stands in for DevExpress: DevExpress.XtraTab.XtraTabControl (a tab control whose pages can be hidden; derives from TabControl).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using System.ComponentModel;

namespace DevExpress.XtraTab
{
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        private bool _showingPages;
        private XtraTabPage _pendingPage;

        public XtraTabControl()
        {
            TabPages = new XtraTabPageCollection(this);
            Appearance = new AppearanceObject();
            AppearancePage = new PageAppearance();
            LookAndFeel = new LookAndFeel.UserLookAndFeel();
        }

        /// <summary>All pages, including hidden ones; the WinForms tabs show the visible ones.</summary>
        public new XtraTabPageCollection TabPages { get; private set; }

        public new AppearanceObject Appearance { get; private set; }

        public PageAppearance AppearancePage { get; private set; }

        public LookAndFeel.UserLookAndFeel LookAndFeel { get; private set; }

        public TabPageImagePosition PageImagePosition { get; set; }

        /// <summary>
        /// The value is only stored here and the drawn border does not change, unlike in
        /// DevExpress.
        /// </summary>
        public BorderStyles BorderStyle { get; set; }

        /// <summary>
        /// The value is only stored here, and the control's tooltips do not go through it as they
        /// do in DevExpress.
        /// </summary>
        public ToolTipController ToolTipController { get; set; }

        public new DefaultBoolean ShowToolTips
        {
            get { return base.ShowToolTips ? DefaultBoolean.True : DefaultBoolean.False; }
            set { base.ShowToolTips = value == DefaultBoolean.True; }
        }

        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set
            {
                // A page that is not shown yet is selected once it is.
                _pendingPage = value != null && !base.TabPages.Contains(value) ? value : null;
                if (_pendingPage == null)
                {
                    SelectedTab = value;
                }
            }
        }

        public int SelectedTabPageIndex
        {
            get { return TabPages.IndexOf(SelectedTabPage); }
            set { SelectedTabPage = value >= 0 && value < TabPages.Count ? TabPages[value] : null; }
        }

        /// <summary>Makes the WinForms tabs the visible pages, in order.</summary>
        internal void ShowPages()
        {
            FitHeaders();
            List<TabPage> shown = new List<TabPage>();
            foreach (XtraTabPage page in TabPages)
            {
                if (page.PageVisible)
                {
                    shown.Add(page);
                }
            }
            TabControl.TabPageCollection tabs = base.TabPages;
            bool same = tabs.Count == shown.Count;
            for (int i = 0; same && i < shown.Count; i++)
            {
                same = tabs[i] == shown[i];
            }
            if (same)
            {
                return;
            }
            TabPage selected = SelectedTab;
            _showingPages = true;
            try
            {
                tabs.Clear();
                tabs.AddRange(shown.ToArray());
            }
            finally
            {
                _showingPages = false;
            }
            if (_pendingPage != null && shown.Contains(_pendingPage))
            {
                selected = _pendingPage;
                _pendingPage = null;
            }
            if (selected != null && shown.Contains(selected))
            {
                SelectedTab = selected;
            }
        }

        /// <summary>A header is as high as its text and image (Mono measures the first page's text only, and an empty one as 0).</summary>
        internal void FitHeaders()
        {
            int height = Font.Height;
            foreach (XtraTabPage page in TabPages)
            {
                height = Math.Max(height, page.Image?.Height ?? 0);
            }
            ItemSize = new Size(0, height + Padding.Y * 2);
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            FitHeaders();
        }

        /// <summary>A page with PageEnabled false cannot be selected.</summary>
        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
            e.Cancel |= e.TabPage is XtraTabPage page && !page.PageEnabled;
            base.OnSelecting(e);
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            XtraTabPage page = e.Control as XtraTabPage;
            if (!_showingPages && page != null && !TabPages.Contains(page))
            {
                TabPages.Add(page);
            }
        }

        /// <summary>
        /// Does nothing here, unlike DevExpress, which holds back layout until EndInit, so pages
        /// show as soon as they are added.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
