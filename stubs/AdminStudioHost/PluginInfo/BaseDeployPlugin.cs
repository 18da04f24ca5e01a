// Stand-in for the host's base class of deployment plug-ins (AdminStudio Application Framework).
using System;
using System.Collections.Generic;
using AdminStudio.ApplicationFramework.Shared.Interfaces;
using AdminStudio.Utilities;

namespace PluginInfo
{
    public abstract class BaseDeployPlugin
    {
        private IActionData _actionData;

        protected BaseDeployPlugin(string name, string description, string version, Guid id)
        {
            Name = name;
            Description = description;
            Version = version;
            ID = id;
        }

        public Guid ID { get; }

        public string Name { get; }

        public string Description { get; }

        public string Version { get; }

        public PluginAction PluginAction
        {
            get { return PluginAction.Deploy; }
        }

        public abstract RegisteredPlugin Initialize();

        public abstract string CatalogCreationScript();

        public abstract string CatalogUpgradeScript();

        public abstract bool ValidateTarget(string targetType);

        public abstract List<string> RequiredObjects();

        protected void InitAction(IActionData actionData)
        {
            _actionData = actionData;
        }

        protected void ReportMessage(string message)
        {
            ReportMessageCommon(message, TransactionMessageType.Information);
        }

        protected void ReportErrorMessage(string message)
        {
            ReportMessageCommon(message, TransactionMessageType.Error);
        }

        protected void ReportDataMessage(string data)
        {
            _actionData?.ReportData(data);
        }

        protected void ReportMessageCommon(string message, TransactionMessageType type)
        {
            _actionData?.Report(message, type);
        }
    }
}
