// Stand-in for AdminStudio's usage tracker of the user interface: hands the events to the host's usage log.
using AdminStudio.ApplicationFramework.UsageTracking;

namespace AdminStudio.RUI.UsageTracking
{
    public static class Tracker
    {
        public enum Category
        {
            UI,
            Application,
            CreatePackage
        }

        public static void TrackEvent(Category category, string action, string label, bool nonInteractive)
        {
            UsageLog.Add(category.ToString(), action, label);
        }
    }
}
