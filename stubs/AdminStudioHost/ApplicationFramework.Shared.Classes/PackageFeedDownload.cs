// Stands in for the package feed service's download progress report (sent as JSON text).
namespace AdminStudio.ApplicationFramework.Shared.Classes
{
    public class PackageFeedDownload
    {
        public int ProgressPercentage { get; set; }

        public long BytesReceived { get; set; }

        public long TotalBytesToReceive { get; set; }
    }
}
