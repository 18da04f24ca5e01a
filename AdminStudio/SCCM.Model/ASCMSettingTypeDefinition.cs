/*
 * A lookup row that pairs a SettingType value with its shown name; nothing here keeps SettingType
 * unique.
 */
using AdminStudio.Utilities;
using DevExpress.Xpo;

namespace AdminStudio.SCCM.Model
{
    /// <summary>A setting type of global conditions.</summary>
    public class ASCMSettingTypeDefinition : XPObject
    {
        public ASCMSettingTypeDefinition(Session session) : base(session) { }

        private SettingType _settingType;
        public SettingType SettingType { get => _settingType; set => SetPropertyValue(nameof(SettingType), ref _settingType, value); }

        private string _displayName;
        public string DisplayName { get => _displayName; set => SetPropertyValue(nameof(DisplayName), ref _displayName, value); }
    }
}
