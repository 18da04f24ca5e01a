/*
 * Queues package wrap requests, each naming a source package, target path, template path and
 * target type, and passes the pending count to StartJob. The DoRunJob override then wraps the
 * request at the head of the queue through a new asynchronous command for the connection name
 * given to the constructor.
 */
using System;
using System.Collections.Concurrent;
using System.IO;

using AdminStudio.Utilities;

using AdminStudio.ApplicationFramework.SharedObjects;
using AdminStudio.ApplicationFramework.Shared;
using AdminStudio.Logger;

namespace AdminStudio.SCCM.Control
{
    internal class PackageWrapUIService : BaseUIService, IDisposable
    {
        private string _connectionName;

        private ConcurrentQueue<IWrapData> _queueWrapRequests = new ConcurrentQueue<IWrapData>();

        public PackageWrapUIService(string conn) : base(conn)
        {
            _connectionName = conn;
        }

        public void DoPackageWrap(long packageID, string targetPath, string templatePath, Enumerations.TargetType targetType)
        {
            // Only an exact empty string falls back to the PowershellTemplate folder under the
            // shared location; a null template path is passed on unchanged.
            if (templatePath == string.Empty)
                templatePath = Path.Combine(RegistryHelper.GetSharedLocation(), "PowershellTemplate");

            IWrapData wrapData = new WrapData()
            {
                SourcePackageId = (int)packageID,
                TargetPath = targetPath,
                TemplatePath = templatePath,
                TargetType = targetType
            };
            // Unlike distribution, the queue is not cleared first, so StartJob receives every
            // request still pending, including earlier ones.
            _queueWrapRequests.Enqueue(wrapData);

            StartJob(_queueWrapRequests.Count);
        }

        protected override void DoRunJob()
        {

            if (bJobCancelled)
            {
                Logging.logger.Info("Wrapping Cancelled");
                SignalJobCancelledEvent();

                return;
            }

            if (!_queueWrapRequests.TryPeek(out IWrapData wrapData))
                return;

            Logging.logger.Debug($"Performing wrapping of {wrapData.SourcePackageId}"); 

            cmd = new AFAsyncCommand(connection);
            cmd.AFCommandCompletedEvent += cmd_AFCommandCompletedEvent;
            cmd.AFCommandDataEvent += cmd_AFCommandDataEvent;
            cmd.AFCommandErrorEvent += cmd_AFCommandErrorEvent;
            cmd.AFCommandStatusEvent += cmd_AFCommandStatusEvent;

            cmd.DoPackageWrap(_connectionName, wrapData);
            // Removal happens only after DoPackageWrap returns, so a request whose call throws
            // stays at the head of the queue.
            if (!_queueWrapRequests.TryDequeue(out wrapData))
                Logging.logger.Debug(Properties.Resources.Msg_Status_ConversionDequeueError);
        }

        public void Dispose()
        {
            Cleanup();
        }
        
    }
}
