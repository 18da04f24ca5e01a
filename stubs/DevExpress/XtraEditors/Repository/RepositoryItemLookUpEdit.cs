// Stands in for DevExpress: DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit (LookUpEdit.Properties).
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        public RepositoryItemLookUpEdit()
        {
            Columns = new LookUpColumnInfoCollection();
            DropDownRows = 7;
            ShowHeader = true;
            ShowFooter = true;
        }

        public LookUpColumnInfoCollection Columns { get; private set; }

        public int DropDownRows { get; set; }

        public bool ShowHeader { get; set; }

        public bool ShowFooter { get; set; }

        public bool ShowPopupShadow { get; set; }

        public bool PopupSizeable { get; set; }

        /// <summary>Makes the editor read DataSource now.</summary>
        public void ForceInitialize()
        {
            OnPropertiesChanged();
        }
    }
}
