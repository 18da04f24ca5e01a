// Stand-in for the host's App Attach image request (AdminStudio Application Framework).
using AdminStudio.ApplicationFramework.Shared.Enumerations;

namespace AdminStudio.ApplicationFramework.SharedObjects
{
    public class AppAttachData : IAppAttachData
    {
        public int PackageId { get; set; }

        public string ImageSize { get; set; }

        public string TargetPath { get; set; }

        public string RootDirectoryName { get; set; }

        public AppAttachType TargetType { get; set; }
    }
}
