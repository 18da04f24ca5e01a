// Stands in for DevExpress: DevExpress.XtraVerticalGrid.PropertyGridControl (a WinForms PropertyGrid with the DevExpress events).
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.XtraVerticalGrid.Rows;

namespace DevExpress.XtraVerticalGrid
{
    public class PropertyGridControl : PropertyGrid
    {
        private object _selectedObject;

        public PropertyGridControl()
        {
            OptionsBehavior = new PropertyGridOptionsBehavior(this);
            OptionsView = new PropertyGridOptionsView();
            LookAndFeel = new UserLookAndFeel();
            PropertyValueChanged += OnPropertyValueChanged;
        }

        /// <summary>Lets the handler choose and order the selected object's properties.</summary>
        public event CustomPropertyDescriptorsEventHandler CustomPropertyDescriptors;

        /// <summary>Raised with each new value; an invalid one is put back.</summary>
        public event BaseContainerValidateEditorEventHandler ValidatingEditor;

        public event CellValueChangedEventHandler CellValueChanged;

        public PropertyGridOptionsBehavior OptionsBehavior { get; private set; }

        public PropertyGridOptionsView OptionsView { get; private set; }

        public UserLookAndFeel LookAndFeel { get; private set; }

        public int RowHeaderWidth { get; set; }

        public new object SelectedObject
        {
            get { return _selectedObject; }
            set
            {
                _selectedObject = value;
                base.SelectedObject = value == null ? null : new ObjectDescriptor(this, value);
            }
        }

        /// <summary>The row of the selected property ("row" + property name), or null.</summary>
        public BaseRow FocusedRow
        {
            get
            {
                PropertyDescriptor property = SelectedGridItem?.PropertyDescriptor;
                return property == null ? null : new BaseRow("row" + property.Name);
            }
        }

        /// <summary>Nothing to do: the PropertyGrid stores a value when its editor closes.</summary>
        public void CloseEditor()
        {
        }

        /// <summary>Nothing to do: values are written to the selected object at once.</summary>
        public void UpdateFocusedRecord()
        {
        }

        private void OnPropertyValueChanged(object sender, PropertyValueChangedEventArgs e)
        {
            var validate = new BaseContainerValidateEditorEventArgs(e.ChangedItem.Value);
            ValidatingEditor?.Invoke(this, validate);
            if (!validate.Valid)
            {
                e.ChangedItem.PropertyDescriptor.SetValue(_selectedObject, e.OldValue);
                MessageBox.Show(this, validate.ErrorText);
                Refresh();
                return;
            }

            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs());
        }

        /// <summary>Describes the selected object with the properties CustomPropertyDescriptors leaves.</summary>
        private class ObjectDescriptor : CustomTypeDescriptor, ITypeDescriptorContext
        {
            private readonly PropertyGridControl _grid;
            private readonly object _instance;

            public ObjectDescriptor(PropertyGridControl grid, object instance)
                : base(TypeDescriptor.GetProvider(instance).GetTypeDescriptor(instance))
            {
                _grid = grid;
                _instance = instance;
            }

            public IContainer Container
            {
                get { return null; }
            }

            public object Instance
            {
                get { return _instance; }
            }

            public PropertyDescriptor PropertyDescriptor
            {
                get { return null; }
            }

            public override PropertyDescriptorCollection GetProperties(Attribute[] attributes)
            {
                var e = new CustomPropertyDescriptorsEventArgs(this, base.GetProperties(attributes));
                _grid.CustomPropertyDescriptors?.Invoke(_grid, e);
                return e.Properties;
            }

            public override object GetPropertyOwner(PropertyDescriptor pd)
            {
                return _instance;
            }

            public bool OnComponentChanging()
            {
                return true;
            }

            public void OnComponentChanged()
            {
            }

            public object GetService(Type serviceType)
            {
                return null;
            }
        }
    }
}
