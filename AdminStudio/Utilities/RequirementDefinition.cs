namespace AdminStudio.Utilities
{
    /// <summary>
    /// Requirement definitions the requirement wizard filters on; each value is the definition's LogicalName.
    /// </summary>
    public enum RequirementDefinition
    {
        OperatingSystem = LogicalName.OperatingSystem,
        Ram = LogicalName.RAM,
        IOSOwnership = LogicalName.IOSOwnership,
        InstalledCertificate = LogicalName.InstalledCertificate,
        ManagedApps = LogicalName.ManagedApps,
        SupportApiVersion = LogicalName.SupportApiVersion,
        Displays = LogicalName.Displays
    }
}
