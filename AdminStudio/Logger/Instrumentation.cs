namespace AdminStudio.Logger
{
    /// <summary>
    /// Usage data points (Customer Experience Improvement Program); they are written to the product's log.
    /// </summary>
    public static class Instrumentation
    {
        public enum Category
        {
            PackageFeed
        }

        public static void LogCEIP(Category category, string name, string value)
        {
            Logging.logger.Info($"CEIP {category}.{name}={value}");
        }
    }
}
