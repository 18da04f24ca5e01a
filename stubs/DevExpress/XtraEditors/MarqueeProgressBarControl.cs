// Stands in for DevExpress: DevExpress.XtraEditors.MarqueeProgressBarControl (a busy indicator; hosts a marquee ProgressBar).
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class MarqueeProgressBarControl : BaseEdit
    {
        private readonly ProgressBar _progressBar = new ProgressBar();

        public MarqueeProgressBarControl()
            : base(new RepositoryItemMarqueeProgressBar())
        {
            HostInner(_progressBar);
            OnPropertiesChanged();
            Size = new Size(100, 18);
        }

        public new RepositoryItemMarqueeProgressBar Properties
        {
            get { return (RepositoryItemMarqueeProgressBar)base.Properties; }
        }

        protected internal override void OnPropertiesChanged()
        {
            _progressBar.Style = Properties.Stopped ? ProgressBarStyle.Continuous : ProgressBarStyle.Marquee;
            _progressBar.MarqueeAnimationSpeed = Properties.MarqueeAnimationSpeed;
        }
    }
}
