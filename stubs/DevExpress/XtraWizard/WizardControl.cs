// Stands in for DevExpress: DevExpress.XtraWizard.WizardControl (shows one page at a time with Back/Next/Finish/Cancel and Help buttons, and raises the page and button events).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DevExpress.XtraWizard
{
    public class WizardControl : Control, ISupportInitialize
    {
        private const int HeaderHeight = 58;
        private const int ButtonBarHeight = 46;

        private readonly Panel _header = new Panel();
        private readonly Label _title = new Label();
        private readonly Label _description = new Label();
        private readonly Button _helpButton = new Button();
        private readonly Button _backButton = new Button();
        private readonly Button _nextButton = new Button();
        private readonly Button _finishButton = new Button();
        private readonly Button _cancelButton = new Button();
        private readonly bool[] _allowed = new bool[4];
        private BaseWizardPage _shownPage;
        private BaseWizardPage _selectedPage;
        private WizardPageChangingEventArgs _changing;
        private bool _helpVisible;

        public WizardControl()
        {
            Pages = new WizardPageCollection(this);
            // The look-and-feel object is created but nothing here reads it, so skin or style
            // settings on it change nothing, unlike DevExpress, where it decides how the wizard is
            // painted.
            LookAndFeel = new LookAndFeel.UserLookAndFeel();
            UseAcceptButton = true;
            UseCancelButton = true;

            _header.Dock = DockStyle.Top;
            _header.Height = HeaderHeight;
            _header.BackColor = SystemColors.Window;
            _title.Font = new Font(Font.FontFamily, 12F, FontStyle.Bold);
            _title.SetBounds(16, 8, 500, 24);
            _title.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
            _description.SetBounds(18, 34, 500, 20);
            _description.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
            _header.Controls.Add(_title);
            _header.Controls.Add(_description);

            // The buttons are direct children, as the wizards look them up by text ("Finish", "Cancel").
            AddButton(_helpButton, "&Help", (sender, e) => OnHelpClick());
            AddButton(_backButton, "< &Back", (sender, e) => OnBackClick());
            AddButton(_nextButton, "&Next >", (sender, e) => OnNextClick());
            AddButton(_finishButton, "&Finish", (sender, e) => OnFinishClick());
            AddButton(_cancelButton, "Cancel", (sender, e) => OnCancelClick());
            _helpButton.Visible = false;
            Controls.Add(_header);
            SetStyle(ControlStyles.ResizeRedraw, true);
            Size = new Size(550, 400);
            UpdateView();
        }

        public event WizardPageChangingEventHandler SelectedPageChanging;

        public event WizardPageChangedEventHandler SelectedPageChanged;

        public event WizardCommandButtonClickEventHandler NextClick;

        public event CancelEventHandler FinishClick;

        public event CancelEventHandler CancelClick;

        public event WizardButtonClickEventHandler HelpClick;

        public WizardPageCollection Pages { get; private set; }

        public LookAndFeel.UserLookAndFeel LookAndFeel { get; private set; }

        /// <summary>
        /// WizardStyle is stored but never read, so this stub always lays out the same header, page
        /// area and button bar; in DevExpress it switches between the Wizard97 and Aero layouts.
        /// </summary>
        public WizardStyle WizardStyle { get; set; }

        /// <summary>
        /// ImageWidth is stored but never used; in DevExpress it sets the width of the side image
        /// on welcome and completion pages.
        /// </summary>
        public int ImageWidth { get; set; }

        /// <summary>Enter clicks Next (or Finish).</summary>
        public bool UseAcceptButton { get; set; }

        /// <summary>Escape clicks Cancel.</summary>
        public bool UseCancelButton { get; set; }

        public bool HelpVisible
        {
            get { return _helpVisible; }
            set { _helpVisible = value; UpdateView(); }
        }

        public int SelectedPageIndex
        {
            get { return Pages.IndexOf(_selectedPage); }
        }

        /// <summary>The shown page; setting it raises SelectedPageChanging (a handler may cancel or redirect) and SelectedPageChanged.</summary>
        public BaseWizardPage SelectedPage
        {
            get { return _selectedPage; }
            set
            {
                if (_changing != null)
                {
                    // Set from a SelectedPageChanging handler: go there instead.
                    _changing.Page = value;
                    return;
                }
                int from = Pages.IndexOf(_selectedPage);
                int to = Pages.IndexOf(value);
                ChangePage(value, to < from ? Direction.Backward : Direction.Forward);
            }
        }

        /// <summary>Goes to the next page, as the Next button does without raising NextClick.</summary>
        public void SetNextPage()
        {
            BaseWizardPage next = FindPage(1);
            if (next != null)
            {
                ChangePage(next, Direction.Forward);
            }
        }

        private void SetPreviousPage()
        {
            BaseWizardPage previous = FindPage(-1);
            if (previous != null)
            {
                ChangePage(previous, Direction.Backward);
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            UpdateView();
        }

        internal void OnPageAdded(BaseWizardPage page)
        {
            page.Owner = this;
            if (!Controls.Contains(page))
            {
                Controls.Add(page);
            }
            page.SetShown(false);
            if (_selectedPage == null && page.PageVisible)
            {
                _selectedPage = page;
            }
            UpdateView();
        }

        internal void OnPageRemoved(BaseWizardPage page)
        {
            page.SetShown(false);
            page.Owner = null;
            Controls.Remove(page);
            if (_selectedPage == page)
            {
                _selectedPage = Pages.Count > 0 ? Pages[0] : null;
            }
            UpdateView();
        }

        internal void OnPageStateChanged(BaseWizardPage page)
        {
            UpdateView();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (_selectedPage != null)
            {
                _selectedPage.Bounds = PageBounds();
            }
            int top = Height - ButtonBarHeight + 10;
            int right = Width - 12;
            _helpButton.Location = new Point(12, top);
            _cancelButton.Location = new Point(right - 80, top);
            _nextButton.Location = new Point(right - 168, top);
            _finishButton.Location = _nextButton.Location;
            _backButton.Location = new Point(right - 256, top);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int y = Height - ButtonBarHeight;
            e.Graphics.DrawLine(SystemPens.ControlDark, 0, y, Width, y);
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            Button button = null;
            if (keyData == Keys.Enter && UseAcceptButton)
            {
                button = _finishButton.Visible ? _finishButton : _nextButton;
            }
            else if (keyData == Keys.Escape && UseCancelButton)
            {
                button = _cancelButton;
            }
            if (button != null && button.Enabled)
            {
                button.PerformClick();
                return true;
            }
            return base.ProcessDialogKey(keyData);
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            _title.Font = new Font(Font.FontFamily, 12F, FontStyle.Bold);
        }

        /// <summary>Raises SelectedPageChanging; shows the page it settles on unless a handler cancels.</summary>
        private void ChangePage(BaseWizardPage page, Direction direction)
        {
            if (page == null || page == _selectedPage)
            {
                return;
            }
            BaseWizardPage previous = _selectedPage;
            WizardPageChangingEventArgs changing = new WizardPageChangingEventArgs(previous, page, direction);
            _changing = changing;
            try
            {
                SelectedPageChanging?.Invoke(this, changing);
            }
            finally
            {
                _changing = null;
            }
            if (changing.Cancel || changing.Page == null || changing.Page == previous)
            {
                UpdateView();
                return;
            }
            _selectedPage = changing.Page;
            UpdateView();
            SelectedPageChanged?.Invoke(this, new WizardPageChangedEventArgs(previous, _selectedPage, direction));
        }

        /// <summary>The nearest page in the given direction that is not hidden.</summary>
        private BaseWizardPage FindPage(int step)
        {
            for (int i = Pages.IndexOf(_selectedPage) + step; i >= 0 && i < Pages.Count; i += step)
            {
                if (Pages[i].PageVisible)
                {
                    return Pages[i];
                }
            }
            return null;
        }

        private bool IsLastPage()
        {
            return _selectedPage is CompletionWizardPage || FindPage(1) == null;
        }

        /// <summary>
        /// Validates every editor of the shown page, as leaving each of them does (each marks its own error); the first
        /// one that does not validate takes the focus and is validated last, as the focused editor is when Next takes the
        /// focus (so its mark stays where each check clears the others' first), and the page is not left.
        /// </summary>
        private bool ValidatePage()
        {
            BaseEdit invalid = _selectedPage == null ? null : Editors(_selectedPage).Where(editor => !editor.ValidateEditor()).ToList().FirstOrDefault();
            invalid?.Select();
            invalid?.ValidateEditor();
            return invalid == null;
        }

        private static IEnumerable<BaseEdit> Editors(Control parent)
        {
            foreach (Control control in parent.Controls.Cast<Control>().Where(c => c.Visible && c.Enabled))
            {
                BaseEdit editor = control as BaseEdit;
                if (editor == null)
                {
                    foreach (BaseEdit child in Editors(control))
                    {
                        yield return child;
                    }
                }
                else if (editor.CausesValidation)
                {
                    yield return editor;
                }
            }
        }

        private void OnFinishClick()
        {
            if (!ValidatePage())
            {
                return;
            }
            CancelEventArgs finishing = new CancelEventArgs();
            FinishClick?.Invoke(this, finishing);
            if (!finishing.Cancel)
            {
                CloseForm(DialogResult.OK);
            }
        }

        private void OnNextClick()
        {
            if (!ValidatePage())
            {
                return;
            }
            BaseWizardPage page = _selectedPage;
            WizardCommandButtonClickEventArgs args = new WizardCommandButtonClickEventArgs(page);
            NextClick?.Invoke(this, args);
            if (!args.Handled && _selectedPage == page)
            {
                SetNextPage();
            }
        }

        /// <summary>
        /// Back raises no event here, while DevExpress raises PrevClick first and lets a handler
        /// mark it Handled.
        /// </summary>
        private void OnBackClick()
        {
            if (ValidatePage())
            {
                SetPreviousPage();
            }
        }

        private void OnCancelClick()
        {
            CancelEventArgs cancelling = new CancelEventArgs();
            CancelClick?.Invoke(this, cancelling);
            if (!cancelling.Cancel)
            {
                CloseForm(DialogResult.Cancel);
            }
        }

        private void OnHelpClick()
        {
            HelpClick?.Invoke(this, new WizardButtonClickEventArgs(_selectedPage));
        }

        /// <summary>Closes the form holding the wizard, as Finish and Cancel do.</summary>
        private void CloseForm(DialogResult result)
        {
            Form form = FindForm();
            if (form == null || form.IsDisposed)
            {
                return;
            }
            if (form.Modal)
            {
                form.DialogResult = result;
            }
            else
            {
                form.Close();
            }
        }

        private void UpdateView()
        {
            foreach (BaseWizardPage page in Pages)
            {
                page.SetShown(page == _selectedPage);
            }
            BaseWizardPage selected = _selectedPage;
            WizardPage interior = selected as WizardPage;
            _title.Text = selected != null ? selected.Text : Text;
            _description.Text = interior != null ? interior.DescriptionText : string.Empty;
            bool last = selected != null && IsLastPage();
            _nextButton.Visible = !last;
            _finishButton.Visible = last;
            // A button's state follows the page when the page or its Allow* setting changes; the wizards may set
            // Enabled themselves in between.
            bool pageChanged = _shownPage != selected;
            _shownPage = selected;
            SetAllowed(0, _nextButton, selected != null && selected.AllowNext && FindPage(1) != null, pageChanged);
            SetAllowed(1, _finishButton, selected != null && selected.AllowFinish, pageChanged);
            SetAllowed(2, _backButton, selected != null && selected.AllowBack && FindPage(-1) != null, pageChanged);
            SetAllowed(3, _cancelButton, selected == null || selected.AllowCancel, pageChanged);
            _helpButton.Visible = _helpVisible;
            if (selected != null)
            {
                selected.Bounds = PageBounds();
            }
        }

        private void SetAllowed(int index, Button button, bool allowed, bool force)
        {
            if (force || _allowed[index] != allowed)
            {
                button.Enabled = allowed;
            }
            _allowed[index] = allowed;
        }

        private Rectangle PageBounds()
        {
            return new Rectangle(12, HeaderHeight + 8, Math.Max(0, Width - 24), Math.Max(0, Height - HeaderHeight - ButtonBarHeight - 16));
        }

        private void AddButton(Button button, string text, EventHandler click)
        {
            button.Text = text;
            button.Size = new Size(80, 26);
            button.Click += click;
            Controls.Add(button);
        }
    }
}
