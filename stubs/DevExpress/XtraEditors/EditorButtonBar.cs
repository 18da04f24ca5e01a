// Stands in for DevExpress: the buttons a DevExpress button editor draws, shown as WinForms Buttons beside its text.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    internal sealed class EditorButtonBar
    {
        private readonly Control _host;
        private readonly Action<EditorButton> _click;
        private readonly List<Button> _buttons = new List<Button>();
        private readonly ToolTip _toolTip = new ToolTip();

        public EditorButtonBar(Control host, Action<EditorButton> click)
        {
            _host = host;
            _click = click;
        }

        /// <summary>Shows the visible buttons of the collection, except the drop-down button a ComboBox has itself.</summary>
        public void Show(EditorButtonCollection buttons, bool fill, bool readOnly, bool skipCombo)
        {
            foreach (Button old in _buttons)
            {
                _host.Controls.Remove(old);
                old.Dispose();
            }
            _buttons.Clear();
            foreach (EditorButton editorButton in buttons)
            {
                if (!editorButton.Visible || (skipCombo && editorButton.Kind == ButtonPredefines.Combo))
                {
                    continue;
                }
                EditorButton source = editorButton;
                Button button = new Button();
                button.Text = ButtonText(source);
                // A smaller font: the editor is about 20 pixels high and a button draws its text with padding.
                button.Font = new Font(_host.Font.FontFamily, 7F);
                button.Image = source.ImageOptions.Image;
                // A read-only editor disables every button here; in DevExpress its buttons stay
                // clickable and still raise ButtonClick.
                button.Enabled = source.Enabled && !readOnly;
                button.Dock = fill ? DockStyle.Fill : DockStyle.Right;
                button.Width = source.Width > 0 ? source.Width : Math.Max(22, TextRenderer.MeasureText(button.Text, _host.Font).Width + 10);
                button.TabStop = false;
                button.Click += (sender, e) => _click(source);
                _toolTip.SetToolTip(button, source.ToolTip);
                _buttons.Add(button);
                _host.Controls.Add(button);
            }
        }

        internal static string ButtonText(EditorButton button)
        {
            if (!string.IsNullOrEmpty(button.Caption) || button.ImageOptions.Image != null)
            {
                return button.Caption;
            }
            // DevExpress draws a glyph for each predefined kind, while this stub shows a short
            // text instead, and an empty one for any kind not listed.
            switch (button.Kind)
            {
                case ButtonPredefines.Ellipsis: return "...";
                case ButtonPredefines.Plus: return "+";
                case ButtonPredefines.Minus: return "-";
                case ButtonPredefines.Close:
                case ButtonPredefines.Delete: return "x";
                case ButtonPredefines.Combo:
                case ButtonPredefines.DropDown:
                case ButtonPredefines.Down: return "v";
                case ButtonPredefines.Up: return "^";
                case ButtonPredefines.Left: return "<";
                case ButtonPredefines.Right: return ">";
                case ButtonPredefines.OK: return "OK";
                default: return string.Empty;
            }
        }
    }
}
