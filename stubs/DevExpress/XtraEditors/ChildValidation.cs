// Stands in for DevExpress: ValidateChildren of XtraForm and XtraUserControl as on .NET, where every child that the
// constraints select is validated (Mono's ContainerControl stops at the first child that fails).
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    internal static class ChildValidation
    {
        private const BindingFlags Protected = BindingFlags.Instance | BindingFlags.NonPublic;
        private static readonly MethodInfo OnValidating = typeof(Control).GetMethod("OnValidating", Protected);
        private static readonly MethodInfo OnValidated = typeof(Control).GetMethod("OnValidated", Protected);
        private static readonly MethodInfo GetStyle = typeof(Control).GetMethod("GetStyle", Protected);

        /// <summary>Validates the children (and theirs, unless ImmediateChildren); false when any of them fails.</summary>
        internal static bool ValidateAll(Control parent, ValidationConstraints constraints)
        {
            bool valid = true;
            foreach (Control child in parent.Controls.Cast<Control>().ToList())
            {
                if ((constraints & ValidationConstraints.ImmediateChildren) == 0 && !ValidateAll(child, constraints))
                {
                    valid = false;
                }
                if (child.CausesValidation && Selected(child, constraints) && !Validate(child))
                {
                    valid = false;
                }
            }
            return valid;
        }

        private static bool Selected(Control control, ValidationConstraints constraints)
        {
            return ((constraints & ValidationConstraints.Selectable) == 0 || (bool)GetStyle.Invoke(control, new object[] { ControlStyles.Selectable }))
                && ((constraints & ValidationConstraints.Enabled) == 0 || control.Enabled)
                && ((constraints & ValidationConstraints.Visible) == 0 || control.Visible)
                && ((constraints & ValidationConstraints.TabStop) == 0 || control.TabStop);
        }

        /// <summary>Raises Validating, and Validated when no handler cancels.</summary>
        private static bool Validate(Control control)
        {
            var e = new CancelEventArgs();
            OnValidating.Invoke(control, new object[] { e });
            if (!e.Cancel)
            {
                OnValidated.Invoke(control, new object[] { System.EventArgs.Empty });
            }
            return !e.Cancel;
        }
    }
}
