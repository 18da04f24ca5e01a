// Stands in for DevExpress: DevExpress.XtraVerticalGrid.Events.CustomPropertyDescriptorsEventArgs and its handler.
using System;
using System.ComponentModel;

namespace DevExpress.XtraVerticalGrid.Events
{
    public delegate void CustomPropertyDescriptorsEventHandler(object sender, CustomPropertyDescriptorsEventArgs e);

    public class CustomPropertyDescriptorsEventArgs : EventArgs
    {
        public CustomPropertyDescriptorsEventArgs(ITypeDescriptorContext context, PropertyDescriptorCollection properties)
        {
            Context = context;
            Properties = properties;
        }

        /// <summary>Whose properties are listed; its PropertyDescriptor is null for the selected object itself.</summary>
        public ITypeDescriptorContext Context { get; private set; }

        /// <summary>The properties to show, in this order.</summary>
        public PropertyDescriptorCollection Properties { get; set; }
    }
}
