// Stands in for DevExpress: DevExpress.XtraEditors.Repository.RepositoryItem (an editor's settings and events).
using System;
using System.ComponentModel;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>
    /// Only ReadOnly, BorderStyle, EndInit and subclasses that call OnPropertiesChanged make the
    /// owner editor read its settings again; BeginInit does nothing. The events fire only through
    /// the internal Raise methods.
    /// </summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        private bool _readOnly;
        private BorderStyles _borderStyle;

        public RepositoryItem()
        {
            AutoHeight = true;
            Appearance = new AppearanceObject();
            AppearanceFocused = new AppearanceObject();
            LookAndFeel = new UserLookAndFeel();
            DisplayFormat = new FormatInfo();
            EditFormat = new FormatInfo();
            NullText = string.Empty;
        }

        public event EventHandler EditValueChanged;

        public event ChangingEventHandler EditValueChanging;

        public event CancelEventHandler Validating;

        public event EventHandler Click;

        public event EventHandler Leave;

        /// <summary>The editor these settings belong to (null for an item that only describes a grid column's editor).</summary>
        public BaseEdit OwnerEdit { get; internal set; }

        public string Name { get; set; }

        public object Tag { get; set; }

        public bool AutoHeight { get; set; }

        public AppearanceObject Appearance { get; private set; }

        public AppearanceObject AppearanceFocused { get; private set; }

        public UserLookAndFeel LookAndFeel { get; private set; }

        public FormatInfo DisplayFormat { get; private set; }

        public FormatInfo EditFormat { get; private set; }

        public string NullText { get; set; }

        public bool ReadOnly
        {
            get { return _readOnly; }
            set { _readOnly = value; OnPropertiesChanged(); }
        }

        public BorderStyles BorderStyle
        {
            get { return _borderStyle; }
            set { _borderStyle = value; OnPropertiesChanged(); }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            OnPropertiesChanged();
        }

        /// <summary>Lets the owner editor show the changed settings.</summary>
        protected void OnPropertiesChanged()
        {
            OwnerEdit?.OnPropertiesChanged();
        }

        internal void RaiseEditValueChanged(object editor, EventArgs e)
        {
            EditValueChanged?.Invoke(editor, e);
        }

        internal void RaiseEditValueChanging(object editor, ChangingEventArgs e)
        {
            EditValueChanging?.Invoke(editor, e);
        }

        internal void RaiseValidating(object editor, CancelEventArgs e)
        {
            Validating?.Invoke(editor, e);
        }

        internal void RaiseClick(object editor, EventArgs e)
        {
            Click?.Invoke(editor, e);
        }

        internal void RaiseLeave(object editor, EventArgs e)
        {
            Leave?.Invoke(editor, e);
        }
    }
}
