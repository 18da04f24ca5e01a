// Stand-in for the host's progress report of a package feed download (AdminStudio Application Framework).
namespace AdminStudio.ApplicationFramework.Shared.Classes
{
    public class PackageFeedDownload
    {
        public int ProgressPercentage { get; set; }

        public long BytesReceived { get; set; }

        public long TotalBytesToReceive { get; set; }
    }
}
