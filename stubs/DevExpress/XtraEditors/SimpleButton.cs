// Stands in for DevExpress: DevExpress.XtraEditors.SimpleButton (a push button; derives from Button).
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public class SimpleButton : Button
    {
        public SimpleButton()
        {
            Appearance = new AppearanceObject();
            AppearanceHelper.Bind(Appearance, () => this);
            LookAndFeel = new LookAndFeel.UserLookAndFeel();
            ImageOptions = new SimpleButtonImageOptions(this);
        }

        public AppearanceObject Appearance { get; private set; }

        public LookAndFeel.UserLookAndFeel LookAndFeel { get; private set; }

        public SimpleButtonImageOptions ImageOptions { get; private set; }

        /// <summary>
        /// Mono draws no text in a button whose inner height (less 4 pixels a side and the padding) is below a line of
        /// its text; DevExpress shows it, so such a button gets its text drawn over its whole height.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (Image == null && ClientSize.Height - 8 - Padding.Vertical < TextRenderer.MeasureText(e.Graphics, Text, Font).Height)
            {
                TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, Enabled ? ForeColor : SystemColors.GrayText,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
            }
        }
    }
}
