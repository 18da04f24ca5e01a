/*
 * Links one mobile test to one feature definition; ASTest gathers these rows in its
 * MobileFeatureDefinitions collection.
 */
using DevExpress.Xpo;

namespace AdminStudio.SCCM.Model
{
    /// <summary>A feature definition (ASCMFeature.FeatureID) a mobile test tests.</summary>
    public class ASMobileFeatureDefinition : XPObject
    {
        public ASMobileFeatureDefinition(Session session) : base(session) { }

        private ASTest _test;
        /// <summary>
        /// Shares its association name with ASTest.MobileFeatureDefinitions, so XPO keeps this
        /// reference and that collection in step.
        /// </summary>
        [Association("ASTest-MobileFeatureDefinitions")]
        public ASTest Test { get => _test; set => SetPropertyValue(nameof(Test), ref _test, value); }

        private int _featureDefinitionID;
        public int FeatureDefinitionID { get => _featureDefinitionID; set => SetPropertyValue(nameof(FeatureDefinitionID), ref _featureDefinitionID, value); }
    }
}
