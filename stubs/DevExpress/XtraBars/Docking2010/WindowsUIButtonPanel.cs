// Stands in for DevExpress: DevExpress.XtraBars.Docking2010.WindowsUIButtonPanel (a row of buttons; shows WinForms Buttons in a FlowLayoutPanel).
using System.Windows.Forms;
using DevExpress.XtraEditors.ButtonPanel;

namespace DevExpress.XtraBars.Docking2010
{
    public class WindowsUIButtonPanel : FlowLayoutPanel
    {
        private readonly ToolTip _toolTip = new ToolTip();

        public WindowsUIButtonPanel()
        {
            Buttons = new WindowsUIButtonCollection();
            Buttons.Changed += (sender, e) => ShowButtons();
        }

        public event ButtonEventHandler ButtonClick;

        public WindowsUIButtonCollection Buttons { get; private set; }

        private void ShowButtons()
        {
            Controls.Clear();
            foreach (IBaseButton source in Buttons)
            {
                IBaseButton item = source;
                BaseButtonProperties properties = item.Properties;
                Button button = new Button();
                button.Image = properties.Image;
                button.Text = properties.UseCaption || properties.Image == null ? properties.Caption : string.Empty;
                button.AutoSize = true;
                button.Enabled = properties.Enabled;
                button.Visible = properties.Visible;
                button.Click += (sender, e) => ButtonClick?.Invoke(this, new ButtonEventArgs(item));
                // Only a change of Enabled reaches a button that is already built; DevExpress also
                // redraws a button when its caption, image or visibility changes.
                properties.Changed += (sender, e) => button.Enabled = properties.Enabled;
                WindowsUIButton uiButton = item as WindowsUIButton;
                _toolTip.SetToolTip(button, uiButton != null && !string.IsNullOrEmpty(uiButton.ToolTip) ? uiButton.ToolTip : properties.Caption);
                Controls.Add(button);
            }
        }
    }
}
