/*
 * Builds the requirement wizard's pages and turns them into a requirement when the user finishes.
 * A custom condition is looked up by its trimmed name among the stored requirement templates, and
 * that template's ConditionType and SettingType decide which CustomRequirementDataControl goes
 * into the custom page's right-hand panel. The same lookup later decides which processing method
 * runs on Finish. The crdc field holds whichever data control was placed last, and validation
 * reads it, so a condition must be chosen before validation runs. Other handlers keep shared state
 * for the device, organizational unit, site code and credential pages: the checked operating
 * systems list, the OU list view and the siteCodes table.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using AdminStudio.SCCM.Model;
using AdminStudio.DataLayer;
using AdminStudio.UserInterface.Forms;
using DevExpress.XtraEditors;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using AdminStudio.Utilities;
using AdminStudio.Utilities.Provider;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using System.Management;
using System.IO;
using AdminStudio.SCCM.Control.Properties;

namespace AdminStudio.SCCM.Control
{
	public partial class RequirementWizardForm : XtraForm
	{
		/// <summary>
		/// Each branch creates a new data control, clears the panel and adds the new one, so
		/// exactly one data control is shown at a time. Only the first matching template is used.
		/// If no template matches, the panel and crdc are left as they were.
		/// </summary>
		private void cbCustomCondition_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The combo text is trimmed and matched against the template Name, so a name typed
			// with surrounding spaces still resolves.
			XPCollection<ASCMCustomRequirementTemplateMetaData> requirementTemplates = _cdl.FindObjects<ASCMCustomRequirementTemplateMetaData>(new BinaryOperator("Name", cbCustomCondition.Text.Trim()), false);

			if (requirementTemplates.Count > 0 && requirementTemplates[0].ConditionType == ConditionType.Conditional)
			{
				switch (requirementTemplates[0].SettingType)
				{
					// File system templates load their property list from the template through
					// FillProperties, and the value editor starts disabled. Assembly templates
					// below do the same but start with the value editor enabled.
					case SettingType.FileSystem:
						crdc = new CustomRequirementDataControl(_cdl);
						this.scCustomRequirement.Panel2.Controls.Clear();
						crdc.settingType = requirementTemplates[0].SettingType;
						this.scCustomRequirement.Panel2.Controls.Add(crdc);
						crdc.FillProperties(SettingType.FileSystem, requirementTemplates[0]);
						crdc.EnableValueControl(false);
						break;
					case SettingType.AssemblyPropertiesDotNetFramework:
						crdc = new CustomRequirementDataControl(_cdl);
						this.scCustomRequirement.Panel2.Controls.Clear();
						crdc.settingType = requirementTemplates[0].SettingType;
						this.scCustomRequirement.Panel2.Controls.Add(crdc);
						crdc.FillProperties(SettingType.AssemblyPropertiesDotNetFramework, requirementTemplates[0]);
						crdc.EnableValueControl(true);
						break;
					// These branches hide the property picker and fill the operators from the
					// condition name instead of calling FillProperties.
					case SettingType.WindowsInstaller:
						crdc = new CustomRequirementDataControl(_cdl);
						crdc.lblProperty.Visible = crdc.cbCustomProperty.Visible = false;
						this.scCustomRequirement.Panel2.Controls.Clear();
						crdc.settingType = requirementTemplates[0].SettingType;
						this.scCustomRequirement.Panel2.Controls.Add(crdc);
						SetOperatorsForSelectedCondition(cbCustomCondition.Text);
						break;
					case SettingType.IIS:
					case SettingType.ODBC:
					case SettingType.Folder:
					case SettingType.ActiveSetup:
					case SettingType.FilePath:
					case SettingType.Script:
					case SettingType.WQL:
					case SettingType.RegistryValue:
					case SettingType.XPathQuery:
					case SettingType.ActiveDirectoryQuery:
						crdc = new CustomRequirementDataControl(_cdl);
						crdc.lblProperty.Visible = crdc.cbCustomProperty.Visible = false;
						this.scCustomRequirement.Panel2.Controls.Clear();
						crdc.settingType = requirementTemplates[0].SettingType;
						this.scCustomRequirement.Panel2.Controls.Add(crdc);
						SetOperatorsForSelectedCondition(cbCustomCondition.Text);
						break;
					// A new registry key group is created inside a data-layer session and kept in
					// registryGroup. The permission control is nested in the data control's own
					// split container before the data control is added to this form's panel. The
					// first property is preselected through ItemIndex = 0.
					case SettingType.Registry:
						registryGroup = _cdl.Execute(session =>
						{
							return new ASCMRegistryKeyGroup(session);
						});

						this.registryControl = new RegistryPermissionControl(_cdl);
						crdc = new CustomRequirementDataControl(_cdl);
						this.crdc.scCustomRequirement.Panel2.Controls.Clear();
						this.crdc.scCustomRequirement.Panel2.Controls.Add(registryControl);
						this.scCustomRequirement.Panel2.Controls.Clear();
						crdc.settingType = requirementTemplates[0].SettingType;
						this.scCustomRequirement.Panel2.Controls.Add(crdc);
						crdc.FillProperties(SettingType.Registry, requirementTemplates[0]);
						crdc.cbCustomProperty.ItemIndex = 0;
						crdc.EnableValueControl(false);
						break;
					case SettingType.SQL:
						crdc = new CustomRequirementDataControl(_cdl);
						crdc.lblProperty.Visible = crdc.cbCustomProperty.Visible = false;
						this.scCustomRequirement.Panel2.Controls.Clear();
						crdc.settingType = requirementTemplates[0].SettingType;
						this.scCustomRequirement.Panel2.Controls.Add(crdc);
						SetOperatorsForSelectedCondition(cbCustomCondition.Text);
						break;
				}
			}
			else if (requirementTemplates.Count > 0 && requirementTemplates[0].ConditionType == ConditionType.Expression)
			{
				// Expression templates hide both the property and the rule type pickers and never
				// set settingType, leaving only the operator and value inputs.
				crdc = new CustomRequirementDataControl(_cdl);
				crdc.lblProperty.Visible = crdc.cbCustomProperty.Visible = false;
				crdc.lblRuleType.Visible = crdc.cbCustomRuleType.Visible = false;
				this.scCustomRequirement.Panel2.Controls.Clear();
				this.scCustomRequirement.Panel2.Controls.Add(crdc);
				SetOperatorsForSelectedCondition(cbCustomCondition.Text);
				crdc.EnableValueControl(true);
			}
		}

		/// <summary>
		/// Only leaf nodes change the list. Parent nodes are ignored here, even when checking them
		/// changes their children. The check state is read from StateImageIndex, which is compared
		/// with the CheckState values (Unchecked 0, Checked 1). The list is created on first use.
		/// </summary>
		private void treeViewOperatingSystem_AfterCheck(object sender, TreeViewEventArgs e)
		{
			if (selectedOSRequirementValues == null)
				selectedOSRequirementValues = new List<ASCMOperatingSystem>();

			TSTreeNode selectedNode = (TSTreeNode)e.Node;
			ASCMOperatingSystem os = selectedNode.Tag as ASCMOperatingSystem;

			if (selectedNode != null)
			{
				if (selectedNode.Nodes.Count == 0)
				{
					if (selectedNode.StateImageIndex == (int)CheckState.Unchecked)
					{
						// The Any guard only skips Remove on an empty list. List.Remove drops the
						// first element equal to os.
						if (selectedOSRequirementValues.Any())
						{
							selectedOSRequirementValues.Remove(os);
						}
					}
					else if (selectedNode.StateImageIndex == (int)CheckState.Checked)
					{
						selectedOSRequirementValues.Add(os);
					}
				}
			}
		}

		/// <summary>
		/// Each OU row stores the name in column 0 and the include flag in column 1 as
		/// bool.ToString text ("True" or "False"). The edit handler reads that flag back with
		/// Boolean.Parse.
		/// </summary>
		private void btnOUAdd_Click(object sender, EventArgs e)
		{
			OrganizationalUnitForm ou = new OrganizationalUnitForm();
			if (ou.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				ListViewItem lvItem = this.lvOU.Items.Add(ou.txtOUName.Text);
				lvItem.SubItems.Add(ou.chkIncludeOU.Checked.ToString());
			}
		}

		private void btnOUEdit_Click(object sender, EventArgs e)
		{
			if (this.lvOU.SelectedIndices.Count > 0)
			{
				OrganizationalUnitForm ou = new OrganizationalUnitForm();

				ou.txtOUName.Text = this.lvOU.SelectedItems[0].SubItems[0].Text;
				// Boolean.Parse accepts the "True"/"False" text written by the add and edit
				// handlers.
				ou.chkIncludeOU.Checked = Boolean.Parse(this.lvOU.SelectedItems[0].SubItems[1].Text);
				if (ou.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					this.lvOU.SelectedItems[0].SubItems[0].Text = ou.txtOUName.Text;
					this.lvOU.SelectedItems[0].SubItems[1].Text = ou.chkIncludeOU.Checked.ToString();
				}
			}
			else
			{
				MessageBox.Show("No record selected", "Organizational Unit",
					MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Only the first selected item is removed, even when several are selected.
		/// </summary>
		private void btnOURemove_Click(object sender, EventArgs e)
		{
			if (this.lvOU.SelectedIndices.Count > 0)
			{
				this.lvOU.Items[this.lvOU.SelectedIndices[0]].Remove();
			}
			else
			{
				MessageBox.Show("No record selected", "Organizational Unit",
					MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Checking the NT credentials box disables the user name and password inputs together with
		/// their labels. Unchecking it enables them again.
		/// </summary>
		private void chkSccmUseNTCredentials_CheckedChanged(object sender, EventArgs e)
		{
			this.labelSccmUserName.Enabled = !this.chkSccmUseNTCredentials.Checked;
			this.labelSccmPassword.Enabled = !this.chkSccmUseNTCredentials.Checked;
			this.tbSccmUsername.Enabled = !this.chkSccmUseNTCredentials.Checked;
			this.tbSccmPassword.Enabled = !this.chkSccmUseNTCredentials.Checked;
		}

		/// <summary>
		/// A new site code row starts with an empty SiteCode, ready for the user to fill in through
		/// the grid. If siteCodes is null, nothing happens.
		/// </summary>
		private void btnAddSiteCode_Click(object sender, EventArgs e)
		{
			if (this.siteCodes != null)
			{
				DataRow drNew = this.siteCodes.NewRow();
				drNew["SiteCode"] = string.Empty;
				this.siteCodes.Rows.Add(drNew);
			}
		}

		private void btnDelSiteCode_Click(object sender, EventArgs e)
		{
			this.gvSiteCode.DeleteRow(this.gvSiteCode.FocusedRowHandle);
		}

		#region "Device/LDM Requirement Parrelle"

		/// <summary>
		/// The controls are reset first, so each case only turns on the controls it needs. Each
		/// change also sets the rule type back to "Value" and unlocks the operator; some cases lock
		/// it again. If no row is selected, defn is null, no case matches, and only the reset and
		/// the mask update run. Example: choosing OS for an iOS or Appx mobile requirement sets the
		/// One of/None of operators, then fixes "One of" as read-only.
		/// </summary>
		private void cbDeviceCondition_EditValueChanged(object sender, EventArgs e)
		{
			ResetAllControls();

			this.defn = (ASCMRequirementDefinition)cbDeviceCondition.GetSelectedDataRow();

			cbDeviceRuleType.Text = "Value";
			cmbDeviceOperator.Properties.ReadOnly = false;

			switch (defn?.LogicalName)
			{
				// Size conditions are entered in MB and processor speed in MHz. Only the label
				// shows the unit.
				case LogicalName.RAM:
					SetDeviceOperators(GetDeviceOperatorSetDefault());
					this.lblValue.Text = "Value (MB)";
					break;

				case LogicalName.FreeDiskSpace:
					this.lblValue.Text = "Value (MB)";
					SetDeviceOperators(GetDeviceOperatorSetDefault());
					EnableFreeDiskSpaceControls();
					break;

				case LogicalName.ProcessorSpeed:
					SetDeviceOperators(GetDeviceOperatorSetDefault());
					this.lblValue.Text = "Value (MHz)";
					break;

				case LogicalName.OS:
					SetDeviceOperators(GetDeviceOperatorOneOfNoneOf());
					EnableOperatingSystemControls();
					
					if(IsIosDeviceRequirement || IsAppxMobileApp)
					{
						this.cmbDeviceOperator.Text = "One of";
						this.cmbDeviceOperator.Properties.ReadOnly = true;
					}
					break;

				// AD sites and ConfigMgr site codes share one grid, and only the caption and label
				// differ. siteCodes is cleared so entries typed for one kind are not carried over
				// to the other.
				case LogicalName.ADSite:
					EnableSiteCodeControls();
					this.gcSite.Caption = "Site Name";
					this.lblSiteCode.Text = "Active Directory Sites";
					siteCodes.Clear();
					break;

				case LogicalName.SiteCode:
					EnableSiteCodeControls();
					this.gcSite.Caption = "Site Code";
					this.lblSiteCode.Text = "ConfigMgr Sites";
					siteCodes.Clear();
					break;

				case LogicalName.ITSite:
					this.lblValue.Text = "Specify values";
					EnableSiteControls();
					break;

				case LogicalName.OperatingSystemLanguage:
					this.lblValue.Text = string.Empty;
					EnableOsLanguageControls();
					LoadOperatingSystemLanguages();

					if (IsIosDeviceRequirement || IsAppxMobileApp)
					{
						this.cmbDeviceOperator.Text = "One of";
						this.cmbDeviceOperator.Properties.ReadOnly = true;
					}
					break;

				// MDMPolicy does not call SetDeviceOperators. On iOS the operator is fixed to
				// "Greater than or equal to".
				case LogicalName.MDMPolicy:
					this.lblValue.Text = "Value";

					if (IsIosDeviceRequirement)
					{
						this.cmbDeviceOperator.Text = "Greater than or equal to";
						this.cmbDeviceOperator.Properties.ReadOnly = true;
					}
					break;

				case LogicalName.Relationship:
					SetDeviceOperators(GetDeviceOperatorSetAll());
					break;

				case LogicalName.Ownership:
					SetDeviceOperators(GetDeviceOperatorEqualNotEqual());
					EnableOwnershipControls();
					break;

				// Encrypted and Virtualized allow only an equality check. The first operator is
				// preselected, and the text box is swapped for a boolean picker.
				case LogicalName.Encrypted:
				case LogicalName.Virtualized:
					SetDeviceOperators(GetDeviceOperatorEquals());
					this.cmbDeviceOperator.SelectedIndex = 0;
					this.lblValue.Text = "Value";
					this.txtValue.Visible = false;
					this.cbBoolean.Visible = true;
					break;
			}

			// The mask is applied after every case, so the value text box accepts input that fits
			// the condition just chosen.
			SetTextValueMask();
		}

		/// <summary>
		/// Ownership uses its own value combo, so the generic value label and text box are hidden
		/// while the operator stays visible.
		/// </summary>
		private void EnableOwnershipControls()
		{
			this.cbOwnershipValue.Visible = true;
			this.lblOwnship.Visible = true;
			this.lblValue.Visible = false;
			this.txtValue.Visible = false;
			this.cmbDeviceOperator.Visible = true;
		}

		#endregion
		/// <summary>
		/// The current data control is taken out of the panel before the template editor opens. If
		/// the user confirms, the condition list is refilled and the last entry is selected.
		/// Otherwise the selection is cleared with index -1.
		/// </summary>
		private void btnCreate_Click(object sender, EventArgs e)
		{
			if (this.scCustomRequirement.Panel2.Controls.Count > 0)
				this.scCustomRequirement.Panel2.Controls.RemoveAt(0);

			CustomRequirementTemplate custReqTemplate = new CustomRequirementTemplate(_cdl);
			if (custReqTemplate.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				this.cbCustomCondition.Properties.Items.Clear();
				FillConditionTypeComboBox();
				this.cbCustomCondition.SelectedIndex = this.cbCustomCondition.Properties.Items.Count - 1;
			}
			else
				this.cbCustomCondition.SelectedIndex = -1;
		}

		#region "Finish/Help/Cancel Button Code"

		/// <summary>
		/// Help requested through the wizard button and help requested through F1 both go through
		/// HelpHandler. The wizard button passes the clicked page, while F1 passes the currently
		/// selected page.
		/// </summary>
		private void wcRequirement_HelpClick(object sender, DevExpress.XtraWizard.WizardButtonClickEventArgs e)
		{
			HelpHandler(e.Page);
		}

		/// <summary>
		/// Pages are matched by reference to a help topic fragment. A page not listed here passes
		/// an empty fragment to ShowASHelp.
		/// </summary>
		private void HelpHandler(DevExpress.XtraWizard.BaseWizardPage page)
		{
			string strUrlFragment = string.Empty;

			if (page == this.wpWelcome)
				strUrlFragment = "AMReqWizard_Welcome.htm";
			else if (page == this.wpCustom)
				strUrlFragment = "AMReqWizard_CreateCustom.htm";
			else if (page == this.wpDevice)
				strUrlFragment = "AMReqWizard_CreateDevice.htm";
			else if (page == this.wpSubDevice)
				strUrlFragment = "AMReqWizard_SelDevice.htm";
			else if (page == this.wpSCCMCredential)
				strUrlFragment = "AMReqWizard_SCCMCred.htm";
			else if (page == this.wpSCCMDevice)
				strUrlFragment = "MReqWizard_SCCMDR.htm";
			else if (page == this.wpUser)
				strUrlFragment = "AMReqWizard_CreateUserReq.htm";
			else if (page == this.wpFinish)
				strUrlFragment = "AMReqWizard_Summary.htm";

			GeneralUtilities.ShowASHelp(this, strUrlFragment);
		}

		/// <summary>
		/// rgRequirementTypes text selects the kind of requirement: "0" for custom, "1" for device
		/// and "2" for user. The radio group holds one value, so at most one of the three blocks
		/// runs. For device requirements, rgSubDevice "0" picks the general device path and any
		/// other value picks the configuration-manager device path.
		/// </summary>
		private void wcRequirement_FinishClick(object sender, CancelEventArgs e)
		{
			if (rgRequirementTypes.Text == "0")
			{
				XPCollection<ASCMCustomRequirementTemplateMetaData> requirementTemplates = _cdl.FindObjects<ASCMCustomRequirementTemplateMetaData>(new BinaryOperator("Name", cbCustomCondition.Text.Trim()), false);

				// The template is looked up again the same way as in the selection handler. File
				// system and registry templates have their own processing, and the rest of the
				// conditional setting types share ProcessCustomRequirement. This includes
				// AssemblyPropertiesDotNetFramework, even though its page setup differs.
				if (requirementTemplates.Count > 0 && requirementTemplates[0].ConditionType == ConditionType.Conditional)
				{
					switch (requirementTemplates[0].SettingType)
					{
						case SettingType.FileSystem:
							ProcessCustomFileSystemRequirement(requirementTemplates[0]);
							break;
						case SettingType.AssemblyPropertiesDotNetFramework:
						case SettingType.WindowsInstaller:
						case SettingType.IIS:
						case SettingType.ODBC:
						case SettingType.Folder:
						case SettingType.ActiveSetup:
						case SettingType.FilePath:
						case SettingType.SQL:
						case SettingType.Script:
						case SettingType.WQL:
						case SettingType.RegistryValue:
						case SettingType.XPathQuery:
						case SettingType.ActiveDirectoryQuery:
							ProcessCustomRequirement(requirementTemplates[0]);
							break;
						case SettingType.Registry:
							ProcessCustomRegistrykeyRequirement(requirementTemplates[0]);
							break;
					}
				}
				else if (requirementTemplates.Count > 0 && requirementTemplates[0].ConditionType == ConditionType.Expression)
				{
					ProcessRequirementExpression(requirementTemplates[0]);
				}
			}
			if (rgRequirementTypes.Text == "1")
			{
				if (rgSubDevice.Text == "0")
				{
					ProcessDeviceRequirement();
				}
				else
				{
					ProcessSCCMDeviceRequirements();
				}
			}
			if (rgRequirementTypes.Text == "2")
			{
				ProcessUserRequirement();
			}

			// Cancelling the event stops the wizard's own finish handling. The form then closes
			// itself with OK, so the caller sees a confirmed result.
			e.Cancel = true;
			this.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.Close();
		}

		private void wcRequirement_HelpRequested(object sender, HelpEventArgs hlpevent)
		{
			HelpHandler(wcRequirement.SelectedPage);
		}

		#endregion

		#region "Custom Requirement Validation"

		/// <summary>
		/// The checks run in a fixed order, and the first specific check that applies decides the
		/// result. Registry, file attributes, file permissions and assembly templates each return
		/// their own validator's answer and skip the value checks. File attributes are checked only
		/// when the rule type is "value", compared case-insensitively. For the other templates,
		/// values are checked only when the rule type is exactly "Value".
		/// </summary>
		private bool ValidateCustReqFields()
		{
			//Validating Required Fields 

			string type = string.Empty;

			if (cbCustomCondition.SelectedIndex < 0)
			{
				MessageBox.Show(Resources.ResourceManager.GetString("Msg_Err_CustReq_Sel_Condition"),
					Resources.ResourceManager.GetString("Msg_Cap_ReqWzd"), MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}

			XPCollection<ASCMCustomRequirementTemplateMetaData> requirementTemplates = _cdl.FindObjects<ASCMCustomRequirementTemplateMetaData>(new BinaryOperator("Name", cbCustomCondition.Text.Trim()), false);

			if (requirementTemplates.Count > 0)
			{
				// The expected data type comes from the template's DataType. For file system
				// templates it is replaced below by the type of the chosen property.
				type = requirementTemplates[0].DataType.ToString();
			}

			if (requirementTemplates[0].SettingType == SettingType.Registry)
			{
				if (!ValidateRegistryKeyData())
					return false;

				return true;
			}

			if (requirementTemplates[0].SettingType == SettingType.FileSystem
				 && crdc.cbCustomProperty.Text == "Attributes"
				 && crdc.cbCustomRuleType.Text.ToLower() == "value")
			{
				if (!ValidateFileAttributeData(crdc.FileAttributesControl))
				{
					MessageBox.Show(Resources.ResourceManager.GetString("Msg_Err_CustReq_Sel_Attribute"), Resources.ResourceManager.GetString("Msg_Cap_FileAttributeReqWzd"), MessageBoxButtons.OK, MessageBoxIcon.Error);
					return false;
				}
				return true;
			}

			if (requirementTemplates[0].SettingType == SettingType.FileSystem && crdc.cbCustomProperty.Text == "Permissions")
			{
				if (!ValidateFilePermissionData())
					return false;

				return true;
			}

			if (requirementTemplates[0].SettingType == SettingType.AssemblyPropertiesDotNetFramework)
			{
				if (!ValidateAssemblyData())
					return false;

				return true;
			}

			// For custom requirement validation
			if (this.crdc.cbCustomRuleType.Text == "Value")
			{
				if (requirementTemplates.Count > 0)
				{
					if (requirementTemplates[0].SettingType == SettingType.FileSystem && !string.IsNullOrEmpty(this.crdc.cbCustomProperty.Text))
					{
						type = GetDataType(this.crdc.cbCustomProperty.Text);
					}
				}

				// An operator must be chosen before any value is checked, whatever the data type.
				if (string.IsNullOrEmpty(this.crdc.cbCustomOperator.Text))
				{
					MessageBox.Show(Resources.ResourceManager.GetString("Msg_Err_CustReq_Sel_Oprtr"),
							Resources.ResourceManager.GetString("Msg_Cap_ReqWzd"), MessageBoxButtons.OK, MessageBoxIcon.Error);
					return false;
				}

				switch (type)
				{
					case "Integer":
					case "IntegerArray":
						if (!ValidateValue(this.crdc.tbCustomValue.Text, "Integer"))
						{
							MessageBox.Show(Resources.ResourceManager.GetString("Msg_Err_CustReq_IntVal"),
								Resources.ResourceManager.GetString("Msg_Cap_ReqWzd"), MessageBoxButtons.OK, MessageBoxIcon.Error);

							return false;
						}
						// Between needs a maximum, and the minimum must be strictly less than it.
						// Example: 5 and 10 pass, while 10 and 10 fail because x >= y.
						if (this.crdc.cbCustomOperator.Text == "Between")
						{
							int iValue;
							if (!int.TryParse(this.crdc.tbCustomMaxValue.Text, out iValue))
							{
								MessageBox.Show(Resources.ResourceManager.GetString("Msg_Err_CustReq_IntMaxVal"),
									Resources.ResourceManager.GetString("Msg_Cap_ReqWzd"), MessageBoxButtons.OK, MessageBoxIcon.Error);

								return false;
							}
							// Both values already passed a parse check, so the conversions here
							// are only for the comparison.
							int x = Convert.ToInt32(this.crdc.tbCustomValue.Text.Trim());
							int y = Convert.ToInt32(this.crdc.tbCustomMaxValue.Text.Trim());
							if (x >= y)
							{
								MessageBox.Show(Resources.ResourceManager.GetString("Msg_Err_DetWzd_ValCmpre"), 
									Resources.ResourceManager.GetString("Msg_Cap_ReqWzd"), MessageBoxButtons.OK, MessageBoxIcon.Error);

								return false;
							}
						}
						break;

					case "FloatingPoint":
						if (!ValidateValue(this.crdc.tbCustomValue.Text, "FloatingPoint"))
						{
							MessageBox.Show(Resources.ResourceManager.GetString("Msg_Err_CustReq_FltVal"),
								Resources.ResourceManager.GetString("Msg_Cap_ReqWzd"), MessageBoxButtons.OK, MessageBoxIcon.Error);

							return false;
						}
						if (this.crdc.cbCustomOperator.Text == "Between")
						{
							float fValue;
							// The maximum is parse-checked as a float, but both bounds are
							// compared as decimals.
							if (!float.TryParse(this.crdc.tbCustomMaxValue.Text, out fValue))
							{
								MessageBox.Show(Resources.ResourceManager.GetString("Msg_Err_CustReq_FltMaxVal"),
									Resources.ResourceManager.GetString("Msg_Cap_ReqWzd"), MessageBoxButtons.OK, MessageBoxIcon.Error);

								return false;
							}
							decimal x = Convert.ToDecimal(this.crdc.tbCustomValue.Text.Trim());
							decimal y = Convert.ToDecimal(this.crdc.tbCustomMaxValue.Text.Trim());
							if (x >= y)
							{
								MessageBox.Show(Resources.ResourceManager.GetString("Msg_Err_DetWzd_ValCmpre"), Resources.ResourceManager.GetString("Msg_Cap_ReqWzd"), 
									MessageBoxButtons.OK, MessageBoxIcon.Error);

								return false;
							}
						}
						break;

					case "DateAndTime":
						if (!ValidateValue(this.crdc.tbCustomValue.Text, "DateAndTime"))
						{
							MessageBox.Show(Resources.ResourceManager.GetString("Msg_Err_CustReq_DTVal"),
								Resources.ResourceManager.GetString("Msg_Cap_ReqWzd"), MessageBoxButtons.OK, MessageBoxIcon.Error);

							return false;
						}
						if (this.crdc.cbCustomOperator.Text == "Between")
						{
							DateTime outDate;
							// Dates follow the same rule as numbers: a maximum that parses, and a
							// minimum strictly earlier than it.
							if (!DateTime.TryParse(this.crdc.tbCustomMaxValue.Text, out outDate))
							{
								MessageBox.Show(Resources.ResourceManager.GetString("Msg_Err_CustReq_DTMaxVal"),
									Resources.ResourceManager.GetString("Msg_Cap_ReqWzd"), MessageBoxButtons.OK, MessageBoxIcon.Error);

								return false;
							}

							DateTime x = Convert.ToDateTime(this.crdc.tbCustomValue.Text.Trim());
							DateTime y = Convert.ToDateTime(this.crdc.tbCustomMaxValue.Text.Trim());
							if (x >= y)
							{
								MessageBox.Show(Resources.ResourceManager.GetString("Msg_Err_DetWzd_ValCmpre"), Resources.ResourceManager.GetString("Msg_Cap_ReqWzd"), 
									MessageBoxButtons.OK, MessageBoxIcon.Error);

								return false;
							}
						}
						break;

					case "Version":
						// Version values have their own validator, which shows its own message.
						if (!ValidateCustomRequirementVersionData())
							return false;

						break;

					case "Boolean":
						bool fBool;
						// bool.TryParse accepts "true" or "false" in any letter case, so values
						// such as "1" or "yes" are rejected.
						if (bool.TryParse(this.crdc.tbCustomValue.Text, out fBool) == false)
						{
							MessageBox.Show(Resources.ResourceManager.GetString("Msg_Err_DetWzd_Boolean"),
								Resources.ResourceManager.GetString("Msg_Cap_ReqWzd"), MessageBoxButtons.OK, MessageBoxIcon.Error);

							return false;
						}
						break;

					// Any other data type passes once an operator is chosen, with no check on the
					// value text.
					default:
						break;
				}
			}

			return true;
		}

		/// <summary>
		/// Returns false only when all six attributes have their third option selected, so at least
		/// one attribute must be set to another option. Example: five attributes on the third
		/// option and Hidden on another option pass.
		/// </summary>
		private bool ValidateFileAttributeData(FileAttributesControl fac)
		{
			if (fac.rbArchiveVerify3.Checked == true && fac.rbCompressedVerify3.Checked == true
				&& fac.rbEncryptedVerify3.Checked == true && fac.rbHiddenVerify3.Checked == true
				&& fac.rbReadOnlyVerify3.Checked == true && fac.rbSystemVerify3.Checked == true)
				return false;

			return true;
		}

		#endregion
	}
}
