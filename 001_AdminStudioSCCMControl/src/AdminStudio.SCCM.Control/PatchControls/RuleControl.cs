using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace AdminStudio.SCCM.Control.PatchControls
{
    /// <summary>
    /// The rule list of the WSUS patch wizard: adds, edits and removes rules, each edited by one of the
    /// library's patch rule editors (the controls that implement IPatchControl) in a RuleTypeControl.
    /// </summary>
    public partial class RuleControl : XtraUserControl
    {
        private readonly Type[] _ruleTypes;

        public RuleControl()
        {
            InitializeComponent();
            _ruleTypes = typeof(RuleControl).Assembly.GetTypes()
                .Where(t => t.IsClass && !t.IsAbstract && typeof(IPatchControl).IsAssignableFrom(t) && typeof(System.Windows.Forms.Control).IsAssignableFrom(t))
                .OrderBy(t => t.Name).ToArray();
            cbRuleType.Properties.Items.AddRange(_ruleTypes.Select(RuleName).ToArray());
            if (_ruleTypes.Length > 0)
            {
                cbRuleType.SelectedIndex = 0;
            }
        }

        /// <summary>A new rule list for each page that shows one.</summary>
        public static RuleControl Instance
        {
            get { return new RuleControl { Dock = DockStyle.Fill }; }
        }

        private static string RuleName(Type ruleType)
        {
            return ruleType.Name.Replace("RuleControl", string.Empty);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (cbRuleType.SelectedIndex < 0)
            {
                return;
            }
            Type ruleType = _ruleTypes[cbRuleType.SelectedIndex];
            System.Windows.Forms.Control rule = (System.Windows.Forms.Control)Activator.CreateInstance(ruleType);
            if (EditRule(rule))
            {
                lvRules.Items.Add(new ListViewItem(RuleName(ruleType) + " rule") { Tag = rule });
            }
        }

        private void lvRules_DoubleClick(object sender, EventArgs e)
        {
            if (lvRules.SelectedItems.Count > 0)
            {
                EditRule((System.Windows.Forms.Control)lvRules.SelectedItems[0].Tag);
            }
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in lvRules.SelectedItems)
            {
                ((System.Windows.Forms.Control)item.Tag).Dispose();
                lvRules.Items.Remove(item);
            }
        }

        private bool EditRule(System.Windows.Forms.Control rule)
        {
            // the editor's values, lists and buttons' enabling (where their box is enabled) before the edit, put back when the edit is cancelled
            var values = Fields(rule).Where(field => !(field is SimpleButton) || field.Parent.Enabled).ToDictionary(field => field, field => field is BaseEdit ? ((BaseEdit)field).EditValue
                : field is ListBoxControl ? Tuple.Create(((ListBoxControl)field).Items.Cast<object>().ToArray(), ((ListBoxControl)field).SelectedIndex)
                : field is RadioButton ? ((RadioButton)field).Checked : (object)field.Enabled);
            using (RuleTypeControl dialog = new RuleTypeControl(rule, RuleName(rule.GetType()) + " Rule"))
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    return true;
                }
            }
            // twice, as a choice put back may reset the fields that depend on it
            for (int pass = 0; pass < 2; pass++)
            {
                foreach (var value in values)
                {
                    if (value.Key is BaseEdit)
                    {
                        ((BaseEdit)value.Key).EditValue = value.Value;
                    }
                    else if (value.Key is ListBoxControl)
                    {
                        var list = (ListBoxControl)value.Key;
                        var items = (Tuple<object[], int>)value.Value;
                        list.Items.Clear();
                        list.Items.AddRange(items.Item1);
                        list.SelectedIndex = items.Item2;
                    }
                    else if (value.Key is RadioButton)
                    {
                        ((RadioButton)value.Key).Checked = (bool)value.Value;
                    }
                    else
                    {
                        value.Key.Enabled = (bool)value.Value;
                    }
                }
            }
            // the marks beside the fields as the values left them
            (rule as IPatchControl)?.Save();
            return false;
        }

        /// <summary>The editors, lists, option buttons and buttons of a rule.</summary>
        private static IEnumerable<System.Windows.Forms.Control> Fields(System.Windows.Forms.Control parent)
        {
            return parent.Controls.Cast<System.Windows.Forms.Control>().SelectMany(control => control is BaseEdit || control is ListBoxControl || control is RadioButton || control is SimpleButton ? new[] { control } : Fields(control));
        }
    }
}
