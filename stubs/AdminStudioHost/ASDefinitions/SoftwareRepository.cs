// Stands in for the AdminStudio definitions of the software repository: where it is and the account that reaches it.
namespace ASDefinitions
{
    public static class SoftwareRepository
    {
        /// <summary>The repository folder; null while no software repository is set up (the default).</summary>
        public static string Path { get; set; }

        public static string Person { get; set; }

        public static string PersonPassword { get; set; }
    }
}
