/*
 * A global condition that reads a registry location, extending ASCMCustomRequirementTemplate with
 * the hive, the key path and the value name as separate strings.
 */
using DevExpress.Xpo;

namespace AdminStudio.SCCM.Model
{
    /// <summary>A registry key or value setting.</summary>
    public class ASCMRegistryRequirementTemplate : ASCMCustomRequirementTemplate
    {
        public ASCMRegistryRequirementTemplate(Session session) : base(session) { }

        private string _hive;
        public string Hive { get => _hive; set => SetPropertyValue(nameof(Hive), ref _hive, value); }

        private string _key;
        public string Key { get => _key; set => SetPropertyValue(nameof(Key), ref _key, value); }

        private string _value;
        public string Value { get => _value; set => SetPropertyValue(nameof(Value), ref _value, value); }

        private bool _associatedWith64BitApplication;
        /// <summary>
        /// A stored flag only; nothing in this class reads Hive or Key differently when it is set.
        /// </summary>
        public bool AssociatedWith64BitApplication { get => _associatedWith64BitApplication; set => SetPropertyValue(nameof(AssociatedWith64BitApplication), ref _associatedWith64BitApplication, value); }
    }
}
