/*
 * Runs a DevExpress wizard dialog that collects WSUS patch properties for one package, validates
 * them, shows an RTF summary and then saves them through ASPatchService. Most free-text editors
 * have a Validating handler that sets Cancel from Validate, and an EditValueChanging handler that
 * reruns the same check to keep the error icon current. Both paths share one ControlValidator and
 * the DXErrorProvider. Every page change reruns ValidateChildren, and its result gates Next on the
 * first page. Arriving at the supersedence, summary and creating pages loads patches for the
 * package, rebuilds the summary, or saves every TextEdit of the three property panels keyed by its
 * Tag.
 */
using AdminStudio.SCCM.Service;
using DevExpress.Utils.Behaviors;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using AdminStudio.SCCM.Model;
using AdminStudio.Utilities.Provider;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ControlExtensions = AdminStudio.SCCM.Control.ControlExtensions;
using MessageBox = System.Windows.Forms.MessageBox;

namespace AdminStudio.SCCM.Control.PatchControls
{
    public partial class WsusPatchWizard : XtraForm
    {
        #region Private Fields

        /// <summary>
        /// Package whose patch is built; passed to the supersedence loader, the summary lookup and
        /// the saved PatchDataContext.
        /// </summary>
        private readonly int _packageId;

        /// <summary>
        /// Character cap for title, product, vendor and both URLs; also set as the designer
        /// MaxLength of editSuccessReturnCodes.
        /// </summary>
        private const int MAX_LENGTH = 200;
        /// <summary>
        /// Cap used only for the description, which allows more text than the other required
        /// fields.
        /// </summary>
        private const int MAX_LENGTH_DESCRIPTION = 1500;
        private const int MAX_LENGTH_CVE_ID = 40;
        
        /// <summary>
        /// Character set given to ValidateCharacters for title, product and vendor; the URL fields
        /// use the wider set below.
        /// </summary>
        private const string INVALID_SPECIAL_CHARACTERS = "%&\\?><\"";

        private const string INVALID_URL_SPECIAL_CHARACTERS = "%^&*()+={}[]\\|;'\"";
        
        private const string ERROR_RETURN_CODES = "Return codes must be comma delimited list of numbers. Ex:1,30,200";
        private const string ERROR_CVE_ID = "Each CVE ID must be 40 characters or less and should be separated by a semicolon";
        /// <summary>
        /// Matches a comma list that ends in 1 to 10 digits: "1,30,200" passes as groups "1," and
        /// "30," then "200", while "1,30," fails because it ends with a comma, and an empty string
        /// never matches. Items before a comma may also hold spaces or asterisks.
        /// </summary>
        private const string REGEX_EXPRESSION_RETURN_CODES = @"^([\d *]+,)*[\d]{1,10}$";
        /// <summary>
        /// Matches zero or more segments each ending in a semicolon, then 1 to 40 characters
        /// without a line break; "CVE-1;CVE-2" passes as the group "CVE-1;" followed by "CVE-2".
        /// </summary>
        private const string REGEX_EXPRESSION_CVE_ID = @"^(.+;)*.{1,40}$";
        /// <summary>
        /// One validator shared by every field; Validate resets it before each chain.
        /// </summary>
        private readonly ControlValidator _controlValidator;
        private readonly ASPatchService _patchService;

        /// <summary>
        /// Selects which chain Validate runs; each member names its checks in the order they run.
        /// </summary>
        enum ValidationType
        {
            ValidateEmptyInvalidCharMaxLength,
            ValidateEmptyInvalidCharMaxLengthUrl,
            ValidateInvalidCharMaxLengthUrl,
            ValidateEmptyMaxLength,
            ValidateRegularExpressionReturnCodes,
            ValidateRegularExpressionCveId
        }

        #endregion

        /// <summary>
        /// The validator is built after InitializeComponent because patchPropertiesErrorProvider is
        /// only created there.
        /// </summary>
        public WsusPatchWizard(int packageId)
        {
            _packageId = packageId;
            // Static editor default, set before InitializeComponent creates the editors.
            BaseEdit.DefaultErrorIconAlignment = ErrorIconAlignment.MiddleRight;

            InitializeComponent();
            InitializeWizardPages();

            // Each combo is filled from the description values of a patch enum type; those texts
            // appear in the summary and, because the combos are TextEdits, in the saved property
            // map.
            ControlExtensions.SetDataSource(comboBoxEditClassification, GeneralUtilities.GetEnumDescriptionValues(typeof(PatchClassificatonType)), 0);
            ControlExtensions.SetDataSource(comboBoxEditLanguage, GeneralUtilities.GetEnumDescriptionValues(typeof(PatchSupportedLanguagesType)), 0);
            ControlExtensions.SetDataSource(comboBoxSeverity, GeneralUtilities.GetEnumDescriptionValues(typeof(PatchSeverityType)), 0);
            ControlExtensions.SetDataSource(comboBoxImpact, GeneralUtilities.GetEnumDescriptionValues(typeof(PatchImpactType)), 0);

            _controlValidator = new ControlValidator(patchPropertiesErrorProvider);
            _patchService = new ASPatchService();
        }

        #region Event Handlers

        void InitializeWizardPages()
        {
            panelApplicabilityRule.Controls.Add(RuleControl.Instance);
            panelInstalledRule.Controls.Add(RuleControl.Instance);
        }

        /// <summary>
        /// Cancel closes the form directly; nothing is saved.
        /// </summary>
        private void WsusPatchWizardControl_CancelClick(object sender, CancelEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Runs on every page change, forward or back: ValidateChildren fires the Validating
        /// handlers of enabled child controls, and its result becomes AllowNext of the first
        /// properties page, so an invalid field blocks Next there.
        /// </summary>
        private void wsusPatchWizardControl_SelectedPageChanging(object sender, DevExpress.XtraWizard.WizardPageChangingEventArgs e)
        {
            pgWsusPatchProperties.AllowNext = ValidateChildren(ValidationConstraints.Enabled);
        }

        private void WsusPatchWizardControl_SelectedPageChanged(object sender, DevExpress.XtraWizard.WizardPageChangedEventArgs e)
        {
            // Each page reacts on arrival, so the summary is rebuilt from the current field values
            // on every visit and reflects later edits.
            if (e.Page == pgSupersedence)
            {
                supersedenceControl.LoadPatches(_packageId);
                // From here on the wizard no longer acts as the form's accept button, so Enter
                // does not press Next.
                wsusPatchWizardControl.UseAcceptButton = false;
            }
            else if (e.Page == pgSummary)
                rtxtBoxSummary.Rtf = ConstructSummary();
            else if (e.Page == pgCreatingtheWSUSPatch)
            {
                // Back is disabled before SavePatch runs, so the finished page cannot be left for
                // earlier pages once the save has started.
                pgCreatingtheWSUSPatch.AllowBack = false;
                SavePatch();
            }
        }

        /// <summary>
        /// Writes progress to the output box, sends the property map and supersedence selection for
        /// the package in one PatchDataContext, then shows the service's message.
        /// </summary>
        void SavePatch()
        {
            richTxtBoxOutput.AppendText("Creating WSUS patch" + Environment.NewLine);

            // Maps Tag to Text for every TextEdit in the three panels, including the ComboBoxEdit
            // selectors, which derive from TextEdit; that is 16 entries for the designer layout.
            // ToDictionary throws on a repeated Tag and a null Tag fails on ToString, so a new
            // editor in these panels needs a unique Tag.
            var propertyValueMap = GetWizardPageParentControls().SelectMany(parentControl => parentControl.Controls.OfType<TextEdit>()).Select(control => control).ToDictionary(ctrl => ctrl.Tag.ToString(), ctrl => ctrl.Text);
            // Records chosen on the supersedence page, sent alongside the properties.
            var supersedenceData = supersedenceControl.GetSelectedRecords();

            richTxtBoxOutput.AppendText("Adding Patch Properties and Supersedence Data to Catalog" + Environment.NewLine);
            var returnValue = _patchService.SavePatch(new PatchDataContext(_packageId)
            {
                PropertyValueMap = propertyValueMap,
                SupersedenceData = supersedenceData
            });

            // Key reports success and Value carries the message shown either way; failure text is
            // written in red.
            if (returnValue.Key)
                richTxtBoxOutput.AppendText(returnValue.Value);
            else
            {
                richTxtBoxOutput.SelectionColor = Color.Red;
                richTxtBoxOutput.AppendText(returnValue.Value);
            }
        }

        /// <summary>
        /// Panels whose editors feed the save map; Controls holds only direct children, so editors
        /// nested deeper in these panels are not read.
        /// </summary>
        private IEnumerable<Panel> GetWizardPageParentControls()
        {
            yield return patchPropertiesPanel;
            yield return OptionalPropertiesPanel;
            yield return binaryPropertiesPanel;
        }

        /// <summary>
        /// Builds RTF for the summary page from the editors and from the package path returned by
        /// GetPatchDetails. User text goes through EscapeRtf, while combo texts, which come from
        /// enum descriptions, are inserted as they are.
        /// </summary>
        private string ConstructSummary()
        {
            var finalBuilder = new StringBuilder();

            var properties = _patchService.GetPatchDetails(_packageId, true);
            
            // In RTF, \b and \b0 turn bold on and off and \par ends a paragraph, so each line
            // reads as a bold label followed by its value.
            finalBuilder.Append("{\\rtf1\\ansi ");
            finalBuilder.Append(string.Format("\\b Title: \\b0  {0} \\par", EscapeRtf(editTitle.Text)));
            finalBuilder.Append(string.Format("\\par\\b Patch Source:  \\b0 {0} \\par", EscapeRtf(properties["PackagePath"])));
            finalBuilder.Append(string.Format("\\par\\b Classification: \\b0  {0} \\par", comboBoxEditClassification.Text));
            finalBuilder.Append(string.Format("\\par\\b Severity: \\b0  {0} \\par", comboBoxSeverity.Text));
            finalBuilder.Append(string.Format("\\par\\b Impact: \\b0  {0} \\par", comboBoxImpact.Text));
            finalBuilder.Append(string.Format("\\par\\b Bulletin ID: \\b0  {0} \\par", EscapeRtf(editBulletinId.Text)));
            finalBuilder.Append(string.Format("\\par\\b Article ID: \\b0  {0} \\par", EscapeRtf(editArticleId.Text)));
            finalBuilder.Append(string.Format("\\par\\b CVE IDs: \\b0  {0} \\par", EscapeRtf(editCVEIDs.Text)));
            finalBuilder.Append(string.Format("\\par\\b More info URL: \\b0  {0} \\par", EscapeRtf(editMoreInfoUrl.Text)));
            finalBuilder.Append(string.Format("\\par\\b Support URL: \\b0  {0} \\par", EscapeRtf(editSupportUrl.Text)));
            finalBuilder.Append("}");

            return finalBuilder.ToString();
        }

        /// <summary>
        /// Null becomes empty. Backslashes are doubled first so the ones added before braces are
        /// not doubled again: C:\x{1} becomes C:\\x\{1\}.
        /// </summary>
        private static string EscapeRtf(string text)
        {
            return (text ?? string.Empty).Replace(@"\", @"\\").Replace("{", @"\{").Replace("}", @"\}");
        }

        /// <summary>
        /// Disposes the designer container, which owns the error provider and behavior manager,
        /// then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }
        #endregion

        #region Windows generated code        
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraWizard.WizardControl wsusPatchWizardControl;
        private DevExpress.XtraWizard.WelcomeWizardPage pgWsusPatchProperties;
        private DevExpress.XtraWizard.WizardPage pgWsusPatchBinaryProperties;
        private DevExpress.XtraWizard.CompletionWizardPage pgCreatingtheWSUSPatch;
        private DevExpress.XtraWizard.WizardPage pgWsusPatchOptionalProperties;
        private DevExpress.XtraWizard.WizardPage pgSupersedence;
        private DevExpress.XtraWizard.WizardPage pgApplicabilityRules;
        private DevExpress.XtraWizard.WizardPage pgInstalledRules;
        private DevExpress.XtraWizard.WizardPage pgSummary;
        private Panel panelApplicabilityRule;
        private Panel panelInstalledRule;
        private Label lblTitle;
        private Panel patchPropertiesPanel;
        private TextEdit editVendor;
        private Label lblVendor;
        private TextEdit editProduct;
        private Label lblProduct;
        private TextEdit editDescription;
        private Label lblDescription;
        private TextEdit editTitle;
        private Label lblClassification;
        private Panel binaryPropertiesPanel;
        private Label lblLanguage;
        private TextEdit editCommandLine;
        private Label lblCommandLine;
        private TextEdit editSuccessPendingReturnCodes;
        private Label lblSuccessPendingReturnCodes;
        private TextEdit editSuccessReturnCodes;
        private Label lblSuccessReturnCodes;
        private Panel OptionalPropertiesPanel;
        private TextEdit editCVEIDs;
        private Label lblCVEIDs;
        private TextEdit editArticleId;
        private Label lblArticleId;
        private TextEdit editBulletinId;
        private Label lblBulletinId;
        private TextEdit editSupportUrl;
        private Label lblSupportUrl;
        private Label lblImpact;
        private Label lblSeverity;
        private ComboBoxEdit comboBoxEditClassification;
        private ComboBoxEdit comboBoxEditLanguage;
        private ComboBoxEdit comboBoxImpact;
        private ComboBoxEdit comboBoxSeverity;
        private TextEdit editMoreInfoUrl;
        private Label lblMoreInfoUrl;
        private DXErrorProvider patchPropertiesErrorProvider;
        private Panel panel1;
        private BehaviorManager behaviorManager1;
        private SupersedenceControl supersedenceControl;
        private RichTextBox rtxtBoxSummary;
        private Label lblReviewSummary;
        private Label lblCreateWSUS;
        private RichTextBox richTxtBoxOutput;

        /// <summary>
        /// Designer layout: the Pages order, not the Controls order, sets the wizard sequence, the
        /// Tag values become keys of the save map, and AutoValidate EnableAllowFocusChange lets
        /// focus leave an editor that fails validation.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.wsusPatchWizardControl = new DevExpress.XtraWizard.WizardControl();
            this.pgWsusPatchProperties = new DevExpress.XtraWizard.WelcomeWizardPage();
            this.patchPropertiesPanel = new System.Windows.Forms.Panel();
            this.editMoreInfoUrl = new DevExpress.XtraEditors.TextEdit();
            this.lblMoreInfoUrl = new System.Windows.Forms.Label();
            this.comboBoxEditClassification = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTitle = new System.Windows.Forms.Label();
            this.editTitle = new DevExpress.XtraEditors.TextEdit();
            this.lblClassification = new System.Windows.Forms.Label();
            this.editVendor = new DevExpress.XtraEditors.TextEdit();
            this.lblVendor = new System.Windows.Forms.Label();
            this.editProduct = new DevExpress.XtraEditors.TextEdit();
            this.lblProduct = new System.Windows.Forms.Label();
            this.editDescription = new DevExpress.XtraEditors.TextEdit();
            this.lblDescription = new System.Windows.Forms.Label();
            this.pgWsusPatchBinaryProperties = new DevExpress.XtraWizard.WizardPage();
            this.binaryPropertiesPanel = new System.Windows.Forms.Panel();
            this.comboBoxEditLanguage = new DevExpress.XtraEditors.ComboBoxEdit();
            this.editCommandLine = new DevExpress.XtraEditors.TextEdit();
            this.lblCommandLine = new System.Windows.Forms.Label();
            this.editSuccessPendingReturnCodes = new DevExpress.XtraEditors.TextEdit();
            this.lblSuccessPendingReturnCodes = new System.Windows.Forms.Label();
            this.editSuccessReturnCodes = new DevExpress.XtraEditors.TextEdit();
            this.lblSuccessReturnCodes = new System.Windows.Forms.Label();
            this.lblLanguage = new System.Windows.Forms.Label();
            this.pgCreatingtheWSUSPatch = new DevExpress.XtraWizard.CompletionWizardPage();
            this.pgWsusPatchOptionalProperties = new DevExpress.XtraWizard.WizardPage();
            this.OptionalPropertiesPanel = new System.Windows.Forms.Panel();
            this.comboBoxImpact = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxSeverity = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblImpact = new System.Windows.Forms.Label();
            this.lblSeverity = new System.Windows.Forms.Label();
            this.editSupportUrl = new DevExpress.XtraEditors.TextEdit();
            this.lblSupportUrl = new System.Windows.Forms.Label();
            this.editCVEIDs = new DevExpress.XtraEditors.TextEdit();
            this.lblCVEIDs = new System.Windows.Forms.Label();
            this.editArticleId = new DevExpress.XtraEditors.TextEdit();
            this.lblArticleId = new System.Windows.Forms.Label();
            this.editBulletinId = new DevExpress.XtraEditors.TextEdit();
            this.lblBulletinId = new System.Windows.Forms.Label();
            this.pgSupersedence = new DevExpress.XtraWizard.WizardPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.supersedenceControl = new SupersedenceControl();
            this.pgApplicabilityRules = new DevExpress.XtraWizard.WizardPage();
            this.panelApplicabilityRule = new System.Windows.Forms.Panel();
            this.pgInstalledRules = new DevExpress.XtraWizard.WizardPage();
            this.panelInstalledRule = new System.Windows.Forms.Panel();
            this.pgSummary = new DevExpress.XtraWizard.WizardPage();
            this.lblCreateWSUS = new System.Windows.Forms.Label();
            this.lblReviewSummary = new System.Windows.Forms.Label();
            this.rtxtBoxSummary = new System.Windows.Forms.RichTextBox();
            this.patchPropertiesErrorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.behaviorManager1 = new DevExpress.Utils.Behaviors.BehaviorManager(this.components);
            this.richTxtBoxOutput = new System.Windows.Forms.RichTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.wsusPatchWizardControl)).BeginInit();
            this.wsusPatchWizardControl.SuspendLayout();
            this.pgWsusPatchProperties.SuspendLayout();
            this.patchPropertiesPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editMoreInfoUrl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditClassification.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editVendor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editProduct.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editDescription.Properties)).BeginInit();
            this.pgWsusPatchBinaryProperties.SuspendLayout();
            this.binaryPropertiesPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditLanguage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editCommandLine.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editSuccessPendingReturnCodes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editSuccessReturnCodes.Properties)).BeginInit();
            this.pgCreatingtheWSUSPatch.SuspendLayout();
            this.pgWsusPatchOptionalProperties.SuspendLayout();
            this.OptionalPropertiesPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxImpact.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxSeverity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editSupportUrl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editCVEIDs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editArticleId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editBulletinId.Properties)).BeginInit();
            this.pgSupersedence.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pgApplicabilityRules.SuspendLayout();
            this.pgInstalledRules.SuspendLayout();
            this.pgSummary.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.patchPropertiesErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // wsusPatchWizardControl
            // 
            this.wsusPatchWizardControl.Controls.Add(this.pgWsusPatchProperties);
            this.wsusPatchWizardControl.Controls.Add(this.pgWsusPatchBinaryProperties);
            this.wsusPatchWizardControl.Controls.Add(this.pgCreatingtheWSUSPatch);
            this.wsusPatchWizardControl.Controls.Add(this.pgWsusPatchOptionalProperties);
            this.wsusPatchWizardControl.Controls.Add(this.pgSupersedence);
            this.wsusPatchWizardControl.Controls.Add(this.pgApplicabilityRules);
            this.wsusPatchWizardControl.Controls.Add(this.pgInstalledRules);
            this.wsusPatchWizardControl.Controls.Add(this.pgSummary);
            this.wsusPatchWizardControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wsusPatchWizardControl.HelpVisible = true;
            this.wsusPatchWizardControl.Location = new System.Drawing.Point(0, 0);
            this.wsusPatchWizardControl.LookAndFeel.SkinName = "Seven Classic";
            this.wsusPatchWizardControl.LookAndFeel.UseDefaultLookAndFeel = false;
            this.wsusPatchWizardControl.Name = "wsusPatchWizardControl";
            this.wsusPatchWizardControl.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.pgWsusPatchProperties,
            this.pgWsusPatchBinaryProperties,
            this.pgWsusPatchOptionalProperties,
            this.pgSupersedence,
            this.pgApplicabilityRules,
            this.pgInstalledRules,
            this.pgSummary,
            this.pgCreatingtheWSUSPatch});
            this.wsusPatchWizardControl.Size = new System.Drawing.Size(663, 504);
            this.wsusPatchWizardControl.Text = "Create WSUS Patch";
            this.wsusPatchWizardControl.WizardStyle = DevExpress.XtraWizard.WizardStyle.WizardAero;
            this.wsusPatchWizardControl.SelectedPageChanged += new DevExpress.XtraWizard.WizardPageChangedEventHandler(this.WsusPatchWizardControl_SelectedPageChanged);
            this.wsusPatchWizardControl.SelectedPageChanging += new DevExpress.XtraWizard.WizardPageChangingEventHandler(this.wsusPatchWizardControl_SelectedPageChanging);
            this.wsusPatchWizardControl.CancelClick += new System.ComponentModel.CancelEventHandler(this.WsusPatchWizardControl_CancelClick);
            // 
            // pgWsusPatchProperties
            // 
            this.pgWsusPatchProperties.Controls.Add(this.patchPropertiesPanel);
            this.pgWsusPatchProperties.Name = "pgWsusPatchProperties";
            this.pgWsusPatchProperties.Size = new System.Drawing.Size(603, 337);
            this.pgWsusPatchProperties.Text = "WSUS Patch Properties";
            // 
            // patchPropertiesPanel
            // 
            this.patchPropertiesPanel.Controls.Add(this.editMoreInfoUrl);
            this.patchPropertiesPanel.Controls.Add(this.lblMoreInfoUrl);
            this.patchPropertiesPanel.Controls.Add(this.comboBoxEditClassification);
            this.patchPropertiesPanel.Controls.Add(this.lblTitle);
            this.patchPropertiesPanel.Controls.Add(this.editTitle);
            this.patchPropertiesPanel.Controls.Add(this.lblClassification);
            this.patchPropertiesPanel.Controls.Add(this.editVendor);
            this.patchPropertiesPanel.Controls.Add(this.lblVendor);
            this.patchPropertiesPanel.Controls.Add(this.editProduct);
            this.patchPropertiesPanel.Controls.Add(this.lblProduct);
            this.patchPropertiesPanel.Controls.Add(this.editDescription);
            this.patchPropertiesPanel.Controls.Add(this.lblDescription);
            this.patchPropertiesPanel.Location = new System.Drawing.Point(3, 24);
            this.patchPropertiesPanel.Name = "patchPropertiesPanel";
            this.patchPropertiesPanel.Size = new System.Drawing.Size(446, 271);
            this.patchPropertiesPanel.TabIndex = 15;
            // 
            // editMoreInfoUrl
            // 
            this.editMoreInfoUrl.Location = new System.Drawing.Point(137, 190);
            this.editMoreInfoUrl.Name = "editMoreInfoUrl";
            this.editMoreInfoUrl.Size = new System.Drawing.Size(257, 20);
            this.editMoreInfoUrl.TabIndex = 42;
            this.editMoreInfoUrl.Tag = "InfoUrl";
            this.editMoreInfoUrl.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.editMoreInfoUrl_EditValueChanging);
            this.editMoreInfoUrl.Validating += new System.ComponentModel.CancelEventHandler(this.editMoreInfoUrl_Validating);
            // 
            // lblMoreInfoUrl
            // 
            this.lblMoreInfoUrl.AutoSize = true;
            this.lblMoreInfoUrl.Location = new System.Drawing.Point(10, 193);
            this.lblMoreInfoUrl.Name = "lblMoreInfoUrl";
            this.lblMoreInfoUrl.Size = new System.Drawing.Size(80, 13);
            this.lblMoreInfoUrl.TabIndex = 41;
            this.lblMoreInfoUrl.Text = "More Info URL:";
            // 
            // comboBoxEditClassification
            // 
            this.comboBoxEditClassification.Location = new System.Drawing.Point(137, 154);
            this.comboBoxEditClassification.Name = "comboBoxEditClassification";
            this.comboBoxEditClassification.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditClassification.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditClassification.Size = new System.Drawing.Size(257, 20);
            this.comboBoxEditClassification.TabIndex = 23;
            this.comboBoxEditClassification.Tag = "Classification";
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Location = new System.Drawing.Point(10, 11);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(31, 13);
            this.lblTitle.TabIndex = 8;
            this.lblTitle.Text = "Title:";
            // 
            // editTitle
            // 
            this.editTitle.Location = new System.Drawing.Point(137, 8);
            this.editTitle.Name = "editTitle";
            this.editTitle.Properties.Tag = "Title";
            this.editTitle.Size = new System.Drawing.Size(257, 20);
            this.editTitle.TabIndex = 14;
            this.editTitle.Tag = "Title";
            this.editTitle.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.editTitle_EditValueChanging);
            this.editTitle.Validating += new System.ComponentModel.CancelEventHandler(this.editTitle_Validating);
            // 
            // lblClassification
            // 
            this.lblClassification.AutoSize = true;
            this.lblClassification.Location = new System.Drawing.Point(10, 157);
            this.lblClassification.Name = "lblClassification";
            this.lblClassification.Size = new System.Drawing.Size(73, 13);
            this.lblClassification.TabIndex = 21;
            this.lblClassification.Text = "Classification:";
            // 
            // editVendor
            // 
            this.editVendor.Location = new System.Drawing.Point(137, 118);
            this.editVendor.Name = "editVendor";
            this.editVendor.Properties.Validating += new System.ComponentModel.CancelEventHandler(this.editVendor_Properties_Validating);
            this.editVendor.Size = new System.Drawing.Size(257, 20);
            this.editVendor.TabIndex = 20;
            this.editVendor.Tag = "Vendor";
            this.editVendor.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.editVendor_EditValueChanging);
            // 
            // lblVendor
            // 
            this.lblVendor.AutoSize = true;
            this.lblVendor.Location = new System.Drawing.Point(10, 121);
            this.lblVendor.Name = "lblVendor";
            this.lblVendor.Size = new System.Drawing.Size(45, 13);
            this.lblVendor.TabIndex = 19;
            this.lblVendor.Text = "Vendor:";
            // 
            // editProduct
            // 
            this.editProduct.Location = new System.Drawing.Point(137, 81);
            this.editProduct.Name = "editProduct";
            this.editProduct.Size = new System.Drawing.Size(257, 20);
            this.editProduct.TabIndex = 18;
            this.editProduct.Tag = "Product";
            this.editProduct.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.editProduct_EditValueChanging);
            this.editProduct.Validating += new System.ComponentModel.CancelEventHandler(this.editProduct_Validating);
            // 
            // lblProduct
            // 
            this.lblProduct.AutoSize = true;
            this.lblProduct.Location = new System.Drawing.Point(10, 84);
            this.lblProduct.Name = "lblProduct";
            this.lblProduct.Size = new System.Drawing.Size(48, 13);
            this.lblProduct.TabIndex = 17;
            this.lblProduct.Text = "Product:";
            // 
            // editDescription
            // 
            this.editDescription.Location = new System.Drawing.Point(137, 44);
            this.editDescription.Name = "editDescription";
            this.editDescription.Properties.Tag = "";
            this.editDescription.Properties.Validating += new System.ComponentModel.CancelEventHandler(this.editDescription_Properties_Validating);
            this.editDescription.Size = new System.Drawing.Size(257, 20);
            this.editDescription.TabIndex = 16;
            this.editDescription.Tag = "Description";
            this.editDescription.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.editDescription_EditValueChanging);
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Location = new System.Drawing.Point(10, 47);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(64, 13);
            this.lblDescription.TabIndex = 15;
            this.lblDescription.Text = "Description:";
            // 
            // pgWsusPatchBinaryProperties
            // 
            this.pgWsusPatchBinaryProperties.Controls.Add(this.binaryPropertiesPanel);
            this.pgWsusPatchBinaryProperties.Name = "pgWsusPatchBinaryProperties";
            this.pgWsusPatchBinaryProperties.Size = new System.Drawing.Size(603, 337);
            this.pgWsusPatchBinaryProperties.Text = "WSUS Patch Binary Properties";
            // 
            // binaryPropertiesPanel
            // 
            this.binaryPropertiesPanel.Controls.Add(this.comboBoxEditLanguage);
            this.binaryPropertiesPanel.Controls.Add(this.editCommandLine);
            this.binaryPropertiesPanel.Controls.Add(this.lblCommandLine);
            this.binaryPropertiesPanel.Controls.Add(this.editSuccessPendingReturnCodes);
            this.binaryPropertiesPanel.Controls.Add(this.lblSuccessPendingReturnCodes);
            this.binaryPropertiesPanel.Controls.Add(this.editSuccessReturnCodes);
            this.binaryPropertiesPanel.Controls.Add(this.lblSuccessReturnCodes);
            this.binaryPropertiesPanel.Controls.Add(this.lblLanguage);
            this.binaryPropertiesPanel.Location = new System.Drawing.Point(3, 24);
            this.binaryPropertiesPanel.Name = "binaryPropertiesPanel";
            this.binaryPropertiesPanel.Size = new System.Drawing.Size(478, 251);
            this.binaryPropertiesPanel.TabIndex = 0;
            // 
            // comboBoxEditLanguage
            // 
            this.comboBoxEditLanguage.Location = new System.Drawing.Point(177, 20);
            this.comboBoxEditLanguage.Name = "comboBoxEditLanguage";
            this.comboBoxEditLanguage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditLanguage.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditLanguage.Size = new System.Drawing.Size(257, 20);
            this.comboBoxEditLanguage.TabIndex = 31;
            this.comboBoxEditLanguage.Tag = "Language";
            // 
            // editCommandLine
            // 
            this.editCommandLine.Location = new System.Drawing.Point(177, 127);
            this.editCommandLine.Name = "editCommandLine";
            this.editCommandLine.Size = new System.Drawing.Size(257, 20);
            this.editCommandLine.TabIndex = 30;
            this.editCommandLine.Tag = "CommandLine";
            // 
            // lblCommandLine
            // 
            this.lblCommandLine.AutoSize = true;
            this.lblCommandLine.Location = new System.Drawing.Point(12, 131);
            this.lblCommandLine.Name = "lblCommandLine";
            this.lblCommandLine.Size = new System.Drawing.Size(80, 13);
            this.lblCommandLine.TabIndex = 29;
            this.lblCommandLine.Text = "Command Line:";
            // 
            // editSuccessPendingReturnCodes
            // 
            this.editSuccessPendingReturnCodes.Location = new System.Drawing.Point(177, 91);
            this.editSuccessPendingReturnCodes.Name = "editSuccessPendingReturnCodes";
            this.editSuccessPendingReturnCodes.Size = new System.Drawing.Size(257, 20);
            this.editSuccessPendingReturnCodes.TabIndex = 28;
            this.editSuccessPendingReturnCodes.Tag = "SuccessPendingReturnCodes";
            this.editSuccessPendingReturnCodes.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.editSuccessPendingReturnCodes_EditValueChanging);
            this.editSuccessPendingReturnCodes.Validating += new System.ComponentModel.CancelEventHandler(this.editSuccessPendingReturnCodes_Validating);
            // 
            // lblSuccessPendingReturnCodes
            // 
            this.lblSuccessPendingReturnCodes.AutoSize = true;
            this.lblSuccessPendingReturnCodes.Location = new System.Drawing.Point(12, 94);
            this.lblSuccessPendingReturnCodes.Name = "lblSuccessPendingReturnCodes";
            this.lblSuccessPendingReturnCodes.Size = new System.Drawing.Size(159, 13);
            this.lblSuccessPendingReturnCodes.TabIndex = 27;
            this.lblSuccessPendingReturnCodes.Text = "Success Pending Return Codes:";
            // 
            // editSuccessReturnCodes
            // 
            this.editSuccessReturnCodes.Location = new System.Drawing.Point(177, 55);
            this.editSuccessReturnCodes.Name = "editSuccessReturnCodes";
            this.editSuccessReturnCodes.Properties.MaxLength = MAX_LENGTH;
            this.editSuccessReturnCodes.Size = new System.Drawing.Size(257, 20);
            this.editSuccessReturnCodes.TabIndex = 26;
            this.editSuccessReturnCodes.Tag = "SuccessReturnCodes";
            this.editSuccessReturnCodes.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.editSuccessReturnCodes_EditValueChanging);
            this.editSuccessReturnCodes.Validating += new System.ComponentModel.CancelEventHandler(this.editSuccessReturnCodes_Validating);
            // 
            // lblSuccessReturnCodes
            // 
            this.lblSuccessReturnCodes.AutoSize = true;
            this.lblSuccessReturnCodes.Location = new System.Drawing.Point(12, 58);
            this.lblSuccessReturnCodes.Name = "lblSuccessReturnCodes";
            this.lblSuccessReturnCodes.Size = new System.Drawing.Size(118, 13);
            this.lblSuccessReturnCodes.TabIndex = 25;
            this.lblSuccessReturnCodes.Text = "Success Return Codes:";
            // 
            // lblLanguage
            // 
            this.lblLanguage.AutoSize = true;
            this.lblLanguage.Location = new System.Drawing.Point(12, 23);
            this.lblLanguage.Name = "lblLanguage";
            this.lblLanguage.Size = new System.Drawing.Size(58, 13);
            this.lblLanguage.TabIndex = 23;
            this.lblLanguage.Text = "Language:";
            // 
            // pgCreatingtheWSUSPatch
            // 
            this.pgCreatingtheWSUSPatch.Controls.Add(this.richTxtBoxOutput);
            this.pgCreatingtheWSUSPatch.Name = "pgCreatingtheWSUSPatch";
            this.pgCreatingtheWSUSPatch.Size = new System.Drawing.Size(603, 337);
            this.pgCreatingtheWSUSPatch.Text = "Creating the WSUS Patch";
            // 
            // pgWsusPatchOptionalProperties
            // 
            this.pgWsusPatchOptionalProperties.Controls.Add(this.OptionalPropertiesPanel);
            this.pgWsusPatchOptionalProperties.Name = "pgWsusPatchOptionalProperties";
            this.pgWsusPatchOptionalProperties.Size = new System.Drawing.Size(603, 337);
            this.pgWsusPatchOptionalProperties.Text = "WSUS Patch Optional Properties";
            // 
            // OptionalPropertiesPanel
            // 
            this.OptionalPropertiesPanel.Controls.Add(this.comboBoxImpact);
            this.OptionalPropertiesPanel.Controls.Add(this.comboBoxSeverity);
            this.OptionalPropertiesPanel.Controls.Add(this.lblImpact);
            this.OptionalPropertiesPanel.Controls.Add(this.lblSeverity);
            this.OptionalPropertiesPanel.Controls.Add(this.editSupportUrl);
            this.OptionalPropertiesPanel.Controls.Add(this.lblSupportUrl);
            this.OptionalPropertiesPanel.Controls.Add(this.editCVEIDs);
            this.OptionalPropertiesPanel.Controls.Add(this.lblCVEIDs);
            this.OptionalPropertiesPanel.Controls.Add(this.editArticleId);
            this.OptionalPropertiesPanel.Controls.Add(this.lblArticleId);
            this.OptionalPropertiesPanel.Controls.Add(this.editBulletinId);
            this.OptionalPropertiesPanel.Controls.Add(this.lblBulletinId);
            this.OptionalPropertiesPanel.Location = new System.Drawing.Point(3, 24);
            this.OptionalPropertiesPanel.Name = "OptionalPropertiesPanel";
            this.OptionalPropertiesPanel.Size = new System.Drawing.Size(511, 281);
            this.OptionalPropertiesPanel.TabIndex = 0;
            // 
            // comboBoxImpact
            // 
            this.comboBoxImpact.Location = new System.Drawing.Point(138, 184);
            this.comboBoxImpact.Name = "comboBoxImpact";
            this.comboBoxImpact.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxImpact.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxImpact.Size = new System.Drawing.Size(257, 20);
            this.comboBoxImpact.TabIndex = 46;
            this.comboBoxImpact.Tag = "Impact";
            // 
            // comboBoxSeverity
            // 
            this.comboBoxSeverity.Location = new System.Drawing.Point(138, 149);
            this.comboBoxSeverity.Name = "comboBoxSeverity";
            this.comboBoxSeverity.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxSeverity.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxSeverity.Size = new System.Drawing.Size(257, 20);
            this.comboBoxSeverity.TabIndex = 45;
            this.comboBoxSeverity.Tag = "Severity";
            // 
            // lblImpact
            // 
            this.lblImpact.AutoSize = true;
            this.lblImpact.Location = new System.Drawing.Point(7, 187);
            this.lblImpact.Name = "lblImpact";
            this.lblImpact.Size = new System.Drawing.Size(44, 13);
            this.lblImpact.TabIndex = 43;
            this.lblImpact.Text = "Impact:";
            // 
            // lblSeverity
            // 
            this.lblSeverity.AutoSize = true;
            this.lblSeverity.Location = new System.Drawing.Point(8, 152);
            this.lblSeverity.Name = "lblSeverity";
            this.lblSeverity.Size = new System.Drawing.Size(51, 13);
            this.lblSeverity.TabIndex = 41;
            this.lblSeverity.Text = "Severity:";
            // 
            // editSupportUrl
            // 
            this.editSupportUrl.Location = new System.Drawing.Point(138, 114);
            this.editSupportUrl.Name = "editSupportUrl";
            this.editSupportUrl.Size = new System.Drawing.Size(257, 20);
            this.editSupportUrl.TabIndex = 38;
            this.editSupportUrl.Tag = "SupportUrl";
            this.editSupportUrl.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.editSupportUrl_EditValueChanging);
            this.editSupportUrl.Validating += new System.ComponentModel.CancelEventHandler(this.editSupportUrl_Validating);
            // 
            // lblSupportUrl
            // 
            this.lblSupportUrl.AutoSize = true;
            this.lblSupportUrl.Location = new System.Drawing.Point(7, 117);
            this.lblSupportUrl.Name = "lblSupportUrl";
            this.lblSupportUrl.Size = new System.Drawing.Size(71, 13);
            this.lblSupportUrl.TabIndex = 37;
            this.lblSupportUrl.Text = "Support URL:";
            // 
            // editCVEIDs
            // 
            this.editCVEIDs.Location = new System.Drawing.Point(138, 79);
            this.editCVEIDs.Name = "editCVEIDs";
            this.editCVEIDs.Size = new System.Drawing.Size(257, 20);
            this.editCVEIDs.TabIndex = 36;
            this.editCVEIDs.Tag = "CVEIds";
            this.editCVEIDs.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.editCVEIDs_EditValueChanging);
            this.editCVEIDs.Validating += new System.ComponentModel.CancelEventHandler(this.editCVEIDs_Validating);
            // 
            // lblCVEIDs
            // 
            this.lblCVEIDs.AutoSize = true;
            this.lblCVEIDs.Location = new System.Drawing.Point(7, 82);
            this.lblCVEIDs.Name = "lblCVEIDs";
            this.lblCVEIDs.Size = new System.Drawing.Size(49, 13);
            this.lblCVEIDs.TabIndex = 35;
            this.lblCVEIDs.Text = "CVE IDs:";
            // 
            // editArticleId
            // 
            this.editArticleId.Location = new System.Drawing.Point(138, 44);
            this.editArticleId.Name = "editArticleId";
            this.editArticleId.Properties.MaxLength = 15;
            this.editArticleId.Size = new System.Drawing.Size(257, 20);
            this.editArticleId.TabIndex = 34;
            this.editArticleId.Tag = "ArticleId";
            // 
            // lblArticleId
            // 
            this.lblArticleId.AutoSize = true;
            this.lblArticleId.Location = new System.Drawing.Point(7, 47);
            this.lblArticleId.Name = "lblArticleId";
            this.lblArticleId.Size = new System.Drawing.Size(55, 13);
            this.lblArticleId.TabIndex = 33;
            this.lblArticleId.Text = "Article ID:";
            // 
            // editBulletinId
            // 
            this.editBulletinId.Location = new System.Drawing.Point(138, 9);
            this.editBulletinId.Name = "editBulletinId";
            this.editBulletinId.Properties.MaxLength = 15;
            this.editBulletinId.Size = new System.Drawing.Size(257, 20);
            this.editBulletinId.TabIndex = 32;
            this.editBulletinId.Tag = "BulletinId";
            // 
            // lblBulletinId
            // 
            this.lblBulletinId.AutoSize = true;
            this.lblBulletinId.Location = new System.Drawing.Point(7, 12);
            this.lblBulletinId.Name = "lblBulletinId";
            this.lblBulletinId.Size = new System.Drawing.Size(59, 13);
            this.lblBulletinId.TabIndex = 31;
            this.lblBulletinId.Text = "Bulletin ID:";
            // 
            // pgSupersedence
            // 
            this.pgSupersedence.Controls.Add(this.panel1);
            this.pgSupersedence.Name = "pgSupersedence";
            this.pgSupersedence.Size = new System.Drawing.Size(603, 337);
            this.pgSupersedence.Text = "Supersedence";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.supersedenceControl);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(603, 337);
            this.panel1.TabIndex = 0;
            // 
            // supersedenceControl
            // 
            this.supersedenceControl.Location = new System.Drawing.Point(3, 3);
            this.supersedenceControl.Name = "supersedenceControl";
            this.supersedenceControl.Size = new System.Drawing.Size(597, 331);
            this.supersedenceControl.TabIndex = 0;
            // 
            // pgApplicabilityRules
            // 
            this.pgApplicabilityRules.Controls.Add(this.panelApplicabilityRule);
            this.pgApplicabilityRules.Name = "pgApplicabilityRules";
            this.pgApplicabilityRules.Size = new System.Drawing.Size(603, 337);
            this.pgApplicabilityRules.Text = "Applicability Rules";
            // 
            // panelApplicabilityRule
            // 
            this.panelApplicabilityRule.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelApplicabilityRule.Location = new System.Drawing.Point(0, 0);
            this.panelApplicabilityRule.Name = "panelApplicabilityRule";
            this.panelApplicabilityRule.Size = new System.Drawing.Size(603, 337);
            this.panelApplicabilityRule.TabIndex = 0;
            // 
            // pgInstalledRules
            // 
            this.pgInstalledRules.Controls.Add(this.panelInstalledRule);
            this.pgInstalledRules.Name = "pgInstalledRules";
            this.pgInstalledRules.Size = new System.Drawing.Size(603, 337);
            this.pgInstalledRules.Text = "Installed Rules";
            // 
            // panelInstalledRule
            // 
            this.panelInstalledRule.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelInstalledRule.Location = new System.Drawing.Point(0, 0);
            this.panelInstalledRule.Name = "panelInstalledRule";
            this.panelInstalledRule.Size = new System.Drawing.Size(603, 337);
            this.panelInstalledRule.TabIndex = 1;
            // 
            // pgSummary
            // 
            this.pgSummary.Controls.Add(this.lblCreateWSUS);
            this.pgSummary.Controls.Add(this.lblReviewSummary);
            this.pgSummary.Controls.Add(this.rtxtBoxSummary);
            this.pgSummary.Name = "pgSummary";
            this.pgSummary.Size = new System.Drawing.Size(603, 337);
            this.pgSummary.Text = "Summary";
            // 
            // lblCreateWSUS
            // 
            this.lblCreateWSUS.AutoSize = true;
            this.lblCreateWSUS.Location = new System.Drawing.Point(12, 320);
            this.lblCreateWSUS.Name = "lblCreateWSUS";
            this.lblCreateWSUS.Size = new System.Drawing.Size(204, 13);
            this.lblCreateWSUS.TabIndex = 6;
            this.lblCreateWSUS.Text = "Click \'Next\' to begin creating WSUS Patch";
            // 
            // lblReviewSummary
            // 
            this.lblReviewSummary.AutoSize = true;
            this.lblReviewSummary.Location = new System.Drawing.Point(12, 0);
            this.lblReviewSummary.Name = "lblReviewSummary";
            this.lblReviewSummary.Size = new System.Drawing.Size(112, 13);
            this.lblReviewSummary.TabIndex = 5;
            this.lblReviewSummary.Text = "Review your settings:";
            // 
            // rtxtBoxSummary
            // 
            this.rtxtBoxSummary.AcceptsTab = true;
            this.rtxtBoxSummary.BackColor = System.Drawing.SystemColors.Window;
            this.rtxtBoxSummary.Location = new System.Drawing.Point(15, 20);
            this.rtxtBoxSummary.Name = "rtxtBoxSummary";
            this.rtxtBoxSummary.ReadOnly = true;
            this.rtxtBoxSummary.Size = new System.Drawing.Size(555, 285);
            this.rtxtBoxSummary.TabIndex = 4;
            this.rtxtBoxSummary.Text = "";
            // 
            // patchPropertiesErrorProvider
            // 
            this.patchPropertiesErrorProvider.ContainerControl = this;
            // 
            // richTxtBoxOutput
            // 
            this.richTxtBoxOutput.AcceptsTab = true;
            this.richTxtBoxOutput.BackColor = System.Drawing.SystemColors.Window;
            this.richTxtBoxOutput.Location = new System.Drawing.Point(15, 20);
            this.richTxtBoxOutput.Name = "richTxtBoxOutput";
            this.richTxtBoxOutput.ReadOnly = true;
            this.richTxtBoxOutput.Size = new System.Drawing.Size(555, 285);
            this.richTxtBoxOutput.TabIndex = 5;
            this.richTxtBoxOutput.Text = "";
            // 
            // WsusPatchWizard
            // 
            this.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.ClientSize = new System.Drawing.Size(663, 504);
            this.Controls.Add(this.wsusPatchWizardControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.LookAndFeel.SkinName = "Seven Classic";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WsusPatchWizard";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            ((System.ComponentModel.ISupportInitialize)(this.wsusPatchWizardControl)).EndInit();
            this.wsusPatchWizardControl.ResumeLayout(false);
            this.pgWsusPatchProperties.ResumeLayout(false);
            this.patchPropertiesPanel.ResumeLayout(false);
            this.patchPropertiesPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editMoreInfoUrl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditClassification.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editTitle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editVendor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editProduct.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editDescription.Properties)).EndInit();
            this.pgWsusPatchBinaryProperties.ResumeLayout(false);
            this.binaryPropertiesPanel.ResumeLayout(false);
            this.binaryPropertiesPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditLanguage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editCommandLine.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editSuccessPendingReturnCodes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editSuccessReturnCodes.Properties)).EndInit();
            this.pgCreatingtheWSUSPatch.ResumeLayout(false);
            this.pgWsusPatchOptionalProperties.ResumeLayout(false);
            this.OptionalPropertiesPanel.ResumeLayout(false);
            this.OptionalPropertiesPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxImpact.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxSeverity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editSupportUrl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editCVEIDs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editArticleId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editBulletinId.Properties)).EndInit();
            this.pgSupersedence.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.pgApplicabilityRules.ResumeLayout(false);
            this.pgInstalledRules.ResumeLayout(false);
            this.pgSummary.ResumeLayout(false);
            this.pgSummary.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.patchPropertiesErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Validating handlers set Cancel when their check fails; focus can still move, but the
        /// error icon stays and ValidateChildren reports the failure.
        /// </summary>
        private void editTitle_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = !Validate(editTitle, ValidationType.ValidateEmptyInvalidCharMaxLength);
        }

        /// <summary>
        /// Changing handlers rerun the same check while the user types only to refresh the error
        /// icon; the return value is ignored.
        /// </summary>
        private void editTitle_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            Validate(editTitle, ValidationType.ValidateEmptyInvalidCharMaxLength);
        }

        /// <summary>
        /// Description must be non-empty and within 1500 characters; no character set is checked.
        /// </summary>
        private void editDescription_Properties_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = !Validate(editDescription, ValidationType.ValidateEmptyMaxLength);
        }

        private void editDescription_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            Validate(editDescription, ValidationType.ValidateEmptyMaxLength);
        }

        private void editProduct_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = !Validate(editProduct, ValidationType.ValidateEmptyInvalidCharMaxLength);
        }

        private void editProduct_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            Validate(editProduct, ValidationType.ValidateEmptyInvalidCharMaxLength);
        }

        private void editVendor_Properties_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = !Validate(editVendor, ValidationType.ValidateEmptyInvalidCharMaxLength);
        }

        private void editVendor_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            Validate(editVendor, ValidationType.ValidateEmptyInvalidCharMaxLength);
        }

        /// <summary>
        /// More Info URL is required, unlike Support URL, and must also pass ValidateUrl.
        /// </summary>
        private void editMoreInfoUrl_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = !Validate(editMoreInfoUrl, ValidationType.ValidateEmptyInvalidCharMaxLengthUrl);
        }

        private void editMoreInfoUrl_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            Validate(editMoreInfoUrl, ValidationType.ValidateEmptyInvalidCharMaxLengthUrl);
        }

        /// <summary>
        /// CVE IDs are checked only against REGEX_EXPRESSION_CVE_ID, with ERROR_CVE_ID as the
        /// message.
        /// </summary>
        private void editCVEIDs_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = !Validate(editCVEIDs, ValidationType.ValidateRegularExpressionCveId);
        }

        private void editCVEIDs_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            Validate(editCVEIDs, ValidationType.ValidateRegularExpressionCveId);
        }

        /// <summary>
        /// Both return-code editors share the same pattern and message.
        /// </summary>
        private void editSuccessReturnCodes_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = !Validate(editSuccessReturnCodes, ValidationType.ValidateRegularExpressionReturnCodes);
        }

        private void editSuccessReturnCodes_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            Validate(editSuccessReturnCodes, ValidationType.ValidateRegularExpressionReturnCodes);
        }

        private void editSuccessPendingReturnCodes_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = !Validate(editSuccessPendingReturnCodes, ValidationType.ValidateRegularExpressionReturnCodes);
        }

        private void editSuccessPendingReturnCodes_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            Validate(editSuccessPendingReturnCodes, ValidationType.ValidateRegularExpressionReturnCodes);
        }

        /// <summary>
        /// Support URL is optional: blank or whitespace text skips the checks and clears the
        /// provider's errors without cancelling.
        /// </summary>
        private void editSupportUrl_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!string.IsNullOrEmpty(editSupportUrl.Text.Trim()))
            {
                // The ValidateInvalidCharMaxLengthUrl case already returns the inverted validator
                // result, so it is assigned to Cancel as is: a failing URL yields true and
                // cancels.
                e.Cancel = Validate(editSupportUrl, ValidationType.ValidateInvalidCharMaxLengthUrl);
            }
            else
            {
                patchPropertiesErrorProvider.ClearErrors();
            }
        }

        private void editSupportUrl_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            if (!string.IsNullOrEmpty(editSupportUrl.Text.Trim()))
            {
                Validate(editSupportUrl, ValidationType.ValidateInvalidCharMaxLengthUrl);
            }
            else
            {
                // Setting an empty error text removes only this editor's icon.
                patchPropertiesErrorProvider.SetError(editSupportUrl, string.Empty);
            }
        }

        #region Validation Methods

        /// <summary>
        /// Runs the chain for validationType on the shared validator and returns its Result. True
        /// means valid in every case except ValidateInvalidCharMaxLengthUrl, which returns the
        /// inverse. Each chain starts with Reset because the same instance checks every field.
        /// </summary>
        private bool Validate(BaseEdit control, ValidationType validationType)
        {
            switch (validationType)
            {
                case ValidationType.ValidateEmptyInvalidCharMaxLength:
                    return _controlValidator.Reset()
                        .ValidateEmptyValue(control)
                        .ValidateCharacters(control, INVALID_SPECIAL_CHARACTERS)
                        .ValidateMaxCharLength(control, MAX_LENGTH)
                        .Result;
                // URL chain adds ValidateUrl after the empty, character and length checks, and
                // uses the wider URL character set.
                case ValidationType.ValidateEmptyInvalidCharMaxLengthUrl:
                    return _controlValidator.Reset()
                        .ValidateEmptyValue(control)
                        .ValidateCharacters(control, INVALID_URL_SPECIAL_CHARACTERS)
                        .ValidateMaxCharLength(control, MAX_LENGTH)
                        .ValidateUrl(control)
                        .Result;
                // Same as the URL chain without the empty check; the negation here is what the
                // Support URL handlers rely on.
                case ValidationType.ValidateInvalidCharMaxLengthUrl:
                    return !_controlValidator.Reset()
                        .ValidateCharacters(control, INVALID_URL_SPECIAL_CHARACTERS)
                        .ValidateMaxCharLength(control, MAX_LENGTH)
                        .ValidateUrl(control)
                        .Result;
                case ValidationType.ValidateEmptyMaxLength:
                    return _controlValidator.Reset()
                        .ValidateEmptyValue(control)
                        .ValidateMaxCharLength(control, MAX_LENGTH_DESCRIPTION)
                        .Result;
                case ValidationType.ValidateRegularExpressionReturnCodes:
                    return _controlValidator.Reset().ValidateRegularExpression(control, REGEX_EXPRESSION_RETURN_CODES, ERROR_RETURN_CODES).Result;
                case ValidationType.ValidateRegularExpressionCveId:
                    return _controlValidator.Reset().ValidateRegularExpression(control, REGEX_EXPRESSION_CVE_ID, ERROR_CVE_ID).Result;
                // Every enum member has a case; any other value counts as invalid.
                default:
                    return false;
            }
        }

        #endregion
        #endregion
    }
}
