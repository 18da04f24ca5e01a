// Stand-in for the host's package wrap request (AdminStudio Application Framework).
namespace AdminStudio.ApplicationFramework.SharedObjects
{
    public class WrapData : IWrapData
    {
        public int SourcePackageId { get; set; }

        public string TargetPath { get; set; }

        public string TemplatePath { get; set; }

        public Enumerations.TargetType TargetType { get; set; }
    }
}
