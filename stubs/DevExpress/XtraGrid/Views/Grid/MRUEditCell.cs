// Stands in for DevExpress: a grid cell shown with an MRUEdit (RepositoryItemMRUEdit): an editable drop-down of the item's recently used texts.
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraGrid.Views.Grid
{
    internal class MRUEditCell : DataGridViewComboBoxCell
    {
        public RepositoryItemMRUEdit Item { get; set; }

        public override object Clone()
        {
            var cell = (MRUEditCell)base.Clone();
            cell.Item = Item;
            return cell;
        }

        /// <summary>The drop-down lists the item's texts as they are when it opens, and takes free text.</summary>
        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            Items.Clear();
            Items.AddRange(Item.Items.ToArray());
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            var combo = (ComboBox)DataGridView.EditingControl;
            combo.DropDownStyle = ComboBoxStyle.DropDown;
            combo.Text = Convert.ToString(initialFormattedValue);
        }

        /// <summary>A new text posted from the editor joins the item's texts at the top, as DevExpress's MRUEdit adds it.</summary>
        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
        {
            string text = Convert.ToString(formattedValue);
            if (text.Length > 0 && !Item.Items.Contains(text))
            {
                Item.Items.Insert(0, text);
            }
            return base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
        }
    }
}
