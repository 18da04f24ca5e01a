// Stands in for DevExpress: DevExpress.XtraWizard.WizardCommandButtonClickEventHandler.
namespace DevExpress.XtraWizard
{
    public delegate void WizardCommandButtonClickEventHandler(object sender, WizardCommandButtonClickEventArgs e);
}
