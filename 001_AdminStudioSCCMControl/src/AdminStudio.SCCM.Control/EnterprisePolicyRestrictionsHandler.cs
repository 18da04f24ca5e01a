/*
 * Decides whether a test category is governed by any of a list of enterprise policies. It does so
 * by matching the category's ID against the parent category of each lightweight test linked to
 * each policy.
 */
using AdminStudio.SCCM.Model.MobileTestingDataModelCode;
using AdminStudio.Utilities.Patterns;
using System.Collections.Generic;

namespace AdminStudio.SCCM.Control
{
    public class EnterprisePolicyRestrictionsHandler : BaseHandler2<ASCMMobileTestCategory, List<ASCMMobileEnterprisePolicy>, bool>
    {
        public EnterprisePolicyRestrictionsHandler(List<ASCMMobileEnterprisePolicy> data) : base(data) { }

        public override bool EvaluateActionItem(ASCMMobileTestCategory item)
        {
            // A null category is treated as not governed rather than throwing.
            if (item == null)
                return false;

            // Return that the test is defined by an EP when found
            foreach (ASCMMobileEnterprisePolicy ep in _data)
            {
                // The search stops at the first matching test. An empty policy list, or policies
                // with no matching test, fall through to false.
                foreach (ASCMMobileBase.ASTestLite mtl in ep.MobileTestsLiteAssociatedWithFeature)
                    if (mtl.ParentCategoryID == item.TestCategoryOID)
                        return true;
            }

            return false;
        }
    }
}
