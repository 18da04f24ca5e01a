// Stand-in for the host's deployment data of a package that a deployment plug-in completes (AdminStudio Application Framework).
namespace AdminStudio.ApplicationFramework.SharedObjects
{
    public interface IDeploymentData
    {
    }
}
