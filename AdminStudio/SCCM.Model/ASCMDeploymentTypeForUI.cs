/*
 * A plain row object, not an XPO class: its auto-properties carry no session or change tracking,
 * so editing a row never touches the database.
 */
namespace AdminStudio.SCCM.Model
{
    /// <summary>A deployment type as listed in the grids (from the catalog or from ConfigMgr).</summary>
    public class ASCMDeploymentTypeForUI
    {
        /// <summary>
        /// Oid holds only the number, not a reference, so getting back to the object needs a lookup
        /// by this key.
        /// </summary>
        public int Oid { get; set; }

        public string Name { get; set; }

        public string Application { get; set; }

        public string Type { get; set; }

        public int Priority { get; set; }

        public bool Selected { get; set; }

        public string DependencyName { get; set; }

        public string DependencyNameInCatalog { get; set; }

        public string SccmApplicationID { get; set; }

        public string SccmApplicationScopeID { get; set; }

        public string SccmDeploymentID { get; set; }

        public string SccmDeploymentScopeID { get; set; }
    }
}
