/*
 * Wraps the AirWatch REST calls the plugin makes: searching for an existing app, uploading package
 * and MSI transform files as blobs, publishing a public app entity as XML, posting an install
 * request, and listing organization groups. Each method appends an endpoint path to
 * connectionProperties.URL or overwrites it, then calls the inherited GetWebRequestCall,
 * PostWebRequestCall or PostJsonRequestCall. The URL is therefore shared mutable state, and
 * callers must reset it between calls. Of the methods here, only the blob upload restores it
 * itself, through SetAsBaseUrl. Replies are read as XDocument in the AirWatch resources namespace,
 * except the install request, which yields only the status code.
 */
using AdminStudio.ApplicationFramework.PluginInfo;
using AdminStudio.Logger;
using AdminStudio.Utilities;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Xml.Linq;

namespace AirWatchPlugin
{
    public class AirWatchHelper : RESTHelper
    {
#region Private ReadOnly Constants

        private const string METHOD_ENTERED = "Method Entered";
        private const string METHOD_EXIT = "Method Exit";
        private const string BUNDLE_ID = "BundleId";
        private const string LOCATION_GROUP_ID = "LocationGroupId";
        private const string APP_TYPE = "AppType";
        private const string PLATFORM = "Platform";
        /// <summary>
        /// Every element read or written in the publish and search paths is qualified with this
        /// namespace, because a bare XName lookup does not match elements that carry a namespace.
        /// </summary>
        private const string AIRWATCH_XML_NAMESPACE = "http://www.air-watch.com/servicemodel/resources";
        private const string BEGININSTALLAPI = "/apps/internal/begininstall";

#endregion

        public const string PACKAGE_BLOBID = "Package";
        public const string WORKSPACE_ONE = "Workspace ONE";
        private const string INSTALL_COMMANDLINE = "InstallCommandLine";
        private const string UNINSTALL_COMMANDLINE = "UninstallCommandLine";

        /// <summary>
        /// Logging callback used by the upload path; the bool marks the message as an error, as
        /// with the failure line written when an upload throws.
        /// </summary>
        public delegate void DelegateLogMessage(string message, bool error);

        /// <summary>
        /// To check if the selected application exists in the the AirWatch server based on few attributes.
        /// </summary>       
        public bool DoesPackageExistsInAirWatch(AirWatchConnectionProperties connectionProperties, Dictionary<string, string> searchProperties)
        {
            // Appends to the caller's URL rather than replacing it, so the connection object must
            // hold the API base on entry; a second call without a reset would request
            // .../apps/search/apps/search.
            connectionProperties.URL += "/apps/search";
            GetWebRequestCall(out XDocument output, connectionProperties);

            // When the GET leaves output null, the package is reported as absent.
            if (output == null)
                return false;

            return IsPackageFound(output, searchProperties);
        }

        /// <summary>
        /// Reports a match when at least one ApplicationEntity has BundleId, LocationGroupId,
        /// AppType and Platform elements whose text equals the value under the same key in
        /// properties, compared ordinally and case-sensitively. An entity missing any of the four
        /// elements never matches. properties must hold all four keys.
        /// </summary>
        private bool IsPackageFound(XDocument doc, Dictionary<string, string> properties)
        {
            try
            {
                // Descendants walks the whole tree, so ApplicationEntity elements at any depth
                // under the root are checked.
                var applicationEntities = doc.Root.Descendants(XName.Get("ApplicationEntity", AIRWATCH_XML_NAMESPACE));

                if (applicationEntities != null)
                {
                    var packageItems = applicationEntities.Where(
                        x => x.Element(XName.Get(BUNDLE_ID, AIRWATCH_XML_NAMESPACE)) != null &&
                            x.Element(XName.Get(BUNDLE_ID, AIRWATCH_XML_NAMESPACE)).Value.Equals(properties[BUNDLE_ID]) &&
                            x.Element(XName.Get(LOCATION_GROUP_ID, AIRWATCH_XML_NAMESPACE)) != null &&
                            x.Element(XName.Get(LOCATION_GROUP_ID, AIRWATCH_XML_NAMESPACE)).Value.Equals(properties[LOCATION_GROUP_ID]) &&
                            x.Element(XName.Get(APP_TYPE, AIRWATCH_XML_NAMESPACE)) != null &&
                            x.Element(XName.Get(APP_TYPE, AIRWATCH_XML_NAMESPACE)).Value.Equals(properties[APP_TYPE]) &&
                            x.Element(XName.Get(PLATFORM, AIRWATCH_XML_NAMESPACE)) != null &&
                            x.Element(XName.Get(PLATFORM, AIRWATCH_XML_NAMESPACE)).Value.Equals(properties[PLATFORM]));

                    if (packageItems != null && packageItems.Count() > 0)
                        return true;
                }
            }
            catch
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Uploads the main package and stores its blob ID on the application. For MSI packages it
        /// then sets the install and uninstall commands and uploads each transform, recording one
        /// name and blob ID pair per transform. It stops at the first failed step and reports the
        /// failure through reportMessage; exceptions are logged and their message reported.
        /// </summary>
        internal bool TryUploadBlobToAirwatch(AirWatchConnectionProperties connectionProperties, AirWatchApplication application, IImportData importData, DelegateLogMessage LM, Action<string> reportMessage)
        {
            PublishDataProvider.TransformInfo transformInfo;
            string blobId;
            // Captured before any upload because UploadBlobToAirwatch appends the blob endpoint to
            // URL. Passing this same value to every upload resets the base each time, so the
            // second upload does not build on the first one's query string.
            string url = connectionProperties.URL;
            try
            {
                if (!UploadBlobToAirwatch(connectionProperties, application.FileName, application.AirWatchProperties.LocationGroupID, out blobId, LM, url))
                    return LogFailureAndReturnFalse(reportMessage, application.FileName);

                // Stored before the MSI branch, so the package blob ID stays on the application
                // even if a later transform upload fails.
                application.AirWatchProperties.BlobID = blobId;

                if (application.AirWatchProperties.PackageType.Equals(PackageType.Msi))
                {
                    var uninstallCommandLine = importData.GetImportProperty(UNINSTALL_COMMANDLINE);

                    // The transform list returned here drives the uploads below, and its install
                    // command line replaces the imported one.
                    transformInfo = PublishDataProvider.GenerateValidCommandLineAndSetupFilesToUpload(
                        importData.FileName,
                        importData.GetImportProperty(INSTALL_COMMANDLINE),
                        reportMessage);

                    // Both command lines must be non-blank; otherwise no transform is uploaded and
                    // the reported text reads "uploading of MSI with empty install or uninstall
                    // command line failed!".
                    if (string.IsNullOrWhiteSpace(transformInfo.InstallCommandLine) || string.IsNullOrWhiteSpace(uninstallCommandLine))
                        return LogFailureAndReturnFalse(reportMessage, "MSI with empty install or uninstall command line");

                    application.AirWatchProperties.DeploymentOptions.HowToInstall.InstallCommand = transformInfo.InstallCommandLine;
                    application.AirWatchProperties.FilesOptions.ApplicationUnInstallProcess.CustomScript.UninstallCommand = uninstallCommandLine;

                    // Transforms upload in list order. blobId is reused as the out variable, so
                    // the BlobID already stored above is not touched. An empty list still returns
                    // true once the command lines are set.
                    foreach (string transform in transformInfo.Transform)
                    {
                        if (!UploadBlobToAirwatch(connectionProperties, transform, application.AirWatchProperties.LocationGroupID, out blobId, LM, url))
                            return LogFailureAndReturnFalse(reportMessage, transform);

                        // Only the file name is kept, e.g. C:\pkg\fr.mst is stored as fr.mst.
                        application.AirWatchProperties.FilesOptions.AppTransformsList.Add(new AppTransformsList(Path.GetFileName(transform), blobId));
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                Logging.logger.Error(ex);
                reportMessage.Invoke(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Writes the same "uploading of X failed!" text to the log and to the caller, then returns
        /// false so callers can return its result directly.
        /// </summary>
        private static bool LogFailureAndReturnFalse(Action<string> reportMessage, string logMessage)
        {
            Logging.logger.Error($"uploading of {logMessage} failed!");
            reportMessage.Invoke($"uploading of {logMessage} failed!");
            return false;
        }

        /// <summary>
        /// To upload the package to the Blob as a new blob 
        /// </summary>
        internal bool UploadBlobToAirwatch(AirWatchConnectionProperties connectionProperties, string filename, string locationGroupId, out string blobID, DelegateLogMessage LM, string resetUrlValue)
        {
            // Reads the whole file into memory and posts it to blobs/uploadblob, with the file
            // name and organization group as query parameters. The blob ID is the root element
            // text of the XML reply. Any exception, including those thrown below for non-OK codes,
            // is caught, logged as a generic failure and returned as false, with blobID left
            // empty.
            byte[] file = null;
            blobID = string.Empty;
            XDocument output = null;

            try
            {
                LM("\t Reading the file size.", false);
                using (FileStream fstream = File.OpenRead(filename))
                using (BinaryReader reader = new BinaryReader(fstream))
                    file = reader.ReadBytes((int)fstream.Length);

                // Size in megabytes to two decimals, e.g. 1,572,864 bytes / 1024 / 1024 = 1.5.
                LM($"\t File size is : {Math.Round((file.Length / 1024d) / 1024d, 2)} MB", false);

                // Resets both URL and the stored base to resetUrlValue before appending, so each
                // upload given the same reset value gets exactly one blob query string.
                connectionProperties.SetAsBaseUrl(resetUrlValue);
                // For C:\pkg\app.msi and group 570, the URL ends in
                // /blobs/uploadblob?filename=app.msi&organizationgroupid=570.
                connectionProperties.URL += $"/blobs/uploadblob?filename={Path.GetFileName(filename)}&organizationgroupid={locationGroupId}";
                connectionProperties.AcceptType = "application/xml";

                LM($"\t Please wait while the package is uploading to {WORKSPACE_ONE} Distribution Server.", false);
                // The body is the raw file bytes, with no XML document.
                HttpStatusCode retVal = PostWebRequestCall(out output, null, connectionProperties, true, file);

                if (retVal == HttpStatusCode.OK)
                {
                    blobID = output.Root.Value;
                    LM($"\t Successfully uploaded package to {WORKSPACE_ONE} Distribution Server.", false);
                }
                else
                {
                    // Unauthorized and other non-OK codes become exceptions with distinct
                    // messages, but the catch below logs only the generic failure text.
                    if (retVal == HttpStatusCode.Unauthorized)
                        throw new Exception($"The specified user ({connectionProperties.NetworkCredentials.UserName}) is not authorized to access the {WORKSPACE_ONE} server.");
                    else
                        throw new Exception($"The {WORKSPACE_ONE} Server HTTPS interface at {connectionProperties.URL} returned an invalid response {retVal}. Contact {WORKSPACE_ONE} Support.");
                }

                return true;
            }
            catch (Exception)
            {
                LM($"\t Failed to upload package to {WORKSPACE_ONE} Distribution Server.", true);
                return false;
            }
        }

        /// <summary>
        /// To deploy the application to the device.
        /// </summary>
        internal HttpStatusCode InstallPackageToAirWatch(AirWatchConnectionProperties connectionProperties, AirWatchPublishData appProperties)
        {
            // Appends the begin-install path to the current URL and hands appProperties to
            // PostJsonRequestCall, returning its status code.
            connectionProperties.URL += BEGININSTALLAPI;
            connectionProperties.AcceptType = "application/json";

            return PostJsonRequestCall(connectionProperties, appProperties);
        }

        /// <summary>
        ///To publish the application to the AirWatch server.
        /// </summary>
        internal HttpStatusCode PublishDeepLinkToAirwatch(out XDocument output, AirWatchConnectionProperties connectionProperties, AirWatchApplication application, Action<string, bool> logMessage)
        {
            // Builds an ApplicationEntity document and posts it to /apps/public, returning the
            // status and the reply in output. Optional elements are inserted relative to fixed
            // ones: LocationGroupId after IsReimbursable, CategoryList after ApplicationName, and
            // the identifier before PushMode.
            logMessage(METHOD_ENTERED, true);

            connectionProperties.URL += "/apps/public";

            XNamespace ns = AIRWATCH_XML_NAMESPACE;

            logMessage($"DeepLink Publish URL Set to {connectionProperties.URL}", false);

            XDocument doc = new XDocument(
                                new XElement(ns + "ApplicationEntity",
                                     new XElement(ns + "ApplicationName", application.AirWatchProperties.ApplicationName),
                                     new XElement(ns + PLATFORM, application.AirWatchProperties.Platform),
                                     new XElement(ns + "Comments", application.AirWatchProperties.Comments),
                                     new XElement(ns + "IsReimbursable", application.AirWatchProperties.IsReimbursable),
                                     new XElement(ns + "PushMode", application.AirWatchProperties.PushMode.ToLower())
                                ));

            // Add Location group ID            
            if (!string.IsNullOrEmpty(application.AirWatchProperties.LocationGroupID))
            {
                // IsReimbursable is always created above, so this lookup finds it.
                doc.Descendants(ns + "IsReimbursable").FirstOrDefault().AddAfterSelf(
                    new XElement(ns + LOCATION_GROUP_ID, application.AirWatchProperties.LocationGroupID));
            }

            // Add Category
            if (application.CategoryList.Any())
            {
                // The result is CategoryList, holding one Category wrapper, which in turn holds
                // one Category with a Name child for each entry in CategoryList.
                XElement categoryLst = new XElement(ns + "CategoryList");
                XElement item1 = new XElement(ns + "Category");

                foreach (Category c in application.CategoryList)
                {
                    XElement item2 = new XElement(ns + "Category");
                    item2.Add(new XElement(ns + "Name", c.CategoryName));
                    item1.Add(item2);
                }

                categoryLst.Add(item1);
                doc.Descendants(ns + "ApplicationName").FirstOrDefault()?.AddAfterSelf(categoryLst);
            }

            // Add Bundle ID
            switch (application.AirWatchProperties.Platform)
            {
                // Platform 2 gets an ExternalId element and 5, 8 and 11 get BundleId, both holding
                // ApplicationUniqueID; any other value gets neither element.
                case 2:
                    doc.Descendants(ns + "PushMode").FirstOrDefault()?.AddBeforeSelf(
                    new XElement(ns + "ExternalId", application.AirWatchProperties.ApplicationUniqueID));
                    break;
                case 5:
                case 8:
                case 11:
                    doc.Descendants(ns + "PushMode").FirstOrDefault()?.AddBeforeSelf(
                    new XElement(ns + "BundleId", application.AirWatchProperties.ApplicationUniqueID));
                    break;
            }

            logMessage($"DeepLink Publish XML {doc}", false);

            logMessage(METHOD_EXIT, true);

            return PostWebRequestCall(out output, doc, connectionProperties, true, null);
        }

        /// <summary>
        /// To get the organization groups.
        /// </summary>
        internal IEnumerable<LocationGroup> GetOrganizationGroups(AirWatchConnectionProperties connectionProperties, string groupName = "")
        {
            // Produces {base}/groups/search, or {base}/groups/search?name=Sales when groupName is
            // Sales. It returns the groups parsed from LocationGroups elements, or an empty list
            // when no document comes back. The URL is overwritten and not restored.
            var urlVal = $"{ connectionProperties.URL}/groups/search";

            if (string.IsNullOrEmpty(groupName))                                   
                connectionProperties.URL = urlVal;                                    
            else
                connectionProperties.URL = $"{urlVal}?name={groupName}";

            var output = GetOragnizaitonGroupXML(connectionProperties);

            if (output == null)
                return new List<LocationGroup>();

            var xmlHelper = new XmlHelper(AIRWATCH_XML_NAMESPACE);
            var lstElements = xmlHelper.GetDescendants(output, "LocationGroups");

            return xmlHelper.GetLocationGroups(lstElements);
        }

        internal string GetOrganizationGroupRootID(AirWatchConnectionProperties connectionProperties)
        {
            // Appends /search to whatever URL the caller set. Returns "-1" when no document comes
            // back; otherwise it returns the Id child of the first LocationGroups element. If no
            // such element exists, First throws instead of returning "-1".
            connectionProperties.URL = connectionProperties.URL + "/search";

            var output = GetOragnizaitonGroupXML(connectionProperties);

            if (output == null)
                return "-1";

            var xmlHelper = new XmlHelper(AIRWATCH_XML_NAMESPACE);
            var lstElements = xmlHelper.GetDescendants(output, "LocationGroups");

            return lstElements.First().Element("Id").Value;

        }

        /// <summary>
        /// To get the organization group details.
        /// </summary>
        /// <param name="connectionProperties">AirWatch organization connection properties.</param>
        /// <returns>Returns a list of organization groups.</returns>
        internal IEnumerable<LocationGroup> GetOrganizationGroupDetails(AirWatchConnectionProperties connectionProperties)
        {
            // Sends the same request as GetOrganizationGroupRootID, but returns every parsed
            // group, or an empty list when no document comes back.
            connectionProperties.URL = connectionProperties.URL + "/search";

            var output = GetOragnizaitonGroupXML(connectionProperties);

            if (output == null)
                return new List<LocationGroup>();

            var xmlHelper = new XmlHelper(AIRWATCH_XML_NAMESPACE);
            var lstElements = xmlHelper.GetDescendants(output, "LocationGroups");

            return xmlHelper.GetLocationGroups(lstElements);
        }

        /// <summary>
        /// To get the organization groups along with parent id.
        /// </summary>
        /// <param name="connectionProperties">AirWatch organization connection properties.</param>
        /// <param name="rootId">The parent id of the organization.</param>
        /// <returns>Returns a list of organization groups.</returns>
        internal IEnumerable<LocationGroup> GetOrganizationGroupsWithParent(AirWatchConnectionProperties connectionProperties, string rootId)
        {
            // E.g. rootId 7 requests {URL}/7/children.
            connectionProperties.URL = $"{connectionProperties.URL}/{rootId}/children";
            var output = GetOragnizaitonGroupXML(connectionProperties);

            if (output == null)
                return new List<LocationGroup>();

            // Unlike the other group methods, this helper is created without a namespace, and the
            // namespace is assigned only after the LocationGroup elements have been selected.
            var xmlHelper = new XmlHelper();
            var lstElements = xmlHelper.GetDescendants(output, "LocationGroup");

            xmlHelper.DocNamespace = AIRWATCH_XML_NAMESPACE;

            return xmlHelper.GetLocationGroups(lstElements);
        }

        private XDocument GetOragnizaitonGroupXML(AirWatchConnectionProperties connectionProperties)
        {
            // Returns whatever GetWebRequestCall placed in output; every caller checks it for null
            // before parsing.
            GetWebRequestCall(out XDocument output, connectionProperties);
            return output;
        }
    }
}
