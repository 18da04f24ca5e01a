using System.ComponentModel;

namespace AdminStudio.SCCM.Control
{


    /// <summary>
    /// Encapsulates the options for search base type with the fields in an Active Directory
    /// </summary>
    public enum AdSearchScopeType
    {
        /// <summary>
        /// Search just the fields in the base Active Directory Search path
        /// </summary>
        [Description("Base")]
        Base,

        /// <summary>
        /// Search the child nodes directly below the Active Directory Search Path
        /// </summary>
        [Description("One Level")]
        OneLevel,

        /// <summary>
        /// Search all child nodes directly or indirectly related to the Active Directory Search Path.
        /// </summary>
        [Description("Subtree")]
        Subtree
    }


    public enum TestCenterViewTypes
    {
        GroupView,

        AppView,

        PackageView
    }

    /// <summary>
    /// Enumeration for Repackager Exe 
    /// </summary>
    enum exe
    {
        Application_Manager = 1,
        Automated_Application_Converter = 2,
        Repackager = 3,
        Editor = 4,
        Virtual_Package_Editor = 5,
        Process_Template_Editor = 6,
        QualityMonitor = 7,
        Distribution_Wizard = 8,
        Report_Center = 9,
        Security_Console = 10,
        OS_Snapshot_Wizard = 11,
        Application_Isolation_Wizard = 12,
        Tuner = 13,
        Repackaging_Wizard = 14,
        Predeployment_Test = 15,
        Workflow_Manager = 16
    }

    /// <summary>
    /// Package feed sync state
    /// </summary>
    public enum PackageFeedSyncState
    {
        None,
        InProgress,
        Success,
        Failed
    }
}
