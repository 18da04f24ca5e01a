/*
 * Drives a multi-step form for publishing selected applications to a deployment server through
 * DistributeUIService. The user picks a plugin and connection, ticks applications in a source
 * tree, optionally picks a destination group, reviews an RTF summary, then the final page runs
 * DoDistribute on a BackgroundWorker. The service reports back through events that are subscribed
 * in the constructor. Every handler marshals onto the UI thread with Invoke before touching
 * controls. Navigation is steered by shared flags: bShowAppTree decides whether the
 * destination-group page is shown, bRepublish switches to republishing into an existing group, and
 * bCalledGetDeployAppTree tells the error handler whether an error belongs to tree loading or to
 * distribution.
 */
using AdminStudio.SCCM.Model;
using AdminStudio.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using AdminStudio.Options.Controls;
using AdminStudio.Utilities.Provider;
using AdminStudio.Utilities.Provider.Reg;
using DevExpress.XtraEditors;
using DevExpress.XtraWizard;
using AdminStudio.DataLayer;


namespace AdminStudio.SCCM.Control
{
    public partial class DistributionWizard : XtraForm
    {
        /// <summary>
        /// Owns the subscriptions to all seven job events; it is disposed when the form closes.
        /// </summary>
        private readonly DistributeUIService serv;
        private bool bInitConnectionPage;
        /// <summary>
        /// Filled by determineCheckedItems on Next from the source page: checkedItems holds
        /// applications and checkedPackages holds packages, and both are handed to the worker by
        /// reference.
        /// </summary>
        private List<ASAppPackageGroupTree> checkedItems = new List<ASAppPackageGroupTree>();
        private List<ASAppPackageGroupTree> checkedPackages = new List<ASAppPackageGroupTree>();
	    /// <summary>
	    /// Id of a group to pre-check in the source tree, matched in InitGroupTree.
	    /// </summary>
	    private long selectedGroup;
        /// <summary>
        /// Cached deployment-tree XML from the last successful fetch, reused while the connection
        /// name stored in pgDestinationGroup.Tag is unchanged.
        /// </summary>
        private string destinationGroupXml;
        /// <summary>
        /// True only between requesting the deployment tree and starting distribution, so
        /// HandleDistributeErrorEvent can tell which phase an error belongs to.
        /// </summary>
        private bool bCalledGetDeployAppTree;
        private bool bShowAppTree = false;
        private bool bRepublish = false;
        private string connectionString;
        private ClientDataLayer _cdl;

        public DistributionWizard(string connection, long selectedGroup)
        {
            // InitializeComponent must run first, because HandleDpi resizes controls it creates.
            InitializeComponent();
            HandleDpi();

            _cdl = new ClientDataLayer(connection);

            StartPosition = FormStartPosition.CenterParent;

            Cursor.Current = Cursors.WaitCursor;
            serv = new DistributeUIService(connection, false);
            // Every handler below wraps its work in Invoke, so these events may be raised off the
            // UI thread.
            serv.JobStatusEvent += HandleDistributeStatusEvent;  
            serv.JobCompletedEvent += HandleDistributeCompletedEvent;
            serv.JobCancelledEvent += HandleDistributeCancelledEvent;
            serv.JobErrorEvent += HandleDistributeErrorEvent;
            serv.JobStartingEvent += HandleDistributeStartingEvent;
            serv.JobDataEvent += HandleDistributeDataEvent;
            serv.JobFinishedEvent += HandleDistributeFinishedEvent;
            Cursor.Current = Cursors.Default;
            this.selectedGroup = selectedGroup;

            // The order matters: index 0 is the application image and index 1 the group image,
            // which addKidsToNode and newGroupButton_Click use as ImageIndex 1.
            imageList1.Images.Add(Properties.Resources.Application48);
            imageList1.Images.Add(Properties.Resources.group);
            imageList1.ColorDepth = ColorDepth.Depth32Bit;
	        treeViewDeploySysGroups.ImageList = imageList1;
            treeViewSourceApps.ImageList = imageList1;
            connectionString = connection;
        }

        private void DistributionWizard_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Releases the service when the form closes, whatever the page or the state of the
            // job.
            serv.Dispose();
        }

        private void wizardControl1_CancelClick(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Cancel only has an effect while distributing. There it stops the job and worker,
            // re-enables Finish and Back, and sets e.Cancel so the wizard stays open to show the
            // output; on other pages the cancel goes through.
            if (wcDistributionWizard.SelectedPage == completionWizardPage1)
            {
                serv.CancelJob();
                // The assignment expression evaluates to true, so this both allows Back and
                // enables Finish.
                EnableFinishButton(completionWizardPage1.AllowBack = true);
                completionWizardPage1.AllowCancel = false;
                backgroundWorker1.CancelAsync();
                e.Cancel = true;
                txtBoxOutput.AppendText("Distribution Cancelled.");
            }
            else
            {
                e.Cancel = false;
            }
        }

        /// <summary>
        /// Reroutes navigation. The source tree is rebuilt only when the server type differs from
        /// the one stored in pgSourceApps.Tag, and pgDestinationGroup is skipped in both directions
        /// while bShowAppTree is false.
        /// </summary>
        private void wizardControl1_SelectedPageChanging(object sender, WizardPageChangingEventArgs e)
        {
            if (e.Direction == Direction.Forward)
            {
                if (e.Page == pgSourceApps)
                {
                    // Tag is null on the first visit, so the comparison fails and the tree is
                    // built once.
                    if (((BaseWizardPage)pgSourceApps).Tag?.ToString() != cmbBoxServerTypes.SelectedItem.ToString())
                    {
                        InitGroupTree();
                        ((BaseWizardPage)pgSourceApps).Tag = cmbBoxServerTypes.SelectedItem.ToString();
                    }
                }
                else if (e.Page == pgSummary)
                {
                    InitSummaryControl();
                }
                else if(e.Page == pgDestinationGroup && !bShowAppTree)
                {
                    // The summary is built here because the redirect bypasses the pgSummary branch
                    // above.
                    InitSummaryControl();
                    e.Page = pgSummary;
                }
            }
            else
            {
                if (e.Page == pgDestinationGroup && !bShowAppTree)
                { 
                    e.Page = pgSourceApps; 
                }

            }   
        }

        private void wizardControl1_SelectedPageChanged(object sender, WizardPageChangedEventArgs e)
        {
            if (e.Direction == Direction.Forward)
            {
                // Entering the completion page starts the distribution. It disables Finish and
                // Back and snapshots the choices into WorkerData for the worker thread.
                if (e.Page == completionWizardPage1)
                {
                    txtBoxOutput.Clear();
                    EnableFinishButton(completionWizardPage1.AllowBack = false);
                    WorkerData wd = new WorkerData();
                    wd.apps = checkedItems;
                    wd.packages = checkedPackages;
                    wd.connectionName = cmbBoxNames.SelectedItem.ToString();
                    wd.uiService = serv;
                    // A group path is sent only when a destination group applies. For a node
                    // "Office" under "Apps" this sends "Apps\Office", using the tree's default
                    // path separator; otherwise it sends an empty string.
                    wd.targetGroup = bRepublish || bShowAppTree ? treeViewDeploySysGroups.SelectedNode.FullPath : string.Empty;
                    // Cleared before the worker starts, so errors from here on are reported as
                    // distribution errors.
                    bCalledGetDeployAppTree = false;
                    backgroundWorker1.RunWorkerAsync(wd);
                }
                else if (e.Page == pgDestinationGroup)
                {
                    Cursor.Current = Cursors.Default;
                }
		        else if (e.Page == pgSummary)
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        private void DistributionWizard_Shown(object sender, EventArgs e)
        {
            // Lets the form paint before the possibly slow plugin and connection queries below.
            Application.DoEvents();
            Cursor.Current = Cursors.WaitCursor;
            if (!bInitConnectionPage)
            {
                initConnectionPage();
            }
            SetConnectionPageButtonsState();

            Cursor.Current = Cursors.Default;
        }

        private void wizardControl1_NextClick(object sender, WizardCommandButtonClickEventArgs e)
        {
            if (e.Page == pgTargetDetails)
            {
                // Remembers the chosen connection name so initConnectionPage can preselect it next
                // time.
                RegHelper.regMachineSftISASPluginPriority.SetValue("MRU Distribution Connection", cmbBoxNames.SelectedItem.ToString());
            }

            if (e.Page == pgSourceApps)
            {
                // Both lists are rebuilt from the current tick state on each Next, so leaving the
                // page and coming back never keeps stale entries.
                checkedPackages.Clear();
                checkedItems.Clear();
                determineCheckedItems(treeViewSourceApps.Nodes);
                if (checkedItems.Count == 0)
                {
					MessageBoxService.ShowError(Properties.Resources.Msg_Err_Application_not_selected, "Error");
                    e.Handled = true;
                    return;
                }

                bShowAppTree = ((UIPluginInfo)cmbBoxServerTypes.SelectedItem).SupportsAppTree;

                // Without an application tree the default step goes ahead, and
                // wizardControl1_SelectedPageChanging then skips straight to the summary.
                if (!bShowAppTree)
                {
                   return;
                }
                // Navigation is held here (e.Handled) and the buttons are locked until
                // HandleDistributeDataEvent or HandleDistributeErrorEvent releases them and calls
                // SetNextPage.
                pgDestinationGroup.AllowNext = false;
                pgSourceApps.AllowNext = false;
                pgSourceApps.AllowBack = false;
                Cursor = Cursors.WaitCursor;
                bCalledGetDeployAppTree = true;
                treeViewDeploySysGroups.Nodes.Clear();
                e.Handled = true;
                // The New Group button is shown only for the plugin with this fixed ID.
                btnNewGroup.Visible = ((UIPluginInfo)cmbBoxServerTypes.SelectedItem).ID.ToString().EqualsIgnoreCase("EDFBE09C-E305-4ABF-BEEB-77032335ACB7");
                // The tree is fetched again when the connection changed since the last fetch or
                // nothing is cached; otherwise the cached XML is replayed through the same
                // handler.
                if (pgDestinationGroup.Tag?.ToString() != cmbBoxNames.SelectedItem.ToString() || string.IsNullOrEmpty(destinationGroupXml))
                {
                    serv.GetDeployAppTree(cmbBoxNames.SelectedItem.ToString());   
                }
                else
                {
                    HandleDistributeDataEvent(destinationGroupXml);
                }
                
            }
			
        }

        /// <summary>
        /// Walks the tree depth-first. StateImageIndex is read as a CheckState, so applications
        /// count when checked or partly checked, while packages count only when fully checked.
        /// </summary>
        private void determineCheckedItems(TreeNodeCollection nodes)
        {
            foreach (TSTreeNode node in nodes)
            {
                // Each node must be a TSTreeNode whose Tag is an ASAppPackageGroupTree, or the
                // cast throws.
                if (node.StateImageIndex != (int)CheckState.Unchecked && ((ASAppPackageGroupTree)node.Tag).IsApp())
                {
                    checkedItems.Add((ASAppPackageGroupTree)node.Tag);
                }

                if (node.StateImageIndex == (int)CheckState.Checked && ((ASAppPackageGroupTree)node.Tag).IsPackage())
                    checkedPackages.Add((ASAppPackageGroupTree)node.Tag);

                determineCheckedItems(node.Nodes);
            }
        }

        private void EnableFinishButton(bool enable)
        {
            // Matches on button text, so every direct child of the wizard whose Text contains
            // "Finish" is toggled and given focus.
            foreach (System.Windows.Forms.Control ctrl in wcDistributionWizard.Controls)
            {
				if (ctrl.Text.Contains("Finish"))
				{
					ctrl.Enabled = enable;
					ctrl.Focus();
				}
            }
        }

        private void HandleDistributeDataEvent(string text)
        {
            // Parses the deployment tree and fills the destination-group view. It may switch to
            // republishing, then completes the navigation held in wizardControl1_NextClick.
            Invoke(new Action(() =>
            {
                destinationGroupXml = text;
                var wsGroups = UiAppGroups(text);
                // With no groups parsed, the buttons are unlocked and the wizard stays on the
                // source page.
                if (wsGroups.Count == 0)
                {
                    MessageBox.Show(@"Unable to retrieve groups/applications from selected deployment system.");
                    Cursor = Cursors.Default;
                    pgSourceApps.AllowBack = true;
                    pgSourceApps.AllowNext = true;
                    return;
                }

                // A top-level group named "Packages" with parent "0" is treated as a server that
                // cannot publish applications.
                if (wsGroups.Where(pkg => pkg.name == "Packages" && string.Equals(pkg.parentId,"0")).Any(pkg => true))
                {
                    MessageBox.Show(@"This version of ConfigMgr doesn't support Application publish.");
                    Cursor = Cursors.Default;
                    pgSourceApps.AllowBack = true;
                    pgSourceApps.AllowNext = true;
                    return;
                }

                UIAppGroup republishTopGrp = null;
                

                // The service returns an application id when the selection should be republished,
                // or null. Republishing holds only if that application and its parent group are
                // both in the parsed tree; otherwise it falls back to a normal publish.
                string republishID = serv.DetermineRepublish(cmbBoxNames.SelectedItem.ToString(), checkedItems);
                bRepublish = republishID != null;
               
                if (bRepublish)
                {
                    var republishGrp = wsGroups.Find(g => g.appId == republishID);
                    if (republishGrp == null)
                    {
                        bRepublish = false;
                    }
                    else
                    {
                        var republishGrpParentId = republishGrp.parentId;
                        republishTopGrp = wsGroups.Find(g => g.id == republishGrpParentId);
                        if (republishTopGrp == null)
                        {
                            bRepublish = false;
                        }
                    }
                }

                // When republishing, the destination page is hidden, and the node preselected by
                // addKidsToNode supplies the target path at the completion page.
                bShowAppTree = !bRepublish;

                // Top-level groups carry id "-1"; int.Parse throws if any id is not numeric.
                var topKids = wsGroups.FindAll(g => int.Parse(g.id) == -1);
                addKidsToNode(wsGroups, treeViewDeploySysGroups.Nodes, topKids, republishTopGrp);

                // Assumes at least one top-level group was added.
                treeViewDeploySysGroups.Nodes[0].Expand();

                // Resumes the step that wizardControl1_NextClick held. The page-changing handler
                // then routes it to pgDestinationGroup or, while bShowAppTree is false, to
                // pgSummary.
                wcDistributionWizard.SetNextPage();
                Cursor = Cursors.Default;
                // Records which connection the cached XML belongs to, for the cache test in
                // wizardControl1_NextClick.
                pgDestinationGroup.Tag = cmbBoxNames.SelectedItem.ToString();
                pgSourceApps.AllowBack = true;
                pgSourceApps.AllowNext = true;
            }));
        }

        private List<UIAppGroup> UiAppGroups(string text)
        {
            // This one plugin ID uses a separate XML parser; every other plugin uses the default
            // one.
            if (((UIPluginInfo)cmbBoxServerTypes.SelectedItem).ID.ToString().EqualsIgnoreCase("F9A0BED5-1B8F-4D1E-BF6C-C724D083BFC7"))
            {
                return serv.GetWSDeploySysTreeFromXml(text);
            }
            return serv.GetDeploySysTreeFromXml(text);
        }


        /// <summary>
        /// Recursively adds only group entries as nodes; applications are dropped, so the
        /// destination tree shows folders only. Children are found by parentId equal to the
        /// parent's id. The selectedGroup parameter hides the field of the same name.
        /// </summary>
        private void addKidsToNode(List<UIAppGroup> groups, TreeNodeCollection nodes, List<UIAppGroup> kids, UIAppGroup selectedGroup)
        {
            if (kids == null)
            {
                return;
            }
            foreach (UIAppGroup kid in kids)
            {
                if (!kid.isApp)
                {
                    TreeNode newNode = new TreeNode(kid.name);
                    newNode.Tag = kid;
                    newNode.ImageIndex = newNode.SelectedImageIndex = 1;
                    nodes.Add(newNode);

                    // selected group node
                    if (selectedGroup != null && kid.id == selectedGroup.id)
                    {
                        treeViewDeploySysGroups.SelectedNode = newNode;
                    }

                    List<UIAppGroup> newKids = groups.FindAll(g => g.parentId == kid.id);
                    addKidsToNode(groups, newNode.Nodes, newKids, selectedGroup);
                }
            }
        }

        private void tsTreeDeploySysGroups_AfterSelect(object sender, TreeViewEventArgs e)
        {
            TreeNode node = e.Node;
            var grp = (UIAppGroup)node.Tag;
            // A null Tag marks a group made with New Group, which may itself take subgroups.
            btnNewGroup.Enabled = (grp == null || !grp.isApp);
            pgDestinationGroup.AllowNext = (node != null);
        }

        void initConnectionPage()
        {
            // The registry read is wrapped because a missing value makes ToString throw; the name
            // then stays null and nothing is preselected.
            Cursor.Current = Cursors.WaitCursor;
            string lastUsedConnectionName = null;
            try
            {
                Microsoft.Win32.RegistryKey school2 = RegHelper.regMachineSftISASPluginPriority;
                lastUsedConnectionName = school2.GetValue("MRU Distribution Connection").ToString();
            }
            catch { }

            // Lists only plugins that support publishing and have at least one connection. If
            // several of them contain the remembered name, the last such plugin ends up selected.
            foreach (var pluginInfo in serv.GetDeployPluginInfo())
            {
                if (pluginInfo.SupportsPublish)
                {
                    // only show plugins that have at least one connection
                    string[] names = serv.GetConnectionNames(pluginInfo).ToArray();
                    if (names.GetLength(0) > 0)
                    {
                        int j = cmbBoxServerTypes.Items.Add(pluginInfo);
                        if (!string.IsNullOrEmpty(lastUsedConnectionName) && names.Contains(lastUsedConnectionName))
                        {
                            cmbBoxServerTypes.SelectedIndex = j;
                            PopulateConnectionCombo(pluginInfo, lastUsedConnectionName);
                            pictureBox1.Image = pluginInfo.Icon;
                        }
                    }
                }

            }
            // Falls back to the first listed plugin when none matched the remembered connection.
            if (-1 == cmbBoxServerTypes.SelectedIndex && cmbBoxServerTypes.Items.Count>0)
            {
                    cmbBoxServerTypes.SelectedIndex = 0;
                    var pi = (UIPluginInfo)cmbBoxServerTypes.SelectedItem;
                    pictureBox1.Image = pi.Icon;
                    PopulateConnectionCombo((UIPluginInfo)cmbBoxServerTypes.SelectedItem,lastUsedConnectionName);

            }

            Cursor.Current = Cursors.Default;

            // Set last, so that both Shown and the server-type DropDown run this setup only once.
            bInitConnectionPage = true;
        }

        private void cmbBoxServerTypes_DropDown(object sender, EventArgs e)
        {
            if (!bInitConnectionPage)
            {
                initConnectionPage();
            }
        }

        /// <summary>
        /// Replaces the connection list for a plugin. It selects the given name, or the first entry
        /// when the name is null or empty; with no connections the combo stays empty and Next stays
        /// off.
        /// </summary>
        private void PopulateConnectionCombo(UIPluginInfo plugin, string name)
        {
            Cursor.Current = Cursors.WaitCursor;

            string[] list = serv.GetConnectionNames(plugin).ToArray();
            cmbBoxNames.Items.Clear();
            if (list.GetLength(0) > 0)
            {
                cmbBoxNames.Items.AddRange(list);
                if (string.IsNullOrEmpty(name))
                {
                    cmbBoxNames.SelectedIndex = 0;
                }
                else
                {
                    cmbBoxNames.SelectedItem = name;
                }
            }

            Cursor.Current = Cursors.Default;
        }

        private void cmbBoxServerTypes_SelectionChangeCommitted(object sender, EventArgs e)
        {
            UIPluginInfo plugin = (UIPluginInfo)((ComboBox)sender).SelectedItem;
            if (plugin != null)
            {
                // An empty name forces the first connection of the newly chosen plugin.
                PopulateConnectionCombo(plugin, string.Empty);
                pictureBox1.Image = plugin.Icon;
            }
            
            SetConnectionPageButtonsState();

        }
		
		private void SetConnectionPageButtonsState()
		{
			// Next on the target page needs both a server type and a connection selected.
			pgTargetDetails.AllowNext = (null != cmbBoxNames.SelectedItem) && (null != cmbBoxServerTypes.SelectedItem);
		}

		private void txtBoxTargetPwd_TextChanged(object sender, EventArgs e)
		{
			SetConnectionPageButtonsState();
		}
		

        private void cmbBoxNames_SelectionChangeCommitted(object sender, EventArgs e)
        {
            var plugin = (UIPluginInfo) cmbBoxServerTypes.SelectedItem;
            pictureBox1.Image = plugin.Icon;
            SetConnectionPageButtonsState();
        }
		
        /// <summary>
        /// Builds the source tree from the plugin's groups. Roots are the items whose MemberGroupId
        /// equals the service's root seed id, and the constructor's group is pre-checked when
        /// found.
        /// </summary>
        private void InitGroupTree()
        {
            var plugin = (UIPluginInfo) cmbBoxServerTypes.SelectedItem;
            var nf_packages = serv.GetDistributionUiGroups(_cdl, plugin);

            var kids = nf_packages.FindAll(item => item.MemberGroupId == serv.GetRootSeedID());

            treeViewSourceApps.Nodes.Clear();
            WizardHelper.AddKidsToTSNode(nf_packages, treeViewSourceApps, null, kids, imageList1);

            var selectedNode = (TSTreeNode) WizardHelper.FindAppPackageGroupNodeById(treeViewSourceApps.Nodes, selectedGroup);
            if (selectedNode != null)
            {
                treeViewSourceApps.SetNodeCheck(selectedNode);
            }

            if(treeViewSourceApps.Nodes.Count > 0)
            {
                treeViewSourceApps.Nodes[0].Expand();
            }
        }


        /// <summary>
        /// Builds the summary as RTF, with \b and \b0 toggling bold and \tab and \par laying out
        /// entries. The destination group appears only when its page was used, and the heading
        /// changes when republishing.
        /// </summary>
        private void InitSummaryControl()
        {
            StringBuilder sb = new StringBuilder();

			sb.Append("{\\rtf1\\ansi ");
            sb.Append("\\par\\b Connection name of target: \\b0 \\par");
			sb.Append($"\\tab\\tab {cmbBoxNames.SelectedItem} \\par\\par");
            if (bShowAppTree)
            {
                sb.Append("\\par\\b Destination group: \\b0 \\par");
                // Relies on a destination node being selected, which pgDestinationGroup.AllowNext
                // enforces before this page can be reached.
                sb.Append("\\tab\\tab " + treeViewDeploySysGroups.SelectedNode.Text + " \\par\\par");
            }

            if(bRepublish)
            {
                sb.Append("\\par\\b Application to republish: \\b0 \\par");
            }
            else
            {
                sb.Append("\\par\\b Applications to distribute: \\b0 \\par");
            }
            foreach (ASAppPackageGroupTree pkg in checkedItems)
            {
                sb.Append("\\tab\\tab " + pkg.Name + " \\par");
            }

			sb.Append("}");

            rtxtBoxSummary.Rtf = sb.ToString();
            rtxtBoxSummary.ScrollToCaret();

        }

        /// <summary>
        /// Runs on the worker thread. Progress reaches the UI only through the service events,
        /// whose handlers use Invoke.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            WorkerData data = e.Argument as WorkerData;
            data.uiService.DoDistribute(data.apps, data.packages, data.targetGroup, data.connectionName);
        }

        private void HandleDistributeFinishedEvent(List<string> failed, List<int> importedFileIds)
        {
            Invoke(new Action(() =>
            {
                // A null id list fills the bar to its end; otherwise the bar keeps the position
                // the step events gave it.
                if (importedFileIds == null)
                {
                    if (progressBarControl1.IsHandleCreated)
                    {
                        progressBarControl1.Position = progressBarControl1.Properties.Maximum;
                    }
                }
                EnableFinishButton(true);

                if (label2.IsHandleCreated)
                {
                    // With a null list the count shows 0.
                    label2.Text = $"{importedFileIds?.Count ?? 0} applications done, {0} remaining";
                }
            }));
        }

        private void HandleDistributeStatusEvent(string text)
        {
            Invoke(new Action(() =>
            {
                // The IsHandleCreated checks skip updates to controls whose window handle does not
                // exist yet.
                if (txtBoxOutput.IsHandleCreated)
                {
                    txtBoxOutput.AppendText(text + Environment.NewLine);
                }
            }));
        }

        /// <summary>
        /// Called once per finished application. Each call advances the bar one step, and the last
        /// (nRemaining 0) enables Finish and disables Cancel.
        /// </summary>
        private void HandleDistributeCompletedEvent(int nDone, int nRemaining)
        {
            Invoke(new Action(() =>
            {
                if (label2.IsHandleCreated)
                {
                    label2.Text = $"{nDone} applications done, {nRemaining} remaining";
                }
                if (progressBarControl1.IsHandleCreated)
                {
                    progressBarControl1.PerformStep();
                }
                if (nRemaining == 0)
                {
                    EnableFinishButton(true);
                    completionWizardPage1.AllowCancel = false;
                }
            }));
        }

        private void HandleDistributeCancelledEvent()
        {
            Invoke(new Action(() =>
            {
                if (txtBoxOutput.IsHandleCreated)
                {
                    txtBoxOutput.AppendText("Publish cancelled by user." + Environment.NewLine);
                }

                completionWizardPage1.AllowBack = true;
                if (progressBarControl1.IsHandleCreated)
                {
                    progressBarControl1.Position = progressBarControl1.Properties.Maximum;
                }
                EnableFinishButton(true);
                completionWizardPage1.AllowCancel = false;
            }));
        }

        private void HandleDistributeErrorEvent(string text, int nFailed)
        {
            Invoke(new Action(() =>
            {
                // Errors while fetching the deployment tree unlock the source page instead of
                // writing to the output. The specific "does not support Application Tree" message
                // silently skips the destination page and advances to the summary.
                if (bCalledGetDeployAppTree)
                {
                    Cursor = Cursors.Default;
                    pgSourceApps.AllowBack = true;
                    pgSourceApps.AllowNext = true;
                    if (text.Contains("does not support Application Tree"))
                    {
                        bShowAppTree = false;
                        wcDistributionWizard.SetNextPage();
                    }
                    else
                    {
                        MessageBox.Show(text, @"Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
	                // During distribution a failure still advances the bar one step, so failed and
	                // finished applications together fill it.
	                if (progressBarControl1.IsHandleCreated)
	                {
		                progressBarControl1.ForeColor = Color.Red;
		                progressBarControl1.PerformStep();
	                }

	                if ((nFailed != 0) && label3.IsHandleCreated)
	                {
		                label3.Text = $@"{nFailed} applications failed";
	                }

	                if (txtBoxOutput.IsHandleCreated)
	                {
		                txtBoxOutput.AppendText($"Error: {text}{Environment.NewLine}");
	                }
                }
            }));
        }

        private void HandleDistributeStartingEvent(int nTotal)
        {
            // Prepares the bar for nTotal single steps. For example, with nTotal 4, four completed
            // or error events bring the bar from Minimum to 4.
            Invoke(new Action(() =>
            {
                if (progressBarControl1.IsHandleCreated)
                {
                    progressBarControl1.Properties.EndColor = Color.Green;
                    progressBarControl1.Properties.Maximum = nTotal;
                    progressBarControl1.Position = progressBarControl1.Properties.Minimum;
                    progressBarControl1.Properties.Step = 1;
                }
                if (label2.IsHandleCreated)
                {
                    label2.Text = $"0 applications done, {nTotal} remaining";
                }
            }));
        }

        private void treeViewSourceApps_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
       {

       }

        private void wizardControl1_HelpClick(object sender, WizardButtonClickEventArgs e)
        {
            HelpHandler(e.Page);
        }

        /// <summary>
        /// Maps each page to its help topic; any other page passes an empty topic name.
        /// </summary>
        private void HelpHandler(BaseWizardPage page)
        {
            string helptopicname = string.Empty;
            if (page == pgSourceApps) 
                helptopicname = @"DW2_ChooseApps.htm";
            else if (page == pgTargetDetails) 
                helptopicname = @"DW2_TargetServer.htm";
            else if (page == pgDestinationGroup) 
                helptopicname = @"DW2_DestGroup.htm";
            else if (page == pgSummary) 
                helptopicname = @"DW2_Summary.htm";
            else if (page == completionWizardPage1) 
                helptopicname = @"DW2_Distributing.htm";

            GeneralUtilities.ShowASHelp(this, helptopicname);
        }

        private void wcDistributionWizard_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            HelpHandler(wcDistributionWizard.SelectedPage);
        }

        private void newGroupButton_Click(object sender, EventArgs e)
        {
            var dlg = new NewGroupDialog();
            if (dlg.ShowDialog(this) == DialogResult.OK)
            {

                // Names containing any of these characters are rejected with an error and nothing
                // is added.
                if (dlg.name.Contains("*") || dlg.name.Contains("|") || dlg.name.Contains(":") || dlg.name.Contains("/") ||
                    dlg.name.Contains("?") || dlg.name.Contains(">") || dlg.name.Contains("\"") || dlg.name.Contains("<") ||
                    dlg.name.Contains("\\"))
                {
                    Util.ShowError("Folder name cannot contain these special characters *|:/?>\"<\\ ", "Distribution Wizard");
                }
                else
                {
                    TreeNode newNode = new TreeNode(dlg.name);
                    // A null Tag marks a node created here rather than parsed from the server; it
                    // exists only in the tree, and its path is sent as the target group.
                    newNode.Tag = null;
                    newNode.ImageIndex = newNode.SelectedImageIndex = 1;
                    // Adds under the selected node, which must exist; the button is enabled only
                    // from AfterSelect.
                    treeViewDeploySysGroups.SelectedNode.Nodes.Add(newNode);
                    treeViewDeploySysGroups.SelectedNode.Expand();
                    treeViewDeploySysGroups.SelectedNode = newNode;
                    treeViewDeploySysGroups.Focus();
                }
            }
        }
        private void HandleDpi()
	    {
		    // Picks control sizes for non-default and default display scaling, overriding the
		    // designer sizes.
		    if (!this.IsDefaultScale())
		    {
			    treeViewSourceApps.Size = new Size(635, 300);
			    rtxtBoxSummary.Size = new Size(555, 210);
			    txtBoxOutput.Size = new Size(645, 268);
		    }
			else
		    {
				treeViewSourceApps.Size = new Size(550,240);
				rtxtBoxSummary.Size = new Size(555,218);
				txtBoxOutput.Size = new Size(557, 219);
			}
	    }

        /// <summary>
        /// Snapshot passed to the worker as e.Argument. The lists are the same instances as the
        /// form's fields, not copies.
        /// </summary>
        private class WorkerData
        {
            public List<ASAppPackageGroupTree> apps { get; set; }
            public List<ASAppPackageGroupTree> packages { get; set; }

            public string connectionName { get; set; }
            public string targetGroup { get; set; }

            public DistributeUIService uiService { get; set; }
        }
    }
}
