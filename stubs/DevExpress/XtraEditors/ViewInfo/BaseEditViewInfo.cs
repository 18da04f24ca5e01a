// Stands in for DevExpress: DevExpress.XtraEditors.ViewInfo.BaseEditViewInfo (layout of an editor drawn in a cell).
using System.Drawing;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.ViewInfo
{
    public class BaseEditViewInfo
    {
        public BaseEditViewInfo(RepositoryItem item)
        {
            Item = item;
        }

        public RepositoryItem Item { get; private set; }

        /// <summary>The area the editor is drawn in.</summary>
        public Rectangle Bounds { get; set; }

        /// <summary>Works out the positions of the editor's parts within Bounds.</summary>
        public virtual void CalcViewInfo()
        {
        }
    }
}
