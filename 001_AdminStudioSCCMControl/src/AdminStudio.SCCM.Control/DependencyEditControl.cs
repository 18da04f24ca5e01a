/*
 * Edits a dependency group's name and the priority order of its dependencies in a working list,
 * writing nothing to the catalog until OK. The constructor copies the dependencies, sorted by
 * Priority, into _dependencies. The up and down buttons move the selected item within that list
 * and rebuild the list box, keeping the moved item selected. OK requires a non-blank name, saves
 * it, then renumbers every dependency 1..n in list order and saves each one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using AdminStudio.SCCM.Model;
using DevExpress.XtraEditors;

namespace AdminStudio.SCCM.Control
{
    /// <summary>
    /// Edits a dependency group of a deployment type: its name and the priority order of its dependencies
    /// (first = priority 1). OK saves both to the catalog; Cancel keeps the catalog as it was.
    /// </summary>
    public partial class DependencyEditControl : XtraForm
    {
        private readonly ASCMDependencyGroup _dependencyGroup;
        /// <summary>
        /// List order is the priority order; index 0 becomes priority 1 on OK.
        /// </summary>
        private readonly List<ASCMDependency> _dependencies;

        public DependencyEditControl(ASCMDependencyGroup dependencyGroup)
        {
            InitializeComponent();
            _dependencyGroup = dependencyGroup;
            _dependencies = dependencyGroup.Dependency.OrderBy(d => d.Priority).ToList();

            teGroupName.Text = dependencyGroup.GroupName;
            // Selects the first dependency; an empty group leaves nothing selected, because index
            // 0 is then out of range.
            FillDependencyList(0);
        }

        private static string DisplayName(ASCMDependency dependency)
        {
            // Falls back to DependencyID when DependentDT is null; the source is appended in
            // parentheses.
            string name = dependency.DependentDT != null ? dependency.DependentDT.Name : dependency.DependencyID;
            return name + " (" + dependency.Source + ")";
        }

        private void FillDependencyList(int selectedIndex)
        {
            // Rebuilt from scratch so that list box positions match _dependencies indexes.
            lbDependencies.Items.Clear();
            foreach (ASCMDependency dependency in _dependencies)
            {
                lbDependencies.Items.Add(DisplayName(dependency));
            }
            if (selectedIndex >= 0 && selectedIndex < _dependencies.Count)
                lbDependencies.SelectedIndex = selectedIndex;
        }

        /// <summary>Moves the selected dependency by the offset (-1 = higher priority, +1 = lower).</summary>
        private void MoveSelected(int offset)
        {
            int index = lbDependencies.SelectedIndex;
            int target = index + offset;
            // No selection (-1) or a move past either end does nothing: moving index 0 by -1 gives
            // target -1 and returns.
            if (index < 0 || target < 0 || target >= _dependencies.Count)
                return;

            ASCMDependency dependency = _dependencies[index];
            // With an offset of ±1, removing and re-inserting swaps neighbours: for [A, B, C],
            // moving C (index 2) up removes it to give [A, B], then inserts it at 1 to give [A, C,
            // B].
            _dependencies.RemoveAt(index);
            _dependencies.Insert(target, dependency);
            FillDependencyList(target);
        }

        private void btnIncreasePriority_Click(object sender, EventArgs e)
        {
            MoveSelected(-1);
        }

        private void btnDecreasePriority_Click(object sender, EventArgs e)
        {
            MoveSelected(1);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string groupName = teGroupName.Text.Trim();
            if (groupName.Length == 0)
            {
                XtraMessageBox.Show(Properties.Resources.Msg_Err_GrpName, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            _dependencyGroup.GroupName = groupName;
            _dependencyGroup.Save();
            for (int i = 0; i < _dependencies.Count; i++)
            {
                // Priorities are rewritten densely from 1 whatever their old values; e.g. 1, 5, 9
                // become 1, 2, 3.
                _dependencies[i].Priority = i + 1;
                _dependencies[i].Save();
            }
            DialogResult = DialogResult.OK;
        }
    }
}
