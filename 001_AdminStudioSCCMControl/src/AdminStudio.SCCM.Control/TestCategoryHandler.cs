/*
 * Decides whether a test category applies to any of the given mobile devices. A category applies
 * if some device's merged OS feature keys include the category's vendor code, compared without
 * regard to case.
 */
using AdminStudio.SCCM.Model.MobileTestingDataModelCode;
using AdminStudio.SCCM.Model.MobileTestingServiceReference;
using AdminStudio.Utilities;
using AdminStudio.Utilities.Patterns;
using AdminStudio.Utilities.Helpers;
using System.Collections.Generic;
using System.Linq;
using AdminStudio.SCCM.Model.Disconnected;

namespace AdminStudio.SCCM.Control
{
    public class TestCategoryHandler : BaseHandler2<ASCMMobileTestCategory, List<ASCMMobileDevice>, bool>
    {
        public TestCategoryHandler(List<ASCMMobileDevice> data) : base(data) { }

        public override bool EvaluateActionItem(ASCMMobileTestCategory item)
        {
            // A null category yields false. An empty device list also yields false, because Any
            // over nothing is false.
            if (item == null)
                return false;

            // Evaluate all the devices
            return _data.Any(d => d.MergedOSFeatures.Any(f => f.Key.EqualsIgnoreCase(item.VendorCode)));
        }
    }
}
