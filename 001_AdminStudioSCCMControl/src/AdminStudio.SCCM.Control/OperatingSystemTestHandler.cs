using AdminStudio.SCCM.Model.MobileTestingDataModelCode;
using AdminStudio.Utilities;
using AdminStudio.Utilities.Patterns;
using System.Collections.Generic;
using System.Linq;
using AdminStudio.SCCM.Model.Disconnected;

namespace AdminStudio.SCCM.Control
{
    public class OperatingSystemTestHandler : TestFilterHandler<ASCMMobileDevice>
    {
        public OperatingSystemTestHandler(List<ASCMMobileDevice> data) : base(data) { }

        /// <summary>
        /// Passes when some device has an OS feature of the test's vendor that matches one of the
        /// test's feature definitions. Vendors compare ignoring case.
        /// </summary>
        public override bool EvaluateActionItem(ASMobileTestDisconnected item)
        {
            // When no device lists an operating system, or there are no devices, nothing restricts
            // tests and every test passes.
            if (!_mobileData.Any(md => md.OperatingSystems.Any()))
            {
                return true;
            }

            // run through operating systems and check to see, if we have the feature and Vendor of the test item in the operating systems

            return _mobileData.Any(md => md.MergedOSFeatures.Where(mosf => mosf.Key.EqualsIgnoreCase(item.VendorCode))
                       .Any(os => os.Any(f => item.MobileFeatureDefinitions.Any(mfd => mfd.FeatureDefinitionID == f.FeatureID) && f.VendorCode.EqualsIgnoreCase(item.VendorCode))));

        }
    }
}
