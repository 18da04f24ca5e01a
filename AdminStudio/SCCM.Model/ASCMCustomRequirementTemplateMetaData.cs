/*
 * Persists a global condition's descriptive fields through XPO and links it two ways: many-to-one
 * to the template that stores its setting, and one-to-many to the requirements that reference it.
 * Each setter goes through SetPropertyValue, so XPO tracks the change until the session commits.
 * IsInUse is not stored. Each read runs new queries in the session and reports whether any
 * referencing requirement is attached to a deployment type or appears in a requirement group.
 */
using System.Linq;
using AdminStudio.Utilities;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace AdminStudio.SCCM.Model
{
    /// <summary>A global condition: its name, kinds and the template that holds its setting.</summary>
    public class ASCMCustomRequirementTemplateMetaData : XPObject
    {
        public ASCMCustomRequirementTemplateMetaData(Session session) : base(session) { }

        private string _name;
        public string Name { get => _name; set => SetPropertyValue(nameof(Name), ref _name, value); }

        private string _description;
        public string Description { get => _description; set => SetPropertyValue(nameof(Description), ref _description, value); }

        private DeviceType _deviceType;
        public DeviceType DeviceType { get => _deviceType; set => SetPropertyValue(nameof(DeviceType), ref _deviceType, value); }

        private ConditionType _conditionType;
        public ConditionType ConditionType { get => _conditionType; set => SetPropertyValue(nameof(ConditionType), ref _conditionType, value); }

        private SettingType _settingType;
        public SettingType SettingType { get => _settingType; set => SetPropertyValue(nameof(SettingType), ref _settingType, value); }

        private DataType _dataType;
        public DataType DataType { get => _dataType; set => SetPropertyValue(nameof(DataType), ref _dataType, value); }

        private ASCMCustomRequirementTemplate _customRequirementTemplate;
        /// <summary>
        /// XPO pairs the two ends of an association by this string, so it must match the name on
        /// the template's CustomRequirementTemplateMetaData collection exactly. Renaming it on one
        /// side only breaks the link.
        /// </summary>
        [Association("ASCMCustomRequirementTemplate-CustomRequirementTemplateMetaData")]
        public ASCMCustomRequirementTemplate CustomRequirementTemplate { get => _customRequirementTemplate; set => SetPropertyValue(nameof(CustomRequirementTemplate), ref _customRequirementTemplate, value); }

        [Association("ASCMCustomRequirementTemplateMetaData-Requirements")]
        public XPCollection<ASCMRequirement> Requirements => GetCollection<ASCMRequirement>(nameof(Requirements));

        /// <summary>True when a requirement that a deployment type or an expression holds uses this global condition, read from the catalog when asked.</summary>
        public bool IsInUse => new XPCollection<ASCMRequirement>(Session, new BinaryOperator("CustomRequirementTemplate", Oid))
            .Any(r => r.DeploymentType != null || new XPCollection<ASCMRequirementGroup>(Session, new BinaryOperator("Requirement", r.Oid)).Count > 0);
    }
}
