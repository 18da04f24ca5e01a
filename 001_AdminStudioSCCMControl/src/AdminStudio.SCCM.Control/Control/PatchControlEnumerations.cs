/*
 * Enumerations behind the patch rule controls: string and version comparison operators, patch
 * classification, impact, severity and language, registry value kinds, rule kinds, and target
 * Windows release, architecture and edition. Most members carry a Description attribute holding
 * display text, which can differ from the member name. None of these enums sets explicit values,
 * so each member's number is its position counted from 0. Reordering members or inserting one
 * changes every number after it.
 */
using System.ComponentModel;

namespace AdminStudio.SCCM.Control.PatchControls
{
    /// <summary>
    /// Text match operators numbered 0 to 3, kept apart from VersionOperators, whose EqualTo is
    /// also 0 but whose other numbers mean different comparisons.
    /// </summary>
    internal enum Operators
    {
        [Description("Equal To")]
        EqualTo,

        [Description("Begins With")]
        BeginsWith,

        [Description("Contains")]
        Contains,

        [Description("Ends With")]
        EndsWith
    };

    /// <summary>
    /// Classification starts at None = 0, so Update is 1 and Driver, the last, is 8.
    /// </summary>
    internal enum PatchClassificatonType
    {
        [Description("None")]
        None,

        [Description("Update")]
        Update,

        [Description("Critical")]
        Critical,

        [Description("Security")]
        Security,

        [Description("Feature Pack")]
        FeaturePack,

        [Description("Update Rollup")]
        UpdateRollup,

        [Description("Service Pack")]
        ServicePack,

        [Description("Tool")]
        Tool,

        [Description("Driver")]
        Driver
    }

    /// <summary>
    /// Impact levels, from Normal = 0 to RequiresExclusiveHandling = 2.
    /// </summary>
    internal enum PatchImpactType
    {
        [Description("Normal")]
        Normal,

        [Description("Minor")]
        Minor,

        [Description("Requires exclusive handling")]
        RequiresExclusiveHandling
    }

    /// <summary>
    /// NoneSpecified is 0, so a default-initialised value of this type reads as no severity given.
    /// </summary>
    internal enum PatchSeverityType
    {
        [Description("None Specified")]
        NoneSpecified,

        [Description("Critical")]
        Critical,

        [Description("Important")]
        Important,

        [Description("Moderate")]
        Moderate,

        [Description("Low")]
        Low
    }

    /// <summary>
    /// LanguageNeutral comes first at 0, which puts Arabic through Korean one higher than in
    /// WindowsLanguage, while Norwegian through Turkish share their numbers. Casting English (8)
    /// here to WindowsLanguage therefore yields Finnish, so the two must be matched by name or
    /// text.
    /// </summary>
    internal enum PatchSupportedLanguagesType
    {
        [Description("Language Neutral")]
        LanguageNeutral,

        [Description("Arabic")]
        Arabic,

        [Description("Chinese (Hong Kong S.A.R)")]
        ChineseHongKong,

        [Description("Chinese (Simplified)")]
        ChineseSimplified,

        [Description("Chinese (Traditional)")]
        ChineseTraditional,

        [Description("Czech")]
        Czech,

        [Description("Danish")]
        Danish,

        [Description("Dutch")]
        Dutch,

        [Description("English")]
        English,

        [Description("Finnish")]
        Finnish,

        [Description("French")]
        French,

        [Description("German")]
        German,

        [Description("Greek")]
        Greek,

        [Description("Hebrew")]
        Hebrew,

        [Description("Hungarian")]
        Hungarian,

        [Description("Italian")]
        Italian,

        [Description("Japanese")]
        Japanese,

        [Description("Korean")]
        Korean,

        [Description("Norwegian")]
        Norwegian,

        [Description("Polish")]
        Polish,

        [Description("Portuguese")]
        Portuguese,

        [Description("Portuguese (Brazil)")]
        PortugueseBrazil,

        [Description("Russian")]
        Russian,

        [Description("Spanish")]
        Spanish,

        [Description("Swedish")]
        Swedish,

        [Description("Turkish")]
        Turkish
    }

    /// <summary>
    /// Two members, Registry = 0 and Operator = 1, with no display text.
    /// </summary>
    internal enum RegistryActionType
    {
        Registry,
        Operator
    }

    /// <summary>
    /// REG_DWORD is 0 here but 2 in TargetComputerRegistryDataType, which puts None and REG_BINARY
    /// ahead of it. Casting REG_DWORD across by number therefore yields None.
    /// </summary>
    internal enum RegistryDataType
    {
        [Description("REG_DWORD")]
        RegistryDword,

        [Description("REG_EXPAND_SZ")]
        RegistryExpandSize,

        [Description("REG_SZ")]
        RegistrySize
    }

    /// <summary>
    /// Rule kinds, from File = 0 to SavedRule = 4.
    /// </summary>
    internal enum RuleType
    {
        [Description("File")]
        File,

        [Description("Registry")]
        Registry,

        [Description("System")]
        System,

        [Description("Windows Installer")]
        WindowsInstaller,

        [Description("Saved Rule")]
        SavedRule
    }

    /// <summary>
    /// Seven registry value kinds led by None = 0, with REG_SZ last at 6.
    /// </summary>
    internal enum TargetComputerRegistryDataType
    {
        [Description("None Specified")]
        None,

        [Description("REG_BINARY")]
        RegistryBinary,

        [Description("REG_DWORD")]
        RegistryDword,

        [Description("REG_EXPAND_SZ")]
        RegistryExpandSize,

        [Description("REG_MULTI_SZ")]
        RegistryMultiSize,

        [Description("REG_QWORD")]
        RegistryQword,

        [Description("REG_SZ")]
        RegistrySize
    }

    /// <summary>
    /// IsType = 0 and IsEmpty = 1, with no display text.
    /// </summary>
    internal enum ValidationType
    {
        IsType,
        IsEmpty
    }

    /// <summary>
    /// The two "or equal" members sit in the middle, so LessThan is 1, LessThanEqualTo is 2,
    /// GreaterThanEqualTo is 3 and GreaterThan is 4.
    /// </summary>
    internal enum VersionOperators
    {
        [Description("Equal To")]
        EqualTo,

        [Description("Less Than")]
        LessThan,

        [Description("Less Than or Equal To")]
        LessThanEqualTo,

        [Description("Greater Than or Equal To")]
        GreaterThanEqualTo,

        [Description("Greater Than")]
        GreaterThan
    }

    /// <summary>
    /// There are 26 languages, from Arabic = 0 to Turkish = 25, with LangNeutral at 17 between
    /// Korean and Norwegian.
    /// </summary>
    internal enum WindowsLanguage
    {
        [Description("Arabic")]
        Arabic,

        [Description("Chinese (Honk Kong S.A.R)")]
        ChineseHk,

        [Description("Chinese (Simplified)")]
        ChineseSim,

        [Description("Chinese (Traditional)")]
        ChineseTra,

        [Description("Czech")]
        Czech,

        [Description("Danish")]
        Danish,

        [Description("Dutch")]
        Dutch,

        [Description("English")]
        English,

        [Description("Finnish")]
        Finnish,

        [Description("French")]
        French,

        [Description("German")]
        German,

        [Description("Greek")]
        Greek,

        [Description("Hebrew")]
        Hebrew,

        [Description("Hungarian")]
        Hungarian,

        [Description("Italian")]
        Italian,

        [Description("Japanese")]
        Japanese,

        [Description("Korean")]
        Korean,

        [Description("Langauge Neutral")]
        LangNeutral,

        [Description("Norwegian")]
        Norwegian,

        [Description("Polish")]
        Polish,

        [Description("Portuguese")]
        Portuguese,

        [Description("Portuguese(Brazil)")]
        PortugueseB,

        [Description("Russian")]
        Russian,

        [Description("Spanish")]
        Spanish,

        [Description("Swedish")]
        Swedish,

        [Description("Turkish")]
        Turkish
    }

    /// <summary>
    /// Custom is 0, and the named releases run from WinXpSP3 = 1 to Win2019 = 16. Adding a release
    /// anywhere but the end renumbers every release after it.
    /// </summary>
    public enum WindowsOsVersion
    {
        [Description("Custom")]
        Custom,

        [Description("Windows XP SP3")]
        WinXpSP3,

        [Description("Windows Server 2003 SP2")]
        Win2003SP2,

        [Description("Windows Vista SP1")]
        WinVistaSP1,

        [Description("Windows Vista SP2")]
        WinVistaSP2,

        [Description("Windows Server 2008 SP2")]
        Win2008SP2,

        [Description("Windows 7")]
        Win7,

        [Description("Windows 7 SP1")]
        Win7SP1,

        [Description("Windows Server 2008 R2")]
        Win2008R2,

        [Description("Windows Server 2008 R2 SP1")]
        Win2008R2SP1,

        [Description("Windows 8")]
        Win8,

        [Description("Windows Server 2012")]
        Win2012,

        [Description("Windows 8.1")]
        Win8_1,

        [Description("Windows Server 2012 R2")]
        Win2012R2,

        [Description("Windows 10")]
        Win10,

        [Description("Windows Server 2016")]
        Win2016,

        [Description("Windows Server 2019")]
        Win2019
    }

    /// <summary>
    /// X86 = 0, X64 = 1 and Ia64 = 2, and each Description holds the short spelling, such as x64.
    /// </summary>
    internal enum WindowsProcessorArchitecture
    {
        [Description("x86")]
        X86,

        [Description("x64")]
        X64,

        [Description("IA64")]
        Ia64
    }

    /// <summary>
    /// NoneSpecified = 0 is the default value, followed by Workstation, DomainController and Server
    /// as 1 to 3.
    /// </summary>
    public enum WindowsVersionType
    {
        [Description("None Specified")]
        NoneSpecified,

        [Description("Workstation")]
        Workstation,

        [Description("Domain Controller")]
        DomainController,

        [Description("Server")]
        Server
    }
}
