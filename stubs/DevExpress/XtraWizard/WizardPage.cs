// Stands in for DevExpress: DevExpress.XtraWizard.WizardPage (an interior wizard page with a title and a description).
namespace DevExpress.XtraWizard
{
    public class WizardPage : BaseWizardPage
    {
        private string _descriptionText = string.Empty;

        public string DescriptionText
        {
            get { return _descriptionText; }
            set { _descriptionText = value; OnStateChanged(); }
        }
    }
}
