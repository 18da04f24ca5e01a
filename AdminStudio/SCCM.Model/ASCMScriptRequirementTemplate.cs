/*
 * A global condition that runs a script, extending ASCMCustomRequirementTemplate with the script
 * type, the full script text and two run options. The text is stored as given, with no length or
 * syntax check here.
 */
using AdminStudio.Utilities;
using DevExpress.Xpo;

namespace AdminStudio.SCCM.Model
{
    /// <summary>A script setting.</summary>
    public class ASCMScriptRequirementTemplate : ASCMCustomRequirementTemplate
    {
        public ASCMScriptRequirementTemplate(Session session) : base(session) { }

        private ScriptType _scriptType;
        public ScriptType ScriptType { get => _scriptType; set => SetPropertyValue(nameof(ScriptType), ref _scriptType, value); }

        private string _scriptContent;
        public string ScriptContent { get => _scriptContent; set => SetPropertyValue(nameof(ScriptContent), ref _scriptContent, value); }

        private bool _runScriptUsingLoggedOnUserCredentials;
        public bool RunScriptUsingLoggedOnUserCredentials { get => _runScriptUsingLoggedOnUserCredentials; set => SetPropertyValue(nameof(RunScriptUsingLoggedOnUserCredentials), ref _runScriptUsingLoggedOnUserCredentials, value); }

        private bool _use32BitScripringOn64BitDevice;
        /// <summary>
        /// XPO maps the column to the property name by default, so renaming this property would
        /// change the column it reads and writes.
        /// </summary>
        public bool Use32BitScripringOn64BitDevice { get => _use32BitScripringOn64BitDevice; set => SetPropertyValue(nameof(Use32BitScripringOn64BitDevice), ref _use32BitScripringOn64BitDevice, value); }
    }
}
