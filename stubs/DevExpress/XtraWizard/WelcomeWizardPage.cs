// Stands in for DevExpress: DevExpress.XtraWizard.WelcomeWizardPage (the first page of a wizard with an introduction).
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraWizard
{
    public class WelcomeWizardPage : BaseWizardPage
    {
        private string _introductionText = string.Empty;

        public string IntroductionText
        {
            get { return _introductionText; }
            set { _introductionText = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            TextRenderer.DrawText(e.Graphics, _introductionText, Font, new Rectangle(0, 0, Width, Height), ForeColor,
                TextFormatFlags.WordBreak);
        }
    }
}
