using System;
using System.Drawing;
using System.Windows.Forms;

namespace AdminStudio.Utilities
{
    /// <summary>
    /// Helpers for the wizards' layout.
    /// </summary>
    public static class FormExtensions
    {
        private const float DefaultDpi = 96f;

        /// <summary>
        /// Whether the screen runs at the default scale (96 dpi, 100 %); forms lay out larger controls otherwise.
        /// </summary>
        public static bool IsDefaultScale(this Form form)
        {
            using (Graphics screen = Graphics.FromHwnd(IntPtr.Zero))
            {
                return screen.DpiX == DefaultDpi;
            }
        }
    }
}
