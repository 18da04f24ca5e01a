/*
 * A lookup row that pairs a LogicalName value with its shown text. ASCMRequirement reads both
 * through its RequirementDefinition reference.
 */
using AdminStudio.Utilities;
using DevExpress.Xpo;

namespace AdminStudio.SCCM.Model
{
    /// <summary>A built-in requirement condition (operating system, memory, disk space ...).</summary>
    public class ASCMRequirementDefinition : XPObject
    {
        public ASCMRequirementDefinition(Session session) : base(session) { }

        private LogicalName _logicalName;
        public LogicalName LogicalName { get => _logicalName; set => SetPropertyValue(nameof(LogicalName), ref _logicalName, value); }

        private string _displayName;
        public string DisplayName { get => _displayName; set => SetPropertyValue(nameof(DisplayName), ref _displayName, value); }
    }
}
