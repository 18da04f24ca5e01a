// Stands in for DevExpress: DevExpress.Utils.AppearanceOptions (which appearance settings are in use).
namespace DevExpress.Utils
{
    public class AppearanceOptions
    {
        public bool UseFont { get; set; }

        public bool UseBackColor { get; set; }

        public bool UseForeColor { get; set; }

        public bool UseBorderColor { get; set; }

        public bool UseTextOptions { get; set; }
    }
}
