/*
 * Paints DevExpress grid cells and column headers in system colors and shows error message boxes.
 * Each paint handler fills the bounds, draws a one-pixel line on the bottom and right edges, and
 * writes the text in a padded area. It then sets Handled so the grid skips its own painting.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace AdminStudio.Options.Controls
{
    /// <summary>
    /// Drawing and message helpers shared by the option pages and catalog views.
    /// </summary>
    public static class Util
    {
        /// <summary>
        /// Paints a grid cell: background (highlighted when its row is selected), text indented by
        /// <paramref name="leftPadding"/> and kept <paramref name="topPadding"/>/<paramref name="bottomPadding"/> from the edges, grid lines.
        /// </summary>
        public static void GridViewCustomDrawCell(object sender, RowCellCustomDrawEventArgs e, int leftPadding, int topPadding, int bottomPadding)
        {
            // Only a GridView sender with a column is painted here. Any other case leaves Handled
            // false, so the grid paints the cell itself.
            if (!(sender is GridView view) || e.Column == null)
            {
                return;
            }
            // A cell is highlighted when its row handle is among the view's selected rows, so with
            // several rows selected each of them is highlighted.
            bool selected = view.GetSelectedRows().Contains(e.RowHandle);
            Color back = selected ? SystemColors.Highlight : SystemColors.Window;
            Color fore = selected ? SystemColors.HighlightText : SystemColors.WindowText;
            DrawBox(e.Graphics, e.Bounds, back, SystemColors.ControlLight);
            DrawText(e.Graphics, view.GetRowCellDisplayText(e.RowHandle, e.Column), e.Bounds, fore, leftPadding, topPadding, bottomPadding);
            e.Handled = true;
        }

        /// <summary>
        /// Paints a column header the same way as <see cref="GridViewCustomDrawCell"/> paints a cell.
        /// </summary>
        public static void GridViewCustomDrawColumnHeader(object sender, ColumnHeaderCustomDrawEventArgs e, int leftPadding, int topPadding, int bottomPadding)
        {
            if (e.Column == null)
            {
                return;
            }
            DrawBox(e.Graphics, e.Bounds, SystemColors.Control, SystemColors.ControlDark);
            DrawText(e.Graphics, e.Column.Caption, e.Bounds, SystemColors.ControlText, leftPadding, topPadding, bottomPadding);
            e.Handled = true;
        }

        public static void ShowError(string message, string caption)
        {
            MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private static void DrawBox(Graphics graphics, Rectangle bounds, Color back, Color line)
        {
            using (var brush = new SolidBrush(back))
            using (var pen = new Pen(line))
            {
                graphics.FillRectangle(brush, bounds);
                // The lines sit at Bottom - 1 and Right - 1 because a Rectangle's Bottom and Right
                // lie just outside it. Drawing at those values would mark the neighbouring cell
                // instead.
                graphics.DrawLine(pen, bounds.Left, bounds.Bottom - 1, bounds.Right - 1, bounds.Bottom - 1);
                graphics.DrawLine(pen, bounds.Right - 1, bounds.Top, bounds.Right - 1, bounds.Bottom - 1);
            }
        }

        private static void DrawText(Graphics graphics, string text, Rectangle bounds, Color color, int leftPadding, int topPadding, int bottomPadding)
        {
            // Example: bounds (0,0)-(100,20) with paddings 4, 2 and 2 give a text area from (4,2)
            // to (100,18). The right edge gets no padding.
            var area = Rectangle.FromLTRB(bounds.Left + leftPadding, bounds.Top + topPadding, bounds.Right, bounds.Bottom - bottomPadding);
            // NoPrefix keeps an ampersand from being taken as a mnemonic, and EndEllipsis cuts
            // text that does not fit with an ellipsis.
            TextRenderer.DrawText(graphics, text, Control.DefaultFont, area, color,
                TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
        }
    }
}
