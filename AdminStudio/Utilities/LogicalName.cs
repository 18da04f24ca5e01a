namespace AdminStudio.Utilities
{
    /// <summary>
    /// Logical name of a ConfigMgr requirement definition (global condition) held in the catalog. The requirement wizard
    /// shows the operating system tree for OS and validates and sums up the choice as OperatingSystem: one condition.
    /// So are the OS language (shown as OperatingSystemLanguage, validated as OSLanguage, summed up as OsLanguage) and
    /// the CPU speed (ProcessorSpeed when chosen, ClockSpeed when its operator changes) and the memory (RAM when chosen,
    /// PhysicalMemory when a saved requirement is edited).
    /// </summary>
    public enum LogicalName
    {
        OperatingSystem,
        OS = OperatingSystem,
        OperatingSystem2,
        OperatingSystemLanguage,
        OSLanguage = OperatingSystemLanguage,
        OsLanguage = OperatingSystemLanguage,
        ADSite,
        ITSite,
        SiteCode,
        ConfigMgrSiteCode,
        ActiveSiteCode,
        DistributionPoint,
        OrgUnit,
        OU,
        DomainOU,
        IsDomainMember,
        GroupMembership,
        PrimaryUser,
        SCCMUser,
        FreeDiskSpace,
        DriveFreeSpace,
        VolSpace,
        RAM,
        PhysicalMemory = RAM,
        VirtualMemory,
        ProcessorSpeed,
        ClockSpeed = ProcessorSpeed,
        NumberOfProcessors,
        NumberOfProcessorCores,
        LogicalProcessors,
        MultiProcessor,
        MemorySlotsIassigned,
        MemorySlotsNumber,
        AdapterNetworkConnectionStatus,
        VideoControllerColorResolutionList,
        VideoControllerRefreshRate,
        VideoControllerRefreshRateSetting,
        VideoControllerVideoResolutionWidth,
        VideoControllerVideoResolutionHeight,
        Cooling,
        Encrypted,
        Virtualized,
        IsLocked,
        WmiQuery,
        TaskSequenceDep,
        Ownership,
        OwnershipCategory,
        Relationship,
        IOSOwnership,
        IPadOSRequirement,
        InstalledCertificate,
        IOSInstalledCertificate,
        MDMPolicy,
        ManagedApps,
        SupportApiVersion,
        Displays
    }
}
