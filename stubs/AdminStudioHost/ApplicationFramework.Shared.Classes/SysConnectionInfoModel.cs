// Stand-in for the host's distribution connection model (AdminStudio Application Framework).
namespace AdminStudio.ApplicationFramework.Shared.Classes
{
    public class SysConnectionInfoModel
    {
        public string Name { get; set; }

        public string PluginId { get; set; }

        public string Server { get; set; }

        public string Object { get; set; }

        public bool DistributionWindowsAuthentication { get; set; }

        public string DistributionUser { get; set; }

        public string DistributionPassword { get; set; }
    }
}
