// Stands in for DevExpress: DevExpress.LookAndFeel.UserLookAndFeel (skin settings; the stand-in draws plain WinForms).
namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        public UserLookAndFeel()
        {
            UseDefaultLookAndFeel = true;
        }

        public string SkinName { get; set; }

        public bool UseDefaultLookAndFeel { get; set; }

        public bool UseWindowsXPTheme { get; set; }

        public LookAndFeelStyle Style { get; set; }

        public System.Drawing.Color SkinMaskColor { get; set; }
    }
}
