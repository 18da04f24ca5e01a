// Stands in for DevExpress: DevExpress.XtraEditors.LookUpEdit (picks a row of a data source; hosts a ComboBox).
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Lists the data source's rows in a drop-down ComboBox that shows only the DisplayMember text,
    /// not DevExpress's popup of columns. EditValue holds the chosen row's ValueMember value. The
    /// rows are read again only when OnPropertiesChanged runs, so changes to the list show only
    /// after that.
    /// </summary>
    public class LookUpEdit : BaseEdit
    {
        private readonly ComboBox _comboBox = new ComboBox();
        private LookUpRow[] _rows = new LookUpRow[0];
        private bool _rebuilding;

        public LookUpEdit()
            : base(new RepositoryItemLookUpEdit())
        {
            HostInner(_comboBox);
            _comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            _comboBox.SelectedIndexChanged += ComboBox_SelectedIndexChanged;
            Size = new Size(100, 20);
        }

        public new RepositoryItemLookUpEdit Properties
        {
            get { return (RepositoryItemLookUpEdit)base.Properties; }
        }

        public override string Text
        {
            get
            {
                int index = IndexOfValue(EditValue);
                return index >= 0 ? _rows[index].Text : string.Empty;
            }
            set
            {
                for (int i = 0; i < _rows.Length; i++)
                {
                    if (_rows[i].Text == value)
                    {
                        EditValue = _rows[i].Value;
                        return;
                    }
                }
            }
        }

        /// <summary>Position of the EditValue's row in the data source (-1: none).</summary>
        public int ItemIndex
        {
            get { return IndexOfValue(EditValue); }
            set { EditValue = value >= 0 && value < _rows.Length ? _rows[value].Value : null; }
        }

        /// <summary>The data source row whose ValueMember value is the EditValue.</summary>
        public object GetSelectedDataRow()
        {
            int index = IndexOfValue(EditValue);
            return index >= 0 ? _rows[index].Row : null;
        }

        protected override void ShowEditValue()
        {
            _comboBox.SelectedIndex = IndexOfValue(EditValue);
        }

        protected internal override void OnPropertiesChanged()
        {
            RepositoryItemLookUpEdit properties = Properties;
            _rebuilding = true;
            try
            {
                _rows = ReadRows(properties);
                _comboBox.Items.Clear();
                _comboBox.Items.AddRange(_rows);
                _comboBox.MaxDropDownItems = Math.Max(1, properties.DropDownRows);
                // ReadOnly disables the ComboBox and greys it out, whereas a read-only DevExpress
                // editor keeps its enabled look.
                _comboBox.Enabled = !properties.ReadOnly;
                ShowValue();
            }
            finally
            {
                _rebuilding = false;
            }
        }

        private int IndexOfValue(object value)
        {
            for (int i = 0; i < _rows.Length; i++)
            {
                if (Equals(_rows[i].Value, value))
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>Reads the rows of DataSource with their DisplayMember and ValueMember values.</summary>
        private static LookUpRow[] ReadRows(RepositoryItemLookUpEdit properties)
        {
            IList list = properties.DataSource == null ? null : ListBindingHelper.GetList(properties.DataSource) as IList;
            if (list == null)
            {
                return new LookUpRow[0];
            }
            PropertyDescriptorCollection fields = ListBindingHelper.GetListItemProperties(list);
            LookUpRow[] rows = new LookUpRow[list.Count];
            for (int i = 0; i < rows.Length; i++)
            {
                object row = list[i];
                object shown = ReadMember(fields, row, properties.DisplayMember);
                rows[i] = new LookUpRow(row, ReadMember(fields, row, properties.ValueMember), shown == null ? string.Empty : shown.ToString());
            }
            return rows;
        }

        /// <summary>The row's value of a member (the row itself when no member is given).</summary>
        private static object ReadMember(PropertyDescriptorCollection fields, object row, string member)
        {
            if (string.IsNullOrEmpty(member) || row == null)
            {
                return row;
            }
            PropertyDescriptor field = fields.Find(member, true) ?? TypeDescriptor.GetProperties(row).Find(member, true);
            return field != null ? field.GetValue(row) : null;
        }

        private void ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!_rebuilding && !IsShowingValue && _comboBox.SelectedIndex >= 0)
            {
                ChangeEditValue(_rows[_comboBox.SelectedIndex].Value);
            }
            if (!_rebuilding)
            {
                OnTextChanged(EventArgs.Empty);
            }
        }

        /// <summary>A data source row shown in the list.</summary>
        private sealed class LookUpRow
        {
            public LookUpRow(object row, object value, string text)
            {
                Row = row;
                Value = value;
                Text = text;
            }

            public object Row { get; private set; }

            public object Value { get; private set; }

            public string Text { get; private set; }

            public override string ToString()
            {
                return Text;
            }
        }
    }
}
