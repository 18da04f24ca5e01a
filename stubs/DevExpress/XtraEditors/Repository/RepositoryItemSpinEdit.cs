// Stands in for DevExpress: DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit (SpinEdit.Properties).
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemSpinEdit()
        {
            IsFloatValue = true;
        }

        public bool IsFloatValue { get; set; }
    }
}
