// Stands in for the ESB integration's ARLApplication: a local application sent to FlexNet Manager Platform.
namespace AdminStudio.ESB.Integration
{
    public class ARLApplication
    {
        public string ProductName { get; set; }

        public string ProductVersion { get; set; }

        public string Publisher { get; set; }

        public string Edition { get; set; }

        public string NormalizedProductName { get; set; }

        public string NormalizedProductVersion { get; set; }

        public string NormalizedPublisher { get; set; }

        public string NormalizedEdition { get; set; }

        public string WelrotecID { get; set; }

        /// <summary>The classification the server assigned (0 for none).</summary>
        public int ClassificationID { get; set; }
    }
}
