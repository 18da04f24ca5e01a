// Stands in for the ConfigMgr integrator's WMIInstance: one SMS_AIHardwareRequirements instance as the grids show it.
namespace AdminStudio.SCCM.Model
{
    public class WMIInstance
    {
        public string Product { get; set; }

        public int MinCPU { get; set; }

        public long MinDiskFree { get; set; }

        public long MinDiskSize { get; set; }

        public long MinRAM { get; set; }

        public bool IsSelected { get; set; }
    }
}
