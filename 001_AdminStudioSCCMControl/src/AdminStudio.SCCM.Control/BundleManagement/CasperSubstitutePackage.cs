/*
 * Shows a dialog for picking a substitute package for a deployment type's package. The choice
 * comes either from a catalog tree of application packages or from a supplied list of package
 * names. The radio group picks the source, and SetApplicationTree decides which control is visible
 * and when OK is enabled. On OK, the chosen name goes into SubstitutePackage. A catalog choice
 * replaces this package's row in the dependency table, while a list choice only deletes that row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using DevExpress.Xpo;
using DevExpress.XtraEditors.Controls;

using AdminStudio.SCCM.Model;
using AdminStudio.SCCM.Control.Properties;
using AdminStudio.Utilities.Provider;
using AdminStudio.ApplicationFramework.SharedObjects;
using DevExpress.Data.Filtering;

namespace AdminStudio.SCCM.Control
{
	public partial class CasperSubstitutePackage : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Set only in the OK click, to either the selected list item or the selected tree node's
		/// text.
		/// </summary>
		public string SubstitutePackage { get; private set; }

		private Session Session { get; set; }
		private ASCMDeploymentType DeploymentType { get; set; }
		private List<UIAppPackageGroup> _groups;

		private List<string> CasperPackages { get; set; }
		
		private SupportedPlugin CurrentPlugin { get; set; }
		/// <summary>
		/// Written as the Active column of the inserted dependency row.
		/// </summary>
		private int EnableSubstituePackage { get; set; }

		public CasperSubstitutePackage(Session session, ASCMDeploymentType deploymentType, SupportedPlugin plugin, List<string> casperPackages, int enableSubstituePackage)
		{
			InitializeComponent();

			this.Session = session;
			this.DeploymentType = deploymentType;
			this.CurrentPlugin = plugin;
			this.CasperPackages = casperPackages;
			this.EnableSubstituePackage = enableSubstituePackage;

			// Forces a selection so SetApplicationTree can index Items by SelectedIndex; with -1
			// that lookup would throw.
			if (rgApplications.SelectedIndex == -1)
				rgApplications.SelectedIndex = 0;

			SetApplicationTree();
		}
		
		private void SetApplicationTree()
		{
			try
			{
				// "Catalog" shows the tree and keeps OK disabled until a package node is picked in
				// AfterSelect. Any other item shows CasperPackages, with OK enabled only when that
				// list has at least one entry.
				if (rgApplications.Properties.Items[rgApplications.SelectedIndex].Value.ToString() == "Catalog")
				{
					LoadApplicationTree();

					lblApplications.Visible = btnOK.Enabled = false;
					tvApplicationTreeView.Visible = true;
				}
				else
				{
					lblApplications.DataSource = CasperPackages;

					lblApplications.Visible = true;
					btnOK.Enabled = CasperPackages!=null && CasperPackages.Count>0;

					tvApplicationTreeView.Visible = false;
				}
			}
			catch(Exception ex)
			{
				Logger.Logging.logger.Error(ex.Message);
				MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void LoadApplicationTree()
		{
			// The wait cursor covers the database query run by InitGroupTree.
			Cursor.Current = Cursors.WaitCursor;

			imageListApplications.Images.Add(Resources.Application48);
			imageListApplications.Images.Add(Resources.group);

			imageListApplications.ColorDepth = ColorDepth.Depth32Bit;
			this.tvApplicationTreeView.ImageList = imageListApplications;

			InitGroupTree();

			Cursor.Current = Cursors.Default;
		}

		private void InitGroupTree()
		{
			tvApplicationTreeView.Nodes.Clear();

			// Get list of supportedpackages for the plugin
			int supportedPackageType = Session.FindObject<ASCMSupportedPackageTypes>(new BinaryOperator(nameof(ASCMSupportedPackageTypes.PluginID), CurrentPlugin.PluginID)).Oid;

			// The stored procedure is filtered by the plugin's file extensions, the Oid of the
			// plugin's supported package type, and the current package's RowID.
			_groups = Session.GetObjectsFromSproc<UIAppPackageGroup>("ASGetFilteredApplicationPackageTree", 
				new OperandValue(CurrentPlugin.FileExtensions), 				
				supportedPackageType, 
				new OperandValue(DeploymentType.Package.RowID)
			).ToList();

			// With no rows, the tree stays empty and no root group is added.
			if (_groups.Count == 0)
				return;

			_groups.Add(new UIAppPackageGroup("Applications", 1, -1, 0, 0, String.Empty));

			// Top-level groups are those with MemberGroupId 1 and ParentId 0; the helper then
			// nests the remaining groups beneath them as child nodes.
			List<UIAppPackageGroup> parentgrp = _groups.FindAll(delegate (UIAppPackageGroup group)
			{
				return group.MemberGroupId == 1 && group.ParentId == 0;
			});

			WizardHelper.AddKidsToNodeWithIcon( _groups, tvApplicationTreeView, tvApplicationTreeView.Nodes, parentgrp, imageListApplications);

			// Expands only the first root so its children show on open.
			if (tvApplicationTreeView.Nodes.Count > 0)
				tvApplicationTreeView.Nodes[0].Expand();
		}

		private const string CASPER_DEPENDENTTABLE = "Dependency_D66C6D178DD549419D129CED61BA4C9E";
		private void btnOK_Click(object sender, EventArgs e)
		{
			// A visible list means list mode rather than catalog mode.
			if(lblApplications.Visible)
			{
				// List mode clears this package's dependency row without writing a new one.
				Session.ExecuteNonQuery(String.Format("delete from {0} where PackageId={1}", CASPER_DEPENDENTTABLE, DeploymentType.Package.RowID));
				
				this.SubstitutePackage = lblApplications.SelectedItem.ToString();
			}
			else
			{
				// Relies on a tree node being selected, which AfterSelect requires before enabling
				// OK.
				this.SubstitutePackage = tvApplicationTreeView.SelectedNode.Text;

				SaveSubstitutePackageDetails();
			}
		}

		private void SaveSubstitutePackageDetails()
		{
			// The node's Tag holds the UIAppPackageGroup that the tree helper attached.
			UIAppPackageGroup selectedGroup = (UIAppPackageGroup)tvApplicationTreeView.SelectedNode.Tag;

			// Deleting first leaves at most one row per PackageId after the insert.
			DeleteSubstitutePackage(this.Session, DeploymentType.Package.RowID);

			// The row links the package, its application's GroupID, the chosen group's PackageId
			// and the enable flag.
			Session.ExecuteNonQuery(
				String.Format("insert into {0}(PackageId, ApplicationId, DependentPackageId,Active) values({1},{2},{3},{4})",
								CASPER_DEPENDENTTABLE, DeploymentType.Package.RowID, DeploymentType.Application.GroupID, selectedGroup.PackageId, EnableSubstituePackage));
        }

        /// <summary>
        /// Static so callers can clear a package's row without opening the form.
        /// </summary>
        public static void DeleteSubstitutePackage(Session session, int packageId)
        {
            session.ExecuteNonQuery(String.Format("delete from {0} where PackageId={1}", CASPER_DEPENDENTTABLE, packageId));
        }
        
        private void radioGroup1_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Unbinds the list before SetApplicationTree rebinds or hides it.
			lblApplications.DataSource = null;
			SetApplicationTree();
		}

		private void comboBoxEdit1_SelectedIndexChanged(object sender, EventArgs e)
		{
			DevExpress.XtraEditors.ComboBoxEdit comboBox = (DevExpress.XtraEditors.ComboBoxEdit)sender;
			
			lblApplications.DataSource = null;
			SetApplicationTree();
        }

		private void tvApplicationTreeView_AfterSelect(object sender, TreeViewEventArgs e)
		{
			UIAppPackageGroup selectedGroup = (UIAppPackageGroup)tvApplicationTreeView.SelectedNode.Tag;
			// Nodes whose PackageId is -1 cannot be confirmed.
			btnOK.Enabled = selectedGroup.PackageId != -1;
		}

		private void btnHelp_Click(object sender, EventArgs e)
		{
			GeneralUtilities.ShowASHelp(this, "AMDB_SelSubstitute.htm");
		}
	}
}
