// Stands in for DevExpress: DevExpress.Utils.FormatInfo (how a value is turned into display text).
namespace DevExpress.Utils
{
    public class FormatInfo
    {
        public FormatInfo()
        {
            FormatString = string.Empty;
        }

        public FormatType FormatType { get; set; }

        public string FormatString { get; set; }
    }
}
