// Stands in for DevExpress: DevExpress.XtraWizard.WizardButtonClickEventArgs.
using System;

namespace DevExpress.XtraWizard
{
    public class WizardButtonClickEventArgs : EventArgs
    {
        public WizardButtonClickEventArgs(BaseWizardPage page)
        {
            Page = page;
        }

        public BaseWizardPage Page { get; private set; }

        public bool Handled { get; set; }
    }
}
