/*
 * Shows what refers to one custom requirement template: the deployment types whose requirements
 * use it, and the template metadata of conditions built from requirements that have no deployment
 * type. After construction, LoadReferences must be called with the template id. It queries the
 * referring requirements and splits them into two lists, one for each grid. For a condition
 * requirement, the code climbs from the requirement's group to its topmost parent group, takes
 * that group's first expression, and looks up metadata whose CustomRequirementTemplate equals the
 * expression's Oid. All top-level queries go through _cdl, and nested queries reuse the session of
 * an earlier result.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using DevExpress.Xpo;
using DevExpress.Data.Filtering;

using AdminStudio.DataLayer;
using AdminStudio.SCCM.Model;
using AdminStudio.Utilities;
using AdminStudio.Utilities.Provider;

namespace AdminStudio.SCCM.Control
{
	public partial class GlobalConditionReference : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Data layer supplied by the caller and used for every top-level query in this dialog.
		/// </summary>
		ClientDataLayer _cdl;

		public GlobalConditionReference( ClientDataLayer cdl )
		{
			InitializeComponent();
			_cdl = cdl;

			// Pressing F1 opens the same help topic as the help handler below.
			this.HelpRequested += new HelpEventHandler( btnHelp_Click );
		}

		public void LoadReferences( int templateId )
		{
			// Find all referring requirements
			XPCollection<ASCMRequirement> referringRequirements = _cdl.FindObjects<ASCMRequirement>(new BinaryOperator("CustomRequirementTemplate", templateId), false);

			// Add Application references and condition references into sperate lists
			List<ASCMDeploymentType> referringApplications = new List<ASCMDeploymentType>();
			List<ASCMRequirement> referringConditionRequirements = new List<ASCMRequirement>();

			// Each requirement lands in exactly one list. A deployment type is added once per
			// referring requirement, with no duplicate removal, so it can appear in the grid more
			// than once.
			foreach (ASCMRequirement requirement in referringRequirements)
			{
				if (requirement.DeploymentType != null)
				{
					referringApplications.Add(requirement.DeploymentType);
				}
				else
				{
					referringConditionRequirements.Add(requirement);
				}
			}
			
			// Set the data sources for referring application and referring condition requirment lists
			SetApplicationReferencesDataSource(referringApplications);
			SetConditionReferencesDataSource(referringConditionRequirements);
		}

		private void SetConditionReferencesDataSource(List<ASCMRequirement> referringRequirements)
		{
			// If any lookup throws, the condition grid is cleared rather than left partly filled.
			try
			{
				List<ASCMCustomRequirementTemplateMetaData> resultRequirements = new List<ASCMCustomRequirementTemplateMetaData>();

				foreach (ASCMRequirement requirement in referringRequirements)
				{
					ASCMCustomRequirementTemplateMetaData requirementMetaData = GetRequirementTemplateMetaData(requirement);

					// Requirements whose group chain leads to no metadata are dropped silently.
					if (requirementMetaData != null)
					{
						resultRequirements.Add(requirementMetaData);
					}
				}

				gcConditionReferences.DataSource = resultRequirements;
			}
			catch
			{
				gcConditionReferences.DataSource = null;
			}
		}

		private void SetApplicationReferencesDataSource(List<ASCMDeploymentType> referringRequirements)
		{
			gcReferences.DataSource = referringRequirements;
		}

		private ASCMCustomRequirementTemplateMetaData GetRequirementTemplateMetaData(ASCMRequirement requirement)
		{
			int groupId = GetGroupId(requirement);
			// -1 is GetGroupId's marker for a requirement that has no group row.
			if (groupId != -1)
			{
				return GetRequirementTemplateMetaData(groupId);
			}
			return null;
		}

		private ASCMCustomRequirementTemplateMetaData GetRequirementTemplateMetaData(int groupId)
		{
			XPCollection<ASCMRequirementExpression> expressions = _cdl.FindObjects<ASCMRequirementExpression>(new BinaryOperator("Group", groupId), false);

			// Only the first expression found in the group is used.
			if (expressions.Count > 0)
			{
				return GetRequirementTemplateMetaData(expressions[0]);
			}
			return null;
		}

		private ASCMCustomRequirementTemplateMetaData GetRequirementTemplateMetaData(ASCMRequirementExpression expression)
		{
			// The query runs in the expression's own session, and the collection is disposed once
			// the first item is read.
			using (XPCollection<ASCMCustomRequirementTemplateMetaData> requirementMetaDataCollection = new XPCollection<ASCMCustomRequirementTemplateMetaData>(expression.Session, new BinaryOperator("CustomRequirementTemplate", expression.Oid)))
			{
				return requirementMetaDataCollection.Count > 0 ? requirementMetaDataCollection[0] : null;
			}
		}

		private int GetGroupId(ASCMRequirement requirement)
		{
			// Only the first group row of the requirement is followed.
			XPCollection<ASCMRequirementGroup> requirementGroups = _cdl.FindObjects<ASCMRequirementGroup>(new BinaryOperator("Requirement", requirement.Oid), false);

			if (requirementGroups.Count > 0)
			{
				return GetGroupId(requirementGroups[0].Group, requirementGroups.Session);
			}

			return -1;
		}
		
		private int GetGroupId(int groupId, Session session)
		{
			using (XPCollection<ASCMRequirementGroup> requirementGroups = new XPCollection<ASCMRequirementGroup>(session, new BinaryOperator("RequirementGroup", groupId)))
			{
				// A row whose RequirementGroup equals groupId means that group sits inside
				// row.Group, so the method recurses upward until no parent row exists. Example: a
				// requirement is in group 7, one row has RequirementGroup 7 and Group 3, and no
				// row has RequirementGroup 3, so the result is 3.
				return (requirementGroups.Count > 0) ? GetGroupId(requirementGroups[0].Group, session) : groupId;
			}
		}

		#region Draw Methods

		private void gvGCReferences_CustomDrawEmptyForeground( object sender, DevExpress.XtraGrid.Views.Base.CustomDrawEventArgs e )
		{
			// The placeholder text is drawn only when the grid has no rows.
			if ( gvGCReferences.DataRowCount == 0 )
			{
				DrawString("There are no items to show in this view", e);
			}
		}

		private void gvConditionReferences_CustomDrawEmptyForeground(object sender, DevExpress.XtraGrid.Views.Base.CustomDrawEventArgs e)
		{
			if (gvConditionReferences.DataRowCount == 0)
			{
				DrawString("There are no items to show in this view", e);
			}
		}

		private static void DrawString( string message, DevExpress.XtraGrid.Views.Base.CustomDrawEventArgs e )
		{
			System.Drawing.Font font = new System.Drawing.Font("Tahoma", 10, System.Drawing.FontStyle.Regular);
			// The text is offset 150 pixels right and 5 down from the view's bounds, and the width
			// and height are each shrunk by 5.
			System.Drawing.Rectangle r = new System.Drawing.Rectangle(e.Bounds.Left + 150, e.Bounds.Top + 5, e.Bounds.Width - 5, e.Bounds.Height - 5);
			e.Graphics.DrawString(message, font, System.Drawing.Brushes.Black, r);
		}

		#endregion

		void btnHelp_Click( object sender, EventArgs e )
		{
			GeneralUtilities.ShowASHelp(this, "ISCSRefDialogReferences.htm");
		}
	}
}
