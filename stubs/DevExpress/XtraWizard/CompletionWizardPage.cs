// Stands in for DevExpress: DevExpress.XtraWizard.CompletionWizardPage (the last page of a wizard).
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraWizard
{
    public class CompletionWizardPage : BaseWizardPage
    {
        private string _finishText = string.Empty;

        public string FinishText
        {
            get { return _finishText; }
            set { _finishText = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            TextRenderer.DrawText(e.Graphics, _finishText, Font, new Rectangle(0, 0, Width, Height), ForeColor,
                TextFormatFlags.WordBreak);
        }
    }
}
