// Stands in for DevExpress: the settings of a button of a DevExpress button panel (caption, image, enabled state).
using System;
using System.Drawing;

namespace DevExpress.XtraEditors.ButtonPanel
{
    public class BaseButtonProperties
    {
        private bool _enabled = true;

        /// <summary>Raised when Enabled changes.</summary>
        internal event EventHandler Changed;

        public string Caption { get; set; }

        public Image Image { get; set; }

        public bool UseCaption { get; set; }

        public bool Visible { get; set; }

        public bool Enabled
        {
            get { return _enabled; }
            set { _enabled = value; Changed?.Invoke(this, EventArgs.Empty); }
        }
    }
}
