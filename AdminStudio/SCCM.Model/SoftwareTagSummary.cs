/*
 * Adapts a stored software tag for a property grid: each of the ten editable properties reads and
 * writes straight through to the wrapped ASCMSoftwareTag, so a grid edit changes the XPO object at
 * once. The tag reference itself is hidden from the grid. GetTagSummaries queries tags through the
 * data layer and wraps each one.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using AdminStudio.DataLayer;
using DevExpress.Data.Filtering;

namespace AdminStudio.SCCM.Model
{
    /// <summary>The editable fields of a software tag, as the property grid shows them.</summary>
    public class SoftwareTagSummary
    {
        /// <summary>
        /// softwareTag is stored without a check; a null tag makes every property below throw when
        /// it is read or written.
        /// </summary>
        public SoftwareTagSummary(ASCMSoftwareTag softwareTag)
        {
            SoftwareTag = softwareTag;
        }

        [Browsable(false)]
        public ASCMSoftwareTag SoftwareTag { get; }

        public bool SwEntitlementRequired { get => SoftwareTag.SwEntitlementRequired; set => SoftwareTag.SwEntitlementRequired = value; }
        public string ProductTitle { get => SoftwareTag.ProductTitle; set => SoftwareTag.ProductTitle = value; }
        public string ProductVersion { get => SoftwareTag.ProductVersion; set => SoftwareTag.ProductVersion = value; }
        public string SwUniqueId { get => SoftwareTag.SwUniqueId; set => SoftwareTag.SwUniqueId = value; }
        public string TagCreatorName { get => SoftwareTag.TagCreatorName; set => SoftwareTag.TagCreatorName = value; }
        public string TagCreatorRegId { get => SoftwareTag.TagCreatorRegId; set => SoftwareTag.TagCreatorRegId = value; }
        public string SwCreatorName { get => SoftwareTag.SwCreatorName; set => SoftwareTag.SwCreatorName = value; }
        public string SwCreatorRegId { get => SoftwareTag.SwCreatorRegId; set => SoftwareTag.SwCreatorRegId = value; }
        public string SwLicensorName { get => SoftwareTag.SwLicensorName; set => SoftwareTag.SwLicensorName = value; }
        public string SwLicensorRegId { get => SoftwareTag.SwLicensorRegId; set => SoftwareTag.SwLicensorRegId = value; }

        /// <summary>The summaries of the software tags that match the criteria.</summary>
        public static IEnumerable<SoftwareTagSummary> GetTagSummaries(ClientDataLayer cdl, CriteriaOperator criteria)
        {
            // ToList builds the summaries once, one for each tag found and in the order
            // FindObjects returns them, rather than wrapping the tags again on each enumeration.
            return cdl.FindObjects<ASCMSoftwareTag>(criteria, false).Select(tag => new SoftwareTagSummary(tag)).ToList();
        }
    }
}
