using AdminStudio.Utilities.Model;

namespace AdminStudio.SCCM.Control
{
    /// <summary>
    /// Helpher class for loading grid data
    /// </summary>
    public class CustomUIGridData : BaseCustomUIGridData
    {
        public string Name { get; set; }
        public string Value { get; set; }

        /// <summary>
        /// Data field type
        /// </summary>
        private string DataType;

        /// <summary>
        /// Readonly
        /// </summary>
        private bool ReadOnly;

        /// <summary>
        /// Data field category
        /// </summary>
        private string Category;

        public CustomUIGridData()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public CustomUIGridData(string property, string val, string dataType = "string", bool readOnly = true, string category = "General")
        {
            this.Name = property;
            this.Value = val;
            DataType = dataType;
            ReadOnly = readOnly;
            Category = category;
        }

    }
}
