// Stands in for DevExpress: DevExpress.XtraEditors.Repository.RepositoryItemProgressBar (ProgressBarControl.Properties).
using System.Drawing;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemProgressBar : RepositoryItem
    {
        private int _minimum;
        private int _maximum = 100;
        private int _step = 10;

        public int Minimum
        {
            get { return _minimum; }
            set { _minimum = value; OnPropertiesChanged(); }
        }

        public int Maximum
        {
            get { return _maximum; }
            set { _maximum = value; OnPropertiesChanged(); }
        }

        public int Step
        {
            get { return _step; }
            set { _step = value; OnPropertiesChanged(); }
        }

        public Color StartColor { get; set; }

        public Color EndColor { get; set; }

        /// <summary>
        /// ProgressBarControl ignores this; DevExpress prints the position as text on the bar when
        /// it is true.
        /// </summary>
        public bool ShowTitle { get; set; }

        public ProgressViewStyle ProgressViewStyle { get; set; }
    }
}
