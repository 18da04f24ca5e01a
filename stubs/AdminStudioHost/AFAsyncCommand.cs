// Stand-in for the host's asynchronous request to its plug-ins (AdminStudio Application Framework service).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using AdminStudio.ApplicationFramework.Shared.Classes;
using AdminStudio.ApplicationFramework.SharedObjects;
using AdminStudio.Services.Client;
using AdminStudio.Utilities;
using PluginInfo;

namespace AdminStudio
{
    public class AFAsyncCommand
    {
        public delegate void AFCommandCompleted(Receipt receipt);

        public delegate void AFCommandError(Receipt receipt);

        public delegate void AFCommandData(string data);

        public delegate void AFCommandStatus(string text);

        public event AFCommandCompleted AFCommandCompletedEvent;

        public event AFCommandError AFCommandErrorEvent;

        public event AFCommandData AFCommandDataEvent;

        public event AFCommandStatus AFCommandStatusEvent;

        private readonly ApplicationFrameworkInterface _framework;
        private CancellationTokenSource _cancellation = new CancellationTokenSource();

        public AFAsyncCommand(string connection)
        {
            _framework = new ApplicationFrameworkInterface(connection);
        }

        public void GetDeployAppTree(string connectionName)
        {
            Run(new ActionData(), (plugin, credentials, data, receipt) =>
                !string.IsNullOrEmpty(((ISupportApplicationTree)plugin).ApplicationTree(credentials, data)), connectionName);
        }

        public void TestConnection(string connectionName)
        {
            Run(new ActionData(), (plugin, credentials, data, receipt) =>
            {
                bool connected = ((ISupportTestConnection)plugin).TestConnection(credentials, data, out string message);
                data.Report(connected ? "Connection succeeded." : "Connection failed. " + message,
                    connected ? TransactionMessageType.Information : TransactionMessageType.Error);
                return connected;
            }, connectionName);
        }

        public void DoPublish(int appId, string targetGroup, string connectionName, List<int> packages)
        {
            var actionData = new PublishActionData { TargetGroup = targetGroup };
            Run(actionData, (plugin, credentials, data, receipt) =>
            {
                receipt.PackageID = appId;
                actionData.PackageData = packages.Select(_framework.GetImportData).ToList();
                var result = ((ISupportPublish)plugin).Publish(credentials, data);
                if (result == null)
                {
                    data.Report("No package was published.", TransactionMessageType.Error);
                    return false;
                }
                foreach (var package in actionData.PackageData.Where(p => !string.IsNullOrEmpty(p.CMApplicationID)))
                {
                    data.Report($"{package.DisplayedProductName}: application {package.CMApplicationID} in group {package.AirWatchLocationGroupId}", TransactionMessageType.Information);
                }
                return true;
            }, connectionName);
        }

        public void CancelJob()
        {
            _cancellation.Cancel();
        }

        public void Cleanup()
        {
            _cancellation.Dispose();
            _cancellation = new CancellationTokenSource();
        }

        private void Run(ActionData actionData, Func<BaseDeployPlugin, DeploymentCredentials, ActionData, Receipt, bool> job, string connectionName)
        {
            var receipt = new Receipt();
            actionData.CancellationToken = _cancellation.Token;
            actionData.MessageReported = (text, type) =>
            {
                receipt.Messages.Add(new ReceiptMessage(text, type));
                AFCommandStatusEvent?.Invoke(text);
            };
            actionData.DataReported = data => AFCommandDataEvent?.Invoke(data);
            Task.Run(() =>
            {
                bool done;
                try
                {
                    var connection = _framework.GetSysConnection(connectionName);
                    done = job(_framework.GetPlugin(connection.Key), connection.Value, actionData, receipt);
                }
                catch (Exception e)
                {
                    actionData.Report(e.Message, TransactionMessageType.Error);
                    done = false;
                }
                if (done)
                {
                    AFCommandCompletedEvent?.Invoke(receipt);
                }
                else
                {
                    AFCommandErrorEvent?.Invoke(receipt);
                }
            });
        }
    }
}
