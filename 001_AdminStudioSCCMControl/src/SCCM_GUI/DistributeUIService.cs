/*
 * Queues one distribution request per selected application and passes the queue length to
 * StartJob. The DoRunJob override takes the request at the head, publishes it through a new
 * asynchronous command wired to the inherited completed, data, error and status handlers, and then
 * removes it. The queue is the state the two paths share: DoDistribute empties and refills it, and
 * DoRunJob peeks at it and dequeues from it. DetermineRepublish stands apart and looks up an
 * existing deployment for a single selected group.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.Eventing.Reader;
using System.Linq;

using AdminStudio.SCCM.Model;
using AdminStudio.Logger;

namespace AdminStudio.SCCM.Control
{
    /// <summary>
    /// Class DistributeUiService
    /// </summary>
    internal class DistributeUIService : BaseUIService, IDisposable
    {
        /// <summary>
        /// A request to distribute an application and its packages
        /// </summary>
        private class DistributeRequest
        {
            public int appID { get; set; }

            /// <summary>
            /// Package ids whose ParentId equals appID; the list is empty when no selected package
            /// belongs to the application.
            /// </summary>
            public List<int> packages { get; set; }

            public string targetGroup { get; set; }

            public string connName { get; set; }

        }

        /// <summary>
        /// Packages being distributed
        /// </summary>
        private ConcurrentQueue<DistributeRequest> queDistributeRequests = new ConcurrentQueue<DistributeRequest>();

        public DistributeUIService(string conn, bool bImport = true) : base(conn)
        {
        }

        public void DoDistribute(List<ASAppPackageGroupTree> apps, List<ASAppPackageGroupTree> packages, string targetGroup, string connectionName)
        {
            DistributeRequest distributeRequest;
            // Drains requests left from an earlier call, so the count passed to StartJob covers
            // only this selection.
            while (queDistributeRequests.TryDequeue(out distributeRequest))
            {
                //Empty
            }

            //create a distribute request for each application
            foreach (ASAppPackageGroupTree app in apps)
            {
                DistributeRequest distributeItem = new DistributeRequest();
                distributeItem.appID = app.MemberGroupId;
                // Example: for an app with MemberGroupId 7 and selected packages with ParentId 7,
                // 7 and 9, the list holds the two package ids under 7.
                distributeItem.packages = (from item in packages where item.ParentId == app.MemberGroupId select item.PackageId).ToList();
                distributeItem.targetGroup = targetGroup;
                distributeItem.connName = connectionName;

                queDistributeRequests.Enqueue(distributeItem);
            }

            StartJob(queDistributeRequests.Count);
        }

        /// <summary>
        /// main method for processing the next distribute request
        /// </summary>
        protected override void DoRunJob()
        {

            if (bJobCancelled)
            {
                Logging.logger.Info(@"Distribute Cancelled");

                SignalJobCancelledEvent();

                return;
            }

            DistributeRequest distributeRequest;
            // Peeks rather than dequeues, so the request stays at the head until DoPublish returns
            // and is not removed if DoPublish throws. An empty queue returns without signalling
            // anything.
            if (!queDistributeRequests.TryPeek(out distributeRequest))
                return;

            Logging.logger.Debug($"Performing distribute of {distributeRequest.appID}");
            
            //perform the distribute
            cmd = new AFAsyncCommand(connection);
            // Each call creates a new command and attaches the inherited handlers to it.
            cmd.AFCommandCompletedEvent += cmd_AFCommandCompletedEvent;
            cmd.AFCommandDataEvent += cmd_AFCommandDataEvent;
            cmd.AFCommandErrorEvent += cmd_AFCommandErrorEvent;
            cmd.AFCommandStatusEvent += cmd_AFCommandStatusEvent;

            cmd.DoPublish(distributeRequest.appID, distributeRequest.targetGroup, distributeRequest.connName, distributeRequest.packages);
            
            if (!queDistributeRequests.TryDequeue(out distributeRequest))
                Logging.logger.Debug(@"Unable to remove request from queue");
        }
        
       
        public void Dispose()
        {
            Cleanup();
        }

        /// <summary>
	    /// determines if an app has been deployed already.
	    /// </summary>
	    /// <param name="connectionName">connection we're going to deploy it to</param>
        /// <param name="selected">current selection</param>
	    /// <returns>appId if deployment found, otherwise null</returns>
        public string DetermineRepublish(string connectionName, List<ASAppPackageGroupTree> selected)
        {
            // Only a single selection is checked, and zero or several items give null. For
            // example, one selected group 12 with a deployment record whose groupId is 12 yields
            // that record's appId, and the first match wins.
            if (selected.Count == 1)
            {
                foreach (ApplicationFramework.SharedObjects.ApplicationDeploymentInfo deploymentInfo in theAF.GetApplicationDeploymentInfo(connectionName))
                {

                    if (deploymentInfo.groupId == selected[0].MemberGroupId)
                    {
                        return deploymentInfo.appId;
                    }
                }
            }
            return null;
        }
    }

}
