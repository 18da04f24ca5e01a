// Stands in for DevExpress: DevExpress.XtraWizard.WizardCommandButtonClickEventArgs.
using System;

namespace DevExpress.XtraWizard
{
    public class WizardCommandButtonClickEventArgs : EventArgs
    {
        public WizardCommandButtonClickEventArgs(BaseWizardPage page)
        {
            Page = page;
        }

        public BaseWizardPage Page { get; private set; }

        /// <summary>Set by a handler that did the navigation itself (or wants none).</summary>
        public bool Handled { get; set; }
    }
}
