// Stands in for DevExpress: DevExpress.XtraRichEdit.RichEditControl (a rich text editor; derives from RichTextBox).
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraRichEdit
{
    public class RichEditControl : RichTextBox
    {
        public RichEditControl()
        {
            Options = new RichEditControlOptions();
            Appearance = new RichEditAppearance();
        }

        public RichEditControlOptions Options { get; private set; }

        public RichEditAppearance Appearance { get; private set; }

        public RichEditViewType ActiveViewType { get; set; }

        public DocumentLayoutUnit LayoutUnit { get; set; }

        public bool ShowCaretInReadOnly { get; set; }

        public new BorderStyles BorderStyle
        {
            // Any style other than NoBorder reads back as Default here.
            get { return base.BorderStyle == System.Windows.Forms.BorderStyle.None ? BorderStyles.NoBorder : BorderStyles.Default; }
            set { base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.Fixed3D; }
        }

        /// <summary>Shows an HTML text (the stand-in shows its text with line breaks, without formatting).</summary>
        public string HtmlText
        {
            // Returns plain text, not HTML as in DevExpress, because the tags were stripped when
            // the value was set.
            get { return Text; }
            set
            {
                string html = value ?? string.Empty;
                html = Regex.Replace(html, @"<\s*(br|/p|/div|/li|/h\d)\s*/?>", "\n", RegexOptions.IgnoreCase);
                html = Regex.Replace(html, @"<[^>]*>", string.Empty);
                Text = WebUtility.HtmlDecode(html).Trim();
            }
        }
    }
}
