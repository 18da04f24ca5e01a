// Stands in for DevExpress: DevExpress.XtraWizard.WizardPageChangingEventArgs.
using System.ComponentModel;

namespace DevExpress.XtraWizard
{
    public class WizardPageChangingEventArgs : CancelEventArgs
    {
        public WizardPageChangingEventArgs(BaseWizardPage prevPage, BaseWizardPage page, Direction direction)
        {
            PrevPage = prevPage;
            Page = page;
            Direction = direction;
        }

        public BaseWizardPage PrevPage { get; private set; }

        /// <summary>The page to show; a handler may set another one.</summary>
        public BaseWizardPage Page { get; set; }

        public Direction Direction { get; private set; }
    }
}
