/*
 * Plain data carrier with no session or change tracking; a shorter form of PackageFeedViewModel,
 * without the file, hash, command-line and wizard fields.
 */
namespace AdminStudio.SCCM.Model
{
    /// <summary>A package feed search result.</summary>
    public class ASPackageFeedViewModel
    {
        public long PackageFeedId { get; set; }

        public string ProductName { get; set; }

        public string Version { get; set; }

        public string Manufacturer { get; set; }

        public string Platform { get; set; }

        public string Type { get; set; }

        public string Language { get; set; }

        public string IconData { get; set; }
    }
}
