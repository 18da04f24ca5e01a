// Stands in for DevExpress: DevExpress.XtraEditors.RadioGroup (picks one of its items; hosts a panel of RadioButtons).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Lays out one RadioButton for each item in a TableLayoutPanel, which takes the place of
    /// DevExpress's own drawing. It rebuilds all the buttons whenever the properties change. With
    /// AutoCheck off, a click only sets SelectedIndex through EditValue, and showing that value
    /// checks the button.
    /// </summary>
    public class RadioGroup : BaseEdit
    {
        private readonly TableLayoutPanel _panel = new TableLayoutPanel();
        private readonly List<RadioButton> _buttons = new List<RadioButton>();

        public RadioGroup()
            : base(new RepositoryItemRadioGroup())
        {
            HostInner(_panel);
            Size = new Size(100, 96);
        }

        public event EventHandler SelectedIndexChanged;

        public new RepositoryItemRadioGroup Properties
        {
            get { return (RepositoryItemRadioGroup)base.Properties; }
        }

        public int SelectedIndex
        {
            get { return IndexOfValue(EditValue); }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null; }
        }

        /// <summary>The selected item's value as text.</summary>
        public override string Text
        {
            get { return EditValue == null ? string.Empty : EditValue.ToString(); }
            set { EditValue = value; }
        }

        protected override void ShowEditValue()
        {
            int index = SelectedIndex;
            for (int i = 0; i < _buttons.Count; i++)
            {
                _buttons[i].Checked = i == index;
            }
            SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
        }

        protected internal override void OnPropertiesChanged()
        {
            RadioGroupItemCollection items = Properties.Items;
            _panel.SuspendLayout();
            _panel.Controls.Clear();
            foreach (RadioButton old in _buttons)
            {
                old.Dispose();
            }
            _buttons.Clear();
            int columns = Properties.Columns > 0 ? Properties.Columns : AutoColumns();
            int rows = (items.Count + columns - 1) / columns;
            _panel.ColumnStyles.Clear();
            _panel.RowStyles.Clear();
            _panel.ColumnCount = columns;
            _panel.RowCount = Math.Max(1, rows);
            for (int c = 0; c < columns; c++)
            {
                _panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F / columns));
            }
            for (int r = 0; r < _panel.RowCount; r++)
            {
                _panel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F / _panel.RowCount));
            }
            int index = SelectedIndex;
            for (int i = 0; i < items.Count; i++)
            {
                RadioButton button = new RadioButton();
                button.Text = items[i].Description;
                button.Enabled = items[i].Enabled && !Properties.ReadOnly;
                button.Checked = i == index;
                button.AutoCheck = false;
                button.Dock = DockStyle.Fill;
                int itemIndex = i;
                button.Click += (sender, e) => SelectedIndex = itemIndex;
                _buttons.Add(button);
                _panel.Controls.Add(button, i % columns, i / columns);
            }
            _panel.ResumeLayout();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            if (Properties.Columns <= 0 && _panel.ColumnCount != AutoColumns())
            {
                OnPropertiesChanged();
            }
        }

        /// <summary>Items one under another when the height allows it, else side by side in one row.</summary>
        private int AutoColumns()
        {
            int count = Properties.Items.Count;
            return count > 0 && Height < count * 20 ? count : 1;
        }

        private int IndexOfValue(object value)
        {
            RadioGroupItemCollection items = Properties.Items;
            for (int i = 0; i < items.Count; i++)
            {
                if (Equals(items[i].Value, value))
                {
                    return i;
                }
            }
            return -1;
        }
    }
}
