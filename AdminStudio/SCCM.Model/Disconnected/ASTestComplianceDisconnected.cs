/*
 * Plain detached copy of ASTestCompliance's title, description and three flags plus its OID,
 * holding no session or change tracking.
 */
namespace AdminStudio.SCCM.Model.Disconnected
{
    /// <summary>A test compliance level, detached.</summary>
    public class ASTestComplianceDisconnected
    {
        public int OID { get; set; }

        public string Title { get; set; }

        public string Description { get; set; }

        public bool Active { get; set; }

        public bool Default { get; set; }

        public bool IsCustom { get; set; }
    }
}
