// Stands in for DevExpress: DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit (MemoEdit.Properties).
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
    }
}
