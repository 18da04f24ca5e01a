// Stands in for DevExpress: DevExpress.XtraEditors.BaseEdit (an editor control holding an EditValue; the stand-in hosts the matching WinForms control).
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class BaseEdit : BaseControl
    {
        private readonly RepositoryItem _properties;
        private Control _inner;
        private object _editValue;
        private bool _showing;

        protected BaseEdit(RepositoryItem properties)
        {
            _properties = properties;
            properties.OwnerEdit = this;
            AppearanceHelper.Bind(properties.Appearance, () => _inner);
            // Focus and tabbing go to the hosted control.
            SetStyle(ControlStyles.Selectable, false);
        }

        public static ErrorIconAlignment DefaultErrorIconAlignment { get; set; }

        public event EventHandler EditValueChanged;

        public event ChangingEventHandler EditValueChanging;

        public RepositoryItem Properties
        {
            get { return _properties; }
        }

        public object EditValue
        {
            get { return _editValue; }
            set { ChangeEditValue(value); }
        }

        /// <summary>True while the hosted control is being set from EditValue (its change events are not user input).</summary>
        protected bool IsShowingValue
        {
            get { return _showing; }
        }

        /// <summary>Sets a new EditValue after EditValueChanging; shows the old value again when a handler cancels.</summary>
        protected bool ChangeEditValue(object value)
        {
            if (Equals(_editValue, value))
            {
                return true;
            }
            ChangingEventArgs args = new ChangingEventArgs(_editValue, value);
            EditValueChanging?.Invoke(this, args);
            _properties.RaiseEditValueChanging(this, args);
            if (!args.Cancel)
            {
                _editValue = args.NewValue;
            }
            ShowValue();
            if (args.Cancel)
            {
                return false;
            }
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            _properties.RaiseEditValueChanged(this, EventArgs.Empty);
            return true;
        }

        /// <summary>Shows EditValue in the hosted control.</summary>
        protected void ShowValue()
        {
            _showing = true;
            try
            {
                ShowEditValue();
            }
            finally
            {
                _showing = false;
            }
        }

        protected virtual void ShowEditValue()
        {
        }

        /// <summary>Called when a setting of Properties changes.</summary>
        protected internal virtual void OnPropertiesChanged()
        {
        }

        /// <summary>Hosts the WinForms control that does the editing; its input events are raised by this editor.</summary>
        protected void HostInner(Control inner)
        {
            _inner = inner;
            inner.Dock = DockStyle.Fill;
            Controls.Add(inner);
            inner.KeyDown += (sender, e) => OnKeyDown(e);
            inner.KeyUp += (sender, e) => OnKeyUp(e);
            inner.KeyPress += (sender, e) => OnKeyPress(e);
            inner.Click += (sender, e) =>
            {
                OnClick(e);
                _properties.RaiseClick(this, e);
            };
            inner.DoubleClick += (sender, e) => OnDoubleClick(e);
            inner.MouseDown += (sender, e) => OnMouseDown(e);
            inner.MouseUp += (sender, e) => OnMouseUp(e);
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            _inner?.Focus();
        }

        protected override void Select(bool directed, bool forward)
        {
            if (_inner != null)
            {
                _inner.Select();
            }
            else
            {
                base.Select(directed, forward);
            }
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            _properties.RaiseLeave(this, e);
        }

        /// <summary>Raises Validating (and Validated) as losing the focus does; false when a handler cancels.</summary>
        internal bool ValidateEditor()
        {
            CancelEventArgs e = new CancelEventArgs();
            OnValidating(e);
            if (!e.Cancel)
            {
                OnValidated(EventArgs.Empty);
            }
            return !e.Cancel;
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            base.OnValidating(e);
            _properties.RaiseValidating(this, e);
        }
    }
}
