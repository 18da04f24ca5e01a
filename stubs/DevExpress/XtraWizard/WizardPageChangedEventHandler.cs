// Stands in for DevExpress: DevExpress.XtraWizard.WizardPageChangedEventHandler.
namespace DevExpress.XtraWizard
{
    public delegate void WizardPageChangedEventHandler(object sender, WizardPageChangedEventArgs e);
}
