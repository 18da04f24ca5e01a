// Stands in for DevExpress: DevExpress.Utils.ToolTipController (shows hints; wraps a WinForms ToolTip).
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class ToolTipController : Component
    {
        private readonly ToolTip _toolTip = new ToolTip();

        public ToolTipController()
        {
        }

        public ToolTipController(IContainer container)
            : this()
        {
            container.Add(this);
        }

        /// <summary>Raised when the controller asks what to show for the object under the mouse in a control.</summary>
        public event ToolTipControllerGetActiveObjectInfoEventHandler GetActiveObjectInfo;

        public bool AllowHtmlText { get; set; }

        public bool KeepWhileHovered { get; set; }

        public bool Rounded { get; set; }

        public bool ShowBeak { get; set; }

        public ToolTipType ToolTipType { get; set; }

        public int AutoPopDelay
        {
            get { return _toolTip.AutoPopDelay; }
            set { _toolTip.AutoPopDelay = value; }
        }

        /// <summary>Shows a hint at the mouse position over the active form.</summary>
        public void ShowHint(string text)
        {
            Form form = Form.ActiveForm;
            if (form == null || string.IsNullOrEmpty(text))
            {
                return;
            }
            System.Drawing.Point point = form.PointToClient(Control.MousePosition);
            _toolTip.Show(text, form, point.X + 12, point.Y + 12, _toolTip.AutoPopDelay);
        }

        /// <summary>Raises GetActiveObjectInfo for the control and mouse position (called by the control that uses the controller).</summary>
        internal void RaiseGetActiveObjectInfo(Control control, System.Drawing.Point controlMousePosition)
        {
            GetActiveObjectInfo?.Invoke(control, new ToolTipControllerGetActiveObjectInfoEventArgs(control, controlMousePosition));
        }
    }
}
