/*
 * Defines an abstract set of publish fields and two concrete variants. The mobile variant only
 * creates the SupportedModels holder. The MSI variant also creates deployment and file options and
 * adds a processor architecture field.
 */
namespace AirWatchPlugin
{
    /// <summary>
    /// Holds the same fields as AirWatchPublishData without the MSI options and PackageType. There
    /// is no constructor here, so SupportedModels stays null until a subclass creates it.
    /// </summary>
    abstract class PublishData
    {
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

        public int Platform { get; set; }

        public bool IsReimbursable { get; set; }
    }

    class AirWatchMobilePublishData : PublishData
    {
        public AirWatchMobilePublishData()
        {
            SupportedModels = new AirWatchModel();          
        }
    }

    class AirWatchMsiPublishData : PublishData
    {
        public AirWatchMsiPublishData()
        {
            SupportedModels = new AirWatchModel();
            DeploymentOptions = new DeploymentOptions();
            FilesOptions = new FilesOptions();
        }

        /// <summary>
        /// Only the MSI variant carries these, matching the options that the MSI upload fills on
        /// AirWatchPublishData.
        /// </summary>
        public string SupportedProcessorArchitecture { get; set; }

        public DeploymentOptions DeploymentOptions { get; set; }

        public FilesOptions FilesOptions { get; set; }

    }
   
}
