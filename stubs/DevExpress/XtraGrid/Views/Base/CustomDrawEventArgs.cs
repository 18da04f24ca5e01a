// Stands in for DevExpress: DevExpress.XtraGrid.Views.Base.CustomDrawEventArgs and its handler.
using System;
using System.Drawing;

namespace DevExpress.XtraGrid.Views.Base
{
    public delegate void CustomDrawEventHandler(object sender, CustomDrawEventArgs e);

    public class CustomDrawEventArgs : EventArgs
    {
        public CustomDrawEventArgs(Graphics graphics, Rectangle bounds)
        {
            Graphics = graphics;
            Bounds = bounds;
        }

        public Graphics Graphics { get; private set; }

        /// <summary>
        /// Unlike DevExpress's arguments, there is no Cache or Appearance here.
        /// </summary>
        public Rectangle Bounds { get; private set; }

        public bool Handled { get; set; }
    }
}
