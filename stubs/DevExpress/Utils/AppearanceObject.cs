// Stands in for DevExpress: DevExpress.Utils.AppearanceObject (appearance settings a control applies to itself).
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace DevExpress.Utils
{
    public class AppearanceObject
    {
        private Color _backColor = Color.Empty;
        private Color _foreColor = Color.Empty;
        private Font _font;

        public AppearanceObject()
        {
            Options = new AppearanceOptions();
            TextOptions = new TextOptions(this);
        }

        /// <summary>Raised when a setting that a control can show (colours, font, text options) changes.</summary>
        public event EventHandler Changed;

        public AppearanceOptions Options { get; private set; }

        public TextOptions TextOptions { get; private set; }

        public Color BackColor
        {
            get { return _backColor; }
            // Setting BackColor leaves Options.UseBackColor as it was in this stub, unlike
            // DevExpress, where setting BackColor also turns UseBackColor on.
            set { _backColor = value; OnChanged(); }
        }

        public Color ForeColor
        {
            get { return _foreColor; }
            set { _foreColor = value; OnChanged(); }
        }

        public Font Font
        {
            get { return _font; }
            set { _font = value; OnChanged(); }
        }

        public Color BorderColor { get; set; }

        public Color ForeColor2 { get; set; }

        public Color BackColor2 { get; set; }

        public LinearGradientMode GradientMode { get; set; }

        internal void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }
}
