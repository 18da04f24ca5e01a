// Stand-in for the host's usage tracking service (AdminStudio Application Framework): writes the events the UI tracks to the log.
using AdminStudio.Logger;

namespace AdminStudio.ApplicationFramework.UsageTracking
{
    public static class UsageLog
    {
        public static void Add(string category, string action, string label)
        {
            Logging.logger.Info($"Usage: {category}: {action}: {label}");
        }
    }
}
