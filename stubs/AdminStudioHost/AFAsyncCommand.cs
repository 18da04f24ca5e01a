// Stand-in for the host's asynchronous request to its plug-ins (AdminStudio Application Framework service).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Linq;
using AdminStudio.ApplicationFramework.Shared.Classes;
using AdminStudio.ApplicationFramework.Services.AsynchronousRequests.Repository.Package;
using AdminStudio.ApplicationFramework.SharedObjects;
using AdminStudio.Services.Client;
using AdminStudio.Services.ExceptionHandlers;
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

        private const int HostRoundTrip = 100;

        private static readonly List<object> _hostRequests = new List<object>();

        private readonly ApplicationFrameworkInterface _framework;
        private CancellationTokenSource _cancellation = new CancellationTokenSource();

        public AFAsyncCommand(string connection)
        {
            _framework = new ApplicationFrameworkInterface(connection);
        }

        public void GetDeployAppTree(string connectionName)
        {
            Run(new ActionData(), (plugin, credentials, data, receipt) =>
            {
                // A tree without groups (as a server that refuses the credentials answers) is no answer, as for the distribution wizard.
                string tree = ((ISupportApplicationTree)plugin).ApplicationTree(credentials, data);
                if (string.IsNullOrEmpty(tree) || !XElement.Parse(tree).HasElements)
                {
                    data.Report("The deployment system answered no groups or applications.", TransactionMessageType.Error);
                    return false;
                }
                return true;
            }, connectionName);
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
                    _framework.AddDeployment(connectionName, appId, package.CMApplicationID);
                    data.Report($"{package.DisplayedProductName}: application {package.CMApplicationID} in group {package.AirWatchLocationGroupId}", TransactionMessageType.Information);
                }
                return true;
            }, connectionName);
        }

        /// <summary>
        /// The requests handed to the host's own plug-ins (import, conversion, App Attach, wrap ...), oldest first.
        /// </summary>
        public static IList<object> HostRequests
        {
            get
            {
                lock (_hostRequests)
                {
                    return _hostRequests.ToArray();
                }
            }
        }

        public void DoPackageWrap(string connection, IWrapData wrapData)
        {
            RunHostRequest(wrapData, $"Wrapping of package {wrapData.SourcePackageId} to {wrapData.TargetPath} with template {wrapData.TemplatePath} requested.", wrapData.SourcePackageId, null);
        }

        public void CreateAppAttach(string connection, IAppAttachData appAttachData)
        {
            RunHostRequest(appAttachData, $"App Attach image of package {appAttachData.PackageId} to {appAttachData.TargetPath} requested.", appAttachData.PackageId, null);
        }

        public void DoImport(ImportRequest request)
        {
            RunHostRequest(request, $"Import of {request.Source} to {request.GroupPath} requested.", 0, request.Source);
        }

        public void GetApplicationInformation(string file)
        {
            RunHostRequest(file, $"Application information of {file} requested.", 0, file);
        }

        public void GetTestPluginInformation(string testId)
        {
            RunHostRequest(testId, $"Test plug-in information of {testId} requested.", 0, null);
        }

        /// <summary>
        /// Asks the deployment plug-ins for their custom deployment data; none that the stand-in loads supplies any.
        /// </summary>
        public void GetDeploymentCustomData(IDeploymentData data, Dictionary<string, string> customData)
        {
            var receipt = new Receipt();
            receipt.Messages.Add(new ReceiptMessage("No deployment plug-in supplies custom deployment data.", TransactionMessageType.Error));
            Task.Run(() => AFCommandErrorEvent?.Invoke(receipt));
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

        /// <summary>
        /// Records a request to one of the host's own plug-ins and reports it done.
        /// </summary>
        private void RunHostRequest(object request, string status, int packageId, string fileName)
        {
            var receipt = new Receipt { PackageID = packageId, FileName = fileName };
            var token = _cancellation.Token;
            // The host's plug-ins answer through its service, after the request call has returned to the UI service.
            Task.Delay(HostRoundTrip).ContinueWith(t =>
            {
                if (token.IsCancellationRequested)
                {
                    receipt.Messages.Add(new ReceiptMessage("The request was cancelled.", TransactionMessageType.Error));
                    AFCommandErrorEvent?.Invoke(receipt);
                    return;
                }
                lock (_hostRequests)
                {
                    _hostRequests.Add(request);
                }
                receipt.Messages.Add(new ReceiptMessage(status, TransactionMessageType.Information));
                AFCommandStatusEvent?.Invoke(status);
                AFCommandCompletedEvent?.Invoke(receipt);
            });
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
                    actionData.Report(ExceptionHandler.GetMessage(e), TransactionMessageType.Error);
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
