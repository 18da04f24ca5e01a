// Stands in for DevExpress: DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider (error icons beside controls;
// derives from ErrorProvider).
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public class DXErrorProvider : ErrorProvider
    {
        private readonly Dictionary<Control, string> _errors = new Dictionary<Control, string>();

        public DXErrorProvider()
        {
            BlinkStyle = ErrorBlinkStyle.NeverBlink;
        }

        public DXErrorProvider(IContainer container)
            : this()
        {
            container.Add(this);
        }

        /// <summary>True while some control has an error text.</summary>
        public bool HasErrors
        {
            get { return _errors.Count > 0; }
        }

        public new void SetError(Control control, string text)
        {
            SetError(control, text, ErrorType.Default);
        }

        public void SetError(Control control, string text, ErrorType errorType)
        {
            if (string.IsNullOrEmpty(text) || errorType == ErrorType.None)
            {
                _errors.Remove(control);
                base.SetError(control, string.Empty);
                return;
            }
            _errors[control] = text;
            base.SetError(control, text);
        }

        public void ClearErrors()
        {
            foreach (Control control in new List<Control>(_errors.Keys))
            {
                base.SetError(control, string.Empty);
            }
            _errors.Clear();
        }
    }
}
