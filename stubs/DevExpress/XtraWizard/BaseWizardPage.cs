// Stands in for DevExpress: DevExpress.XtraWizard.BaseWizardPage (a page of a WizardControl; derives from Panel).
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraWizard
{
    public class BaseWizardPage : Panel, ISupportInitialize
    {
        private bool _allowNext = true;
        private bool _allowBack = true;
        private bool _allowCancel = true;
        private bool _allowFinish = true;
        private bool _pageVisible = true;
        private bool _shown;

        /// <summary>The wizard that holds the page.</summary>
        internal WizardControl Owner { get; set; }

        /// <summary>False when code hid the page: the wizard then skips it.</summary>
        internal bool PageVisible
        {
            get { return _pageVisible; }
        }

        public bool AllowNext
        {
            get { return _allowNext; }
            set { _allowNext = value; OnStateChanged(); }
        }

        public bool AllowBack
        {
            get { return _allowBack; }
            set { _allowBack = value; OnStateChanged(); }
        }

        public bool AllowCancel
        {
            get { return _allowCancel; }
            set { _allowCancel = value; OnStateChanged(); }
        }

        public bool AllowFinish
        {
            get { return _allowFinish; }
            set { _allowFinish = value; OnStateChanged(); }
        }

        /// <summary>False hides the page: the wizard skips it (the page's own flag, apart from being the shown page).</summary>
        public new bool Visible
        {
            get { return _pageVisible; }
            set { SetVisibleCore(value); }
        }

        public override string Text
        {
            get { return base.Text; }
            set { base.Text = value; OnStateChanged(); }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>Shows the page while it is the wizard's selected page.</summary>
        internal void SetShown(bool shown)
        {
            _shown = shown;
            base.SetVisibleCore(_pageVisible && shown);
        }

        protected override void SetVisibleCore(bool value)
        {
            _pageVisible = value;
            base.SetVisibleCore(value && (_shown || Owner == null));
            OnStateChanged();
        }

        protected void OnStateChanged()
        {
            Owner?.OnPageStateChanged(this);
        }
    }
}
