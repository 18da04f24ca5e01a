/*
 * Enumerates two filter kinds, mobile devices and enterprise policies, for choosing which devices
 * a test configuration targets. Each kind routes item listing and selection to the shared static
 * ConfigService. The static SelectedFilterType decides which kind's selection GetDevices reads.
 * The device kind casts its selection straight to devices, while the policy kind flattens the
 * devices of every selected policy. Until ConfigService is set, getters return null and setters do
 * nothing.
 */
using AdminStudio.SCCM.Model.MobileTestingDataModelCode;
using AdminStudio.Utilities.Enumeration;
using System.Collections.Generic;
using System.Linq;

namespace AdminStudio.SCCM.Control
{
    class FilterType : Enumeration<FilterType>
    {
        // Device filtering
        public static readonly FilterType Device = new FilterTypeDevice(0, "Mobile Devices");

        // Win32 Enterprise Policy
        public static readonly FilterType EnterprisePolicy = new FilterTypeEnterprisePolicy(1, "Enterprise Policies");


        #region"Properties"

        // Get reference for the filter service
        public static TestConfigurationUIServices ConfigService { get; set; } 
        /// <summary>
        /// Both GetDevices overrides read this shared value rather than their own instance's
        /// selection. It must be set before GetDevices is called, or the property access on null
        /// throws.
        /// </summary>
        public static FilterType SelectedFilterType { get; set; }

        /// <summary>
        /// The base kind has no devices and returns null. Only the nested kinds supply real
        /// results.
        /// </summary>
        public virtual List<ASCMMobileDevice> GetDevices()
        {
            return null;
        }

        /// <summary>
        /// Creates a filter type
        /// </summary>
        /// <param name="value"></param>
        /// <param name="displayName"></param>
        public FilterType(int value, string displayName) : base(value, displayName) { }

        public FilterType() { }

        /// <summary>
        /// Transparently evaluate the selected devices in the data provided
        /// </summary>
        public List<ASCMMobileBase> SelectedItems
        {
            // Both accessors dispatch to the virtual pair below, so the base kind yields null and
            // ignores writes.
            get { return GetSelectedItems(); }
            set { SetSelectedItems(value); }
        }

        protected virtual void SetSelectedItems(List<ASCMMobileBase> items)
        {
        }

        protected virtual List<ASCMMobileBase> GetSelectedItems()
        {
            return null;
        }

        //-----------------------------------------------------------------------

        public virtual List<ASCMMobileBase> GetItems()
        {
            return null;
        }

        #endregion

        #region"Private/Protected nested classes"
        /// <summary>
        /// Device filter type
        /// </summary>
        internal class FilterTypeDevice : FilterType
        {
            internal FilterTypeDevice(int value, string displayName) : base(value, displayName) { }

            public override List<ASCMMobileDevice> GetDevices()
            {
                // A null selection becomes an empty list. Cast requires every selected item to be
                // an ASCMMobileDevice, so this works only while the selected kind holds devices.
                return (FilterType.SelectedFilterType.SelectedItems ?? new List<ASCMMobileBase>()).Cast<ASCMMobileDevice>().ToList();
            }

            public override List<ASCMMobileBase> GetItems()
            {
                if (ConfigService == null)
                    return null;
            
                // ToList builds a new list, so callers can change it without touching the
                // service's collection.
                return ConfigService.GetMobileDevices().Cast<ASCMMobileBase>().ToList();
            }

            protected override List<ASCMMobileBase> GetSelectedItems()
            {
                // Null here means no service or no selection. GetDevices turns that into an empty
                // list.
                if (ConfigService == null || ConfigService.SelectedDevices == null)
                    return null;
            
                return ConfigService.SelectedDevices.Cast<ASCMMobileBase>().ToList();
            }

            protected override void SetSelectedItems(List<ASCMMobileBase> items)
            {
                if (ConfigService == null)
                    return;
            
                // Cast throws on a null list, so callers pass an empty list to clear the
                // selection. Every item must be a device.
                ConfigService.SelectedDevices = items.Cast<ASCMMobileDevice>().ToList();
            }
        }

        internal class FilterTypeEnterprisePolicy : FilterType
        {
            internal FilterTypeEnterprisePolicy(int value, string displayName) : base(value, displayName) { }

            public override List<ASCMMobileBase> GetItems()
            {
                if (ConfigService == null)
                    return null;

                return ConfigService.GetMobileEnterprisePolicies().Cast<ASCMMobileBase>().ToList();
            }

            /// <summary>
            /// Duplicates are kept, and policies whose Devices is null are skipped. For example,
            /// selected policies A{d1,d2} and B{d2} yield [d1,d2,d2].
            /// </summary>
            public override List<ASCMMobileDevice> GetDevices()
            {
                // Get the list of devices associated with enterprise policies
                List<ASCMMobileDevice> devices = new List<ASCMMobileDevice>();

                // Build a sequence of devices in the enterprise policies
                (SelectedFilterType.SelectedItems ?? new List<ASCMMobileBase>()).Cast<ASCMMobileEnterprisePolicy>().ToList().ForEach(x => { if (x.Devices != null) devices.AddRange(x.Devices); } );

                // Return the mobile devices that reside in the enterprise policies
                return devices;
            }

            protected override List<ASCMMobileBase> GetSelectedItems()
            {
                if (ConfigService == null || ConfigService.SelectedEnterprisePolicies == null)
                    return null;
            
                // The result is a copy of the service's selected policies, viewed as base items.
                return ConfigService.SelectedEnterprisePolicies.Cast<ASCMMobileBase>().ToList();
            }

            protected override void SetSelectedItems(List<ASCMMobileBase> items)
            {
                if (ConfigService == null)
                    return;
            
                // Every item must be an ASCMMobileEnterprisePolicy or the cast throws. A null list
                // throws as well.
                ConfigService.SelectedEnterprisePolicies = items.Cast<ASCMMobileEnterprisePolicy>().ToList();
            }
        }
        #endregion

    }
}
