/*
 * Declares validation contracts and message texts for DevExpress editor controls. Each
 * IControlValidator check takes a control and returns a validator, so checks can be chained and
 * their outcome read once through Result. Reset also returns a validator, so it can head a chain.
 * IPatchControl pairs a validity flag with Save.
 */
using DevExpress.XtraEditors;

namespace AdminStudio.SCCM.Control.PatchControls
{
    internal interface IControlValidator
    {
        IControlValidator ValidateEmptyValue(BaseEdit control);
        IControlValidator ValidateType<T>(BaseEdit control);
        IControlValidator ValidateMaxCharLength(BaseEdit control, int maxLength);
        IControlValidator ValidateCharacters(BaseEdit control, string invalidCharacters);
        IControlValidator ValidateUrl(BaseEdit control);
        IControlValidator ValidateRegularExpression(BaseEdit control, string regularExpression, string message);
        IControlValidator Reset();
        bool Result { get; }
    }

    internal interface IPatchControl
    {
        bool IsValidState { get; set; }
        bool Save();
    }

    internal static class ControlValidatorConstants
    {
        internal const string ERROR_MANDATE = "At least one value is required.";
        internal const string ERROR_VALUE_GUID = "if supplied, value must be in format XXXXXXXX-XXXX-XXXX-XXXX-XXXXXXXXXXXX";
        internal const string ERROR_VALUE_VERSION = "if supplied, a version must be in format x.x.x.x, i.e. 4.0.1.3";
        internal const string ERROR_VALUE_INT = "if supplied, value must be in integer format";
        /// <summary>
        /// The text ends at "than", so it reads as a sentence only with the maximum length placed
        /// after it.
        /// </summary>
        internal const string ERROR_MAX_CHARACTERS = "Length must be equal to or less than";
        internal const string ERROR_INVALID_CHARACTERS = "contains invalid characters.";
        internal const string ERROR_URL_FORMAT = "URL must start with http:// or https://";

        internal static class TypeConstants
        {
            /// <summary>
            /// These strings equal the Type.Name of System.Int32, System.Guid and System.Version.
            /// </summary>
            internal const string INT = "Int32";
            internal const string GUID = "Guid";
            internal const string VERSION = "Version";
        }
    }
}
