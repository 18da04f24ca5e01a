// Stands in for DevExpress: DevExpress.XtraEditors.GroupControl (a captioned group; derives from GroupBox).
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using System.ComponentModel;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Shows the caption through the GroupBox's own text, so ShowCaption false clears base.Text
    /// while Text keeps the caption; BorderStyle is only stored and BeginInit and EndInit do
    /// nothing.
    /// </summary>
    public class GroupControl : GroupBox, ISupportInitialize
    {
        private string _caption = string.Empty;
        private bool _showCaption = true;

        public GroupControl()
        {
            Appearance = new AppearanceObject();
            AppearanceHelper.Bind(Appearance, () => this);
            AppearanceCaption = new AppearanceObject();
            LookAndFeel = new LookAndFeel.UserLookAndFeel();
        }

        public AppearanceObject Appearance { get; private set; }

        public AppearanceObject AppearanceCaption { get; private set; }

        public LookAndFeel.UserLookAndFeel LookAndFeel { get; private set; }

        public BorderStyles BorderStyle { get; set; }

        /// <summary>The caption; not drawn while ShowCaption is false.</summary>
        public override string Text
        {
            get { return _caption; }
            set
            {
                _caption = value ?? string.Empty;
                base.Text = _showCaption ? _caption : string.Empty;
            }
        }

        public bool ShowCaption
        {
            get { return _showCaption; }
            set
            {
                _showCaption = value;
                base.Text = value ? _caption : string.Empty;
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
