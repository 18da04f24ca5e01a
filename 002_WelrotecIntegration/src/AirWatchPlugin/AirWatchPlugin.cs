/*
 * Publishes packages (iOS and Android apps, MSI installers, and iOS, Android and Appx deep links)
 * to a Workspace ONE server, and also serves connection tests, the organization-group tree,
 * catalog custom-table inserts and validation of platform XML for the host framework. Each entry
 * point first calls InitAction, then InitializeInstances to build a fresh AirWatchHelper and
 * connection properties. It then resolves API URLs with SetUrls, which combines the server address
 * from the credentials with endpoint paths from the embedded AirwatchUrls.xml. Publish resolves
 * the target group once, then runs each package through GetAirWatchApplication, ValidatePackage
 * and PublishApplication. Between those steps the connection's URL is switched from the Admin API
 * to the MAM API and back. The _awHelper field is the only state shared between calls, and each
 * entry point replaces it.
 */
using AdminStudio.Utilities;
using AdminStudio.Utilities.Provider;
using AdminStudio.Utilities.Xml;
using AirWatchPlugin.Platform;
using PluginInfo;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Xml.Linq;

namespace AirWatchPlugin
{
    public sealed partial class AirWatchPlugin : BaseDeployPlugin, ISupportPublish, ISupportTestConnection, ISupportCustomPluginTables,ISupportDynamicUI, ISupportApplicationTree, ISupportAppPortalNotification, ISupportPlatformXmlParsing
    {
        #region Variables

        /// <summary>
        /// Product name used in the registered plugin name, the description and nearly every
        /// user-facing message.
        /// </summary>
        private const string PLUGINNAME_NEW = "Workspace ONE";
        private const string VMWARE = "VMware ";
        private const string PLUGINNAME = "AirWatch";
        private const string PLUGINVERSION = "5.0";
        private const string AIRWATCHASCMAPPLICATIONTABLE = "ASCMApplication";
        private const string AIRWATCHASCMDEPLOYMENTTYPETABLE = "ASCMDeploymentType";
        /// <summary>
        /// Comma-separated extensions handed to the host in Initialize; at publish time
        /// IsSupportedPackageType decides separately by package type.
        /// </summary>
        private const string SUPPORTEDTYPES = "ipa,ipadl,apk,apkdl,msi";
        private const string TENANTCODEHEADER = "aw-tenant-code";
        /// <summary>
        /// Same hex digits as PLUGIN_GUID but without dashes; it is parsed into the module Guid and
        /// also suffixes every custom table name below.
        /// </summary>
        private const string MODULEGUID = "F9A0BED51B8F4D1EBF6CC724D083BFC7";
        private const string IOSDL_CUSTOMTABLE = "csIpaDeepLinkExtraInfo";
        private const string APKDL_CUSTOMTABLE = "csApkDeepLinkExtraInfo";
        private const string APPXDL_CUSTOMTABLE = "csAppxDeepLinkExtraInfo";
        private const string XAPDL_CUSTOMTABLE = "csXapDeepLinkExtraInfo";
        private const string DISTRIBUTION_INFORMATION = "DistributionInformation";
        /// <summary>
        /// Dashed form of the module GUID, matched by IsValidPlugin against the
        /// DistributionInformation element of an imported XML file.
        /// </summary>
        private const string PLUGIN_GUID = "F9A0BED5-1B8F-4D1E-BF6C-C724D083BFC7";
        /// <summary>
        /// Name of the embedded schema that GetSchemaValidationMessage checks platform XML files
        /// against.
        /// </summary>
        public const string XSD_NAME = "Platform.AirwatchDistributionConnection.xsd";
        /// <summary>
        /// Entry and exit markers that LogInfo writes at debug level around the longer helper
        /// methods.
        /// </summary>
        private const string METHOD_ENTERED = "Method Entered";
        private const string METHOD_EXIT = "Method Exit";


        /// <summary>
        /// Holds the exception text from the most recent failed TestConnection.
        /// </summary>
        string _lastErrorMessage;
        /// <summary>
        /// Replaced by InitializeInstances at the start of every entry point, so any helper call
        /// made before that would use the previous instance or null.
        /// </summary>
        AirWatchHelper _awHelper;
        /// <summary>
        /// Joins with an underscore, giving "Property_" followed by the 32 hex digits of
        /// MODULEGUID; the three tables below are named the same way.
        /// </summary>
        readonly string PROPERTY_TABLE = string.Join("_", new[] { "Property", MODULEGUID });
        readonly string PROPERTYVALUE_TABLE = string.Join("_", new[] { "PropertyValue", MODULEGUID });
        readonly string PROPERTYENUM_TABLE = string.Join("_", new[] { "PropertyValueEnum", MODULEGUID });
        readonly string AIRWATCH_CATEGORIES_TABLE = string.Join("_", new[] { "AirWatchCategories", MODULEGUID });

        #endregion Variables

        #region Init, Properties, Icon Management
        /// <summary>
        /// Passes the display name "Workspace ONE Distribution Plugin", the description "VMware
        /// Workspace ONE Server", the version and the module Guid to the base plugin.
        /// </summary>
        public AirWatchPlugin() : base(PLUGINNAME_NEW + " Distribution Plugin", VMWARE + PLUGINNAME_NEW + " Server", PLUGINVERSION, new Guid(MODULEGUID))
        {
        }

        public override RegisteredPlugin Initialize()
        {
            // Registers the plugin with the host, supplying the assembly name, the supported
            // extensions and the icon bytes; the icon may be null if extraction failed.
            return new RegisteredPlugin(
                base.ID,
                base.Name,
                base.Description, "AirWatchPlugin.dll",
                SUPPORTEDTYPES,
                GetTypeIcon(),
                PLUGINVERSION,
                false,
                base.PluginAction);
        }

        /// <summary>
        /// Copies the embedded PNG into a byte array. If the resource is missing,
        /// GetManifestResourceStream returns null and CopyTo throws; that error is caught here,
        /// logged, and null is returned.
        /// </summary>
        private byte[] GetTypeIcon()
        {
            try
            {
                var assembly = Assembly.GetExecutingAssembly();

                using (var ms = new MemoryStream())
                {
                    assembly.GetManifestResourceStream("AirWatchPlugin.AirWatch.png").CopyTo(ms);
                    return ms.ToArray();
                }
            }
            catch
            {
                LogMessage("Error extracting " + PLUGINNAME_NEW + " Server icon!", true);
            }
            return null;
        }

        /// <summary>
        /// Returns the embedded SQL script that creates the custom catalog tables, or an empty
        /// string if the resource cannot be read.
        /// </summary>
        public override string CatalogCreationScript()
        {
            try
            {
                var assembly = Assembly.GetExecutingAssembly();
                var resourceStream = assembly.GetManifestResourceStream("AirWatchPlugin.AirWatch.sql");

                return new StreamReader(resourceStream).ReadToEnd();
            }
            catch
            {
                LogMessage("Error extracting " + PLUGINNAME_NEW + " Server custom table creation script!", true);
            }
            return string.Empty;
        }
        /// <summary>
        /// Upgrading runs the same script as creation, so that script is what brings an existing
        /// catalog up to date.
        /// </summary>
        public override string CatalogUpgradeScript()
        {
            return CatalogCreationScript();
        }
        #endregion

        /// <summary>
        /// Accepts every target type without checking it.
        /// </summary>
        public override bool ValidateTarget(string targetType)
        {
            return true;
        }

        /// <summary>
        /// Returns a new list holding the same table names as CustomDataForPublish, so callers can
        /// change it without touching that source.
        /// </summary>
        public override List<string> RequiredObjects()
        {
            var list = new List<string>();

            list.AddRange(CustomDataForPublish());

            return list;
        }



        #region ISupportDynamicUI
       
        /// <summary>
        /// Tells the host which three per-module tables hold the dynamic UI's property definitions,
        /// values and enumerations.
        /// </summary>
        void ISupportDynamicUI.GetDynamic_UI_ObjectNames(out string definition, out string values, out string enumerations)
        {
            definition = PROPERTY_TABLE;
            values = PROPERTYVALUE_TABLE;
            enumerations = PROPERTYENUM_TABLE;
        }

        /// <summary>
        /// Catalog tables that must be loaded into each package's storage before Publish runs.
        /// SetPublishProperties, AddCategories and the OID lookup in Publish all read from these
        /// tables.
        /// </summary>
        public IEnumerable<string> CustomDataForPublish()
        {
            return new List<string>
            {
                AIRWATCHASCMDEPLOYMENTTYPETABLE,
                PROPERTY_TABLE,
                PROPERTYVALUE_TABLE,
                AIRWATCH_CATEGORIES_TABLE
            };
        }
        #endregion

        #region ISupportPublish Methods
        /// <summary>
        /// Publishes every supported package, and returns null if none succeeded or the operation
        /// was cancelled. Otherwise it returns an application-level result that maps each
        /// deployment-type OID to the ID the server assigned.
        /// </summary>
        DistributionResult ISupportPublish.Publish(DeploymentCredentials credentials, AdminStudio.ApplicationFramework.Shared.Interfaces.IActionData actionData)
        {
            int packagesPublished = 0;
            string masterApplicationId = "-1";
            Dictionary<int, string> targetIDsCollection = new Dictionary<int, string>();
            PublishType publishType = PublishType.NotApplicable;
            var publishData = (PublishActionData)actionData;
            StorageSpecification storageSpecification = null;
            // Must run before any logging, because LogMessage reports through the action set up
            // here.
            InitAction(actionData);
            LogMessage(string.Format("{2}{0} => {1} Server Plugin: Publish started...", DateTime.Now, PLUGINNAME_NEW, Environment.NewLine), false);
            // Cancellation returns null, the same value as a run in which nothing was published.
            if (actionData.CancellationToken.IsCancellationRequested)
            {
                return null;
            }
            // Creates the helper that every later server call depends on.
            var connectionProperties = InitializeInstances(credentials);
            // Builds the API-type-to-URL map. A missing Admin or Mam entry makes the indexers
            // below throw KeyNotFoundException.
            var urls = SetUrls(GetAirwatchBaseUrlXml(), PluginInfo.PluginHelper.FormatURL(credentials));
            connectionProperties.URL = urls[AirWatchAPIType.Admin];
            // Resolved once for all packages and kept outside the per-package try. A group that
            // cannot be found therefore throws out of Publish instead of skipping a single
            // package.
            string targetGroupID = ValidateAndReturnTargetGroup(connectionProperties, publishData.TargetGroup);
            foreach (var package in publishData.PackageData)
            {
                try
                {
                    LogMessage(string.Format("Publishing {0} to {1}", package.DisplayedProductName, PLUGINNAME_NEW), false);
                    if (actionData.CancellationToken.IsCancellationRequested)
                    {
                        return null;
                    }
                    if (!IsSupportedPackageType(package.PkgType))
                    {
                        LogMessage(string.Format("\tSkipping unsupported deployment type {0}.", package.DisplayedProductName), false);
                        continue;
                    }
                    // Decides whether the package is uploaded as a binary or created as a deep
                    // link; later steps branch on this value.
                    publishType = PluginInfo.PluginHelper.GetPublishType(package.PkgType);
                    var application = GetAirWatchApplication(package, publishType, targetGroupID);
                    // The existence search in ValidatePackage runs against the MAM API.
                    // PublishApplication then calls RestToBaseUrl before it uploads.
                    connectionProperties.SetAsBaseUrl(urls[AirWatchAPIType.Mam]);
                    // Packages that already exist on the server, or that lack required data, are
                    // skipped without being counted.
                    if (!ValidatePackage(connectionProperties, application, publishType))
                    {
                        continue;
                    }
                    if (PublishApplication(connectionProperties, package, application, actionData, publishType))
                    {
                        LogMessage(string.Format("Successfully published {0} to {1}.", package.DisplayedProductName, PLUGINNAME_NEW), false);
                        // Only successful publishes are counted. The package is stamped with the
                        // target group and the server's application ID so the catalog can record
                        // where it went.
                        packagesPublished++;
                        package.AirWatchLocationGroupId = Convert.ToInt32(application.AirWatchProperties.LocationGroupID);
                        package.CMApplicationID = application.AirWatchProperties.AirwatchID;

                        package.Storage.TryGetValue(AIRWATCHASCMDEPLOYMENTTYPETABLE, out storageSpecification);
                        // Only packages with a row in the deployment-type table go into the result
                        // map, keyed by that row's OID. A repeated OID makes Add throw, and the
                        // catch below logs it and moves on.
                        if ((storageSpecification != null) && storageSpecification.Rows.Count > 0)
                        {
                            int oid = Convert.ToInt32(storageSpecification.Rows[0]["OID"]);
                            // After the loop this holds the ID of the last published package that
                            // had a deployment-type row, or "-1" if there was none.
                            masterApplicationId = application.AirWatchProperties.AirwatchID;
                            targetIDsCollection.Add(oid, masterApplicationId);
                        }
                    }
                    else
                    {
                        LogMessage(string.Format("{0} distribution to {1} failed.", package.DisplayedProductName, PLUGINNAME_NEW), true);
                    }
                }
                catch (Exception e)
                {
                    // Logged at information level; the loop carries on with the next package.
                    LogMessage(string.Format("Skipping package distribution due to following exception: {0}", e.Message), false);
                }
            }
            // Skipped and failed packages are counted together. For example, 3 packages with one
            // unsupported and two published gives "Out of 3 packages published 2 failed 1".
            LogMessage(string.Format("Out of {0} packages published {1} failed {2}.", publishData.PackageData.Count(), packagesPublished, publishData.PackageData.Count() - packagesPublished), false);
            // Returns null when nothing was published, just as a cancelled run does.
            if (packagesPublished <= 0)
            {
                return null;
            }
            return new DistributionResult(masterApplicationId, null, null, DistributionLevel.Application, targetIDsCollection);
        }
        #endregion Publish Related

        #region ISupportApplicationTree
        /// <summary>
        /// Returns the organization-group tree as XML and reports it to the host. On any exception
        /// it reports the message and returns an empty string.
        /// </summary>
        string ISupportApplicationTree.ApplicationTree(DeploymentCredentials credentials, AdminStudio.ApplicationFramework.Shared.Interfaces.IActionData actionData)
        {
            InitAction(actionData); 
            try
            {
                var connectionProperties = InitializeInstances(credentials);
                string treeXml = GetApplicationTreeXML(connectionProperties);
                ReportDataMessage(treeXml);
                return treeXml;
            }
            catch (Exception e)
            {
                ReportMessage(e.Message);
                AdminStudio.Logger.Logging.logger.Error(e.Message);
            }
            return string.Empty;
        }



        /// <summary>
        /// Points the connection at the Admin API's groups endpoint, fetches the group details and
        /// wraps one element per group, built by XmlHelper.BuildGroup, under a single root element.
        /// </summary>
        private string GetApplicationTreeXML(AirWatchConnectionProperties connectionProperties)
        {
            var urls = SetUrls(GetAirwatchBaseUrlXml(), PluginInfo.PluginHelper.FormatURL(connectionProperties.NetworkCredentials));
            connectionProperties.URL = urls[AirWatchAPIType.Admin];
            string endpoint = string.Format("{0}/groups", connectionProperties.URL);
            connectionProperties.SetAsBaseUrl(endpoint);
            IEnumerable<LocationGroup> groups = _awHelper.GetOrganizationGroupDetails(connectionProperties);

            XElement root = new XElement("root");
            foreach (var group in groups)
            {
                root.Add(XmlHelper.BuildGroup(group));
            }
            // XDocument.ToString writes the markup without an XML declaration.
            return new XDocument(new object[] { root }).ToString();
        }

        /// <summary>
        /// An empty groupName is passed through to the helper, which ValidateAndReturnTargetGroup
        /// relies on to list groups without a name filter.
        /// </summary>
        private IEnumerable<LocationGroup> GetOrganizationGroups(AirWatchConnectionProperties connectionProperties, string groupName = "")
        {
            return _awHelper.GetOrganizationGroups(connectionProperties, groupName);
        }
        #endregion

        #region ISupportTestConnection

        /// <summary>
        /// Counts the connection as working only if the groups endpoint returns at least one group.
        /// An empty result reports a message but leaves the out message empty, whereas an exception
        /// fills it.
        /// </summary>
        bool ISupportTestConnection.TestConnection(DeploymentCredentials credentials, AdminStudio.ApplicationFramework.Shared.Interfaces.IActionData actionData, out string message)
        {
            InitAction(actionData);
            message = string.Empty;
            try
            {
                var connectionProperties = InitializeInstances(credentials);
                var urls = SetUrls(GetAirwatchBaseUrlXml(), PluginInfo.PluginHelper.FormatURL( credentials));
                connectionProperties.URL = urls[AirWatchAPIType.Admin];
                string endpoint = string.Format("{0}/groups", connectionProperties.URL);
                connectionProperties.SetAsBaseUrl(endpoint);
                // Any() enumerates the helper's result, so an error while fetching groups lands in
                // the catch below.
                if (!_awHelper.GetOrganizationGroupDetails(connectionProperties).Any())
                {
                    ReportMessage(string.Format("Unable to establish connection with {0} server. For more information see the log.", PLUGINNAME_NEW));
                    return false;
                }
                return true;
            }
            catch (Exception e)
            {
                _lastErrorMessage = e.Message;
                message = _lastErrorMessage;
                ReportMessage(message);
                return false;
            }
        }
        #endregion

        #region ISupportCustomPluginTables

        /// <summary>
        /// Builds SQL inserts that seed PropertyValue rows for a newly imported package. Appx and
        /// Xap deep links produce an empty list.
        /// </summary>
        List<string> ISupportCustomPluginTables.GenerateInsertsForCustomData(int packageID, IImportData importData)
        {
            var insertStatements = new List<string>();
            // The package ID is fixed in the template now, and placeholders for property number
            // and value are left in it. For package 42, the call below with 1 and "OnDemand"
            // yields "... VALUES (42, 1, 'OnDemand')".
            var stmtTemplate = string.Format("INSERT INTO {0} ([Package], [Property], [Value]) VALUES ({1}, {2})", PROPERTYVALUE_TABLE, packageID, "{0}, '{1}'");
            switch (GetPackageType(importData))
            {
                case PackageType.Msi:
                case PackageType.IPhone:
                case PackageType.Android:
                    // The property numbers are matched against the Property column, which
                    // SetPublishProperties joins to the OID of the Property table.
                    insertStatements.Add(string.Format(stmtTemplate, 1, "OnDemand"));
                    // A boolean formats as True or False inside the quotes.
                    insertStatements.Add(string.Format(stmtTemplate, 2, true));
                    // A null argument formats as an empty string, so properties 3 to 7 are stored
                    // as '' (for package 42 this gives "VALUES (42, 3, '')").
                    insertStatements.Add(string.Format(stmtTemplate, 3, null));
                    insertStatements.Add(string.Format(stmtTemplate, 4, null));
                    insertStatements.Add(string.Format(stmtTemplate, 5, null));
                    insertStatements.Add(string.Format(stmtTemplate, 6, null));
                    insertStatements.Add(string.Format(stmtTemplate, 7, null));
                    break;
                case PackageType.iPhoneDeepLink:
                  AddDeepLinkInserts(insertStatements, importData, stmtTemplate,IOSDL_CUSTOMTABLE);
                    break;
                case PackageType.APKDeepLink:
                   AddDeepLinkInserts(insertStatements, importData, stmtTemplate, APKDL_CUSTOMTABLE);
                    break;
            }
            return insertStatements;
        }

        /// <summary>
        /// Writes property 8 from the deep link's Price, then property 1 as "OnDemand". A missing
        /// value, an empty value or the exact text "0" gives False; any other text, such as "0.99",
        /// gives True.
        /// </summary>
        private void AddDeepLinkInserts(List<string> insertStatements, IImportData importData, string stmtTemplate, string className)
        {
            var priceVal = GetPropertyValue(importData, className, "Price");
            if ((!string.IsNullOrEmpty(priceVal)) && (priceVal != "0"))
            {
                insertStatements.Add(string.Format(stmtTemplate, 8, true));
            }
            else
            {
                insertStatements.Add(string.Format(stmtTemplate, 8, false));
            }
            insertStatements.Add(string.Format(stmtTemplate, 1, "OnDemand"));
        }

        /// <summary>
        /// Reads one column from the first row of the named storage table. A missing table or key
        /// gives an empty string.
        /// </summary>
        private string GetPropertyValue(IImportData importData, string className, string propertyaName)
        {
            var propValue = string.Empty;
            StorageSpecification storageSpecification = null;
            importData.Storage.TryGetValue(className, out storageSpecification);
            if(storageSpecification != null)
            {
                var rowWithProperty = GetValue(storageSpecification.Rows.FirstOrDefault(), propertyaName);
                propValue = (rowWithProperty != null) ? rowWithProperty.ToString() : string.Empty;
            }
            return propValue;
        }
        #endregion ISupportCustomPluginTables
        #region Print UTIL Methods
        /// <summary>
        /// Builds the fields the helper uses to look for an existing app. Binaries are identified
        /// by DeviceType and the "Internal" app type; deep links by Platform and "Public".
        /// GetAirWatchApplication sets those numbers for each package type.
        /// </summary>
        private static Dictionary<string, string> SearchCriteria(PublishType publishType, AirWatchApplication application)
        {
            var platform = string.Empty;
            if (publishType == PublishType.Binary)
            {
                platform = application.AirWatchProperties.DeviceType.ToString();
            }
            else
            {
                platform = application.AirWatchProperties.Platform.ToString();
            }
            return new Dictionary<string, string>()
            {
                { "BundleId",  application.AirWatchProperties.ApplicationUniqueID},
                { "LocationGroupId",application.AirWatchProperties.LocationGroupID},
                { "AppType",  (publishType == PublishType.Binary) ? "Internal": "Public"},
                { "Platform", platform}
            };
        }


        /// <summary>
        /// Checks for an existing copy on the server before checking local data, so a duplicate is
        /// reported even when data is also missing.
        /// </summary>
        private bool ValidatePackage(AirWatchConnectionProperties connectionProperties, AirWatchApplication application, PublishType publishType)
        {
            LogMessage(string.Format("\t Checking whether the application already exist on the {0} server under same destination group.", PLUGINNAME_NEW), false);
            if (_awHelper.DoesPackageExistsInAirWatch(connectionProperties, SearchCriteria(publishType, application)))
            {
                LogMessage(string.Format("Application cannot be published to {0} Server. The current version of this application already exist on the Workspace ONE server.", PLUGINNAME_NEW), true);
                return false;
            }
            if(!MinimumDataPassed(application, publishType))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Creates the deep link on the server. It succeeds only on HTTP 200 with a body, and then
        /// copies the root's Id element into AirwatchID for Publish to record.
        /// </summary>
        private bool PublishDeepLink(AirWatchApplication application, AirWatchConnectionProperties connectionProperties)
        {
            LogInfo(METHOD_ENTERED, true);
            HttpStatusCode responseCode;
            bool isSuccess = false;
            XDocument response;
            responseCode = _awHelper.PublishDeepLinkToAirwatch(out response, connectionProperties, application, LogInfo);

            if ((response != null) && (responseCode == HttpStatusCode.OK))
            {
                // Assumes the 200 response's root has an Id element; if it does not, the resulting
                // exception reaches the per-package catch in Publish.
                application.AirWatchProperties.AirwatchID = response.Root.Element("Id").Value;//For Deep Links
                isSuccess = true;
            }
            else if (responseCode == HttpStatusCode.BadRequest)
            {
                LogMessage(string.Format("\tThis application cannot be published to {0} Server. The current version of this application may already exist on the {1} server.", PLUGINNAME_NEW, PLUGINNAME_NEW), false);
            }
            else if (responseCode == HttpStatusCode.InternalServerError)
            {
                LogMessage(string.Format("\t'Internal Server Error' status message returned from {0} Server. Contact {1} Support.", PLUGINNAME_NEW, PLUGINNAME_NEW), false);
            }
            LogInfo(METHOD_EXIT, true);
            return isSuccess;
        }

        /// <summary>
        /// Returns the connection to its base URL, which undoes the MAM switch made in Publish, and
        /// then uploads binaries through PublishBinary or creates deep links through
        /// PublishDeepLink.
        /// </summary>
        private bool PublishApplication(AirWatchConnectionProperties connectionProperties, IImportData data, AirWatchApplication application, AdminStudio.ApplicationFramework.Shared.Interfaces.IActionData actionData, PublishType publishType)
        {
            connectionProperties.RestToBaseUrl();
            if (publishType == PublishType.Binary)
            {
                return PublishBinary(connectionProperties, application, data);
            }
            return PublishDeepLink(application, connectionProperties);

        }

        private void RePublish()
        {
        }



        /// <summary>
        /// Looks up a parsed publish property by name. FirstOrDefault on key-value pairs gives a
        /// pair with a null value when the key is missing, so both a missing and an empty value
        /// return null.
        /// </summary>
        private string GetPropertyValue(AirWatchApplication application, string property)
        {
            var prop = application.AWProperties.FirstOrDefault(x => x.Key == property);
            if (!string.IsNullOrEmpty(prop.Value))
            {
                return prop.Value;
            }
            return null;
        }
        #endregion

        #region Get Distro Info from Catalog Util methods
        /// <summary>
        /// Converts catalog data into the application model: common fields first, then publish
        /// properties from the property tables, then settings per package type that SearchCriteria
        /// and MinimumDataPassed later check.
        /// </summary>
        private AirWatchApplication GetAirWatchApplication(IImportData data, PublishType publishType, string locationGroupID)
        {
            LogInfo(METHOD_ENTERED, true);
            var application = new AirWatchApplication();
            application.AirWatchProperties.ApplicationUniqueID = data.ProductCode;
            application.AirWatchProperties.Comments = data.Comments;
            application.AirWatchProperties.ApplicationName = data.DisplayedProductName;
            application.AirWatchProperties.LocationGroupID = locationGroupID;
            application.FileName = data.FileName;
            application.AirWatchProperties.PackageType = GetPackageType(data);

            // Must come before the switch. ParseAirWatchProperties fills AirWatchProperties from
            // this dictionary, and the settings below then override or add to it.
            application.AWProperties = SetPublishProperties(data);
            application.ParseAirWatchProperties(application.AWProperties);
            var packageType = GetPackageType(data);
            switch (packageType)
            {
                case PackageType.IPhone:
                    application.AirWatchProperties.DeviceType = 2;
                    // The indexer throws if the package has no csIpaCustomTable entry; that
                    // exception ends this package's publish through the catch in Publish.
                    var customTableRows = data.Storage["csIpaCustomTable"].Rows;
                    var importSourceRow = customTableRows.FirstOrDefault(x => x.Keys.Contains("ImportSource"));
                    // ImportSource is taken from the catalog only for iOS binaries. If it is
                    // absent or not "Enterprise", MinimumDataPassed rejects the package.
                    if (importSourceRow != null)
                    {
                        application.AirWatchProperties.ImportSource = importSourceRow["ImportSource"].ToString();
                    }
                    var deviceFamliy = customTableRows.FirstOrDefault(x => x.Keys.Contains("UIDeviceFamily"));
                    if (deviceFamliy != null)
                    {
                        // Splits on semicolons and tests with Contains. For example, "1;2" adds
                        // iPhone and iPod Touch for the "1" and iPad for the "2"; a value with no
                        // 1 or 2 adds no model and fails the model check.
                        var strArr = ((string)deviceFamliy["UIDeviceFamily"]).Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries);
                        foreach (var n in strArr)
                        {
                            if (n.Contains("1"))
                            {
                                var model = new Model() { ModelId = 1, ModelName = "iPhone" };
                                application.AirWatchProperties.SupportedModels.Model.Add(model);
                                model = new Model() { ModelId = 3, ModelName = "iPod Touch" };
                                application.AirWatchProperties.SupportedModels.Model.Add(model);
                            }
                            if (n.Contains("2"))
                            {
                                var model = new Model() { ModelId = 2, ModelName = "iPad" };
                                application.AirWatchProperties.SupportedModels.Model.Add(model);
                            }
                        }
                    }
                    break;
                case PackageType.Android:
                    // Android and MSI packages get ImportSource "Enterprise" here, so they always
                    // pass that check in MinimumDataPassed.
                    application.AirWatchProperties.DeviceType = 5;
                    application.AirWatchProperties.ImportSource = "Enterprise";
                    var androidModel = new Model() { ModelId = 5, ModelName = "Android" };
                    application.AirWatchProperties.SupportedModels.Model.Add(androidModel);
                    break;
                case PackageType.Msi:
                    // Fixed installer defaults for desktop packages: no restart, user context, 3
                    // retries 5 minutes apart and a 60-minute timeout.
                    application.AirWatchProperties.DeviceType = 12;
                    application.AirWatchProperties.ImportSource = "Enterprise";
                    var windowsModel = new Model() { ModelId = 83, ModelName = "Desktop" };
                    application.AirWatchProperties.SupportedModels.Model.Add(windowsModel);
                    application.AirWatchProperties.DeploymentOptions.HowToInstall.DeviceRestart = "DoNotRestart";
                    application.AirWatchProperties.DeploymentOptions.HowToInstall.InstallContext = "USER";
                    application.AirWatchProperties.DeploymentOptions.HowToInstall.RetryCount = 3;
                    application.AirWatchProperties.DeploymentOptions.HowToInstall.RetryIntervalInMinutes = 5;
                    application.AirWatchProperties.DeploymentOptions.HowToInstall.InstallTimeoutInMinutes = 60;


                    // Uninstall uses a custom script of type "INPUT" rather than a default
                    // uninstall process.
                    application.AirWatchProperties.FilesOptions.ApplicationUnInstallProcess.UseCustomScript = true;
                    application.AirWatchProperties.FilesOptions.ApplicationUnInstallProcess.CustomScript.CustomScriptType = "INPUT";



                    // Takes the Architecture value from the first catalog row in any table that
                    // has that column; when no row has one, the property is left as it is.
                    var row = data.Catalog.SelectMany(x => x.Rows).FirstOrDefault(x => x.ContainsKey("Architecture"));
                    if ((row != null) && row.Any())
                    {
                        application.AirWatchProperties.SupportedProcessorArchitecture = row["Architecture"].ToString();
                    }
                    break;

                // Deep links set Platform instead of DeviceType, because SearchCriteria reads
                // Platform for deep links; each also gets its categories from its own extra-info
                // table.
                case PackageType.APKDeepLink:
                    application.AirWatchProperties.Platform = 5;
                    application.AirWatchProperties.ApplicationUniqueID = data.ProductCode;
                    AddCategories(application, data,APKDL_CUSTOMTABLE);
                    break;
                case PackageType.iPhoneDeepLink:
                    // Only iOS deep links use PackageCode as their unique ID; every other type
                    // uses ProductCode.
                    application.AirWatchProperties.ApplicationUniqueID = data.PackageCode;
                    application.AirWatchProperties.Platform = 2;
                    AddCategories(application, data, IOSDL_CUSTOMTABLE); 
                    break;
                case PackageType.AppxDeepLink:
                    application.AirWatchProperties.ApplicationUniqueID = data.ProductCode;
                    application.AirWatchProperties.Platform = 11;
                    AddCategories(application, data, APPXDL_CUSTOMTABLE);
                    break;
                case PackageType.XapDeepLink:
                    application.AirWatchProperties.ApplicationUniqueID = data.ProductCode;
                    application.AirWatchProperties.Platform = 8;
                    AddCategories(application, data,XAPDL_CUSTOMTABLE);
                    break;

            }
            LogInfo(METHOD_EXIT, true);
            return application;
        }

        /// <summary>
        /// Adds a category for each Genres entry of the deep-link table that also appears as a
        /// CategoryName in the categories table. For example, Genres "Games,Education" against
        /// categories Education and Finance adds only Education.
        /// </summary>
        private void AddCategories(AirWatchApplication application, IImportData data,  string className)
        {
            IEnumerable<object> categories_inCustomTable = null;
            IEnumerable<object> categoriesFromCatalog = null;
            StorageSpecification storageSpecification = null;
            data.Storage.TryGetValue(className, out storageSpecification);
            if (storageSpecification != null && storageSpecification.Rows.Any())
            {
                var genresRow = storageSpecification.Rows.FirstOrDefault((Dictionary<string, object> row) => row.ContainsKey("Genres"));
                if(genresRow != null)
                {
                    // Splits on commas only, so each genre must match a category name exactly.
                    categoriesFromCatalog = genresRow["Genres"].ToString().Split(',');
                }
            }
          
            if (categoriesFromCatalog != null)
            {
                // Reset before reuse so that a failed lookup does not leave the deep-link table in
                // place.
                storageSpecification = null;
                data.Storage.TryGetValue(AIRWATCH_CATEGORIES_TABLE, out storageSpecification);
                if (storageSpecification != null && storageSpecification.Rows.Any())
                {
                    categories_inCustomTable = storageSpecification.Rows.Where((Dictionary<string, object> category) => category.ContainsKey("CategoryName")).Select(cat => cat["CategoryName"]);
                }
              if(categories_inCustomTable != null)
                {
                    // Compares with the default equality comparer, so string entries match by
                    // value even though both sides are typed as object.
                    var categoresAfterIntersect = categoriesFromCatalog.Intersect(categories_inCustomTable);
                    foreach (string category in categoresAfterIntersect.Cast<string>())
                    {
                        application.CategoryList.Add(new Category(category));
                    }
                }
            }
        }

        /// <summary>
        /// Returns the ID of the organization group to publish into, or throws if none is found. An
        /// empty target takes the first group the unfiltered lookup returns.
        /// </summary>
        private string ValidateAndReturnTargetGroup(AirWatchConnectionProperties connectionProperties, string targetGrp)
        {
            LogInfo(METHOD_ENTERED, true);
            string groupID = string.Empty;
            if (string.IsNullOrEmpty(targetGrp))
            {
                LogInfo("Target Group recieved Empty", false);
                IEnumerable<LocationGroup> grps = this.GetOrganizationGroups(connectionProperties);
                if (grps.Any<LocationGroup>())
                {
                    groupID = grps.FirstOrDefault<LocationGroup>().ID;
                }
                LogInfo(string.Format("Target Group identified as {0}", groupID), false);
            }
            else
            {
                // Keeps only the text after the last backslash. For example, "Global\Sales\West"
                // becomes "West", and a name without a backslash is kept whole because LastIndexOf
                // returns -1.
                targetGrp = targetGrp.Substring((targetGrp.LastIndexOf(@"\") + 1));
                IEnumerable<LocationGroup> grps = this.GetOrganizationGroups(connectionProperties, targetGrp);
                if (grps.Any<LocationGroup>())
                {
                    // Needs an exact, case-sensitive name match within the results; a result with
                    // no match leaves groupID null, which leads to the exception below.
                    groupID = grps.Where(grp => grp.Name.Equals(targetGrp)).FirstOrDefault()?.ID;
                }
                LogInfo(string.Format("Target Group identified as {0}", groupID), false);
            }
            if (string.IsNullOrEmpty(groupID))
            {
                throw new Exception(string.Format(@"Application distribution to ""{0} Distribution Server"" failed. Target Group not found", PLUGINNAME_NEW));
            }
            LogInfo(METHOD_EXIT,true);
            return groupID;
        }

        /// <summary>
        /// Turns each Property row into a name-to-value entry, taking the value from the
        /// PropertyValue row whose Property column equals that row's OID. Both tables must be
        /// present in the package storage, and a repeated name makes Add throw.
        /// </summary>
        private Dictionary<string, string> SetPublishProperties(IImportData data)
        {
            LogInfo(METHOD_ENTERED, true);
            var resultDict = new Dictionary<string, string>();
            StorageSpecification propertyTable;
            data.Storage.TryGetValue(PROPERTY_TABLE, out propertyTable);
            StorageSpecification propertyValueTable;
            data.Storage.TryGetValue(PROPERTYVALUE_TABLE, out propertyValueTable);
            string name = string.Empty;
            string value = string.Empty;
            foreach (var row in propertyTable.Rows)
            {
                name = Convert.ToString(GetValue(row, "Name"));
                // A missing PropertyValue row gives null, which Convert.ToString turns into an
                // empty string.
                value = Convert.ToString(GetValue(propertyValueTable.Rows, new KeyValuePair<string, object>("Property", GetValue(row, "OID")), "Value"));
                resultDict.Add(name, value);
            }
            LogInfo(METHOD_EXIT, true);
            return resultDict;
        }

        /// <summary>
        /// Returns the value for the key, or null when the key is absent.
        /// </summary>
        private object GetValue(Dictionary<string, object> dict, string key)
        {
            object value;
            dict.TryGetValue(key, out value);
            return value;
        }

        /// <summary>
        /// Finds the first row that contains the exact key-value pair, then returns that row's
        /// value for the key, or null.
        /// </summary>
        private object GetValue(List<Dictionary<string, object>> dictColl, KeyValuePair<string, object> keyVal, string key)
        {
            object value = null;
            var dict = dictColl.FirstOrDefault((Dictionary<string, object> x) => x.Contains(keyVal));
            if (dict != null)
            {
                dict.TryGetValue(key, out value);
            }
            return value;
        }
        #endregion

        #region Utility Methods
        /// <summary>
        /// Only these six package types are published; any other value, including XapDeepLink, is
        /// skipped by Publish with a message.
        /// </summary>
        private bool IsSupportedPackageType(int pkgType)
        {
            PackageType type = (PackageType)pkgType;
            switch (type)
            {
                case PackageType.Msi:
                case PackageType.IPhone:
                case PackageType.Android:
                case PackageType.APKDeepLink:
                case PackageType.iPhoneDeepLink:
                case PackageType.AppxDeepLink:
                    return true;
            }
            return false;
        }
        /// <summary>
        /// Writes to the log file at error or information level and also reports the message to the
        /// host's transaction output.
        /// </summary>
        private void LogMessage(string message, bool error)
        {
            if(error)
            {
                AdminStudio.Logger.Logging.logger.Error(message);
            }
            else
            {
                AdminStudio.Logger.Logging.logger.Info(message);
            }
            ReportMessageCommon(message, (!error) ? TransactionMessageType.Information : TransactionMessageType.Error);
        }
        /// <summary>
        /// Writes only to the log file, never to the host output, at debug or information level.
        /// </summary>
        private void LogInfo(string message, bool isDebugMsg)
        {
            if (isDebugMsg)
            {
                AdminStudio.Logger.Logging.logger.Debug(message);
            }
            else
            {
                AdminStudio.Logger.Logging.logger.Info(message);
            }
        }
        /// <summary>
        /// Deep links always pass. Binaries need an AutoUpdateVersion property, at least one
        /// supported model and an ImportSource of exactly "Enterprise"; every unmet condition is
        /// logged before the method returns false.
        /// </summary>
        private bool MinimumDataPassed(AirWatchApplication application, PublishType publishType)
        {
            if (publishType == PublishType.DeepLink)
            {
                return true;
            }
            List<string> missingMinimumLogs = new List<string>();
            string autoUpdateVersion = GetPropertyValue(application, "AutoUpdateVersion");
            if (string.IsNullOrEmpty(autoUpdateVersion))
            {
                missingMinimumLogs.Add("AutoUpdateVersion names not provided");
            }


            if (application.AirWatchProperties.SupportedModels.Model.Count == 0)
            {
                missingMinimumLogs.Add("ModelName not provided");
            }

            if (missingMinimumLogs.Count > 0)
            {
                LogMessage(System.IO.Path.GetFileName(application.FileName) + ": could not be published because the following data is missing:", true);
                missingMinimumLogs.ForEach((string x) => LogMessage("\t" + x, true));
            }

            if (application.AirWatchProperties.ImportSource == null || !application.AirWatchProperties.ImportSource.Equals("Enterprise"))
            {
                // Added to the same list, so the return value below also reflects this condition.
                missingMinimumLogs.Add("Only Enterprise apps are supported");
                LogMessage(Path.GetFileName(application.FileName) + ": could not be published because of the following condition:", true);
                missingMinimumLogs.ForEach((x) => LogMessage("\t" + x, true));
            }
            return !missingMinimumLogs.Any();
        }

        /// <summary>
        /// Uses the stored package type when it is positive. Otherwise it falls back to the file
        /// extension, so "App.IPA" gives IPhone, and an unknown extension returns the original
        /// non-positive value cast to PackageType.
        /// </summary>
        private PackageType GetPackageType(IImportData data)
        {
            if (data.PkgType <= 0)
            {
                switch (Path.GetExtension(data.FileName).ToLower().TrimStart('.'))
                {
                    case "ipa":
                        return PackageType.IPhone;
                    case "apk":
                        return PackageType.Android;
                    case "msi":
                        return PackageType.Msi;
                    default:
                        return (PackageType)data.PkgType;
                }
            }
            return (PackageType)data.PkgType;
        }

        //URLSHelper
        private Dictionary<AirWatchAPIType, string> SetUrls(XDocument doc, string url)
        {
            // Maps each API type to the server URL joined with an endpoint path. Only the last
            // child of the XML root is read; each of its children carries the path in href and
            // names the API type in its text.
            Dictionary<AirWatchAPIType, string> dict = new Dictionary<AirWatchAPIType, string>();
            string endPoint;
            IEnumerable<XElement> urlCategories = doc.Root.Elements().Last().Elements();
            foreach (var category in urlCategories)
            {
                endPoint = category.Attribute("href").Value;
                // Text that matches no enum description gives Unknown, and that entry is ignored.
                AirWatchAPIType apiType = GeneralUtilities.GetEnumFromDescription<AirWatchAPIType>(category.Value, AirWatchAPIType.Unknown); // Converted AirWatchAPIType to enum
                // An empty server URL adds nothing, so later lookups such as
                // urls[AirWatchAPIType.Admin] throw.
                if (!string.IsNullOrEmpty(url) && apiType != AirWatchAPIType.Unknown)
                {
                    // Plain concatenation, so a base of "B" and an href of "/x" give "B/x"; a
                    // later entry of the same type overwrites an earlier one.
                    dict[apiType] = url + endPoint;
                }
            }
            return dict;
        }
        #endregion //Utils
        /// <summary>
        /// Creates a new helper for the calls that follow and wraps the credentials in connection
        /// properties, which carry the URL that callers set and switch.
        /// </summary>
        private AirWatchConnectionProperties InitializeInstances(DeploymentCredentials credentials)
        {
            _awHelper = new AirWatchHelper();
            var connectionProperties = new AirWatchConnectionProperties(credentials);
            return connectionProperties;
        }

     
        /// <summary>
        /// Loads the embedded endpoint map. On failure it logs and returns null, and SetUrls then
        /// throws when it reads the root.
        /// </summary>
        private XDocument GetAirwatchBaseUrlXml()
        {
            XDocument doc = null;
            try
            {
                var assembly = Assembly.GetExecutingAssembly();
                using (Stream strm = assembly.GetManifestResourceStream("AirWatchPlugin.AirwatchUrls.xml"))
                {
                    using (StreamReader reader = new StreamReader(strm))
                    {
                        doc = XDocument.Load(new StringReader(reader.ReadToEnd()));
                    }
                }
            }
            catch (Exception e)
            {
                LogMessage(string.Format("Error extracting AirwatchUrls.xml due to {0}", e.Message), true);
            }
            return doc;
        }

        /// <summary>
        /// Checks that an XML file names this plugin's GUID under DistributionInformation; any
        /// exception is logged, reported and treated as not valid.
        /// </summary>
        public bool IsValidPlugin(string xmlPath)
        {
            try
            {
                return PluginHelper.IsValidPluginInstance(xmlPath, DISTRIBUTION_INFORMATION, PLUGIN_GUID);
            }
            catch (Exception e)
            {
                AdminStudio.Logger.Logging.logger.Error(e);
                ReportErrorMessage(string.Format("{0}. Check logs for more info.", e.Message));
            }
            return false;
        }

        /// <summary>
        /// Validates the XML against the embedded schema, converts it to connection data only when
        /// there is no validation message, and reports the result to the host. When validation
        /// fails, the reported data is an empty string.
        /// </summary>
        public string GetXmlParsedData(string xmlPath, AdminStudio.ApplicationFramework.Shared.Interfaces.IActionData actionData)
        {
            string data = string.Empty;
            try
            {
                InitAction(actionData);
                string validationMessage = GetSchemaValidationMessage(xmlPath);
                if (validationMessage.IsNullOrEmpty())
                {
                    data = new PlatformDataProvider(xmlPath).GetDistributionConnectionData();
                }
                else
                {
                    ReportErrorMessage(validationMessage);
                }
                ReportDataMessage(data);
                return data;
            }
            catch (Exception e)
            {
                AdminStudio.Logger.Logging.logger.Error(e);
                ReportErrorMessage(string.Format("{0}. Check logs for more info.", e.Message));
            }
            return data;
        }

        /// <summary>
        /// Returns the schema validation message and reports it when it is not empty. An exception
        /// during validation is reported and treated as no message, so GetXmlParsedData still tries
        /// to parse the file.
        /// </summary>
        private string GetSchemaValidationMessage(string xmlPath)
        {
            try
            {
                string message = GeneralUtilities.GetXmlSchemaValidationMessage(Assembly.GetExecutingAssembly(), XSD_NAME, XDocument.Load(xmlPath));
                if (!message.IsNullOrEmpty())
                {
                    ReportErrorMessage(message);
                }
                return message;
            }
            catch (Exception e)
            {
                AdminStudio.Logger.Logging.logger.Error(e);
                ReportErrorMessage(string.Format("{0}. Check logs for more info.", e.Message));
                return string.Empty;
            }
        }
    }
}
