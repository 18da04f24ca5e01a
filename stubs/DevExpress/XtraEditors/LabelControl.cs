// Stands in for DevExpress: DevExpress.XtraEditors.LabelControl (a text label; derives from Label).
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Maps AutoSizeMode and the appearance's wrap setting and horizontal alignment onto the
    /// Label's AutoSize, TextAlign and height. With Vertical mode and wrapping it measures the
    /// height again on each bounds, text and font change. BorderStyle, LineLocation and LookAndFeel
    /// are only stored here, and the text always sits at the top.
    /// </summary>
    public class LabelControl : Label
    {
        private LabelAutoSizeMode _autoSizeMode;

        public LabelControl()
        {
            Appearance = new AppearanceObject();
            Appearance.Changed += (sender, e) => ApplyAppearance();
            LookAndFeel = new LookAndFeel.UserLookAndFeel();
            AutoSize = true;
        }

        public AppearanceObject Appearance { get; private set; }

        public LookAndFeel.UserLookAndFeel LookAndFeel { get; private set; }

        public LineLocation LineLocation { get; set; }

        public new BorderStyles BorderStyle { get; set; }

        /// <summary>Default/Horizontal: the label takes its text's size; Vertical: it keeps its width and wraps; None: fixed.</summary>
        public LabelAutoSizeMode AutoSizeMode
        {
            get { return _autoSizeMode; }
            set { _autoSizeMode = value; ApplyAppearance(); FitHeight(); }
        }

        /// <summary>Vertical: the height follows the text wrapped at the label's width.</summary>
        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            if (_autoSizeMode == LabelAutoSizeMode.Vertical && !AutoSize)
            {
                height = TextRenderer.MeasureText(Text, Font, new Size(width - Padding.Horizontal, short.MaxValue), TextFormatFlags.WordBreak).Height + Padding.Vertical;
            }
            base.SetBoundsCore(x, y, width, height, specified);
        }

        protected override void OnTextChanged(System.EventArgs e)
        {
            base.OnTextChanged(e);
            FitHeight();
        }

        protected override void OnFontChanged(System.EventArgs e)
        {
            base.OnFontChanged(e);
            FitHeight();
        }

        private void FitHeight()
        {
            if (_autoSizeMode == LabelAutoSizeMode.Vertical && !AutoSize)
            {
                SetBoundsCore(Left, Top, Width, Height, BoundsSpecified.Height);
            }
        }

        private void ApplyAppearance()
        {
            AppearanceHelper.Apply(Appearance, this);
            bool wrap = Appearance.TextOptions.WordWrap == WordWrap.Wrap;
            AutoSize = !wrap && (_autoSizeMode == LabelAutoSizeMode.Default || _autoSizeMode == LabelAutoSizeMode.Horizontal);
            switch (Appearance.TextOptions.HAlignment)
            {
                case HorzAlignment.Center: TextAlign = ContentAlignment.TopCenter; break;
                case HorzAlignment.Far: TextAlign = ContentAlignment.TopRight; break;
                default: TextAlign = ContentAlignment.TopLeft; break;
            }
        }
    }
}
