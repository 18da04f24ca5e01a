// Stands in for DevExpress: DevExpress.XtraEditors.Controls.EditorButton (a button shown inside an editor).
using System;
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    public class EditorButton
    {
        private bool _visible = true;
        private bool _enabled = true;
        private string _caption = string.Empty;
        private string _toolTip = string.Empty;

        public EditorButton()
            : this(ButtonPredefines.Ellipsis)
        {
        }

        public EditorButton(ButtonPredefines kind)
        {
            Kind = kind;
            Width = -1;
            ImageOptions = new EditorButtonImageOptions();
        }

        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            EditorButtonImageOptions imageOptions, KeyShortcut shortcut, SerializableAppearanceObject appearance,
            SerializableAppearanceObject appearanceHovered, SerializableAppearanceObject appearancePressed,
            SerializableAppearanceObject appearanceDisabled, string toolTip, object tag, SuperToolTip superTip,
            ToolTipAnchor toolTipAnchor)
            : this(kind)
        {
            // Keeps only the caption, width, enabled, visible, image options, tool tip and tag;
            // isLeft, shortcut, appearances, super tip and anchor are dropped, whereas DevExpress
            // stores them and draws a left button on the left.
            _caption = caption;
            Width = width;
            _enabled = enabled;
            _visible = visible;
            ImageOptions = imageOptions ?? new EditorButtonImageOptions();
            _toolTip = toolTip;
            Tag = tag;
        }

        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            ImageLocation imageLocation, Image image, KeyShortcut shortcut, SerializableAppearanceObject appearance,
            string toolTip, object tag, SuperToolTip superTip, bool enableImageTransparency)
            : this(kind)
        {
            // This constructor also drops isLeft, image location, shortcut, appearance, super tip
            // and the transparency flag.
            _caption = caption;
            Width = width;
            _enabled = enabled;
            _visible = visible;
            ImageOptions.Image = image;
            _toolTip = toolTip;
            Tag = tag;
        }

        /// <summary>Raised when a setting the editor shows (caption, visibility, enabled state, tool tip) changes.</summary>
        internal event EventHandler Changed;

        public ButtonPredefines Kind { get; set; }

        public int Width { get; set; }

        public EditorButtonImageOptions ImageOptions { get; private set; }

        public object Tag { get; set; }

        /// <summary>Position of the button in its editor's Buttons collection.</summary>
        public int Index { get; internal set; }

        public string Caption
        {
            get { return _caption; }
            set { _caption = value; OnChanged(); }
        }

        public bool Visible
        {
            get { return _visible; }
            set { _visible = value; OnChanged(); }
        }

        public bool Enabled
        {
            get { return _enabled; }
            set { _enabled = value; OnChanged(); }
        }

        public string ToolTip
        {
            get { return _toolTip; }
            set { _toolTip = value; OnChanged(); }
        }

        private void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }
}
