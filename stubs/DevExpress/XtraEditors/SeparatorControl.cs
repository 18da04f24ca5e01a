// Stands in for DevExpress: DevExpress.XtraEditors.SeparatorControl (a horizontal separator line).
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class SeparatorControl : Control, ISupportInitialize
    {
        /// <summary>
        /// Draws only a horizontal middle line; DevExpress can also draw vertical ones.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int y = Height / 2;
            e.Graphics.DrawLine(SystemPens.ControlDark, Padding.Left, y, Width - Padding.Right - 1, y);
        }

        protected override void OnResize(System.EventArgs e)
        {
            base.OnResize(e);
            Invalidate();
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
