// Stands in for DevExpress: DevExpress.XtraEditors.Repository.RepositoryItemMarqueeProgressBar.
using System.Drawing;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemMarqueeProgressBar : RepositoryItem
    {
        private int _marqueeAnimationSpeed = 100;
        private bool _stopped;

        public int MarqueeAnimationSpeed
        {
            get { return _marqueeAnimationSpeed; }
            set { _marqueeAnimationSpeed = value; OnPropertiesChanged(); }
        }

        public bool Stopped
        {
            get { return _stopped; }
            set { _stopped = value; OnPropertiesChanged(); }
        }

        /// <summary>
        /// MarqueeProgressBarControl ignores both colors; DevExpress can paint the bar with them.
        /// </summary>
        public Color StartColor { get; set; }

        public Color EndColor { get; set; }
    }
}
