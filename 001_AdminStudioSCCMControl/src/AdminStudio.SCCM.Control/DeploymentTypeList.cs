/*
 * Loads the deployment types of one application, ordered by stored priority and then by Oid, so
 * ties always come out in the same order. The user reorders them in a list box. The box is rebuilt
 * from _deploymentTypes after every move, so a box index is also a list index. Nothing is written
 * until OK, which renumbers the priorities from the shown order and saves all of them through the
 * same data layer that loaded them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using AdminStudio.DataLayer;
using AdminStudio.SCCM.Model;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;

namespace AdminStudio.SCCM.Control
{
    /// <summary>
    /// Sets the order in which ConfigMgr tries the deployment types of an application: the list shows them by
    /// priority, Increase/Decrease move the selected one, OK stores priorities 1..n in the shown order.
    /// </summary>
    public partial class DeploymentTypeList : XtraForm
    {
        private readonly ClientDataLayer _cdl;

        private readonly List<ASCMDeploymentType> _deploymentTypes;

        public DeploymentTypeList(int applicationId, string connectionString)
        {
            InitializeComponent();
            _cdl = new ClientDataLayer(connectionString);
            _deploymentTypes = _cdl.FindObjects<ASCMDeploymentType>(new BinaryOperator("Application", applicationId))
                .OrderBy(dt => dt.Priority).ThenBy(dt => dt.Oid).ToList();
            // Selects the first entry. With no deployment types, ShowList leaves the box without a
            // selection.
            ShowList(0);
        }

        private void ShowList(int selected)
        {
            lbDeploymentTypes.Items.Clear();
            foreach (ASCMDeploymentType deploymentType in _deploymentTypes)
            {
                lbDeploymentTypes.Items.Add(deploymentType.Name);
            }
            // Guards the empty list: with Count 0, index 0 is out of range, so no selection is
            // set.
            if (selected < _deploymentTypes.Count)
            {
                lbDeploymentTypes.SelectedIndex = selected;
            }
        }

        // Moves the selected deployment type by one place; -1 raises its priority.
        private void Move(int step)
        {
            int index = lbDeploymentTypes.SelectedIndex;
            int target = index + step;
            // Ignores the click when nothing is selected (index -1) or the move would leave the
            // list. For example, the top item with step -1 gives target -1.
            if (index < 0 || target < 0 || target >= _deploymentTypes.Count)
            {
                return;
            }
            ASCMDeploymentType deploymentType = _deploymentTypes[index];
            // Remove then insert swaps neighbours. For example, index 2 with step -1 removes item
            // 2 and inserts it at 1, so old item 1 moves to 2.
            _deploymentTypes.RemoveAt(index);
            _deploymentTypes.Insert(target, deploymentType);
            // Reselects the moved item, so repeated clicks keep moving the same deployment type.
            ShowList(target);
        }

        private void btnIncrease_Click(object sender, EventArgs e)
        {
            Move(-1);
        }

        private void btnDecrease_Click(object sender, EventArgs e)
        {
            Move(1);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < _deploymentTypes.Count; i++)
            {
                // Three types get priorities 1, 2 and 3 in list order, whatever gaps or duplicate
                // values they had before.
                _deploymentTypes[i].Priority = i + 1;
            }
            _cdl.SaveObjects(_deploymentTypes);
            DialogResult = DialogResult.OK;
        }
    }
}
