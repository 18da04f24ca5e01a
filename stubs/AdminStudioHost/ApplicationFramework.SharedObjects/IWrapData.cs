// Stand-in for the host's package wrap request (AdminStudio Application Framework).
namespace AdminStudio.ApplicationFramework.SharedObjects
{
    public interface IWrapData
    {
        int SourcePackageId { get; }

        string TargetPath { get; }

        string TemplatePath { get; }

        Enumerations.TargetType TargetType { get; }
    }
}
