/*
 * Wraps one stored procedure call: XPO's GetObjectsFromSproc runs ASGetAppPackageGroupTree with no
 * parameters and maps each result row to an ASAppPackageGroupTree.
 */
using System.Collections.Generic;
using DevExpress.Xpo;

namespace AdminStudio.SCCM.Model
{
    /// <summary>Runs the catalog's stored procedure ASGetAppPackageGroupTree.</summary>
    public static class ASGetAppPackageGroupTree
    {
        public static ICollection<ASAppPackageGroupTree> ExecASGetAppPackageGroupTreeIntoObjects(Session session)
        {
            return session.GetObjectsFromSproc<ASAppPackageGroupTree>("ASGetAppPackageGroupTree");
        }
    }
}
