/*
 * Holds the data exchanged between the plugin and the AirWatch calls. AirWatchApplication bundles
 * a package's file name, categories and a raw property dictionary with an AirWatchPublishData
 * object. ParseAirWatchProperties fills that object, and it is later handed to the install
 * request. AirWatchConnectionProperties carries the URL that request methods append to, a saved
 * base URL, and tenant and Basic authorization headers built from the first credentials assigned.
 * The option classes nest deployment and file settings (install command, uninstall command,
 * uploaded MSI transforms) under the publish data, and their constructors create the nested
 * objects eagerly.
 */
using AdminStudio.ApplicationFramework.PluginInfo;
using AdminStudio.Utilities;
using System;
using System.Collections.Generic;

namespace AirWatchPlugin
{
    public class AirWatchPublishData
    {
        /// <summary>
        /// Creates the nested options so paths such as
        /// DeploymentOptions.HowToInstall.InstallCommand can be assigned directly, as the MSI
        /// upload does.
        /// </summary>
        public AirWatchPublishData()
        {
            SupportedModels = new AirWatchModel();
            DeploymentOptions = new DeploymentOptions();
            FilesOptions = new FilesOptions();
        }

        public string AirwatchID { set; get; }

        public string ApplicationUniqueID { get; set; }

        public string ApplicationBundleID { get; set; }

        public string BlobID { get; set; }

        public string ImportSource { get; set; }

        public int DeviceType { get; set; }

        public string ApplicationName { get; set; }

        public AirWatchModel SupportedModels { get; set; }

        public string PushMode { get; set; }

        public string SupportEmail { set; get; }

        public string SupportPhone { get; set; }

        public string Developer { get; set; }

        public string DeveloperEmail { get; set; }

        public string DeveloperPhone { get; set; }

        public string AutoUpdateVersion { get; set; }

        public string LocationGroupID { get; set; }

        public string Comments { get; set; }

        /// <summary>
        /// When the publish XML is built, this value decides whether an ExternalId element, a
        /// BundleId element or neither is sent.
        /// </summary>
        public int Platform { get; set; }

        public bool IsReimbursable { get; set; }

        public string SupportedProcessorArchitecture { get; set; }

        public DeploymentOptions DeploymentOptions { get; set; }

        public FilesOptions FilesOptions { get; set; }

        /// <summary>
        /// The MSI branch of the blob upload runs only when this equals PackageType.Msi.
        /// </summary>
        public PackageType PackageType { get; set; }
    }

    public class AirWatchModel
    {
        public AirWatchModel()
        {
            Model = new List<Model>();
        }
        public List<Model> Model { get; set; }
    }
    
    public class Model
    {
        public int ModelId { get; set; }

        public string ModelName { get; set; }
    }

    public class Category
    {
        public int CategoryId { get; set; }

        public string CategoryName { get; set; }

        /// <summary>
        /// Only the name is set, so CategoryId stays 0; only the name is written into the publish
        /// XML.
        /// </summary>
        public Category(string categoryName)
        {
            CategoryName = categoryName;
        }
    }

    public class AirWatchApplication
    {
        public int DeploymentID { get; set; }

        public string OsdFile { get; set; }

        public string FileName { get; set; }

        public string RepositoryPath { get; set; }

        public string Description { get; set; }

        public string ProductName { get; set; }

        public string TargetGroup { get; set; }

        public byte[] Icon { get; set; }

        public Dictionary<string, string> AWProperties { get; set; }

        public AirWatchPublishData AirWatchProperties { get; set; }

        public List<Category> CategoryList { get; set; }

        /// <summary>
        /// The publish data and both collections start non-null, so CategoryList.Any() in the
        /// publish step does not meet null unless a caller replaces the list.
        /// </summary>
        public AirWatchApplication()
        {
            AirWatchProperties = new AirWatchPublishData();
            AWProperties = new Dictionary<string, string>();
            CategoryList = new List<Category>();
        }

        /// <summary>
        /// Parse Airwatch properties. 
        /// </summary>
        /// <param name="properties">Package properties list.</param>
        public void ParseAirWatchProperties(Dictionary<string, string> properties)
        {
            // Copies eight entries into the publish data, reading push mode from the
            // PushModeInternal key. Every key must exist in properties, because the indexer throws
            // KeyNotFoundException for a missing one. Null or empty values become string.Empty, or
            // false for IsReimbursable. Otherwise IsReimbursable is parsed with Convert.ToBoolean,
            // which accepts only values such as True or false.
            AirWatchProperties.PushMode = !string.IsNullOrEmpty(properties["PushModeInternal"]) ? properties["PushModeInternal"] : string.Empty;
            AirWatchProperties.SupportEmail = !string.IsNullOrEmpty(properties["SupportEmail"]) ? properties["SupportEmail"] : string.Empty;
            AirWatchProperties.SupportPhone = !string.IsNullOrEmpty(properties["SupportPhone"]) ? properties["SupportPhone"] : string.Empty;
            AirWatchProperties.Developer = !string.IsNullOrEmpty(properties["Developer"]) ? properties["Developer"] : string.Empty;
            AirWatchProperties.DeveloperEmail = !string.IsNullOrEmpty(properties["DeveloperEmail"]) ? properties["DeveloperEmail"] : string.Empty;
            AirWatchProperties.DeveloperPhone = !string.IsNullOrEmpty(properties["DeveloperPhone"]) ? properties["DeveloperPhone"] : string.Empty;
            AirWatchProperties.AutoUpdateVersion = !string.IsNullOrEmpty(properties["AutoUpdateVersion"]) ? properties["AutoUpdateVersion"] : string.Empty;
            AirWatchProperties.IsReimbursable = !string.IsNullOrEmpty(properties["IsReimbursable"]) ? Convert.ToBoolean(properties["IsReimbursable"]) : false;
        }
    }

    /// <summary>
    /// One organization group as returned by the group search and children queries.
    /// </summary>
    public class LocationGroup
    {
        public string ID { get; set; }

        public string ParentID { get; set; }

        public string LocGrpId { get; set; }

        public string Name { get; set; }

        public string Type { get; set; }

        public string Country { get; set; }

        public string Locale { get; set; }

        public string CreatedDate { get; set; }

        public int LgLevel { get; set; }

        public int Users { get; set; }

        public int Admins { get; set; }

        public int Devices { get; set; }
    }

    public class AirWatchConnectionProperties
    {
        /// <summary>
        /// Stays empty until SetAsBaseUrl is called; calling RestToBaseUrl before that sets URL to
        /// an empty string.
        /// </summary>
        private string _baseUrl = string.Empty;
        private DeploymentCredentials _networkCredentials;

        public string URL { get; set; }

        public string AcceptType { get; set; }

        public long ContentLength { get; set; }

        /// <summary>
        /// Built once, from the first credentials assigned; the setter is private.
        /// </summary>
        public List<KeyValuePair<string, string>> WebRequestHeaders { get; private set; }

        public DeploymentCredentials NetworkCredentials
        {
            get { return _networkCredentials; }

            set
            {
                // Headers are built only while none exist. Assigning new credentials later changes
                // NetworkCredentials but keeps the old tenant code and Authorization header.
                if (WebRequestHeaders == null)
                    SetHeaders(value);

                _networkCredentials = value;
            }
        }

        public AirWatchConnectionProperties(DeploymentCredentials credentials)
        {
            // Assigning through the property rather than the field is what builds the headers.
            NetworkCredentials = credentials;
        }

        /// <summary>
        /// Reset the url property to the base URL 
        /// E.g. a URL ending in /api/mam/apps/public/60
        /// is reset to the base URL it was derived from.
        /// </summary>
        public void RestToBaseUrl()
        {
            URL = _baseUrl;
        }
       
        public void SetAsBaseUrl(string url)
        {
            // Sets the current URL and the remembered base in one step; the blob upload relies on
            // this to start from the same base each time.
            _baseUrl = URL = url;
        }

        #region Private Methods
        /// <summary>
        /// Set the headers. 
        /// </summary>
        private void SetHeaders(DeploymentCredentials value)
        {
            // E.g. user name u and password p give u:p, whose ASCII bytes encode to dTpw, so the
            // header becomes Basic dTpw. ASCII encoding turns characters outside its range into
            // '?'.
            var byteArray = Convert.ToBase64String(System.Text.Encoding.ASCII.GetBytes($"{value.UserName}:{value.Password}"));
            string authValue = string.Format("Basic {0}", byteArray);

            WebRequestHeaders = new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>("aw-tenant-code", value.SiteName),
                new KeyValuePair<string, string>("Authorization", authValue),
            };
        }
        #endregion
    }

    public class DeploymentOptions
    {
        public DeploymentOptions()
        {
            HowToInstall = new HowToInstall();
            WhenToInstall = new WhenToInstall();
            WhenToCallInstallComplete = new WhenToCallInstallComplete();
        }

        public WhenToInstall WhenToInstall { get; set; }
        public HowToInstall HowToInstall { get; set; }
        public WhenToCallInstallComplete WhenToCallInstallComplete { get; set; }
    }

    public class WhenToInstall
    {
        
    }
    
    public class HowToInstall
    {
        public string InstallContext { get; set; }

        public string InstallCommand { get; set; }

        public string DeviceRestart { get; set; }

        public int RetryCount { get; set; }

        public int RetryIntervalInMinutes { get; set; }

        public int InstallTimeoutInMinutes { get; set; }
    }

    public class WhenToCallInstallComplete
    {

    }

    public class FilesOptions
    {
        public FilesOptions()
        {
            // The MSI upload appends one entry here for each transform it uploads successfully.
            AppTransformsList = new List<AppTransformsList>();
            ApplicationUnInstallProcess = new ApplicationUnInstallProcess();
        }
        public List<AppTransformsList> AppTransformsList { get; set; }

        public ApplicationUnInstallProcess ApplicationUnInstallProcess { get; set; }
    }

    /// <summary>
    /// AppTransformsList class.
    /// </summary>
    public class AppTransformsList
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AppTransformsList"/> class.
        /// </summary>
        internal AppTransformsList(string fileName, string blobId)
        {
            // Both values are fixed at construction. The constructor is internal, so entries are
            // created inside this assembly, as the upload does with the transform file name and
            // its returned blob ID.
            TransformFileName = fileName;
            TransformBlobId = blobId;
        }

        public string TransformFileName { get; }

        public string TransformBlobId { get; }
    }

    public class CustomScript
    {
        public string CustomScriptType { get; set; }
                        
        /// <summary>
        /// Filled from the imported UninstallCommandLine during the MSI upload.
        /// </summary>
        public string UninstallCommand { get; set; }
    }

    public class ApplicationUnInstallProcess
    {
        internal ApplicationUnInstallProcess()
        {
            // Created eagerly so CustomScript.UninstallCommand can be assigned without a null
            // check.
            CustomScript = new CustomScript();
        }

        public bool UseCustomScript { get; set; }

        public CustomScript CustomScript { get; set; }
    }   
}
