// Stands in for DevExpress: a grid cell shown with a LookUpEdit (RepositoryItemLookUpEditBase): it lists and shows the display texts of the item's data source and keeps the value.
using System.Collections;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraGrid.Views.Grid
{
    internal class LookUpEditCell : DataGridViewComboBoxCell
    {
        public RepositoryItemLookUpEditBase Item { get; set; }

        public override object Clone()
        {
            var cell = (LookUpEditCell)base.Clone();
            cell.Item = Item;
            return cell;
        }

        /// <summary>The rows of the item's data source as it is now (its handlers may filter or replace it).</summary>
        private object[] Rows()
        {
            return (ListBindingHelper.GetList(Item.DataSource) as IList)?.Cast<object>().ToArray() ?? new object[0];
        }

        private string DisplayText(object row)
        {
            return GridView.GetFieldValue(row, Item.DisplayMember)?.ToString() ?? string.Empty;
        }

        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, TypeConverter valueTypeConverter,
            TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
        {
            object row = Rows().FirstOrDefault(r => Equals(GridView.GetFieldValue(r, Item.ValueMember), value));
            return row != null ? DisplayText(row) : base.GetFormattedValue(value, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);
        }

        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
        {
            object row = Rows().FirstOrDefault(r => Equals(DisplayText(r), formattedValue));
            return row != null ? GridView.GetFieldValue(row, Item.ValueMember) : base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
        }

        /// <summary>The drop-down lists the display texts, the cell's own selected.</summary>
        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            Items.Clear();
            Items.AddRange(Rows().Select(DisplayText).ToArray<object>());
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
        }
    }
}
