// Stands in for DevExpress: DevExpress.XtraBars.Docking2010.WindowsUIButton (a button of a WindowsUIButtonPanel).
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraEditors.ButtonPanel;

namespace DevExpress.XtraBars.Docking2010
{
    public class WindowsUIButton : IBaseButton
    {
        public WindowsUIButton(string caption, Image image, int imageIndex, ImageLocation imageLocation, ButtonStyle style,
            string toolTip, bool useCaption, int width, bool enabled, SuperToolTip superTip, bool visible, bool isChecked,
            bool useImage, object tag, object groupKey, int groupIndex, bool isSeparator, bool isLeft)
        {
            // Keeps only the caption, image, enabled, visible and tool tip settings; DevExpress
            // also stores the tag, style and checked state.
            Properties = new BaseButtonProperties();
            Properties.Caption = caption;
            Properties.Image = useImage ? image : null;
            Properties.UseCaption = useCaption;
            Properties.Enabled = enabled;
            Properties.Visible = visible;
            ToolTip = toolTip;
        }

        public BaseButtonProperties Properties { get; private set; }

        public string ToolTip { get; set; }
    }
}
