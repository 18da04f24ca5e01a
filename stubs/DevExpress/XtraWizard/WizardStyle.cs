// Stands in for DevExpress: DevExpress.XtraWizard.WizardStyle.
namespace DevExpress.XtraWizard
{
    public enum WizardStyle
    {
        Wizard97,
        WizardAero
    }
}
