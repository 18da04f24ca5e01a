/*
 * One allowed value of an enumerated property, with Value as the stored form and DisplayText as
 * the shown label. Rows that share an Enum string make up one value list.
 */
using DevExpress.Xpo;

namespace AdminStudio.SCCM.Model
{
    /// <summary>One allowed value of an enumerated property (Enum names the property).</summary>
    public class ASCMPropertyValueEnum : XPObject
    {
        public ASCMPropertyValueEnum(Session session) : base(session) { }

        private string _enum;
        /// <summary>
        /// A plain string, not a reference, so rows are grouped only by equal text.
        /// </summary>
        public string Enum { get => _enum; set => SetPropertyValue(nameof(Enum), ref _enum, value); }

        private string _value;
        public string Value { get => _value; set => SetPropertyValue(nameof(Value), ref _value, value); }

        private string _displayText;
        public string DisplayText { get => _displayText; set => SetPropertyValue(nameof(DisplayText), ref _displayText, value); }
    }
}
