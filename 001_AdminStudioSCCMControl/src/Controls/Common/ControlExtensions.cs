/*
 * Extension helpers that refill a DevExpress combo box and swap the single child control shown in
 * a WinForms container.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace AdminStudio.SCCM.Control
{
    static class ControlExtensions
    {
        internal static void SetDataSource(this ComboBoxEdit control, List<string> dataSource, int selectedIndex = 0)
        {
            // Existing items are replaced, not appended. The default index 0 selects the first new
            // item.
            control.Properties.Items.Clear();
            control.Properties.Items.AddRange(dataSource);
            control.SelectedIndex = selectedIndex;
        }

        public static void AddControlToPanel(this System.Windows.Forms.Control panelControl, System.Windows.Forms.Control control)
        {
            if (control == null)
                throw new ArgumentNullException(nameof(control));

            // The container holds only the new control: earlier children are removed, and the
            // container takes the control's size.
            panelControl.Controls.Clear();
            control.Dock = DockStyle.Fill;
            control.BringToFront();
            panelControl.Controls.Add(control);
            panelControl.Size = control.Size;
        }
    }
}
