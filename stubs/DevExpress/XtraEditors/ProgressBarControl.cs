// Stands in for DevExpress: DevExpress.XtraEditors.ProgressBarControl (shows a position; hosts a ProgressBar).
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class ProgressBarControl : BaseEdit
    {
        private readonly ProgressBar _progressBar = new ProgressBar();

        public ProgressBarControl()
            : base(new RepositoryItemProgressBar())
        {
            HostInner(_progressBar);
            EditValue = 0;
            Size = new Size(100, 18);
        }

        public LookAndFeel.UserLookAndFeel LookAndFeel { get; private set; } = new LookAndFeel.UserLookAndFeel();

        public new RepositoryItemProgressBar Properties
        {
            get { return (RepositoryItemProgressBar)base.Properties; }
        }

        /// <summary>The shown position (EditValue as a number), kept between Minimum and Maximum.</summary>
        public int Position
        {
            get { return Convert.ToInt32(EditValue, CultureInfo.InvariantCulture); }
            set { EditValue = Math.Max(Properties.Minimum, Math.Min(Properties.Maximum, value)); }
        }

        public void PerformStep()
        {
            Position += Properties.Step;
        }

        protected override void ShowEditValue()
        {
            int position;
            if (EditValue == null || !int.TryParse(Convert.ToString(EditValue, CultureInfo.InvariantCulture), out position))
            {
                position = Properties.Minimum;
            }
            _progressBar.Value = Math.Max(_progressBar.Minimum, Math.Min(_progressBar.Maximum, position));
        }

        protected internal override void OnPropertiesChanged()
        {
            _progressBar.Minimum = Properties.Minimum;
            _progressBar.Maximum = Math.Max(Properties.Minimum, Properties.Maximum);
            _progressBar.Step = Properties.Step;
            ShowValue();
        }
    }
}
