using System.Collections.Generic;
using System.Data;
using System.Xml;
using DevExpress.XtraEditors;

namespace AdminStudio.SCCM.Control
{
    /// <summary>
    /// Read-only grid of features laid out by a plug-in's custom view (an ArrayOfDisplayableFeature XML:
    /// name and category of each feature), filled with the given feature values.
    /// </summary>
    public partial class CustomBaseGrid : XtraUserControl
    {
        public CustomBaseGrid()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Text shown for a feature of the view that has no value.
        /// </summary>
        public string DefaultMessage { get; set; }

        /// <summary>
        /// Whether the host asks for a default value entry; the read-only view keeps it only as a setting.
        /// </summary>
        public bool IncludeDefaultValue { get; set; }

        public void LoadView(string view, Dictionary<string, string> values)
        {
            DataTable rows = new DataTable();
            rows.Columns.Add("Category");
            rows.Columns.Add("Name");
            rows.Columns.Add("Value");
            if (!string.IsNullOrEmpty(view))
            {
                XmlDocument document = new XmlDocument();
                document.LoadXml(view);
                foreach (XmlElement feature in document.GetElementsByTagName("DisplayableFeature"))
                {
                    string name = feature["Name"]?.InnerText.Trim();
                    string value;
                    if (name == null || values == null || !values.TryGetValue(name, out value) || string.IsNullOrEmpty(value))
                    {
                        value = DefaultMessage;
                    }
                    rows.Rows.Add(feature["Category"]?.InnerText.Trim(), name, value);
                }
            }
            rows.DefaultView.Sort = "Category";
            gcFeatures.DataSource = rows.DefaultView.ToTable();
        }
    }
}
