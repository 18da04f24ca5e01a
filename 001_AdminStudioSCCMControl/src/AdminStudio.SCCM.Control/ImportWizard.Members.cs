/*
 * Reads the whole catalog group tree in one query. Each membership row is joined to its group's
 * name and becomes a node holding name, parent group code and member group code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AdminStudio.Utilities;

namespace AdminStudio.SCCM.Control
{
    public partial class ImportWizard
    {
        partial class GroupPackageNode
        {
            /// <summary>Every group of the catalog tree with its parent group.</summary>
            public static List<GroupPackageNode> GetAllGroups(Connection conn)
            {
                // The query has one SELECT, so ResultSet[0] holds all rows. Values 0, 1 and 2
                // follow the column order of that SELECT.
                return conn.UnitOfWork.ExecuteQuery("SELECT g.GroupName, e.ParentGroupCode, e.MemberGroupCode FROM cstblGroupPackages e JOIN cstblGroups g ON g.GroupCode = e.MemberGroupCode")
                    .ResultSet[0].Rows
                    .Select(row => new GroupPackageNode(Convert.ToString(row.Values[0]), Convert.ToInt32(row.Values[1]), Convert.ToInt32(row.Values[2])))
                    .ToList();
            }
        }
    }
}
