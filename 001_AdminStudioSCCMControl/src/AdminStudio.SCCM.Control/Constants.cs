/*
 * Gathers the fixed text and numbers that the control's other code looks up by name: property and
 * value keys, query strings, grid child captions, Citrix setting names, registry value names,
 * column and field names, display labels and a few integers. Every member is a compile-time
 * constant, so the class holds no state and needs no setup or call order. Some entries share the
 * same text, so code that compares by value cannot tell those constants apart.
 */
namespace AdminStudio.SCCM.Control
{
	/// <summary>
	/// Being internal, these constants are reachable only inside this assembly; as const members
	/// they are implicitly static, and their values are written into each place that uses them when
	/// that code is compiled.
	/// </summary>
	internal static class Constants
	{
		/// <summary>
		/// Key strings are matched by their literal text, so changing a literal here changes which
		/// entry the using code finds, while renaming a constant alone does not.
		/// </summary>
		public const string Prp_Name_DowLodFrmDp = "Download";
		public const string Prp_Name_ExcTime = "ExecuteTime";
		public const string Prp_Name_Fallback = "FallbackToUnprotectedDP";
		public const string Prp_Name_MaxExcTime = "MaxExecuteTime";
		public const string Prp_Name_InstallBehaviour = "InstallBehaviour";
		public const string Prp_Name_LogonRequirement = "LogonRequirement";
		public const string Prp_Name_ProgramVisibility = "ProgramVisibility";
		public const string Prp_Name_EnforceBehaviour = "EnforceBehaviour";
		public const string Prp_Name_RunAs32 = "RunAs32";
		public const string Prp_Name_ReqUserInteraction = "RequiresUserInteraction";
		/// <summary>
		/// The key text is "Location", not the constant's name; only the literal takes part in
		/// matching.
		/// </summary>
		public const string Prp_Name_ContentLocation = "Location";
		public const string Prp_Val_AppVRequireLoad_Streaming = "DownloadContentForStreaming";
		public const string Prp_Name_ProvisionForAllUsers = "ProvisionForAllUsers";
		public const string Prp_Name_VPNConnection = "VPNConnection";
		public const string Prp_Name_OnDemandDistribution = "OnDemandDistribution";
		public const string Prp_Name_OnFastNetwork = "OnFastNetwork";
		public const string Prp_Name_OnSlowNetwork = "OnSlowNetwork";
		public const string Prp_Name_OnSlowNetworkMsi = "OnSlowNetworkMsi";
		public const string Prp_Name_PeerCache = "PeerCache";
		public const string Prp_Name_RequireLoad = "RequireLoad";
		public const string Prp_Name_PinOnClient = "PinOnClient";
		public const string Prp_Name_UnInstallContentSettings = "UninstallContentSettings";
		public const string Prp_Name_UnInstallcontentLocation = "UninstallContentLocation";
		public const string DETECTION_METHOD = "DetectionMethod";
		public const string Prp_Name_IntuneWinInstallBehavior = "IntuneInstallBehavior";
		public const string Prp_Name_IntuneWinDeviceRestartBehavior = "DeviceRestartBehavior";
		/// <summary>
		/// Holds the same text as Stc_CustReq_Value, so either constant matches the same "Value"
		/// entry.
		/// </summary>
		public const string Prp_Name_Val = "Value";
		public const string Prp_Name_DisplayText = "DisplayText";
		public const string Prp_Val_DoNotDowLoad = "DoNothing";
		/// <summary>
		/// "False" and "True" are capitalised the way bool.ToString() writes them, so an ordinal
		/// comparison with a converted bool matches these literals.
		/// </summary>
		public const string Prp_Val_False = "False";
		public const string Prp_Val_True = "True";
		public const string Prp_Name_InstallCommandLine = "InstallCommandLine";
		public const string Prp_Name_UninstallCommandLine = "UninstallCommandLine";
		public const string Prp_Name_REPAIR_COMMAND_LINE = "RepairCommandLine";
		public const string Prp_Name_SourceUpdateProductCode = "SourceUpdateProductCode";

		/// <summary>
		/// The query has no WHERE clause, so it selects every instance of
		/// SMS_AIHardwareRequirements.
		/// </summary>
		public const string SQL_AssIntll = "select * from SMS_AIHardwareRequirements";
		/// <summary>
		/// This is a format string whose single placeholder {0} takes a model name. For example,
		/// formatting it with M1 yields ... WHERE ModelName='M1' AND IsLatest='True' AND
		/// IsEnabled='true'. The single quotes already surround the placeholder, so the caller
		/// supplies the bare name.
		/// </summary>
		public const string SQL_DTStausChk = "SELECT * FROM SMS_Application WHERE ModelName='{0}' AND IsLatest='True' AND IsEnabled='true'";

		/* DataGrid Child Name */
		public const string Stc_ChldGridName_Content = "Content";
		public const string Stc_ChldGridName_Dep = "Dependencies";
		public const string Stc_ChldGridName_DetMet = "Detection Method";
		/// <summary>
		/// Differs from Stc_ChldGridName_DetMet only by a trailing space, so an ordinal comparison
		/// treats the two as separate captions.
		/// </summary>
		public const string Stc_ChldGridName_DetMet2 = "Detection Method ";
		public const string Stc_ChldGridName_Prgms = "Programs";
		public const string Stc_ChldGridName_UserExp = "User Experience";
		public const string Stc_ChldGridName_Req = "Requirements";
		public const string Stc_ChldGridName_Sup = "Supersedence";
		public const string Stc_ChldGridName_VEnv = "Virtual Environments";
		public const string Stc_ChldGridName_Ret = "Return Codes";
		public const string Stc_ChldGridName_FrmWrk = "Framework";
		public const string Stc_ChldGridName_Publishing = "Publishing";
		public const string Stc_ChldGridName_InstallBehavior = "Install Behavior";

		/// <summary>
		/// Same text as Prp_Name_Val, so code cannot tell the two apart by value.
		/// </summary>
		public const string Stc_CustReq_Value = "Value";

		// Column Name
		public const string Stc_GridColName_GrpEnd = "colDMGroupEnd";
		public const string Stc_GridColName_GrpStart = "colDMGroupStart";

		// Value related to skin theme
		public const string Msg_Stc_SWTag_Skin = "Caramel";

		/* Citrix Child Name*/
		public const string Stc_ChldGridName_Citrix = "Citrix Information";
		public const string Stc_ChldGridName_CitrixAdv = "Advanced Settings";
		public const string Prp_Name_ApplicationType = "ApplicationType";
		public const string Prp_Name_CPUPriorityLevel = "CPUPriorityLevel";
		public const string Prp_Name_AudioType = "AudioType";
		public const string Prp_Name_EncryptionLevel = "EncryptionLevel";
		public const string Prp_Name_ColorDepth = "ColorDepth";
		public const string Prp_Name_WindowType = "WindowType";
		public const string Prp_Name_CachingOption = "CachingOption";
		public const string Prp_Name_Enabled = "Enabled";
		public const string Prp_Name_HideDisabled = "HideWhenDisabled";
		public const string Prp_Name_ClientStartMenu = "AddToClientStartMenu";
		public const string Prp_Name_ClientDesktop = "AddToClientDesktop";
		public const string Prp_Name_OfflineAccess = "OfflineAccessAllowed";
		public const string Prp_Name_AnonymousConnection = "AnonymousConnectionAllowed";
		public const string Prp_Name_AccessGateway = "ConnectionThroughAccessGatewayAllowed";
		public const string Prp_Name_SessionConditionsEnabled = "AccessSessionConditionsEnabled";
		public const string Prp_Name_SessionConditions = "AccessSessionConditions";
		/// <summary>
		/// Holds the same text as Prp_Name_SessionConditionsEnabled, so both constants resolve to
		/// one key.
		/// </summary>
		public const string Prp_Name_SessionConditionse = "AccessSessionConditionsEnabled";
		public const string Prp_Name_OtherConnections = "OtherConnectionsAllowed";
		public const string Prp_Name_Multipleinstances = "MultipleInstancesPerUserAllowed";
		public const string Prp_Name_AudioRequired = "AudioRequired";
		public const string Prp_Name_SSLConnection = "SSLConnectionEnabled";
		public const string Prp_Name_EncryptionReq = "EncryptionRequired";
		public const string Prp_Name_PrinterCreation = "WaitOnPrinterCreation";
		public const string Prp_Name_TitleBar = "TitleBarHidden";
		public const string Prp_Name_MaxStartUp = "MaximizedOnStartup";
		public const string Prp_Name_LeastPrivileged = "RunAsLeastPrivilegedUser";
		public const string Prp_Name_StartMenuFolder = "StartMenuFolder";
		public const string Prp_Name_WindowTypePercent = "WindowTypePercent";
		public const string Prp_Name_WindowTypeHeight = "WindowTypeHeight";
		public const string Prp_Name_WindowTypeWidth = "WindowTypeWidth";
		public const string Prp_Name_Retired = "Retired";
		public const string Prp_Name_Active = "Active";
	    /// <summary>
	    /// The label text includes its trailing colon, so code that compares against it must
	    /// include the colon too.
	    /// </summary>
	    public const string GroupBox_MatchingApplications = "Matching Application(s):";
		public const string Stc_ChldGridName_Deployment = "Status";

		// Registry
		public const string Reg_Name_ImportDeepLinkPackageType = "ImportWizardDeepLinkPackageType";
		public const string Reg_Name_ImportPackageType = "ImportWizardPackageType";
		public const string Reg_Name_ImportPackageTypes = "ImportWizardPackageTypes";
		public const string Reg_Name_ConversionPackageTypes = "ConversionWizardPackageTypes";
        public const string Reg_Name_Distribution_Server = "MRU Distribution Connection";

        public const string SP_ASGetApplicationPackageTree = "ASGetApplicationPackageTree";
		public const string ApplicationGroup = "Applications";
		/// <summary>
		/// These are plain integers with no unit recorded here; their meaning comes only from the
		/// code that reads them.
		/// </summary>
		public const int margin = 5;
		public const int xBounds = 3;
		public const int yBounds = 3;

		public const string EntityKey = "EntityKey";
		public const string ExePackageType = "ExePackageType";
		public const string PkgRowID_ = "PkgRowID_";
		public const string StorageName = "StorageName";
		public const string csExePackageType = "csExePackageType";
		public const string Property = "Property";
        public const string Application = "Application";
        public const string ERROR = "Error";
        public const string RowID = "RowID";
		/// <summary>
		/// Lower-case text with no leading dot, so an ordinal match sees "exe" and ".EXE" as
		/// different.
		/// </summary>
		public const string EXE = "exe";
		/// <summary>
		/// Full display text rather than an extension, so it matches only where that exact caption
		/// is used.
		/// </summary>
		public const string Msix = "Microsoft MSIX Package (.msix)";
        public const string Classification = "Classification";
        public const string Language = "Language";
        public const string Severity = "Severity";
        public const string Impact = "Impact";
        public const string Title = "Title";
        public const string Prodcuct = "Prodcuct";
        public const string Vendor = "Vendor";
        public const string MoreInfoUrl = "More Info URL";
        public const string SupportURL = "Support URL";
        public const string Description = "Description";
        /// <summary>
        /// The apostrophe is part of the text and must appear in any string compared with it.
        /// </summary>
        public const string CVEID = "CVE ID's";
        public const string SuccessReturnCodes = "Success Return Codes";
        public const string SuccessPendingReturnCodes = "Success Pending Return Codes";
        public const string WINDOWS_INTUNE_WIN_APP_PACKAGE = "Microsoft Intune Windows App";

        /// <summary>
        /// There is one integer for each wizard path, and changing one affects only the code that
        /// reads that constant.
        /// </summary>
        public const int CONVERSION_WIZARD_PROGRESS_BAR_INTUNE = 557;
        public const int CONVERSION_WIZARD_PROGRESS_BAR_AAC = 413;
	}
}
