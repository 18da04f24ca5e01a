/*
 * Base for UI services that query an application framework through one synchronous interface and
 * run asynchronous commands whose outcomes are relayed to the UI as job events. Plugin lists are
 * fetched once, sorted by description and cached. Group and package trees are built from the
 * framework, the data layer or XML, and each tree is sorted by name. Batch work is started by
 * StartJob, which resets shared counters and calls the subclass's DoRunJob. Each command's
 * completion or error handler then updates the counters under a lock, raises the matching event,
 * fires JobFinishedEvent once the remaining count reaches zero, and calls DoRunJob again.
 */
using AdminStudio.ApplicationFramework.PluginInfo;
using AdminStudio.ApplicationFramework.SharedObjects;
using AdminStudio.DataLayer;
using AdminStudio.SCCM.Model;
using AdminStudio.SCCM.Model.Disconnected;
using AdminStudio.Services.Client;
using AdminStudio.Services.ExceptionHandlers;
using AdminStudio.Utilities;
using AdminStudio.Utilities.Provider;
using DevExpress.Xpo;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;

namespace AdminStudio.SCCM.Control
{
    ///<summary>
    /// Acts as a base UI Service class for:
    ///  UIService
    ///  WindowsServiceUIService
    ///  ScriptUIService
    ///</summary>
    public abstract class BaseUIService
    {
        /// <summary>
        /// Defines a delegate to receive job status events.
        /// </summary>
        public delegate void JobStatus(string text);

        /// <summary>
        /// Defines a delegate to receive job completed events.
        /// </summary>
        /// <param name="nDone">Number of jobs completed successfully.</param>
        /// <param name="nRemaining">Number of jobs remaining.</param>
        public delegate void JobCompleted(int nDone, int nRemaining);

        /// <summary>
        /// Defines a delegate to receive job error events.
        /// </summary>
        /// <param name="text">The error text.</param>
        /// <param name="nFailed">Number of jobs failed.</param>
        public delegate void JobError(string text, int nFailed);

        /// <summary>
        /// Defines a delegate to receive job cancelled events.
        /// </summary>
        public delegate void JobCancelled();

        /// <summary>
        /// Defines a delegate to receive job starting events.
        /// </summary>
        /// <param name="nTotal">Total number of jobs.</param>
        public delegate void JobStarting(int nTotal);

        /// <summary>
        /// Defines a delegate to receive job data events.
        /// </summary>
        /// <param name="data">The job data.</param>
        public delegate void JobData(string data);

        /// <summary>
        /// Defines a delegate to receive job warning events.
        /// </summary>
        /// <param name="text">The error text.</param>
        public delegate void JobWarning(string text);

        /// <summary>
        /// Defines a delegate to receive job finished events.
        /// </summary>
        /// <param name="failedFiles">The list failed files </param>
        /// <param name="importedFileIds">The list Of package ids that were imported successfully </param>
        public delegate void JobFinished(List<string> failedFiles, List<int> importedFileIds);

        /// <summary>
        /// Occurs when status info is available.
        /// </summary>
        public event JobStatus                      JobStatusEvent;
        /// <summary>
        /// Occurs when a job is completed.
        /// </summary>
        public event JobCompleted                   JobCompletedEvent;
        /// <summary>
        /// Occurs on an error.
        /// </summary>
        public event JobError                       JobErrorEvent;
        /// <summary>
        /// Occurs on a canceled job.
        /// </summary>
        public event JobCancelled                   JobCancelledEvent;
        /// <summary>
        /// Occurs at job start.
        /// </summary>
        public event JobStarting                    JobStartingEvent;
        /// <summary>
        ///  Event data
        /// </summary>
        public event JobData                        JobDataEvent;
        /// <summary>
        /// Event fire when a Queue is Done
        /// </summary>
        public event JobFinished                    JobFinishedEvent;
        /// <summary>
        /// Event fire when a Warning occurs during the job
        /// </summary>
        public event JobWarning                     JobWarningEvent;

        /// <summary>
        /// Synchronous framework client created in the constructor and used for plugin, group,
        /// connection-name and custom-view queries.
        /// </summary>
        protected AdminStudio.Services.Client.ApplicationFrameworkInterface theAF;
        /// <summary>
        /// Caches filled on first request by the matching Get…PluginInfo method and then reused for
        /// the life of this instance, so plugins added later are not seen without a new instance.
        /// </summary>
        private List<SupportedPlugin> importPlugins;
        private List<SupportedPlugin> deployPlugins;
        private List<SupportedPlugin> _packageConversionPlugins;

        /// <summary>
        /// Working list shared by GetDeploySysTreeFromXml, GetWSDeploySysTreeFromXml and the
        /// recursive AddGroups; each of the two public methods replaces it before filling it.
        /// </summary>
        private List<UIAppGroup> uiGroups { get; set; }

        /// <summary>
        /// Connection string passed to the constructor; it is reused to build every new
        /// AFAsyncCommand.
        /// </summary>
        protected string connection { get; private set; }
        /// <summary>
        /// Job counters, reset by StartJob and updated under _locker by the command completion and
        /// error handlers; the remaining count can also be raised by BumpJobRemainingCount.
        /// </summary>
        private int nJobRemainingCount = 0;
        private int nJobCompletedCount = 0;
        private int nJobErrorCount = 0;
        /// <summary>
        /// Set by CancelJob and cleared by StartJob; exposed read-only through IsJobCancelled.
        /// </summary>
        protected bool bJobCancelled = false;
        public bool IsJobCancelled
        {
            get { return bJobCancelled; }
        }

        /// <summary>
        /// Static, so the one lock object is shared by every instance of every derived service, not
        /// just this object.
        /// </summary>
        protected static readonly object _locker = new object();
        /// <summary>
        /// Most recently created asynchronous command; each Get… command method and each subclass
        /// job replaces it, and handlers act on whichever command is current when they run.
        /// </summary>
        protected AFAsyncCommand cmd;

        /// <summary>
        /// Results of the current batch, cleared by StartJob and handed to JobFinishedEvent when
        /// the remaining count reaches zero.
        /// </summary>
        private List<string> failedFiles = new List<string>();
        private List<int> importedFileIds = new List<int>();

        #region public methods

        /// <summary>
        /// The same connection string feeds both the synchronous interface created here and each
        /// later asynchronous command.
        /// </summary>
        public BaseUIService(string conn)
        {
            connection = conn;
            theAF = new ApplicationFrameworkInterface(connection);
        }

        /// <summary>
        /// Has an empty body, so calling it changes no state in this class.
        /// </summary>
        public void Cleanup()
        {
        }

        /// <summary>
        /// Lets a subclass add a job to the running batch after StartJob, so JobFinishedEvent waits
        /// for the extra completion or error before firing.
        /// </summary>
        protected void BumpJobRemainingCount()
        {
            nJobRemainingCount++;
        }

        /// <summary>
        /// Gets a List of UIPluginInfo objects from the available deployment plugins.
        /// </summary>
        /// <returns>The list of UIPluginInfo objects.</returns>
        public IEnumerable<UIPluginInfo> GetDeployPluginInfo()
        {
            // Fetched only while the cache is null; an empty list from the framework is still
            // cached and never refetched.
            if (deployPlugins == null)
                deployPlugins = GetSupportedPlugins(RequestType.GetDeploymentPluginsSupported);
            return CreatePluginInfoList(deployPlugins);
        }

        /// <summary>
        /// Gets a List of UIPluginInfo objects from the available import plugins.
        /// </summary>
        /// <returns>The list of UIPluginInfo objects.</returns>
        public IEnumerable<UIPluginInfo> GetImportPluginInfo()
        {
            if (importPlugins == null)
                importPlugins = GetSupportedPlugins(RequestType.GetImportPluginsSupported);
            return CreatePluginInfoList(importPlugins);
        }

        /// <summary>
        /// Gets the package conversion UI plugin info.
        /// </summary>
        /// <returns></returns>
        public IEnumerable<UIPluginInfo> GetPackageConversionPluginInfo()
        {
            // Unlike the other two lists, this one is turned into UI info by
            // CreateConversionPluginInfoList so conversion details are carried along.
            if (_packageConversionPlugins == null)
                _packageConversionPlugins = GetSupportedPlugins(RequestType.GetPackageConversionPluginsSupported);

            return CreateConversionPluginInfoList(_packageConversionPlugins);
        }

        /// <summary>
        /// Copies each plugin's name, description, icon, extensions, interfaces, ID and support
        /// data into a new UIPluginInfo, keeping the sorted order.
        /// </summary>
        IEnumerable<UIPluginInfo> CreatePluginInfoList(IEnumerable<SupportedPlugin> plugins)
        {
            List<UIPluginInfo> uiPlugins = new List<UIPluginInfo>();

            foreach (SupportedPlugin plugin in plugins)
            {
                uiPlugins.Add(new UIPluginInfo(plugin.PluginName, plugin.Description, plugin.Icon, plugin.FileExtensions, plugin.SupportedInterfaces, plugin.PluginID, plugin.SupportData));
            }

            return uiPlugins;
        }

        /// <summary>
        /// The loop casts every element to SupportedConversionPlugin, so each item in the list must
        /// be of that type or the cast throws; the extra ConversionInfoList is passed to the
        /// UIPluginInfo constructor.
        /// </summary>
        IEnumerable<UIPluginInfo> CreateConversionPluginInfoList(IEnumerable<SupportedPlugin> plugins)
        {
            List<UIPluginInfo> uiPlugins = new List<UIPluginInfo>();

            foreach (SupportedConversionPlugin plugin in plugins)
            {
                uiPlugins.Add(new UIPluginInfo(plugin.PluginName, plugin.Description, plugin.Icon, plugin.FileExtensions, plugin.SupportedInterfaces, plugin.PluginID, plugin.SupportData, plugin.ConversionInfoList));
            }

            return uiPlugins;
        }

        /// <summary>
        /// Fills the list from the framework call chosen by requestType; any other request type
        /// leaves it empty, and the result is then sorted by description.
        /// </summary>
        List<SupportedPlugin> GetSupportedPlugins(RequestType requestType)
        {
            List<SupportedPlugin> pluginSupportedList = new List<SupportedPlugin>();

            switch (requestType)
            {
                case RequestType.GetImportPluginsSupported:
                    pluginSupportedList.AddRange(theAF.GetImportPluginsSupported());
                    break;

                case RequestType.GetDeploymentPluginsSupported:
                    pluginSupportedList.AddRange(theAF.GetDeploymentPluginsSupported());
                    break;

                case RequestType.GetPackageConversionPluginsSupported:
                    pluginSupportedList.AddRange(theAF.GetPackageConversionPluginsSupported());
                    break;
            }

            try
            {
                // Two null plugins or a null paired with a plugin compare as equal; if a
                // comparison throws, for instance on a null Description, List.Sort raises an
                // exception that is logged, and the list is returned in whatever order it had
                // reached.
                pluginSupportedList.Sort((p1, p2) =>
                {
                    if ((p1 != null) && (p2 != null))
                    {
                        return p1.Description.CompareTo(p2.Description);
                    }

                    return 0;
                }
                );
            }
            catch (Exception ex)
            {
                Logger.Logging.logger.Info(ex.Message);
            }

            return pluginSupportedList;
        }

        /// <summary>
        /// Gets the root seed ID.
        /// </summary>
        /// <returns>The root seed ID.</returns>
        public int GetRootSeedID()
        {
            // Root seed ID from the framework; GetGroups and GetDistributionUiGroups both use it
            // as the ID of their top-level Applications node.
            return theAF.GetApplicationRootID();
        }

        /// <summary>
        /// Builds a flat list of groups and applications under the root seed; parent links are
        /// carried as string IDs so the UI can rebuild the hierarchy.
        /// </summary>
        public List<UIAppGroup> GetGroups()
        {
            List<UIAppGroup> tmpList = new List<UIAppGroup>();

            int groupID = GetRootSeedID();
            IEnumerable<IASTestCenterTree> iasItems = theAF.GetItems(groupID);
            // When the framework returns no items, the result is empty and does not even contain
            // the Applications root node.
            if (iasItems == null)
            {
                return tmpList;
            }

            // Root node: ID is the root seed ID, parent is "0", not marked as an application and
            // with an empty fourth argument.
            tmpList.Add(new UIAppGroup("Applications", groupID.ToString(), "0", false, ""));
            foreach (IASTestCenterTree iasTestCenterTree in iasItems)
            {
                // Filter out the Settings folder...
                if (iasTestCenterTree.Member != -1)
                {
                    // A non-zero AppID marks the entry as an application; Member and Parent become
                    // the entry's own ID and its parent's ID.
                    tmpList.Add(new UIAppGroup(iasTestCenterTree.Name,
                        iasTestCenterTree.Member.ToString(),
                        iasTestCenterTree.Parent.ToString(),
                        (iasTestCenterTree.AppID != 0), ""));
                }
            }

            try
            {
                // Sorts the whole flat list by name, root included; a null name makes the sort
                // throw, which is logged and the list returned as ordered so far.
                tmpList.Sort(
                    delegate (UIAppGroup group1, UIAppGroup group2)
                    {
                        if ((group1 != null) && (group2 != null))
                        {
                            return group1.name.CompareTo(group2.name);
                        }

                        return 0;
                    }
                    );
            }
            catch (Exception ex)
            {
                Logger.Logging.logger.Info(ex.Message);
            }
            return tmpList;
        }

        /// <summary>
        /// Combines the data-layer package tree with an Applications root node (root seed ID,
        /// parent 0) and then prunes it for the chosen distribution plugin.
        /// </summary>
        public List<ASAppPackageGroupTree> GetDistributionUiGroups(ClientDataLayer cdl, UIPluginInfo uiPlugin)
        {
            var uiPackages = GetAppPackageGroupTree(cdl);
            var groupID = GetRootSeedID();
            uiPackages.Add(new ASAppPackageGroupTree("Applications", groupID, 0));

            RemoveUnSupportedPackages(uiPackages, uiPlugin);

            return uiPackages;
        }

        /// <summary>
        /// Filter package only for distribution if doesn't have extension supported (IASD.inp plugins need update).
        /// Filter App children not shown (Architecture to be determinate in dist).
        /// </summary>
        /// <param name="uiPackages"></param>
        /// <param name="uiPlugin"></param>
        private void RemoveUnSupportedPackages(List<ASAppPackageGroupTree> uiPackages, UIPluginInfo uiPlugin)
        {
            // First pass drops each package whose extension, as worked out by GetPackageExtension,
            // is not in the plugin's extension list; non-package items survive this pass.
            uiPackages.RemoveAll(item => item.IsPackage() && !uiPlugin.Extensions.Contains(GetPackageExtension(item.PkgType, item.PackagePath)));

            // Only when the plugin ID, compared case-insensitively as a string, equals this fixed
            // value are the SCCM2007 and SCCM2012 package types also removed.
            var sccmpr = "EDFBE09C-E305-4ABF-BEEB-77032335ACB7";
            if (uiPlugin.ID.ToString().EqualsIgnoreCase(sccmpr))
            {
                //remove DCMx types
                uiPackages.RemoveAll(item => item.PkgType == PackageType.SCCM2007 || item.PkgType == PackageType.SCCM2012);
            }

            // Last pass drops each app entry for which no remaining item has a ParentId equal to
            // the app's MemberGroupId; it runs after the package filters so apps whose packages
            // were all just removed go too.
            uiPackages.RemoveAll(item => item.IsApp() && uiPackages.All(pkg => pkg.ParentId != item.MemberGroupId));
        }

        /// <summary>
        /// Takes PackageType and FilePath and return the AppPackage Extension, ex: Msi, Pdf, Jpg
        /// </summary>
        /// <param name="packageType"></param>
        /// <param name="filePath"></param>
        /// <returns></returns>
        public string GetPackageExtension(PackageType packageType, string filePath)
        {
            // For Cab and OtherPackageType the extension comes from the path without its dot, e.g.
            // "C:\pkg\setup.cab" gives "cab"; SCCM types map to "exe" and all other types use the
            // enum's description.
            try
            {
                // A path with no extension yields an empty string, so Substring(1) throws; the
                // exception is logged and the code falls through to the enum description.
                if (packageType == PackageType.Cab)
                    return Path.GetExtension(filePath).Substring(1);

                if (packageType == PackageType.SCCM2012 || packageType == PackageType.SCCM2007)
                    return "exe";

                if (packageType == PackageType.OtherPackageType)
                    return Path.GetExtension(filePath).Substring(1);
            }
            catch (Exception ex) { Logger.Logging.logger.Error(ex); }

            return packageType.GetEnumDescription();
        }

        /// <summary>
        /// Runs the stored query inside a data-layer unit of work; any failure is logged and an
        /// empty list returned, so callers always get a list.
        /// </summary>
        private List<ASAppPackageGroupTree> GetAppPackageGroupTree(ClientDataLayer cdl)
        {
            List<ASAppPackageGroupTree> tmpList = new List<ASAppPackageGroupTree>();

            //get all packages/apps 
            try
            {
                tmpList = cdl.Execute(
                    delegate (UnitOfWork session)
                    {
                        return ASGetAppPackageGroupTree.ExecASGetAppPackageGroupTreeIntoObjects(session);
                    }).ToList();

            }
            catch (Exception ex)
            {
                Logger.Logging.logger.Info(ex);
            }

            return tmpList;
        }

        /// <summary>
        /// Recursively walks the direct Application and Group children of node, adding each to
        /// uiGroups with groupParent's ID as its parent; uiGroups must already be set, and a
        /// missing attribute throws to the caller.
        /// </summary>
        void AddGroups(UIAppGroup groupParent, XmlNode node)
        {
            // Add all the Applications in this Group...
            foreach (XmlNode appNode in node.SelectNodes("Application"))
            {
                // Items whose ObjectType is "Package" (any case) get "-1" as their last argument;
                // other applications take it from their appId attribute, which must then exist.
                if (appNode.Attributes["ObjectType"].Value.Equals("Package", StringComparison.InvariantCultureIgnoreCase))
                {
                    uiGroups.Add(new UIAppGroup(appNode.Attributes["name"].Value,
                        appNode.Attributes["id"].Value,
                        groupParent.id,
                        true,
                        "-1"));
                }
                else
                {
                    uiGroups.Add(new UIAppGroup(appNode.Attributes["name"].Value,
                        appNode.Attributes["id"].Value,
                        groupParent.id,
                        true,
                        appNode.Attributes["appId"].Value));
                }
            }

            // Add all the Groups in this node...
            foreach (XmlNode groupNode in node.SelectNodes("Group"))
            {
                // Groups are added before their children are visited, so every parent appears in
                // uiGroups ahead of its contents until the caller sorts.
                UIAppGroup tempGroup = new UIAppGroup(groupNode.Attributes["name"].Value,
                    groupNode.Attributes["id"].Value,
                    groupParent.id,
                    false,
                    "");

                uiGroups.Add(tempGroup);

                // Recurse through this group for Applications and Groups...
                AddGroups(tempGroup, groupNode);
            }
        }

        /// <summary>
        /// Parses a deployment-system tree from XML into a flat, name-sorted group list whose top
        /// node is named from the document element's name attribute with ID "-1"; any failure is
        /// logged and an empty list returned.
        /// </summary>
        public List<UIAppGroup> GetDeploySysTreeFromXml(string xml)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                // Null resolver stops the parser from fetching external resources such as DTDs
                // while loading.
                doc.XmlResolver = null;
                doc.LoadXml(xml);

                UIAppGroup mainRootGroup = new UIAppGroup(doc.DocumentElement.Attributes["name"].Value, "-1", "0", false, "");
                uiGroups = new List<UIAppGroup>();
                uiGroups.Add(mainRootGroup);

                // The "//root" XPath finds the first element named root at any depth; without one,
                // only the top node is returned.
                XmlNode rootNode = doc.SelectSingleNode("//root");
                if (rootNode == null)
                {
                    return uiGroups;
                }

                AddGroups(mainRootGroup, rootNode);

                try
                {
                    // Sorting flattens away the insertion order built by AddGroups, so the UI must
                    // use the parent IDs to rebuild the hierarchy.
                    uiGroups.Sort(
                        delegate (UIAppGroup group1, UIAppGroup group2)
                        {
                            if ((group1 != null) && (group2 != null))
                            {
                                return group1.name.CompareTo(group2.name);
                            }

                            return 0;
                        }
                        );
                }
                catch (Exception ex)
                {
                    Logger.Logging.logger.Info(ex.Message);
                }

                return uiGroups;
            }
            catch (Exception ex)
            {
                Logger.Logging.logger.Error(ex.Message);
                return new List<UIAppGroup>();
            }
        }

        /// <summary>
        /// Builds one top-level group per child element of the document element, each with ID "-1"
        /// and parent "0"; there is no recursion and no AddGroups call here.
        /// </summary>
        public List<UIAppGroup> GetWSDeploySysTreeFromXml(string xml)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.LoadXml(xml);
                XmlElement xmlroot = doc.DocumentElement;
                uiGroups = new List<UIAppGroup>();

                // Each child of the document element is cast to XmlElement and must have a name
                // attribute; any exception sends control to the outer catch, which returns an
                // empty list.
                foreach (XmlElement applicationItem in xmlroot)
                {
                    uiGroups.Add(new UIAppGroup(applicationItem.Attributes["name"].Value, "-1", "0", false, ""));
                }

                // The root element is looked up only to decide on sorting: without it the groups
                // are returned in document order, with it they are sorted by name.
                XmlNode rootNode = doc.SelectSingleNode("//root");
                if (rootNode == null)
                {
                    return uiGroups;
                }
                try
                {
                    uiGroups.Sort(
                        delegate (UIAppGroup group1, UIAppGroup group2)
                        {
                            if ((group1 != null) && (group2 != null))
                            {
                                return group1.name.CompareTo(group2.name);
                            }

                            return 0;
                        }
                        );
                }
                catch (Exception ex)
                {
                    Logger.Logging.logger.Info(ex.Message);
                }

                return uiGroups;
            }
            catch (Exception ex)
            {
                Logger.Logging.logger.Error(ex.Message);
                return new List<UIAppGroup>();
            }
        }

        /// <summary>
        /// Gets a full application deployment tree.
        /// </summary>
        /// <param name="connectionName">Connection Name/URL of a deployment server.</param>
        public void GetDeployAppTree(string connectionName)
        {
            // Each request builds a fresh command from the stored connection and replaces cmd;
            // data goes to JobDataEvent, status to JobStatusEvent, errors to JobErrorEvent, and
            // completion only cleans up the command.
            cmd = new AFAsyncCommand(connection);
            cmd.AFCommandDataEvent += new AFAsyncCommand.AFCommandData(getJobDataCmd_AFCommandDataEvent);
            cmd.AFCommandErrorEvent += new AFAsyncCommand.AFCommandError(getTreeCmd_AFCommandErrorEvent);
            cmd.AFCommandCompletedEvent += new AFAsyncCommand.AFCommandCompleted(getTreeCmd_AFCommandCompletedEvent);
            cmd.AFCommandStatusEvent += new AFAsyncCommand.AFCommandStatus(cmd_AFCommandStatusEvent);
            cmd.GetDeployAppTree(connectionName);
        }

        public void GetDeploymentCustomData(IDeploymentData data, Dictionary<string, string> customData)
        {
            // Same wiring as GetDeployAppTree except that no status handler is attached, so this
            // command raises no JobStatusEvent.
            cmd = new AFAsyncCommand(connection);
            cmd.AFCommandDataEvent += new AFAsyncCommand.AFCommandData(getJobDataCmd_AFCommandDataEvent);
            cmd.AFCommandErrorEvent += new AFAsyncCommand.AFCommandError(getTreeCmd_AFCommandErrorEvent);
            cmd.AFCommandCompletedEvent += new AFAsyncCommand.AFCommandCompleted(getTreeCmd_AFCommandCompletedEvent);
            cmd.GetDeploymentCustomData(data, customData);
        }

        public void GetApplicationDetails(string file)
        {
            // Errors from this request are reported with a "DeepLinkAppInformation: " prefix and a
            // failure count of 0, so they do not touch the batch counters.
            cmd = new AFAsyncCommand(connection);
            cmd.AFCommandDataEvent += new AFAsyncCommand.AFCommandData(getJobDataCmd_AFCommandDataEvent);
            cmd.AFCommandErrorEvent += new AFAsyncCommand.AFCommandError(getApplicationInformationCmd_AFCommandErrorEvent);
            cmd.AFCommandCompletedEvent += new AFAsyncCommand.AFCommandCompleted(getApplicationInformationCmd_AFCommandCompletedEvent);
            cmd.AFCommandStatusEvent += new AFAsyncCommand.AFCommandStatus(cmd_AFCommandStatusEvent);
            cmd.GetApplicationInformation(file);
        }

        public void GetTestPluginInformation(string TestId)
        {
            // Wired like GetApplicationDetails, with its own error and completion handlers.
            cmd = new AFAsyncCommand(connection);
            cmd.AFCommandDataEvent += new AFAsyncCommand.AFCommandData(getJobDataCmd_AFCommandDataEvent);
            cmd.AFCommandErrorEvent += new AFAsyncCommand.AFCommandError(getTestPluginInfoCmd_AFCommandErrorEvent);
            cmd.AFCommandCompletedEvent += new AFAsyncCommand.AFCommandCompleted(getTestPluginInfonCmd_AFCommandCompletedEvent);
            cmd.AFCommandStatusEvent += new AFAsyncCommand.AFCommandStatus(cmd_AFCommandStatusEvent);
            cmd.GetTestPluginInformation(TestId);
        }

        void getApplicationInformationCmd_AFCommandErrorEvent(Receipt receipt)
        {
            // Uses the text of the receipt's last message, or an empty string when there are none.
            JobErrorEvent("DeepLinkAppInformation: " + (receipt.Messages.Count > 0 ? receipt.Messages.Last().Text : string.Empty), 0);
        }
        void getTestPluginInfoCmd_AFCommandErrorEvent(Receipt receipt)
        {
            JobErrorEvent("DeepLinkAppInformation: " + (receipt.Messages.Count > 0 ? receipt.Messages.Last().Text : string.Empty), 0);
        }

        /// <summary>
        /// Cleans up whichever command is current in cmd when the event arrives.
        /// </summary>
        void getTestPluginInfonCmd_AFCommandCompletedEvent(Receipt receipt)
        {
            if (null != cmd)
            {
                cmd.Cleanup();
            }
        }
        void getApplicationInformationCmd_AFCommandCompletedEvent(Receipt receipt)
        {
            if (null != cmd)
            {
                cmd.Cleanup();
            }
        }
        /// <summary>
        /// Unlike the other completion handlers, this one calls Cleanup without checking cmd for
        /// null.
        /// </summary>
        void getTreeCmd_AFCommandCompletedEvent(Receipt receipt)
        {
            cmd.Cleanup();
        }
        void getTreeCmd_AFCommandErrorEvent(Receipt receipt)
        {
            // Reports the text of the last message whose type is Error, or an empty string when
            // the receipt has no messages; the failure count passed is 0.
            JobErrorEvent((receipt.Messages.Count > 0 ? receipt.Messages.Where(x => x.Type == TransactionMessageType.Error).LastOrDefault().Text : string.Empty), 0);
        }
        void getJobDataCmd_AFCommandDataEvent(string data)
        {
            JobDataEvent(data);
        }

        /// <summary>
        /// Drops everything up to and including the first backslash, e.g. "Apps\Office\Word"
        /// becomes "Office\Word", while a path with no backslash becomes "".
        /// </summary>
        protected string normalizeGroupPath(string path)
        {
            try
            {
                if (path.IndexOf('\\') == -1)
                {
                    // No Parent Group...
                    path = "";
                }
                else
                {
                    path = path.Remove(0, path.IndexOf('\\') + 1);
                }

                return path;
            }
            catch (ArgumentOutOfRangeException ex)
            {
                Logger.Logging.logger.Error(ex.Message);
                return "";
            }
        }

        /// <summary>
        /// Asks the framework for the connection names registered under the given plugin's ID.
        /// </summary>
        public IEnumerable<string> GetConnectionNames(UIPluginInfo plugin)
        {
            return theAF.GetConnectionNamesByPluginId(plugin.ID);
        }

        public string GetCustomView(string pluginID)
        {
            return theAF.GetCustomView(pluginID);
        }

        /// <summary>
        /// Forwards command status text straight to JobStatusEvent.
        /// </summary>
        protected void cmd_AFCommandStatusEvent(string text)
        {
            JobStatusEvent(text);
        }

        /// <summary>
        /// Batch error handler: under the lock it counts the failure, reduces the remaining count
        /// and records the failed file name, taken from the receipt or else from its first child
        /// receipt; if neither has a name, the error is counted but no file is recorded.
        /// </summary>
        protected void cmd_AFCommandErrorEvent(Receipt receipt)
        {
            lock (_locker)
            {
                nJobErrorCount++;
                nJobRemainingCount--;                
                if (receipt.FileName != null)
                {
                    failedFiles.Add(receipt.FileName);
                }
                else if (receipt.ChildReceipts.Count() >= 1 && receipt.ChildReceipts[0].FileName != null)
                {
                    failedFiles.Add(receipt.ChildReceipts[0].FileName);
                }
            }

            // The event is raised outside the lock with the running error total, then DoNextJob
            // decides whether the batch is finished.
            JobErrorEvent((receipt.Messages.Count > 0 ? receipt.Messages.Last().Text : string.Empty), nJobErrorCount);
            DoNextJob(receipt);
        }

        protected void cmd_AFCommandDataEvent(string data)
        {
            JobDataEvent(data);
        }

        /// <summary>
        /// Batch success handler: under the lock it counts the completion, reduces the remaining
        /// count and records the receipt's package ID for JobFinishedEvent.
        /// </summary>
        protected void cmd_AFCommandCompletedEvent(Receipt receipt)
        {
            lock (_locker)
            {
                nJobCompletedCount++;
                nJobRemainingCount--;
                importedFileIds.Add(receipt.PackageID);
            }

            // E.g. after StartJob(3), the first success reports (1, 2); the event fires outside
            // the lock before DoNextJob runs.
            JobCompletedEvent(nJobCompletedCount, nJobRemainingCount);
            DoNextJob(receipt);
        }

        /// <summary>
        /// Cleans up the current command, fires JobFinishedEvent once remaining is zero (after
        /// StartJob(3), two successes and one error give one failed file and two package IDs), then
        /// calls DoRunJob even then, so subclasses must cope with no work left.
        /// </summary>
        private void DoNextJob(Receipt receipt)
        {
            if (null != cmd)
            {
                cmd.Cleanup();
            }
            if (nJobRemainingCount == 0)
            {
                JobFinishedEvent(failedFiles, importedFileIds);
            }
            DoRunJob();
        }

        /// <summary>
        /// Cancels the current job.
        /// </summary>
        public void CancelJob()
        {
            // The flag is set before the command is told to cancel; it stays set until the next
            // StartJob.
            bJobCancelled = true;

            if (null != cmd)
            {
                cmd.CancelJob();
            }
        }

        /// <summary>
        /// Signal to the UI that there was an error.
        /// </summary>
        /// <param name="text">Error text.</param>
        /// <param name="nFailed">Number of jobs that have failed.</param>
        protected void SignalJobErrorEvent(string text, int nFailed)
        {
            // Lets subclasses raise the same UI events as the built-in handlers, without touching
            // the job counters.
            JobErrorEvent(text, nFailed);
        }
        protected void SignalJobWarningEvent(string text)
        {
            JobWarningEvent(text);
        }
        /// <summary>
        /// Signal to the UI that all jobs were cancelled.
        /// </summary>
        protected void SignalJobCancelledEvent()
        {
            JobCancelledEvent();
        }
        protected void SignalJobStatusEvent(string text)
        {
            JobStatusEvent(text);
        }
        protected void SignalJobDataEvent(string text)
        {
            JobDataEvent(text);
        }
        protected void SignalJobFinishedEvent()
        {
            // Passes null for both lists, so JobFinished handlers must accept nulls as well as the
            // lists given by DoNextJob.
            JobFinishedEvent(null, null);
        }

        /// <summary>
        /// Prepares for and then calls DoRunJob to start the job.
        /// </summary>
        /// <param name="nJobs">Number of jobs to run.</param>
        protected void StartJob(int nJobs)
        {
            // Resets all batch state before any event is raised, so JobStartingEvent handlers see
            // the new total and an uncancelled job.
            nJobRemainingCount = nJobs;
            nJobErrorCount = nJobCompletedCount = 0;
            bJobCancelled = false;
            failedFiles.Clear();
            importedFileIds.Clear();

            JobStartingEvent(nJobRemainingCount);

            // Starts the first job; the completion and error handlers call DoRunJob again after
            // each job ends.
            DoRunJob();
        }


        /// <summary>
        /// Abstract - this is either overridded or set to an event by each of the UIServices.
        /// </summary>
        protected abstract void DoRunJob();
        #endregion
    }
}
