/*
 * Persists one feature with its id, name, list value and vendor code, linked through associations
 * to a mobile operating system, an enterprise policy, or both, whose Features collections list it.
 * ASCMMobileDevice.MergedOSFeatures gathers these features across all of a device's operating
 * systems.
 */
using DevExpress.Xpo;

namespace AdminStudio.SCCM.Model.MobileTestingDataModelCode
{
    /// <summary>A feature (capability) of a mobile operating system or enterprise policy and its value.</summary>
    public class ASCMFeature : XPObject
    {
        public ASCMFeature(Session session) : base(session) { }

        /// <summary>
        /// The id that ASMobileFeatureDefinition.FeatureDefinitionID stores as a plain int, so no
        /// XPO link makes sure a matching feature exists.
        /// </summary>
        private int _featureID;
        public int FeatureID { get => _featureID; set => SetPropertyValue(nameof(FeatureID), ref _featureID, value); }

        private string _featureName;
        public string FeatureName { get => _featureName; set => SetPropertyValue(nameof(FeatureName), ref _featureName, value); }

        private string _featureListValue;
        public string FeatureListValue { get => _featureListValue; set => SetPropertyValue(nameof(FeatureListValue), ref _featureListValue, value); }

        /// <summary>
        /// MergedOSFeatures groups on this key and ignores case, so "ABC" and "abc" end up in one
        /// group.
        /// </summary>
        private string _vendorCode;
        public string VendorCode { get => _vendorCode; set => SetPropertyValue(nameof(VendorCode), ref _vendorCode, value); }

        private ASCMMobileOperatingSystem _operatingSystem;
        [Association("ASCMMobileOperatingSystem-Features")]
        public ASCMMobileOperatingSystem OperatingSystem { get => _operatingSystem; set => SetPropertyValue(nameof(OperatingSystem), ref _operatingSystem, value); }

        private ASCMMobileEnterprisePolicy _enterprisePolicy;
        [Association("ASCMMobileEnterprisePolicy-Features")]
        public ASCMMobileEnterprisePolicy EnterprisePolicy { get => _enterprisePolicy; set => SetPropertyValue(nameof(EnterprisePolicy), ref _enterprisePolicy, value); }
    }
}
