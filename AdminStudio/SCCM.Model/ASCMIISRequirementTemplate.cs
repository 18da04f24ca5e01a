/*
 * Adds the metabase path and property ID that locate an IIS setting, and inherits the link to its
 * global condition from the base template.
 */
using DevExpress.Xpo;

namespace AdminStudio.SCCM.Model
{
    /// <summary>An IIS metabase setting.</summary>
    public class ASCMIISRequirementTemplate : ASCMCustomRequirementTemplate
    {
        public ASCMIISRequirementTemplate(Session session) : base(session) { }

        private string _metabasePath;
        public string MetabasePath { get => _metabasePath; set => SetPropertyValue(nameof(MetabasePath), ref _metabasePath, value); }

        private string _propertyID;
        public string PropertyID { get => _propertyID; set => SetPropertyValue(nameof(PropertyID), ref _propertyID, value); }
    }
}
