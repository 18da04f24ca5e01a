// Stands in for DevExpress: DevExpress.XtraEditors.Controls.RadioGroupItem (an item of a RadioGroup).
using System;

namespace DevExpress.XtraEditors.Controls
{
    public class RadioGroupItem
    {
        private bool _enabled = true;
        private string _description;

        public RadioGroupItem()
        {
        }

        public RadioGroupItem(object value, string description)
        {
            Value = value;
            _description = description;
        }

        /// <summary>Raised when the description or the enabled state changes.</summary>
        internal event EventHandler Changed;

        public object Value { get; set; }

        public string Description
        {
            get { return _description; }
            set { _description = value; Changed?.Invoke(this, EventArgs.Empty); }
        }

        public bool Enabled
        {
            get { return _enabled; }
            set { _enabled = value; Changed?.Invoke(this, EventArgs.Empty); }
        }
    }
}
