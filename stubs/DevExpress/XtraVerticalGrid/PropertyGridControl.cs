// Stands in for DevExpress: DevExpress.XtraVerticalGrid.PropertyGridControl (a WinForms PropertyGrid with the DevExpress events).
using System;
using System.ComponentModel;
using System.Linq;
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
        }

        /// <summary>Lets the handler choose and order the selected object's properties.</summary>
        public event CustomPropertyDescriptorsEventHandler CustomPropertyDescriptors;

        /// <summary>Raised with each new value before it is written; an invalid one is not written.</summary>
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

        /// <summary>Writes a value the ValidatingEditor handlers accept; shows their error text for one they refuse.</summary>
        private void SetValue(PropertyDescriptor property, object component, object value)
        {
            var validate = new BaseContainerValidateEditorEventArgs(value);
            ValidatingEditor?.Invoke(this, validate);
            if (!validate.Valid)
            {
                MessageBox.Show(this, validate.ErrorText);
                return;
            }
            property.SetValue(component, value);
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
                // Mono's PropertyGrid lists its rows sorted by their labels: unsorted, each label starts with fewer
                // zero-width spaces than the one before, so that the rows keep the order of the properties
                int count = e.Properties.Count;
                bool keepOrder = _grid.PropertySort == System.Windows.Forms.PropertySort.NoSort;
                return new PropertyDescriptorCollection(e.Properties.Cast<PropertyDescriptor>()
                    .Select((p, i) => new ValidatedProperty(_grid, p, keepOrder ? new string('\u200B', count - i) : string.Empty)).ToArray());
            }

            /// <summary>The descriptor itself: the grid then lists its rows from the descriptor's properties.</summary>
            public override object GetPropertyOwner(PropertyDescriptor pd)
            {
                return this;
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

        /// <summary>A property of the selected object (reached through its descriptor) whose new values the grid validates before they are written.</summary>
        private class ValidatedProperty : PropertyDescriptor
        {
            private readonly PropertyGridControl _grid;
            private readonly PropertyDescriptor _property;
            private readonly string _labelPrefix;

            public ValidatedProperty(PropertyGridControl grid, PropertyDescriptor property, string labelPrefix)
                : base(property)
            {
                _grid = grid;
                _property = property;
                _labelPrefix = labelPrefix;
            }

            public override string DisplayName
            {
                get { return _labelPrefix + _property.DisplayName; }
            }

            public override Type ComponentType
            {
                get { return _property.ComponentType; }
            }

            public override bool IsReadOnly
            {
                get { return _property.IsReadOnly; }
            }

            public override Type PropertyType
            {
                get { return _property.PropertyType; }
            }

            public override TypeConverter Converter
            {
                get { return _property.Converter; }
            }

            public override bool CanResetValue(object component)
            {
                return _property.CanResetValue(Owner(component));
            }

            public override object GetValue(object component)
            {
                return _property.GetValue(Owner(component));
            }

            public override void ResetValue(object component)
            {
                _property.ResetValue(Owner(component));
            }

            public override void SetValue(object component, object value)
            {
                _grid.SetValue(_property, Owner(component), value);
            }

            public override bool ShouldSerializeValue(object component)
            {
                return _property.ShouldSerializeValue(Owner(component));
            }

            private static object Owner(object component)
            {
                ObjectDescriptor descriptor = component as ObjectDescriptor;
                return descriptor != null ? descriptor.Instance : component;
            }
        }
    }
}
