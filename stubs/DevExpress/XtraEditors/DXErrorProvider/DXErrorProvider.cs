// Stands in for DevExpress: DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider (error icons beside controls; derives from ErrorProvider).
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public class DXErrorProvider : ErrorProvider
    {
        private readonly HashSet<Control> _errors = new HashSet<Control>();

        public DXErrorProvider()
        {
            BlinkStyle = ErrorBlinkStyle.NeverBlink;
        }

        public DXErrorProvider(IContainer container)
            : this()
        {
            container.Add(this);
        }

        public new void SetError(Control control, string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                _errors.Remove(control);
                base.SetError(control, string.Empty);
                return;
            }
            _errors.Add(control);
            base.SetError(control, text);
        }

        public void ClearErrors()
        {
            foreach (Control control in _errors)
            {
                base.SetError(control, string.Empty);
            }
            _errors.Clear();
        }
    }
}
