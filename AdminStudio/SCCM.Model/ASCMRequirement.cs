/*
 * Holds one requirement rule: the condition it tests (a built-in definition or a custom global
 * condition), an operator, a comparison value and a connector. Type-specific details such as
 * drive, file attributes and permission groups sit side by side, and the class does not check
 * which of them belong to the rule's kind. The text members build the display: DisplayName prefers
 * the custom template's Name, OperatorDisplayText looks up the operator's text, and Clause joins
 * name, operator text and Value with single spaces and trims the ends. Example: no name, operator
 * text ">" and value "5" format as " > 5", which trims to "> 5".
 */
using AdminStudio.Utilities;
using DevExpress.Xpo;

namespace AdminStudio.SCCM.Model
{
    /// <summary>A requirement rule of a deployment type (or a clause of a global condition expression).</summary>
    public class ASCMRequirement : XPObject
    {
        public ASCMRequirement(Session session) : base(session) { }

        private ASCMDeploymentType _deploymentType;
        /// <summary>
        /// Links the rule into the "ASCMDeploymentType-Requirements" association, which lists it
        /// under its deployment type.
        /// </summary>
        [Association("ASCMDeploymentType-Requirements")]
        public ASCMDeploymentType DeploymentType { get => _deploymentType; set => SetPropertyValue(nameof(DeploymentType), ref _deploymentType, value); }

        private ASCMPackage _package;
        /// <summary>
        /// A plain reference without an association, so the package keeps no list of its
        /// requirements.
        /// </summary>
        public ASCMPackage Package { get => _package; set => SetPropertyValue(nameof(Package), ref _package, value); }

        private string _category;
        public string Category { get => _category; set => SetPropertyValue(nameof(Category), ref _category, value); }

        private ASCMRequirementDefinition _requirementDefinition;
        /// <summary>
        /// Read by LogicalName, which gives default(LogicalName) when this is null, and by
        /// DisplayName when no custom template is set.
        /// </summary>
        public ASCMRequirementDefinition RequirementDefinition { get => _requirementDefinition; set => SetPropertyValue(nameof(RequirementDefinition), ref _requirementDefinition, value); }

        private ASCMCustomRequirementTemplateMetaData _customRequirementTemplate;
        /// <summary>
        /// When this is set, its Name takes the place of the definition's DisplayName in
        /// DisplayName and Clause.
        /// </summary>
        [Association("ASCMCustomRequirementTemplateMetaData-Requirements")]
        public ASCMCustomRequirementTemplateMetaData CustomRequirementTemplate { get => _customRequirementTemplate; set => SetPropertyValue(nameof(CustomRequirementTemplate), ref _customRequirementTemplate, value); }

        private CustomRequirementProperty _property;
        public CustomRequirementProperty Property { get => _property; set => SetPropertyValue(nameof(Property), ref _property, value); }

        private RuleType _ruleType;
        public RuleType RuleType { get => _ruleType; set => SetPropertyValue(nameof(RuleType), ref _ruleType, value); }

        private ASExpressionOperator _operator;
        public ASExpressionOperator Operator { get => _operator; set => SetPropertyValue(nameof(Operator), ref _operator, value); }

        private ConnectorOperator _connector;
        public ConnectorOperator Connector { get => _connector; set => SetPropertyValue(nameof(Connector), ref _connector, value); }

        private string _value;
        public string Value { get => _value; set => SetPropertyValue(nameof(Value), ref _value, value); }

        private string _drive;
        public string Drive { get => _drive; set => SetPropertyValue(nameof(Drive), ref _drive, value); }

        private bool _existOnClientDevice;
        public bool ExistOnClientDevice { get => _existOnClientDevice; set => SetPropertyValue(nameof(ExistOnClientDevice), ref _existOnClientDevice, value); }

        /// <summary>
        /// These detail objects are plain, non-aggregated references, so deleting the rule does not
        /// delete them.
        /// </summary>
        private ASCMFileAttributes _fileAttributes;
        public ASCMFileAttributes FileAttributes { get => _fileAttributes; set => SetPropertyValue(nameof(FileAttributes), ref _fileAttributes, value); }

        private ASCMFilePermissionGroup _filePermissionGroup;
        public ASCMFilePermissionGroup FilePermissionGroup { get => _filePermissionGroup; set => SetPropertyValue(nameof(FilePermissionGroup), ref _filePermissionGroup, value); }

        private ASCMRegistryKeyGroup _registryKeyGroup;
        public ASCMRegistryKeyGroup RegistryKeyGroup { get => _registryKeyGroup; set => SetPropertyValue(nameof(RegistryKeyGroup), ref _registryKeyGroup, value); }

        /// <summary>The logical name of the requirement's definition.</summary>
        public LogicalName LogicalName => RequirementDefinition != null ? RequirementDefinition.LogicalName : default(LogicalName);

        /// <summary>
        /// Clause places this text between the condition's name and the value.
        /// </summary>
        public string OperatorDisplayText => ASCMExpressionOperatorDefinition.GetDisplayText(Operator);

        /// <summary>The condition of the rule: the global condition's name, else the definition's.</summary>
        public string DisplayName => CustomRequirementTemplate != null ? CustomRequirementTemplate.Name : RequirementDefinition?.DisplayName;

        /// <summary>The value the rule compares with.</summary>
        public string DisplayValue => Value;

        /// <summary>The rule as text: condition, operator and value.</summary>
        public string Clause => string.Format("{0} {1} {2}", DisplayName, OperatorDisplayText, DisplayValue).Trim();
    }
}
