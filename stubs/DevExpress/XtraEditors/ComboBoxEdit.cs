// Stands in for DevExpress: DevExpress.XtraEditors.ComboBoxEdit (a drop-down list editor; hosts a ComboBox).
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class ComboBoxEdit : TextEdit
    {
        private readonly ComboBox _comboBox = new ComboBox();
        private readonly EditorButtonBar _buttonBar;
        private bool _rebuilding;

        public ComboBoxEdit()
            : this(new RepositoryItemComboBox())
        {
        }

        protected ComboBoxEdit(RepositoryItemComboBox properties)
            : base(properties, false)
        {
            HostInner(_comboBox);
            _comboBox.DropDownStyle = ComboBoxStyle.DropDown;
            _comboBox.SelectedIndexChanged += ComboBox_SelectedIndexChanged;
            _comboBox.TextChanged += ComboBox_TextChanged;
            _buttonBar = new EditorButtonBar(this, button =>
            {
                ButtonPressedEventArgs args = new ButtonPressedEventArgs(button);
                ButtonClick?.Invoke(this, args);
                Properties.RaiseButtonClick(this, args);
            });
            Size = new Size(100, 20);
        }

        public event EventHandler SelectedIndexChanged;

        public event EventHandler SelectedValueChanged;

        public event ButtonPressedEventHandler ButtonClick;

        public new RepositoryItemComboBox Properties
        {
            get { return (RepositoryItemComboBox)base.Properties; }
        }

        public override string Text
        {
            get { return EditValue == null ? string.Empty : EditValue.ToString(); }
            set { EditValue = value; }
        }

        public int SelectedIndex
        {
            get { return IndexOfValue(EditValue); }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value] : null; }
        }

        public object SelectedItem
        {
            get { return SelectedIndex >= 0 ? Properties.Items[SelectedIndex] : null; }
            set { EditValue = value; }
        }

        public string SelectedText
        {
            get { return _comboBox.SelectedText; }
            set { _comboBox.SelectedText = value; }
        }

        protected override void ShowEditValue()
        {
            int index = IndexOfValue(EditValue);
            if (index >= 0)
            {
                _comboBox.SelectedIndex = index;
                return;
            }
            _comboBox.SelectedIndex = -1;
            if (_comboBox.DropDownStyle != ComboBoxStyle.DropDownList)
            {
                _comboBox.Text = EditValue == null ? string.Empty : EditValue.ToString();
            }
        }

        protected internal override void OnPropertiesChanged()
        {
            RepositoryItemComboBox properties = Properties;
            int before = SelectedIndex;
            _rebuilding = true;
            try
            {
                _comboBox.Items.Clear();
                foreach (object item in properties.Items)
                {
                    _comboBox.Items.Add(item);
                }
                _comboBox.DropDownStyle = properties.TextEditStyle == TextEditStyles.Standard
                    ? ComboBoxStyle.DropDown
                    : ComboBoxStyle.DropDownList;
                _comboBox.MaxDropDownItems = Math.Max(1, properties.DropDownRows);
                _comboBox.MaxLength = properties.MaxLength;
                // ReadOnly disables the inner ComboBox here, so it turns gray and takes no focus;
                // a read-only DevExpress editor stays enabled and only blocks edits.
                _comboBox.Enabled = !properties.ReadOnly;
                _buttonBar.Show(properties.Buttons, false, properties.ReadOnly, true);
                ShowValue();
            }
            finally
            {
                _rebuilding = false;
            }
            if (SelectedIndex != before)
            {
                OnSelectedIndexChanged();
            }
        }

        /// <summary>Index of the item equal to the value, or showing the same text.</summary>
        private int IndexOfValue(object value)
        {
            if (value == null)
            {
                return -1;
            }
            int index = Properties.Items.IndexOf(value);
            if (index < 0)
            {
                string text = value.ToString();
                for (int i = 0; i < Properties.Items.Count && index < 0; i++)
                {
                    if (Properties.Items[i] != null && Properties.Items[i].ToString() == text)
                    {
                        index = i;
                    }
                }
            }
            return index;
        }

        private void ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_rebuilding)
            {
                return;
            }
            if (!IsShowingValue && _comboBox.SelectedIndex >= 0)
            {
                ChangeEditValue(_comboBox.SelectedItem);
            }
            OnSelectedIndexChanged();
        }

        private void ComboBox_TextChanged(object sender, EventArgs e)
        {
            if (_rebuilding)
            {
                return;
            }
            if (!IsShowingValue && _comboBox.SelectedIndex < 0 && _comboBox.DropDownStyle != ComboBoxStyle.DropDownList)
            {
                ChangeEditValue(_comboBox.Text);
            }
            OnTextChanged(e);
        }

        private void OnSelectedIndexChanged()
        {
            SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            SelectedValueChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
