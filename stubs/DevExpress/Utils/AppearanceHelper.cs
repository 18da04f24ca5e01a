// Stands in for DevExpress: applies a DevExpress appearance (font, colours) to the WinForms control that shows it.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    internal static class AppearanceHelper
    {
        /// <summary>Applies the appearance to the control now and whenever the appearance changes.</summary>
        public static void Bind(AppearanceObject appearance, Func<Control> control)
        {
            appearance.Changed += (sender, e) => Apply(appearance, control());
        }

        public static void Apply(AppearanceObject appearance, Control control)
        {
            if (control == null)
            {
                return;
            }
            if (appearance.Font != null)
            {
                control.Font = appearance.Font;
            }
            if (!appearance.ForeColor.IsEmpty)
            {
                control.ForeColor = appearance.ForeColor;
            }
            if (!appearance.BackColor.IsEmpty)
            {
                try
                {
                    control.BackColor = appearance.BackColor;
                }
                catch (ArgumentException)
                {
                    // A form cannot take a transparent colour.
                }
            }
        }
    }
}
