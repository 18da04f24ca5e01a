/*
 * Defines eight settings numbered 1 to 8, all in one Category, each with a Description attribute.
 * The Description text matches the member name except for PushMode and IsReimbursable, so code
 * that reads the attribute gets different text from the name.
 */
using System.ComponentModel;

namespace AirWatchPlugin.Classes
{
    public enum AirWatchPropertyIndexEnum
    {
        /// <summary>
        /// Numbering starts at 1, so the enum's default value 0 matches no member.
        /// </summary>
        [Category("AirWatchInformation")]
        [Description("PushModeInternal")]
        PushMode = 1,

        [Category("AirWatchInformation")]
        [Description("AutoUpdateVersion")]
        AutoUpdateVersion = 2,

        [Category("AirWatchInformation")]
        [Description("SupportEmail")]
        SupportEmail = 3,

        [Category("AirWatchInformation")]
        [Description("SupportPhone")]
        SupportPhone = 4,

        [Category("AirWatchInformation")]
        [Description("Developer")]
        Developer = 5,

        [Category("AirWatchInformation")]
        [Description("DeveloperEmail")]
        DeveloperEmail = 6,

        [Category("AirWatchInformation")]
        [Description("DeveloperPhone")]
        DeveloperPhone = 7,

        [Category("AirWatchInformation")]
        [Description("Is Reimbursable")]
        IsReimbursable = 8,

    }
}
