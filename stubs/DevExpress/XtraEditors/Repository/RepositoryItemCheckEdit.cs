// Stands in for DevExpress: DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit (CheckEdit.Properties).
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string _caption = string.Empty;
        private CheckStyles _checkStyle;

        public RepositoryItemCheckEdit()
        {
            RadioGroupIndex = -1;
        }

        public bool AllowFocused { get; set; }

        public string Caption
        {
            get { return _caption; }
            set { _caption = value; OnPropertiesChanged(); }
        }

        public CheckStyles CheckStyle
        {
            get { return _checkStyle; }
            set { _checkStyle = value; OnPropertiesChanged(); }
        }

        /// <summary>Check editors of one parent with the same index (not -1) act as radio buttons of one group.</summary>
        public int RadioGroupIndex { get; set; }
    }
}
