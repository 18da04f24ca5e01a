// Stand-in for the host's App Attach image request (AdminStudio Application Framework).
using AdminStudio.ApplicationFramework.Shared.Enumerations;

namespace AdminStudio.ApplicationFramework.SharedObjects
{
    public interface IAppAttachData
    {
        int PackageId { get; }

        string ImageSize { get; }

        string TargetPath { get; }

        string RootDirectoryName { get; }

        AppAttachType TargetType { get; }
    }
}
