/*
 * Creates or edits one stored global condition and its requirement template through a DevExpress
 * dialog backed by a ClientDataLayer. The condition-type combo switches between Setting mode,
 * where the setting-type lookup loads a matching editor control into the lower split panel, and
 * Expression mode, where an expression builder goes there instead. On OK, btnOK_Click hands off to
 * one Process method per setting type (or to the expression path). That method validates the
 * input, rejects duplicate names, saves the metadata with its template, and sets the shared
 * closeWindow flag that decides whether the dialog ends with DialogResult.OK. For editing, the
 * caller sets UpdateCondition and then calls LoadGlobalCondition, which replays the combo
 * selections so the right editor exists before it is filled.
 */
using System;
using System.Windows.Forms;
using System.Text.RegularExpressions;

using DevExpress.Xpo;
using DevExpress.Data.Filtering;

using AdminStudio.Logger;
using AdminStudio.SCCM.Model;
using AdminStudio.Utilities;

namespace AdminStudio.SCCM.Control
{
	/// <summary>
	/// In create mode every Process method makes new persistent objects through _cdl. In update
	/// mode (UpdateCondition true) it re-reads the metadata loaded by LoadGlobalCondition and
	/// overwrites its existing template object.
	/// </summary>
	public class CustomRequirementTemplate : DevExpress.XtraEditors.XtraForm
	{
		#region Class Members


		/// <summary>
		/// Only the editor field matching the current setting type points at a control in the
		/// panel. The others keep whatever earlier selection created them, so each Process method
		/// reads only the field for its own type.
		/// </summary>
		FileRequirementTemplateControl fileSystemRequirement;
		ScripControl scriptControl;
		IISRequirementControl iisControl;
		WQLRequirementControl wqlControl;
		SQLQueryControl sqlControl;
		RegistryTemplateControl registryControl;
		XPathQueryControl xPathControl;
		ExpressionBuilderControl expressionBuilderControl;

		/// <summary>
		/// Read by every Process method and by GlobalNameAlreadyExists. It is also passed into the
		/// ExpressionBuilderControl when that control is built, so it has to be set before
		/// LoadGlobalCondition changes the condition type to Expression.
		/// </summary>
		public bool UpdateCondition { get; set; }
		/// <summary>
		/// Holds the template used by the XPath save path, which fills it from the XPath control
		/// and then saves it.
		/// </summary>
		AdminStudio.SCCM.Model.ASCMXPathReqTemplate xPathTemplate;
		/// <summary>
		/// These arrays are DataType codes passed to FillDataTypeComboBox, which lists only the
		/// data type definitions whose DataType appears in the array. WQL and Active Directory
		/// queries share allDataTypes.
		/// </summary>
		int[] scriptDataTypes = { 0, 1, 2, 3, 4, 5 };
		int[] iisDataTypes = { 0, 1, 2, 3, 4, 5, 6 };
		int[] allDataTypes = { 0, 1, 2, 3, 4, 5, 6, 7 };
		int[] sqlDataTypes = { 0, 1, 2, 3, 4, 5 };
		int[] registryValuelDataTypes = { 0, 1, 2, 3, 4 };
		int[] xPathQueryDataTypes = { 0, 1, 2, 3, 4, 5 };

		AssemblyRequirementControl assemblyRequirementControl;
		ActiveDirectoryQueryRequirementControl activeDirectoryQueryRequirementControl;

		/// <summary>
		/// Data layer used for every query, object creation and session-bound construction in this
		/// form.
		/// </summary>
		AdminStudio.DataLayer.ClientDataLayer _cdl;
		/// <summary>
		/// Shared result flag. Successful Process methods set it to true and DisplayError sets it
		/// to false. btnOK_Click reads it after dispatch to decide whether to set DialogResult.OK.
		/// </summary>
		bool closeWindow;
		/// <summary>
		/// Set only by LoadGlobalCondition. In update mode its Name is the key used to re-fetch the
		/// record, so the record can still be found after the user edits the name box.
		/// </summary>
		ASCMCustomRequirementTemplateMetaData requirementTemplateMetaData;

		#endregion

		#region Constructor

		public CustomRequirementTemplate(AdminStudio.DataLayer.ClientDataLayer cdl)
		{
			_cdl = cdl;
			InitializeComponent();

			this.HelpRequested += new HelpEventHandler(btnHelp_Click);

			// The setting-type lookup needs its data source before SetDefaultValuesForUser sets
			// the condition type, because that change runs cbConditionType_EditValueChanged and
			// rebuilds the panel.
			FillSettingTypeComboBox();
			SetDefaultValuesForUser();
		}

		#endregion

		#region GUI Controlling Methods

		/// <summary>
		/// Swaps the lower panel to a freshly built expression builder and hides the setting and
		/// data type inputs, which do not apply to expressions.
		/// </summary>
		void LoadExpressionControls()
		{
			ShowSettingTypeControls(false);

			ResetControlInPanel2();

			// The builder is constructed inside _cdl.Execute so it can be given the session's
			// connection string together with the current UpdateCondition.
			expressionBuilderControl = _cdl.Execute<ExpressionBuilderControl>(new GenericFunctionReturnsAnyType<ExpressionBuilderControl>((UnitOfWork session) => new ExpressionBuilderControl(UpdateCondition, session.ConnectionString)));
			scCustomRequirement.Panel2.Controls.Add(expressionBuilderControl);
		}

		void LoadSettingControls()
		{
			ShowSettingTypeControls(true);

			ResetControlInPanel2();
		}

		/// <summary>
		/// Shows or hides the setting-type and data-type labels and combos together as one group.
		/// </summary>
		void ShowSettingTypeControls(bool show)
		{
			lblSettingType.Visible = cbSettingType.Visible = lblDataType.Visible = cbDataType.Visible = show;
		}

		#endregion

		#region GUI Event Handling Methods

		void btnOK_Click(object sender, EventArgs e)
		{
			try
			{
				// The name is trimmed before the emptiness check, so a name of only spaces is
				// rejected the same way as an empty one.
				if (string.IsNullOrEmpty(tbName.Text.Trim()))
				{
					DisplayError(Properties.Resources.Msg_Stc_CustReq_GlobCndtnName, Properties.Resources.Msg_Cap_CustReq);
					return;
				}

				// Compares the combo text with the enum name. This works because the combo's
				// designer items are exactly "Setting" and "Expression" and its text editor is
				// disabled.
				if (( cbConditionType.Text == ConditionType.Setting.ToString() ))
				{
					if (cbSettingType.EditValue == null)
					{
						DisplayError(Properties.Resources.Msg_Err_CustReq_AllFlds, Properties.Resources.Msg_Cap_CustReq);
						return;
					}

					// EditValue is the SettingType value because the lookup's ValueMember is
					// "SettingType". A value outside these cases saves nothing and leaves
					// closeWindow as it was.
					switch ((SettingType)cbSettingType.EditValue)
					{
						case SettingType.File:
							ProcessFileSystemRequirement();
							break;
						case SettingType.Script:
							ProcessScriptRequirement();
							break;
						case SettingType.IIS:
							ProcessIISRequirement();
							break;
						case SettingType.WQL:
							ProcessWQLRequirement();
							break;
						case SettingType.SQLQuery:
							ProcessSQLRequirement();
							break;
						case SettingType.RegistryKey:
							ProcessRegistryRequirement(SettingType.RegistryKey);
							break;
						case SettingType.RegistryValue:
							ProcessRegistryRequirement(SettingType.RegistryValue);
							break;
						case SettingType.XPathQuery:
							ProcessXPathRequirement();
							break;
						case SettingType.Assembly:
							ProcessAssemblyRequirement();
							break;
						case SettingType.ActiveDirectoryQuery:
							ProcessActiveDirectoryRequirement();
							break;
					}

					// Reaching here does not mean the save succeeded: closeWindow is true only
					// when the chosen Process method finished its save.
					if (closeWindow)
					{
						this.DialogResult = DialogResult.OK;
					}
				}
				else if (( cbConditionType.Text == ConditionType.Expression.ToString() ))
				{
					ProcessRequirementExpression();
					
					if (closeWindow)
					{
						this.DialogResult = DialogResult.OK;
					}
				}
				
			}
			catch (Exception ex)
			{
				Logging.logger.ErrorFormat("Error while saving custom requirement template: {0}", ex.Message);
			}
		}

		void btnCancel_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Loads all setting type definitions sorted by DisplayName. DropDownRows is set to the row
		/// count so the whole list shows without scrolling.
		/// </summary>
		void FillSettingTypeComboBox()
		{
			XPCollection<ASCMSettingTypeDefinition> supportedSettings = _cdl.FindObjects<ASCMSettingTypeDefinition>(new SortProperty[] { new SortProperty("DisplayName", DevExpress.Xpo.DB.SortingDirection.Ascending) });
			cbSettingType.Properties.DataSource = supportedSettings;
			cbSettingType.Properties.DropDownRows = supportedSettings.Count;
		}

		/// <summary>
		/// Rebuilds the lower panel for the chosen setting type. It clears the old data type list,
		/// toggles the data type inputs, refills them from the type's code array, and adds a new
		/// editor control, leaving only the OK, Cancel and Help buttons from before.
		/// </summary>
		void cbSettingType_EditValueChanged(object sender, EventArgs e)
		{
			try
			{
				this.cbDataType.Properties.DataSource = null;

				// A null EditValue, which cbConditionType_EditValueChanged sets, makes this
				// unboxing cast throw. The catch below only logs it, and the data type source is
				// already cleared by then.
				switch ((SettingType)cbSettingType.EditValue)
				{
					case SettingType.File:
						ResetControlInPanel2();
						DataTypeApplicable(false);

						fileSystemRequirement = new FileRequirementTemplateControl();
						scCustomRequirement.Panel2.Controls.Add(fileSystemRequirement);
						break;
					case SettingType.Script:
						ResetControlInPanel2();
						DataTypeApplicable(true);
						FillDataTypeComboBox(scriptDataTypes);

						scriptControl = new ScripControl();
						scCustomRequirement.Panel2.Controls.Add(scriptControl);
						break;
					case SettingType.IIS:
						ResetControlInPanel2();
						DataTypeApplicable(true);
						FillDataTypeComboBox(iisDataTypes);

						iisControl = new IISRequirementControl();
						scCustomRequirement.Panel2.Controls.Add(iisControl);
						break;
					case SettingType.WQL:
						ResetControlInPanel2();
						DataTypeApplicable(true);
						FillDataTypeComboBox(allDataTypes);

						wqlControl = new WQLRequirementControl();
						scCustomRequirement.Panel2.Controls.Add(wqlControl);
						break;
					case SettingType.SQLQuery:
						ResetControlInPanel2();
						DataTypeApplicable(true);
						FillDataTypeComboBox(sqlDataTypes);

						sqlControl = new SQLQueryControl();
						scCustomRequirement.Panel2.Controls.Add(sqlControl);
						break;
					// RegistryKey and RegistryValue use the same RegistryTemplateControl.
					// SetRegistryUserText adjusts its wording, and only value mode shows the data
					// type and value inputs.
					case SettingType.RegistryKey:
						ResetControlInPanel2();
						DataTypeApplicable(false);

						registryControl = new RegistryTemplateControl();
						SetRegistryUserText(SettingType.RegistryKey);

						scCustomRequirement.Panel2.Controls.Add(registryControl);
						break;
					case SettingType.RegistryValue:
						ResetControlInPanel2();
						DataTypeApplicable(true);
						FillDataTypeComboBox(registryValuelDataTypes);

						registryControl = new RegistryTemplateControl();
						SetRegistryUserText(SettingType.RegistryValue);

						scCustomRequirement.Panel2.Controls.Add(registryControl);
						break;
					case SettingType.XPathQuery:
						ResetControlInPanel2();
						DataTypeApplicable(true);
						FillDataTypeComboBox(xPathQueryDataTypes);

						xPathControl = new XPathQueryControl(_cdl);
						scCustomRequirement.Panel2.Controls.Add(xPathControl);
						break;
					case SettingType.Assembly:
						ResetControlInPanel2();
						DataTypeApplicable(false);

						assemblyRequirementControl = new AssemblyRequirementControl();
						scCustomRequirement.Panel2.Controls.Add(assemblyRequirementControl);

						break;

					case SettingType.ActiveDirectoryQuery:
						ResetControlInPanel2();
						DataTypeApplicable(true);
						FillDataTypeComboBox(allDataTypes);

						activeDirectoryQueryRequirementControl = new ActiveDirectoryQueryRequirementControl();
						scCustomRequirement.Panel2.Controls.Add(activeDirectoryQueryRequirementControl);

						break;
				}
			}
			catch (Exception ex)
			{
				Logging.logger.Error(ex.Message);
			}
		}

		#endregion

		#region Form Controlling Methods

		/// <summary>
		/// Saves a file or folder requirement. It needs a file type, a name and a path, and the
		/// path must either match the path pattern or be a single environment variable.
		/// </summary>
		void ProcessFileSystemRequirement()
		{
			try
			{
                if (GlobalNameAlreadyExists(tbName.Text.Trim()))
				{
					DisplayGlobalNameError();
					return;
				}

				// Only the file type text is trimmed here. A name or path made of spaces passes
				// this check and is then tested by the path pattern.
				if (this.fileSystemRequirement.cbFileType.Text.Trim() == string.Empty || this.fileSystemRequirement.tbFileOrFolderName.Text == string.Empty ||
					this.fileSystemRequirement.tbPath.Text == string.Empty)
				{
					DisplayError(Properties.Resources.Msg_Err_CustReq_AllFlds, Properties.Resources.Msg_Cap_CustReq);
					return;
				}

				// The pattern accepts a drive root such as "C:" or a leading backslash, then
				// either one backslash or segments that each start with a backslash and a
				// non-backslash character. For example "C:\Program Files\App" and "\\server\share"
				// match, while "Program Files" and "C:App" do not.
				Regex regex = new Regex(@"^(([a-zA-Z]\:)|(\\))(\\{1}|((\\{1})[^\\]([^/:*?<>""|]*))+)$", RegexOptions.Compiled | RegexOptions.IgnoreCase);

				if (!regex.IsMatch(this.fileSystemRequirement.tbPath.Text) && !IsEnvironmentVariable( this.fileSystemRequirement.tbPath.Text.Trim() ))
				{
					MessageBox.Show(Properties.Resources.Msg_Err_DetWzd_PathFormat, Properties.Resources.Msg_Cap_CustReq, MessageBoxButtons.OK, MessageBoxIcon.Error);
					closeWindow = false;
					return;
				}

				ASCMCustomRequirementTemplateMetaData metaData = this.GetRequirementTemplateMetadata(false, SettingType.File);
				metaData.SettingType = SettingType.File;
				// In update mode the stored template is reused through an "as" cast. If it is not
				// a file template, the result is null, the next assignment throws, and the catch
				// shows the exception message.
				ASCMFileRequirementTemplate fileRequirement = UpdateCondition == true ? metaData.CustomRequirementTemplate as ASCMFileRequirementTemplate : _cdl.CreateObject<ASCMFileRequirementTemplate>();

				// Enum.Parse turns the combo text into the FileSystemTypes value. Text that is not
				// an enum name throws and is reported by the catch.
				fileRequirement.FileSystemType = (FileSystemTypes)Enum.Parse(typeof(FileSystemTypes), this.fileSystemRequirement.cbFileType.Text);
				fileRequirement.FileOrFolderName = this.fileSystemRequirement.tbFileOrFolderName.Text;
				fileRequirement.Path = this.fileSystemRequirement.tbPath.Text;
				fileRequirement.IncludeSubFolders = this.fileSystemRequirement.chkIncludeSubfolders.Checked;
				fileRequirement.AssociatedWith64BitApplication = this.fileSystemRequirement.chk64BitAssociation.Checked;
				metaData.CustomRequirementTemplate = fileRequirement;
				metaData.Save();

				this.closeWindow = true;
				this.Close();
			}
			catch (Exception ex)
			{
				DisplayError(ex.Message, Properties.Resources.Msg_Cap_CustReq);
			}
		}

		/// <summary>
		/// Accepts text wrapped in percent signs with a non-blank inside. The leading "%" makes
		/// IndexOf return 0, so the substring length LastIndexOf - 1 covers exactly the inner text.
		/// "%WINDIR%" gives Substring(1, 6) = "WINDIR" and returns true. "%%" gives an empty inner
		/// part, "% %" a blank one, and "%" fails the index comparison, so all three return false.
		/// </summary>
		private bool IsEnvironmentVariable(string pathString)
		{
			return pathString.StartsWith("%") && pathString.EndsWith("%") && pathString.IndexOf('%') < pathString.LastIndexOf('%')
				&& !string.IsNullOrWhiteSpace(pathString.Substring(pathString.IndexOf('%') + 1, pathString.LastIndexOf('%') - 1));
		}

		/// <summary>
		/// Saves a script requirement. It needs a script type, a data type and non-empty script
		/// contents. The missing-contents message names the selected script type.
		/// </summary>
		void ProcessScriptRequirement()
		{
			try
			{
                if (GlobalNameAlreadyExists(tbName.Text.Trim()))
				{
					DisplayGlobalNameError();
					return;
				}

				if (( string.IsNullOrEmpty(scriptControl.cbScriptType.Text) ) || string.IsNullOrEmpty(cbDataType.Text))
				{
					DisplayError(Properties.Resources.Msg_Err_CustReq_AllFlds, Properties.Resources.Msg_Cap_CustReq);
					return;
				}

                if (string.IsNullOrEmpty(scriptControl.tbScriptContents.Text))
                {
                    DisplayError(string.Format(Properties.Resources.Msg_Err_CustReq_Select_Script_Enter_Value, scriptControl.cbScriptType.Text), Properties.Resources.Msg_Cap_CustReq);
                    return;
                }

				ASCMCustomRequirementTemplateMetaData metaData = this.GetRequirementTemplateMetadata(true, SettingType.Script);
                metaData.SettingType = SettingType.Script;
				ASCMScriptRequirementTemplate scriptRequirement = UpdateCondition == true ? metaData.CustomRequirementTemplate as ASCMScriptRequirementTemplate : _cdl.CreateObject<ASCMScriptRequirementTemplate>();

				// The script type combo text must be a ScriptType enum name, or Enum.Parse throws
				// into the catch below.
				scriptRequirement.ScriptType = (ScriptType)Enum.Parse(typeof(ScriptType), this.scriptControl.cbScriptType.Text);
				scriptRequirement.ScriptContent = this.scriptControl.tbScriptContents.Text;
				scriptRequirement.Use32BitScripringOn64BitDevice = this.scriptControl.chkUse32Bitfor64Bit.Checked;
				scriptRequirement.RunScriptUsingLoggedOnUserCredentials = this.scriptControl.chkUseLoggedOnCredentials.Checked;
				metaData.CustomRequirementTemplate = scriptRequirement;
				metaData.Save();

				this.closeWindow = true;
				this.Close();
			}
			catch (Exception ex)
			{
				DisplayError(ex.Message, Properties.Resources.Msg_Cap_CustReq);
			}
		}

		/// <summary>
		/// Saves an IIS requirement. It needs a metabase path, a property ID that parses as Int32,
		/// and a data type. The ID is still stored as the text typed, for example "1002".
		/// </summary>
		void ProcessIISRequirement()
		{
			try
			{
                if (GlobalNameAlreadyExists(tbName.Text.Trim()))
				{
					DisplayGlobalNameError();
					return;
				}

				if (this.iisControl.tbMetabasePath.Text.Trim() == string.Empty || this.iisControl.tbPropertyId.Text.Trim() == string.Empty || string.IsNullOrEmpty(cbDataType.Text))
				{
					DisplayError(Properties.Resources.Msg_Err_CustReq_AllFlds, Properties.Resources.Msg_Cap_CustReq);
					return;
				}

				int dummyInt;

				if (!Int32.TryParse(this.iisControl.tbPropertyId.Text, out dummyInt))
				{
					DisplayError(Properties.Resources.Msg_Err_CustReq_PrpId, Properties.Resources.Msg_Cap_CustReq);
					return;
				}

				// The metadata is built with SettingType.Script and then overwritten with IIS on
				// the next line. The WQL and SQL paths below follow the same pattern, so the value
				// saved is the one assigned last.
				ASCMCustomRequirementTemplateMetaData metaData = this.GetRequirementTemplateMetadata(true, SettingType.Script);
				metaData.SettingType = SettingType.IIS;
				ASCMIISRequirementTemplate iisRequirement = UpdateCondition == true ? metaData.CustomRequirementTemplate as ASCMIISRequirementTemplate : _cdl.CreateObject<ASCMIISRequirementTemplate>();

				iisRequirement.MetabasePath = this.iisControl.tbMetabasePath.Text;
				iisRequirement.PropertyID = this.iisControl.tbPropertyId.Text;
				metaData.CustomRequirementTemplate = iisRequirement;
				metaData.Save();

				this.closeWindow = true;
				this.Close();
			}
			catch (Exception ex)
			{
				DisplayError(ex.Message, Properties.Resources.Msg_Cap_CustReq);
			}
		}

		/// <summary>
		/// Saves a WQL requirement. Namespace, class, property and data type are required, and the
		/// where clause is stored as typed, including when it is empty.
		/// </summary>
		void ProcessWQLRequirement()
		{
			try
			{
                if (GlobalNameAlreadyExists(tbName.Text.Trim()))
				{
					DisplayGlobalNameError();
					return;
				}

				if (this.wqlControl.tbNamespace.Text.Trim() == string.Empty || this.wqlControl.tbProperty.Text.Trim() == string.Empty ||
					this.wqlControl.tbClass.Text.Trim() == string.Empty || string.IsNullOrEmpty(cbDataType.Text))
				{
					DisplayError(Properties.Resources.Msg_Err_CustReq_AllFlds, Properties.Resources.Msg_Cap_CustReq);
					return;
				}

				ASCMCustomRequirementTemplateMetaData metaData = this.GetRequirementTemplateMetadata(true, SettingType.Script);
				metaData.SettingType = SettingType.WQL;
				ASCMWQLRequirementTemplate wqlRequirement = UpdateCondition == true ? metaData.CustomRequirementTemplate as ASCMWQLRequirementTemplate : _cdl.CreateObject<ASCMWQLRequirementTemplate>();

				wqlRequirement.NameSpace = this.wqlControl.tbNamespace.Text;
				wqlRequirement.Class_ = this.wqlControl.tbClass.Text;
				wqlRequirement.Property_ = this.wqlControl.tbProperty.Text;
				wqlRequirement.WhereClause = this.wqlControl.tbWhereClause.Text;
				metaData.CustomRequirementTemplate = wqlRequirement;
				metaData.Save();

				this.closeWindow = true;
				this.Close();
			}
			catch (Exception ex)
			{
				DisplayError(ex.Message, Properties.Resources.Msg_Cap_CustReq);
			}
		}

		/// <summary>
		/// Saves a SQL query requirement. Column, database, SQL text and data type are required,
		/// and an instance name is also required when the third instance option is chosen.
		/// </summary>
		void ProcessSQLRequirement()
		{
			try
			{
                if (GlobalNameAlreadyExists(tbName.Text.Trim()))
				{
					DisplayGlobalNameError();
					return;
				}

				if ((
						this.sqlControl.txtColumn.Text.Trim() == string.Empty || this.sqlControl.txtDB.Text.Trim() == string.Empty || this.sqlControl.memoEditSQLscript.Text.Trim() == string.Empty ||
						(
							this.sqlControl.rgInstanceSelection.SelectedIndex == 2
							&&
							this.sqlControl.txtInstanceName.Text.Trim() == string.Empty
						) ||
						string.IsNullOrEmpty(cbDataType.Text)
					))
				{
					DisplayError(Properties.Resources.Msg_Err_CustReq_AllFlds, Properties.Resources.Msg_Cap_CustReq);
					return;
				}

				ASCMCustomRequirementTemplateMetaData metaData = this.GetRequirementTemplateMetadata(true, SettingType.Script);
				metaData.SettingType = SettingType.SQLQuery;
				ASCMSqlRequirementTemplate sqlRequirement = UpdateCondition == true ? metaData.CustomRequirementTemplate as ASCMSqlRequirementTemplate : _cdl.CreateObject<ASCMSqlRequirementTemplate>();

				// Instance option 0 means the default instance and 1 means all instances. Option 2
				// stores the typed instance name with both flags cleared. InstanceName is not
				// cleared for options 0 and 1, so a reused template keeps its old name.
				if (sqlControl.rgInstanceSelection.SelectedIndex == 0)
				{
					sqlRequirement.DefaultInstance = true;
					sqlRequirement.AllInstances = false;
				}
				else if (sqlControl.rgInstanceSelection.SelectedIndex == 1)
				{
					sqlRequirement.AllInstances = true;
					sqlRequirement.DefaultInstance = false;
				}
				else if (sqlControl.rgInstanceSelection.SelectedIndex == 2)
				{
					sqlRequirement.InstanceName = this.sqlControl.txtInstanceName.Text;
					sqlRequirement.AllInstances = false;
					sqlRequirement.DefaultInstance = false;
				}

				sqlRequirement.Column_ = this.sqlControl.txtColumn.Text;
				sqlRequirement.Database_ = this.sqlControl.txtDB.Text;
				sqlRequirement.SqlStatement = this.sqlControl.memoEditSQLscript.Text;
				metaData.CustomRequirementTemplate = sqlRequirement;
				metaData.Save();

				this.closeWindow = true;
				this.Close();
			}
			catch (Exception ex)
			{
				DisplayError(ex.Message, Properties.Resources.Msg_Cap_CustReq);
			}
		}

		/// <summary>
		/// Saves either a registry key or a registry value requirement. Both need a hive and key
		/// text, and only value mode needs a data type and writes the Value field.
		/// </summary>
		void ProcessRegistryRequirement(SettingType settingType)
		{
			try
			{
                if (GlobalNameAlreadyExists(tbName.Text.Trim()))
				{
					DisplayGlobalNameError();
					return;
				}

				if (string.IsNullOrEmpty(registryControl.cbHives.Text) || string.IsNullOrEmpty(registryControl.tbRegistryContents.Text))
				{
					DisplayError(Properties.Resources.Msg_Err_CustReq_AllFlds, Properties.Resources.Msg_Cap_CustReq);
					return;
				}

				if (
						settingType == SettingType.RegistryValue
						&&
						string.IsNullOrEmpty(cbDataType.Text)
					)
				{
					DisplayError(Properties.Resources.Msg_Err_CustReq_AllFlds, Properties.Resources.Msg_Cap_CustReq);
					return;
				}
				// Only value mode passes true, so a key requirement keeps whatever DataType the
				// metadata already had.
				ASCMCustomRequirementTemplateMetaData metaData;
				if (settingType == SettingType.RegistryValue)
				{
					metaData = this.GetRequirementTemplateMetadata(true, SettingType.RegistryValue);
				}
				else
				{
					metaData = this.GetRequirementTemplateMetadata(false, SettingType.RegistryKey);
				}
				ASCMRegistryRequirementTemplate RegistryRequirement = UpdateCondition == true ? metaData.CustomRequirementTemplate as ASCMRegistryRequirementTemplate : _cdl.CreateObject<ASCMRegistryRequirementTemplate>();
				RegistryRequirement.Hive = this.registryControl.cbHives.Text;
				RegistryRequirement.Key = this.registryControl.tbRegistryContents.Text;
				RegistryRequirement.AssociatedWith64BitApplication = registryControl.chkIsAssociatedWith64BitApplication.Checked;

				if (settingType == SettingType.RegistryValue)
				{
					RegistryRequirement.Value = this.registryControl.tbValue.Text;
				}
				metaData.CustomRequirementTemplate = RegistryRequirement;
				metaData.Save();

				this.closeWindow = true;
				this.Close();
			}
			catch (Exception ex)
			{
				DisplayError(ex.Message, Properties.Resources.Msg_Cap_CustReq);
			}
		}

		/// <summary>
		/// Saves an XPath requirement. The XPath control validates its own inputs first, and
		/// nothing happens here when that validation fails.
		/// </summary>
		void ProcessXPathRequirement()
		{
			try
			{
				if (xPathControl.ValidateControls())
				{
                    if (GlobalNameAlreadyExists(tbName.Text.Trim()))
					{
						DisplayGlobalNameError();
						return;
					}

					if (string.IsNullOrEmpty(cbDataType.Text))
					{
						DisplayError(Properties.Resources.Msg_Err_CustReq_AllFlds, Properties.Resources.Msg_Cap_CustReq);
						return;
					}

					ASCMCustomRequirementTemplateMetaData metaData = this.GetRequirementTemplateMetadata(true, SettingType.XPathQuery);
                    metaData.SettingType = SettingType.XPathQuery;
                    xPathTemplate = UpdateCondition == true ? metaData.CustomRequirementTemplate as ASCMXPathReqTemplate : _cdl.CreateObject<ASCMXPathReqTemplate>();

					// FillXPathControl copies the control's inputs into the template. The template
					// is then saved explicitly in addition to the metadata.
					xPathControl.FillXPathControl(xPathTemplate);

					metaData.CustomRequirementTemplate = xPathTemplate;
					metaData.Save();
					xPathTemplate.Save();

					this.Close();
					this.closeWindow = true;
				}
			}
			catch (Exception ex)
			{
				DisplayError(ex.Message, Properties.Resources.Msg_Cap_CustReq);
			}
		}

		/// <summary>
		/// Saves an expression condition. The builder saves or updates its clause group and returns
		/// a group number, which is stored in an ASCMRequirementExpression under new or re-fetched
		/// metadata.
		/// </summary>
		void ProcessRequirementExpression()
		{
			try
			{
                if (GlobalNameAlreadyExists(tbName.Text.Trim()))
				{
					DisplayGlobalNameError();
				}
				else
				{
                
					// In update mode the existing expression's Group is passed back to the
					// builder. A result of -1 means no clause was configured, and the save stops
					// with an error.
					int group = UpdateCondition == true ? expressionBuilderControl.UpdateExpression((requirementTemplateMetaData.CustomRequirementTemplate as ASCMRequirementExpression).Group) : expressionBuilderControl.Save();

					if (group == -1)
					{
						DisplayError("Configure at least one clause for this expression.", Properties.Resources.Msg_Cap_CustReq);
						closeWindow = false;
						return;
					}

                    // Unlike the setting paths, this builds the metadata inline and sets DataType
                    // to Expression. It never calls Close and relies on btnOK_Click to set
                    // DialogResult when closeWindow is true.
                    ASCMCustomRequirementTemplateMetaData templateMetaData = this.UpdateCondition ? GetCustomRequirementTemplateMetaData(requirementTemplateMetaData.Name, _cdl) : _cdl.CreateObject<ASCMCustomRequirementTemplateMetaData>();
					templateMetaData.Name = this.tbName.Text.Trim();
					templateMetaData.Description = this.tbDescription.Text.Trim();
					templateMetaData.DeviceType = DeviceType.Windows;
					templateMetaData.DataType = DataType.Expression;
					templateMetaData.ConditionType = ConditionType.Expression;

					ASCMRequirementExpression expression = UpdateCondition == true ? templateMetaData.CustomRequirementTemplate as ASCMRequirementExpression : _cdl.CreateObject<ASCMRequirementExpression>();
					expression.Group = group;
                
					templateMetaData.CustomRequirementTemplate = expression;
					templateMetaData.Save();
					
                	this.closeWindow = true;
				}
			}
			catch (Exception ex)
			{
				DisplayError(ex.Message, Properties.Resources.Msg_Cap_CustReq);
			}
		}

		/// <summary>
		/// Saves an assembly requirement after the control's own validation. The control fills the
		/// template, and the metadata and template are then saved in that order.
		/// </summary>
		void ProcessAssemblyRequirement()
		{
			try
			{
				bool ok = assemblyRequirementControl.ValidateAssemblyRequirement();
				if (!ok)
				{
					return;
				}

                if (GlobalNameAlreadyExists(tbName.Text.Trim()))
				{
					DisplayGlobalNameError();
				}
				else
				{
					ASCMCustomRequirementTemplateMetaData metaData = this.GetRequirementTemplateMetadata(false, SettingType.Assembly);
                    metaData.SettingType = SettingType.Assembly;
                    ASCMAssemblyRequirementTemplate template = UpdateCondition == true ? metaData.CustomRequirementTemplate as ASCMAssemblyRequirementTemplate : _cdl.CreateObject<ASCMAssemblyRequirementTemplate>();

					assemblyRequirementControl.Fill(template);

					metaData.CustomRequirementTemplate = template;
					metaData.Save();
					// The null-conditional call skips the template save when the update-mode "as"
					// cast produced null.
					template?.Save();

					this.closeWindow = true;
					this.Close();
				}
			}
			catch (Exception ex)
			{
				DisplayError(ex.Message, Properties.Resources.Msg_Cap_CustReq);
			}
		}

		/// <summary>
		/// Saves an Active Directory query requirement. It checks the control's query validation,
		/// then the name, then the data type, and then saves the metadata and the filled template.
		/// </summary>
		void ProcessActiveDirectoryRequirement()
		{
			try
			{
				bool ok = activeDirectoryQueryRequirementControl.ValidateActiveDirectoryQuery();
				if (!ok)
				{
					return;
				}

                if (GlobalNameAlreadyExists(tbName.Text.Trim()))
				{
					DisplayGlobalNameError();
                    return;
				}

				if (string.IsNullOrEmpty(cbDataType.Text))
                {
                    DisplayError(Properties.Resources.Msg_Err_CustReq_AllFlds, Properties.Resources.Msg_Cap_CustReq);
                    return;
                }

				ASCMCustomRequirementTemplateMetaData metaData = this.GetRequirementTemplateMetadata(true, SettingType.ActiveDirectoryQuery);
				metaData.SettingType = SettingType.ActiveDirectoryQuery;
				ASCMActiveDirectoryQueryRequirementTemplate template = UpdateCondition == true ? metaData.CustomRequirementTemplate as ASCMActiveDirectoryQueryRequirementTemplate : _cdl.CreateObject<ASCMActiveDirectoryQueryRequirementTemplate>();

				activeDirectoryQueryRequirementControl.Fill(template);

				metaData.CustomRequirementTemplate = template;
				metaData.Save();
				template?.Save();

				this.closeWindow = true;
				this.Close();
			}
			catch (Exception ex)
			{
				DisplayError(ex.Message, Properties.Resources.Msg_Cap_CustReq);
			}
		}

		/// <summary>
		/// Looks up the metadata record whose Name equals the given text.
		/// </summary>
		static ASCMCustomRequirementTemplateMetaData GetCustomRequirementTemplateMetaData(string name, AdminStudio.DataLayer.ClientDataLayer cdl)
		{
			return cdl.FindObject<ASCMCustomRequirementTemplateMetaData>(new BinaryOperator("Name", name), false);
		}

		void DataTypeApplicable(bool enable)
		{
			if (enable)
			{
				lblDataType.Visible = cbDataType.Visible = true;
			}
			else
			{
				lblDataType.Visible = cbDataType.Visible = false;
			}
		}

		/// <summary>
		/// Controls.Clear removes the OK, Cancel and Help buttons as well, so they are added back.
		/// Without this they would vanish from the panel.
		/// </summary>
		void ResetControlInPanel2()
		{
			if (scCustomRequirement.Panel2.Controls.Count > 0)
			{
				scCustomRequirement.Panel2.Controls.Clear();
				scCustomRequirement.Panel2.Controls.Add(btnOK);
				scCustomRequirement.Panel2.Controls.Add(btnCancel);
                scCustomRequirement.Panel2.Controls.Add(btnHelp);
			}
		}

		/// <summary>
		/// Setting the text runs cbConditionType_EditValueChanged, which puts the form into Setting
		/// mode with no setting type chosen.
		/// </summary>
		void SetDefaultValuesForUser()
		{
			cbConditionType.Text = "Setting";
		}

		/// <summary>
		/// Loads only the data type definitions whose DataType code is in the given array, with one
		/// dropdown row per result.
		/// </summary>
		void FillDataTypeComboBox(int[] dataTypes)
		{
			XPCollection<ASCMDataTypeDefinition> availableDataTypes = _cdl.FindObjects<ASCMDataTypeDefinition>(new InOperator("DataType", dataTypes), false);
			cbDataType.Properties.DataSource = availableDataTypes;
			cbDataType.Properties.DropDownRows = availableDataTypes.Count;
		}

        /// <summary>
        /// Returns true when any stored metadata already uses the name. The exception is an edit
        /// that keeps the name it was loaded with, so "Foo" can be resaved as "Foo" but not renamed
        /// to an existing "Bar".
        /// </summary>
        bool GlobalNameAlreadyExists(string name)
        {
            XPCollection<ASCMCustomRequirementTemplateMetaData> templates = _cdl.FindObjects<ASCMCustomRequirementTemplateMetaData>(new BinaryOperator("Name", name.Trim()), false);

			if ( UpdateCondition && name == this.requirementTemplateMetaData.Name )
			{
				return false;
			}

			if (templates.Count > 0)
            {
                return true;
            }

            return false;
        }

		/// <summary>
		/// Shows a modal error box and marks the save as failed, so btnOK_Click will not set
		/// DialogResult.OK.
		/// </summary>
		void DisplayError(string error, string caption)
		{
			MessageBox.Show(error, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
			closeWindow = false;
		}

		void DisplayGlobalNameError()
		{
			DisplayError(string.Format(Properties.Resources.Msg_Stc_CustReq_GlobName, this.tbName.Text.Trim()), Properties.Resources.Msg_Cap_CustReq);
			closeWindow = false;
		}

        /// <summary>
        /// Builds or re-fetches metadata through a given data layer and fills it the same way as
        /// the two-argument overload below.
        /// </summary>
        ASCMCustomRequirementTemplateMetaData GetRequirementTemplateMetadata(bool dataTypeApplicable, SettingType settingType, AdminStudio.DataLayer.ClientDataLayer ADSDataLayer)
        {
            ASCMCustomRequirementTemplateMetaData metaData = UpdateCondition ? GetCustomRequirementTemplateMetaData(requirementTemplateMetaData.Name, ADSDataLayer) : ADSDataLayer.CreateObject<ASCMCustomRequirementTemplateMetaData>();
            metaData.Name = tbName.Text.Trim();
            metaData.Description = tbDescription.Text.Trim();
            metaData.DeviceType = DeviceType.Windows;
            metaData.ConditionType = ConditionType.Setting;
            metaData.SettingType = settingType;

            if (dataTypeApplicable)
            {
                ASCMDataTypeDefinition dt = (ASCMDataTypeDefinition)cbDataType.GetSelectedDataRow();
                metaData.DataType = dt.DataType;
            }

            return metaData;
        }

		/// <summary>
		/// In update mode the record is re-fetched by the originally loaded name, so a rename
		/// updates that record instead of creating a new one. Name, description, device type,
		/// condition type and setting type are always set, and DataType only when
		/// dataTypeApplicable is true.
		/// </summary>
		ASCMCustomRequirementTemplateMetaData GetRequirementTemplateMetadata(bool dataTypeApplicable, SettingType settingType)
		{
			ASCMCustomRequirementTemplateMetaData metaData = this.UpdateCondition ? GetCustomRequirementTemplateMetaData(requirementTemplateMetaData.Name, _cdl) : _cdl.CreateObject<ASCMCustomRequirementTemplateMetaData>();
			metaData.Name = this.tbName.Text.Trim();
			metaData.Description = this.tbDescription.Text.Trim();
			metaData.DeviceType = DeviceType.Windows;
            metaData.ConditionType = ConditionType.Setting;
			metaData.SettingType = settingType;

			if (dataTypeApplicable)
			{
				// Callers check cbDataType.Text first, because with no selected row this cast
				// gives null and reading DataType would throw.
				ASCMDataTypeDefinition dt = (ASCMDataTypeDefinition)this.cbDataType.GetSelectedDataRow();
				metaData.DataType = dt.DataType;
			}

			return metaData;
		}

		/// <summary>
		/// Fills the checkbox caption and the guidance label from resource formats using "key" or
		/// "value". Value mode also reveals the value text box and its label.
		/// </summary>
		void SetRegistryUserText(SettingType settingType)
		{
			if (registryControl != null)
			{
				string str = string.Empty;

				if (settingType == SettingType.RegistryKey)
				{
					str = "key";
				}
				else if (settingType == SettingType.RegistryValue)
				{
					str = "value";
					registryControl.tbValue.Visible = registryControl.lblValue.Visible = true;
				}
				registryControl.chkIsAssociatedWith64BitApplication.Text = string.Format(Properties.Resources.Msg_Stc_CustReq_Reg64Bit, str);
				registryControl.lblUserText.Text = string.Format(Properties.Resources.Msg_Stc_CustReq_RegCompl, str);
			}
		}

		/// <summary>
		/// Switching to Setting clears the setting type, so the user must pick one again. Switching
		/// to Expression builds a new expression builder, discarding any earlier one.
		/// </summary>
		void cbConditionType_EditValueChanged(object sender, EventArgs e)
		{
			if (( cbConditionType.Text == ConditionType.Setting.ToString() ))
			{
				LoadSettingControls();
				cbSettingType.EditValue = null;
			}
			else if (( cbConditionType.Text == ConditionType.Expression.ToString() ))
			{
				LoadExpressionControls();
			}
		}

		/// <summary>
		/// Puts the form into edit mode for the given record. Setting the combos runs their change
		/// handlers, which create the editor controls that LoadSetting and LoadExpression then
		/// fill. The required order is UpdateCondition first, then this call.
		/// </summary>
		public void LoadGlobalCondition(ASCMCustomRequirementTemplateMetaData metaData)
		{
			requirementTemplateMetaData = metaData;

			this.tbName.Text = metaData.Name;
			this.tbDescription.Text = metaData.Description;
			cbConditionType.Text = metaData.ConditionType.ToString();

			switch (metaData.ConditionType)
			{
				case ConditionType.Setting :
					LoadSetting(metaData);
					break;

				case ConditionType.Expression :
					LoadExpression(metaData.CustomRequirementTemplate);
					break;
			}
		}

		/// <summary>
		/// Setting cbSettingType first runs its change handler, which creates the matching control
		/// and fills the data type list. Both must happen before the data type value is assigned
		/// and the control is loaded.
		/// </summary>
		void LoadSetting(ASCMCustomRequirementTemplateMetaData templateMetaData)
		{
			this.cbSettingType.EditValue = templateMetaData.SettingType;
			this.cbDataType.EditValue = templateMetaData.DataType;

			ASCMCustomRequirementTemplate template = templateMetaData.CustomRequirementTemplate;

			switch (templateMetaData.SettingType)
			{
				case SettingType.File :
					this.fileSystemRequirement.LoadFileRequirementTemplateControl(template as ASCMFileRequirementTemplate);
					break;
				case SettingType.IIS :
					this.iisControl.LoadIISRequirementTemplate(template as ASCMIISRequirementTemplate);
					break;
				case SettingType.RegistryKey :
					this.registryControl.LoadRegistryRequirementTemplateControl(template as ASCMRegistryRequirementTemplate, SettingType.RegistryKey);
					break;
				case SettingType.RegistryValue :
					this.registryControl.LoadRegistryRequirementTemplateControl(template as ASCMRegistryRequirementTemplate, SettingType.RegistryValue);
					break;
				case SettingType.Script :
					this.scriptControl.LoadScriptRequirementTemplateControl(template as ASCMScriptRequirementTemplate);
					break;
				case SettingType.SQLQuery :
					this.sqlControl.LoadSQLQueryRequirementControl(template as ASCMSqlRequirementTemplate);
					break;
				case SettingType.WQL :
					this.wqlControl.LoadWQLRequirementTemplateControl(template as ASCMWQLRequirementTemplate);
					break;
				case SettingType.XPathQuery :
					this.xPathControl.LoadXPathRequirementTemplateControl(template as ASCMXPathReqTemplate);
					break;
				case SettingType.Assembly:
					this.assemblyRequirementControl.LoadAssemblyRequirementTemplateControl(template as ASCMAssemblyRequirementTemplate);
					break;
				case SettingType.ActiveDirectoryQuery:
					this.activeDirectoryQueryRequirementControl.LoadActiveDirectoryTemplateControl(template as ASCMActiveDirectoryQueryRequirementTemplate);
					break;
			}
		}

		/// <summary>
		/// Depends on expressionBuilderControl having been created by the condition-type change
		/// that LoadGlobalCondition triggered just before.
		/// </summary>
		void LoadExpression(ASCMCustomRequirementTemplate template)
		{
			ASCMRequirementExpression expression = template as ASCMRequirementExpression;
			this.expressionBuilderControl.LoadExpressionBuilderControl(expression);
		}

		#endregion

		#region Event Handlers

		private void btnHelp_Click(object sender, EventArgs e)
		{
			// Also runs for F1, because the constructor attaches this handler to HelpRequested.
			Utilities.Provider.GeneralUtilities.ShowASHelp(this, "ISCSDialogCreateGlobalCond.htm");
		}
		
		#endregion

		#region Designer

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.SplitContainer scCustomRequirement;
		private DevExpress.XtraEditors.TextEdit tbName;
		private DevExpress.XtraEditors.LabelControl lblDriveLetter;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.MemoEdit tbDescription;
		private DevExpress.XtraEditors.LabelControl lblConditionType;
		private DevExpress.XtraEditors.LabelControl lblSettingType;
		private DevExpress.XtraEditors.LabelControl lblDataType;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
		public DevExpress.XtraEditors.ComboBoxEdit cbConditionType;
		public DevExpress.XtraEditors.LookUpEdit cbSettingType;
		public DevExpress.XtraEditors.LookUpEdit cbDataType;
		private System.Windows.Forms.Button btnHelp;

		/// <summary>
		/// Disposes designer components when disposing is true, then runs the base form disposal.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the split layout. The upper panel holds the name, description and type combos,
		/// and the lower panel holds the buttons and the editor for the current type. The lookups
		/// use "SettingType" and "DataType" as value members, which the casts in this form rely on.
		/// </summary>
		private void InitializeComponent()
		{
			this.scCustomRequirement = new System.Windows.Forms.SplitContainer();
			this.lblDataType = new DevExpress.XtraEditors.LabelControl();
			this.lblSettingType = new DevExpress.XtraEditors.LabelControl();
			this.cbConditionType = new DevExpress.XtraEditors.ComboBoxEdit();
			this.lblConditionType = new DevExpress.XtraEditors.LabelControl();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.tbName = new DevExpress.XtraEditors.TextEdit();
			this.lblDriveLetter = new DevExpress.XtraEditors.LabelControl();
			this.tbDescription = new DevExpress.XtraEditors.MemoEdit();
			this.cbSettingType = new DevExpress.XtraEditors.LookUpEdit();
			this.cbDataType = new DevExpress.XtraEditors.LookUpEdit();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnHelp = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.scCustomRequirement)).BeginInit();
			this.scCustomRequirement.Panel1.SuspendLayout();
			this.scCustomRequirement.Panel2.SuspendLayout();
			this.scCustomRequirement.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cbConditionType.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbDescription.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbSettingType.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbDataType.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// scCustomRequirement
			// 
			this.scCustomRequirement.Dock = System.Windows.Forms.DockStyle.Fill;
			this.scCustomRequirement.IsSplitterFixed = true;
			this.scCustomRequirement.Location = new System.Drawing.Point(0, 0);
			this.scCustomRequirement.Name = "scCustomRequirement";
			this.scCustomRequirement.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// scCustomRequirement.Panel1
			// 
			this.scCustomRequirement.Panel1.BackColor = System.Drawing.Color.White;
			this.scCustomRequirement.Panel1.Controls.Add(this.lblDataType);
			this.scCustomRequirement.Panel1.Controls.Add(this.lblSettingType);
			this.scCustomRequirement.Panel1.Controls.Add(this.cbConditionType);
			this.scCustomRequirement.Panel1.Controls.Add(this.lblConditionType);
			this.scCustomRequirement.Panel1.Controls.Add(this.labelControl1);
			this.scCustomRequirement.Panel1.Controls.Add(this.tbName);
			this.scCustomRequirement.Panel1.Controls.Add(this.lblDriveLetter);
			this.scCustomRequirement.Panel1.Controls.Add(this.tbDescription);
			this.scCustomRequirement.Panel1.Controls.Add(this.cbSettingType);
			this.scCustomRequirement.Panel1.Controls.Add(this.cbDataType);
			// 
			// scCustomRequirement.Panel2
			// 
			this.scCustomRequirement.Panel2.BackColor = System.Drawing.Color.White;
			this.scCustomRequirement.Panel2.Controls.Add(this.btnHelp);
			this.scCustomRequirement.Panel2.Controls.Add(this.btnCancel);
			this.scCustomRequirement.Panel2.Controls.Add(this.btnOK);
			this.scCustomRequirement.Size = new System.Drawing.Size(659, 682);
			this.scCustomRequirement.SplitterDistance = 197;
			this.scCustomRequirement.TabIndex = 0;
			// 
			// lblDataType
			// 
			this.lblDataType.Location = new System.Drawing.Point(12, 171);
			this.lblDataType.Name = "lblDataType";
			this.lblDataType.Size = new System.Drawing.Size(50, 13);
			this.lblDataType.TabIndex = 8;
			this.lblDataType.Text = "Data Type";
			// 
			// lblSettingType
			// 
			this.lblSettingType.Location = new System.Drawing.Point(12, 140);
			this.lblSettingType.Name = "lblSettingType";
			this.lblSettingType.Size = new System.Drawing.Size(61, 13);
			this.lblSettingType.TabIndex = 6;
			this.lblSettingType.Text = "Setting Type";
			// 
			// cbConditionType
			// 
			this.cbConditionType.Location = new System.Drawing.Point(107, 107);
			this.cbConditionType.Name = "cbConditionType";
			this.cbConditionType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cbConditionType.Properties.Items.AddRange(new object[] {
			"Setting",
			"Expression"});
			this.cbConditionType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cbConditionType.Size = new System.Drawing.Size(210, 20);
			this.cbConditionType.TabIndex = 5;
			this.cbConditionType.EditValueChanged += new System.EventHandler(this.cbConditionType_EditValueChanged);
			// 
			// lblConditionType
			// 
			this.lblConditionType.Location = new System.Drawing.Point(12, 110);
			this.lblConditionType.Name = "lblConditionType";
			this.lblConditionType.Size = new System.Drawing.Size(72, 13);
			this.lblConditionType.TabIndex = 4;
			this.lblConditionType.Text = "Condition Type";
			// 
			// labelControl1
			// 
			this.labelControl1.Location = new System.Drawing.Point(12, 43);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(53, 13);
			this.labelControl1.TabIndex = 2;
			this.labelControl1.Text = "Description";
			// 
			// tbName
			// 
			this.tbName.Location = new System.Drawing.Point(107, 9);
			this.tbName.Name = "tbName";
			this.tbName.Properties.MaxLength = 256;
			this.tbName.Size = new System.Drawing.Size(465, 20);
			this.tbName.TabIndex = 1;
			// 
			// lblDriveLetter
			// 
			this.lblDriveLetter.Location = new System.Drawing.Point(12, 12);
			this.lblDriveLetter.Name = "lblDriveLetter";
			this.lblDriveLetter.Size = new System.Drawing.Size(27, 13);
			this.lblDriveLetter.TabIndex = 0;
			this.lblDriveLetter.Text = "Name";
			// 
			// tbDescription
			// 
			this.tbDescription.Location = new System.Drawing.Point(107, 41);
			this.tbDescription.Name = "tbDescription";
			this.tbDescription.Properties.MaxLength = 512;
			this.tbDescription.Size = new System.Drawing.Size(465, 52);
			this.tbDescription.TabIndex = 3;
			this.tbDescription.UseOptimizedRendering = true;
			// 
			// cbSettingType
			// 
			this.cbSettingType.Location = new System.Drawing.Point(107, 137);
			this.cbSettingType.Name = "cbSettingType";
			this.cbSettingType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cbSettingType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
			new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "Select"),
			new DevExpress.XtraEditors.Controls.LookUpColumnInfo("SettingType", "SettingType", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default)});
			this.cbSettingType.Properties.DisplayMember = "DisplayName";
			this.cbSettingType.Properties.NullText = "";
			this.cbSettingType.Properties.PopupSizeable = false;
			this.cbSettingType.Properties.ShowFooter = false;
			this.cbSettingType.Properties.ShowHeader = false;
			this.cbSettingType.Properties.ShowPopupShadow = false;
			this.cbSettingType.Properties.ValueMember = "SettingType";
			this.cbSettingType.Size = new System.Drawing.Size(210, 20);
			this.cbSettingType.TabIndex = 7;
			this.cbSettingType.EditValueChanged += new System.EventHandler(this.cbSettingType_EditValueChanged);
			// 
			// cbDataType
			// 
			this.cbDataType.Location = new System.Drawing.Point(107, 168);
			this.cbDataType.Name = "cbDataType";
			this.cbDataType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cbDataType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
			new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "Select"),
			new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DataType", "DataType", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default)});
			this.cbDataType.Properties.DisplayMember = "DisplayName";
			this.cbDataType.Properties.NullText = "";
			this.cbDataType.Properties.PopupSizeable = false;
			this.cbDataType.Properties.ShowFooter = false;
			this.cbDataType.Properties.ShowHeader = false;
			this.cbDataType.Properties.ShowPopupShadow = false;
			this.cbDataType.Properties.ValueMember = "DataType";
			this.cbDataType.Size = new System.Drawing.Size(210, 20);
			this.cbDataType.TabIndex = 9;
			// 
			// btnCancel
			// 
			this.btnCancel.BackColor = System.Drawing.Color.White;
			this.btnCancel.Location = new System.Drawing.Point(494, 446);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 29);
			this.btnCancel.TabIndex = 1;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = false;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnOK
			// 
			this.btnOK.BackColor = System.Drawing.Color.White;
			this.btnOK.Location = new System.Drawing.Point(413, 446);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 29);
			this.btnOK.TabIndex = 0;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = false;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnHelp
			// 
			this.btnHelp.BackColor = System.Drawing.Color.White;
			this.btnHelp.Location = new System.Drawing.Point(575, 446);
			this.btnHelp.Name = "btnHelp";
			this.btnHelp.Size = new System.Drawing.Size(75, 29);
			this.btnHelp.TabIndex = 2;
			this.btnHelp.Text = "Help";
			this.btnHelp.UseVisualStyleBackColor = false;
			this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
			// 
			// CustomRequirementTemplate
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(659, 682);
			this.Controls.Add(this.scCustomRequirement);
			this.LookAndFeel.SkinName = "Caramel";
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CustomRequirementTemplate";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Create Global Condition";
			this.scCustomRequirement.Panel1.ResumeLayout(false);
			this.scCustomRequirement.Panel1.PerformLayout();
			this.scCustomRequirement.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.scCustomRequirement)).EndInit();
			this.scCustomRequirement.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.cbConditionType.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbDescription.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbSettingType.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbDataType.Properties)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion
	}
}
