// Stands in for DevExpress: DevExpress.XtraEditors.CheckEdit (a check box editor; hosts a CheckBox).
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class CheckEdit : BaseEdit
    {
        private readonly CheckBox _checkBox = new CheckBox();
        private bool _shownChecked;

        public CheckEdit()
            : base(new RepositoryItemCheckEdit())
        {
            HostInner(_checkBox);
            _checkBox.CheckedChanged += CheckBox_CheckedChanged;
            EditValue = false;
            Size = new Size(75, 19);
        }

        public event EventHandler CheckedChanged;

        public new RepositoryItemCheckEdit Properties
        {
            get { return (RepositoryItemCheckEdit)base.Properties; }
        }

        /// <summary>
        /// Only an EditValue of boolean true counts as checked in this stub, whereas DevExpress
        /// compares EditValue with Properties.ValueChecked, which is true by default.
        /// </summary>
        public bool Checked
        {
            get { return EditValue is bool && (bool)EditValue; }
            set { EditValue = value; }
        }

        /// <summary>
        /// This stub never reports Indeterminate, and setting it checks the box; DevExpress
        /// CheckEdit can hold Indeterminate when Properties.AllowGrayed is set.
        /// </summary>
        public CheckState CheckState
        {
            get { return Checked ? CheckState.Checked : CheckState.Unchecked; }
            set { Checked = value != CheckState.Unchecked; }
        }

        /// <summary>The caption (Properties.Caption).</summary>
        public override string Text
        {
            get { return Properties.Caption; }
            set { Properties.Caption = value; }
        }

        protected override void ShowEditValue()
        {
            // The check box has already flipped when the user clicked it: compare with the value shown before.
            _checkBox.Checked = Checked;
            if (_shownChecked != Checked)
            {
                _shownChecked = Checked;
                OnCheckedChanged();
            }
        }

        protected internal override void OnPropertiesChanged()
        {
            _checkBox.Text = Properties.Caption;
            _checkBox.AutoCheck = !Properties.ReadOnly;
            OnTextChanged(EventArgs.Empty);
        }

        private void CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (!IsShowingValue)
            {
                if (Properties.CheckStyle == CheckStyles.Radio && !_checkBox.Checked && Checked)
                {
                    // A radio item is cleared only by checking another one of its group.
                    ShowValue();
                    return;
                }
                ChangeEditValue(_checkBox.Checked);
            }
        }

        private void OnCheckedChanged()
        {
            if (Checked && Properties.RadioGroupIndex >= 0 && Parent != null)
            {
                foreach (Control sibling in Parent.Controls)
                {
                    CheckEdit other = sibling as CheckEdit;
                    if (other != null && other != this && other.Properties.RadioGroupIndex == Properties.RadioGroupIndex)
                    {
                        other.Checked = false;
                    }
                }
            }
            CheckedChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
