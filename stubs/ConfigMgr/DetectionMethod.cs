// Stand-in for the ConfigMgr SDK's detection method enum.
namespace Microsoft.ConfigurationManagement.ApplicationManagement
{
    public enum DetectionMethod
    {
        Enhanced
    }
}
