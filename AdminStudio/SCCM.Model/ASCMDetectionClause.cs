/*
 * Stores one detection rule as a flat XPO record with fields for every rule kind. DetectionType
 * decides which group of fields matters, and the others are left unused. ToString turns the rule
 * into readable text. A script shows its type and body. Windows Installer, registry and file
 * system rules show their target, followed either by the word exists or by a property, operator
 * and value comparison. Operators are rendered as text through
 * ASCMExpressionOperatorDefinition.GetDisplayText.
 */
using System;
using System.Text;
using AdminStudio.Utilities;
using DevExpress.Xpo;
using Microsoft.ConfigurationManagement.DesiredConfigurationManagement;

namespace AdminStudio.SCCM.Model
{
    /// <summary>A detection rule: a file system, registry, Windows Installer or script check.</summary>
    public class ASCMDetectionClause : XPObject
    {
        public ASCMDetectionClause(Session session) : base(session) { }

        private DetectionTypes _detectionType;
        public DetectionTypes DetectionType { get => _detectionType; set => SetPropertyValue(nameof(DetectionType), ref _detectionType, value); }

        private FileSystemTypes _fileSystemType;
        public FileSystemTypes FileSystemType { get => _fileSystemType; set => SetPropertyValue(nameof(FileSystemType), ref _fileSystemType, value); }

        private string _fileSystemPath;
        public string FileSystemPath { get => _fileSystemPath; set => SetPropertyValue(nameof(FileSystemPath), ref _fileSystemPath, value); }

        private string _fileSystemName;
        public string FileSystemName { get => _fileSystemName; set => SetPropertyValue(nameof(FileSystemName), ref _fileSystemName, value); }

        private FileSystemProperties _fileSystemProperty;
        public FileSystemProperties FileSystemProperty { get => _fileSystemProperty; set => SetPropertyValue(nameof(FileSystemProperty), ref _fileSystemProperty, value); }

        private RegistryRootKey _registryHive;
        public RegistryRootKey RegistryHive { get => _registryHive; set => SetPropertyValue(nameof(RegistryHive), ref _registryHive, value); }

        private string _registryKey;
        public string RegistryKey { get => _registryKey; set => SetPropertyValue(nameof(RegistryKey), ref _registryKey, value); }

        private string _registryValue;
        public string RegistryValue { get => _registryValue; set => SetPropertyValue(nameof(RegistryValue), ref _registryValue, value); }

        /// <summary>
        /// When this is set, ToString drops RegistryValue and shows only the key path.
        /// </summary>
        private bool _useDefaultKeyValue;
        public bool UseDefaultKeyValue { get => _useDefaultKeyValue; set => SetPropertyValue(nameof(UseDefaultKeyValue), ref _useDefaultKeyValue, value); }

        /// <summary>
        /// DataType is a string here rather than the enum used by global conditions, and ToString
        /// prints it as it is.
        /// </summary>
        private string _dataType;
        public string DataType { get => _dataType; set => SetPropertyValue(nameof(DataType), ref _dataType, value); }

        private RegistryValueTypes _registryValueType;
        public RegistryValueTypes RegistryValueType { get => _registryValueType; set => SetPropertyValue(nameof(RegistryValueType), ref _registryValueType, value); }

        private string _msiProductCode;
        public string MsiProductCode { get => _msiProductCode; set => SetPropertyValue(nameof(MsiProductCode), ref _msiProductCode, value); }

        private MsiProperties _msiProperty;
        public MsiProperties MsiProperty { get => _msiProperty; set => SetPropertyValue(nameof(MsiProperty), ref _msiProperty, value); }

        private ScriptType _scriptType;
        public ScriptType ScriptType { get => _scriptType; set => SetPropertyValue(nameof(ScriptType), ref _scriptType, value); }

        private string _scriptContent;
        public string ScriptContent { get => _scriptContent; set => SetPropertyValue(nameof(ScriptContent), ref _scriptContent, value); }

        private bool _runScriptAs32Bit;
        public bool RunScriptAs32Bit { get => _runScriptAs32Bit; set => SetPropertyValue(nameof(RunScriptAs32Bit), ref _runScriptAs32Bit, value); }

        private bool _associatedWith32BitAppOn64Bit;
        public bool AssociatedWith32BitAppOn64Bit { get => _associatedWith32BitAppOn64Bit; set => SetPropertyValue(nameof(AssociatedWith32BitAppOn64Bit), ref _associatedWith32BitAppOn64Bit, value); }

        /// <summary>
        /// For the three non-script kinds this turns the rule from a comparison into a presence
        /// test, and ToString then omits Operator and Value.
        /// </summary>
        private bool _checkForExistenceOnly;
        public bool CheckForExistenceOnly { get => _checkForExistenceOnly; set => SetPropertyValue(nameof(CheckForExistenceOnly), ref _checkForExistenceOnly, value); }

        private ASExpressionOperator _operator;
        public ASExpressionOperator Operator { get => _operator; set => SetPropertyValue(nameof(Operator), ref _operator, value); }

        private string _value;
        public string Value { get => _value; set => SetPropertyValue(nameof(Value), ref _value, value); }

        /// <summary>
        /// The single-line form, with a space as the separator.
        /// </summary>
        public override string ToString()
        {
            return ToString(false);
        }

        /// <summary>Describes the rule; detailed puts each part on its own line.</summary>
        public string ToString(bool detailed)
        {
            // Parts are joined only by this separator, so the detailed form has no trailing
            // newline.
            string separator = detailed ? Environment.NewLine : " ";
            var text = new StringBuilder();
            switch (DetectionType)
            {
                // Scripts return early, so exists is never appended even when
                // CheckForExistenceOnly is set. The text is the ScriptType name, the word script,
                // the separator and the whole script body.
                case DetectionTypes.Script:
                    text.Append(ScriptType + " script").Append(separator).Append(ScriptContent);
                    return text.ToString();
                case DetectionTypes.MsiProductCode:
                    // Example: product code {P} with CheckForExistenceOnly gives "Windows
                    // Installer product {P} exists". Without that flag, MsiProperty, the operator
                    // text and Value follow after the separator.
                    text.Append("Windows Installer product " + MsiProductCode);
                    if (!CheckForExistenceOnly)
                        text.Append(separator).Append(string.Format("{0} {1} {2}", MsiProperty, ASCMExpressionOperatorDefinition.GetDisplayText(Operator), Value));
                    break;
                case DetectionTypes.Registry:
                    // RegistryHive is not part of the text. Example: key Software\App, value
                    // Version, DataType String, operator NotEquals and Value 1 give "Registry
                    // Software\App\Version String Not Equal to 1".
                    text.Append("Registry " + RegistryKey + (UseDefaultKeyValue ? string.Empty : "\\" + RegistryValue));
                    if (!CheckForExistenceOnly)
                        text.Append(separator).Append(string.Format("{0} {1} {2}", DataType, ASCMExpressionOperatorDefinition.GetDisplayText(Operator), Value));
                    break;
                default:
                    // Any other DetectionType is described as a file system rule. A null path or
                    // name becomes empty first, because Path.Combine throws on null. A rooted
                    // FileSystemName replaces the path entirely.
                    text.Append(FileSystemType + " " + System.IO.Path.Combine(FileSystemPath ?? string.Empty, FileSystemName ?? string.Empty));
                    if (!CheckForExistenceOnly)
                        text.Append(separator).Append(string.Format("{0} {1} {2}", FileSystemProperty, ASCMExpressionOperatorDefinition.GetDisplayText(Operator), Value));
                    break;
            }
            // Appended once, after the target, for the non-script kinds.
            if (CheckForExistenceOnly)
                text.Append(separator).Append("exists");
            return text.ToString();
        }
    }
}
