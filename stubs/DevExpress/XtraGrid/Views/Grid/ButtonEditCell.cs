// Stands in for DevExpress: a grid cell shown with a ButtonEdit (RepositoryItemButtonEdit), its buttons drawn at the cell's right.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraGrid.Views.Grid
{
    internal class ButtonEditCell : DataGridViewTextBoxCell
    {
        public RepositoryItemButtonEdit Item { get; set; }

        public override object Clone()
        {
            var cell = (ButtonEditCell)base.Clone();
            cell.Item = Item;
            return cell;
        }

        /// <summary>The visible buttons and their places in a cell of the given size, from left to right.</summary>
        private IEnumerable<(EditorButton button, Rectangle bounds)> Buttons(Size cell)
        {
            List<EditorButton> buttons = Item.Buttons.Cast<EditorButton>().Where(b => b.Visible).ToList();
            int[] widths = buttons.Select(b => b.Width > 0 ? b.Width : Math.Max(18, TextRenderer.MeasureText(EditorButtonBar.ButtonText(b), Control.DefaultFont).Width + 6)).ToArray();
            int x = cell.Width - widths.Sum() - 1;
            for (int i = 0; i < buttons.Count; x += widths[i++])
            {
                yield return (buttons[i], new Rectangle(x, 1, widths[i], cell.Height - 3));
            }
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState,
            object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle,
            DataGridViewPaintParts paintParts)
        {
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
            foreach ((EditorButton button, Rectangle bounds) in Buttons(cellBounds.Size))
            {
                bounds.Offset(cellBounds.Location);
                ControlPaint.DrawButton(graphics, bounds, button.Enabled ? ButtonState.Normal : ButtonState.Inactive);
                TextRenderer.DrawText(graphics, EditorButtonBar.ButtonText(button), cellStyle.Font, bounds, SystemColors.ControlText);
            }
        }

        /// <summary>The open editor leaves the buttons uncovered, as DevExpress's in-place ButtonEdit shows them beside its text.</summary>
        public override void PositionEditingControl(bool setLocation, bool setSize, Rectangle cellBounds, Rectangle cellClip, DataGridViewCellStyle cellStyle,
            bool singleVerticalBorderAdded, bool singleHorizontalBorderAdded, bool isFirstDisplayedColumn, bool isFirstDisplayedRow)
        {
            cellBounds.Width = Buttons(cellBounds.Size).Select(b => b.bounds.X).DefaultIfEmpty(cellBounds.Width).Min();
            base.PositionEditingControl(setLocation, setSize, cellBounds, cellClip, cellStyle, singleVerticalBorderAdded, singleHorizontalBorderAdded,
                isFirstDisplayedColumn, isFirstDisplayedRow);
        }

        /// <summary>A click on a button raises the item's ButtonClick, with an editor holding the cell's value as DevExpress's in-place editor.</summary>
        internal void Click(Point location)
        {
            Size size = DataGridView.GetCellDisplayRectangle(ColumnIndex, RowIndex, false).Size;
            EditorButton button = Buttons(size).Where(b => b.button.Enabled && b.bounds.Contains(location)).Select(b => b.button).FirstOrDefault();
            if (button == null)
            {
                return;
            }

            object value = Value;
            using (var editor = new ButtonEdit { EditValue = value })
            {
                Item.RaiseButtonClick(editor, new ButtonPressedEventArgs(button));
                // the handler may have redrawn the grid without this cell
                if (!Equals(editor.EditValue, value) && DataGridView != null && !ReadOnly)
                {
                    Value = editor.EditValue;
                }
            }
        }
    }
}
