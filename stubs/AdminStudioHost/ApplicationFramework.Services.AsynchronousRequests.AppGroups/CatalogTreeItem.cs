// Stand-in for the host's item of the catalog's application tree (AdminStudio Application Framework).
using AdminStudio.SCCM.Model;

namespace AdminStudio.ApplicationFramework.Services.AsynchronousRequests.AppGroups
{
    internal class CatalogTreeItem : IASTestCenterTree
    {
        internal CatalogTreeItem(int member, int parent, string name, int appId)
        {
            Member = member;
            Parent = parent;
            Name = name;
            AppID = appId;
        }

        public int Member { get; }

        public int Parent { get; }

        public string Name { get; }

        public int AppID { get; }
    }
}
