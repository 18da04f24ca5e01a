// Stands in for DevExpress: DevExpress.XtraWizard.WizardButtonClickEventHandler.
namespace DevExpress.XtraWizard
{
    public delegate void WizardButtonClickEventHandler(object sender, WizardButtonClickEventArgs e);
}
