// Stands in for the package feed web service: the feed is a local folder (FeedFolder, the PACKAGE_FEED setting) holding
// packages.json (the packages' details) and <id>/<file> for each package's files; with no folder set the feed answers nothing.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using AdminStudio.ApplicationFramework.Shared.Classes;
using AdminStudio.SCCM.Model;
using AdminStudio.SCCM.Model.DataModels;
using Newtonsoft.Json;

namespace AdminStudio.PackageFeed.Service
{
    public class ASPackageFeedGateway
    {
        private List<PackageFeedViewModel> _packages;

        /// <summary>
        /// The folder that stands for the package feed service: the PACKAGE_FEED environment variable; null (unset) when
        /// the service cannot be reached.
        /// </summary>
        public static string FeedFolder
        {
            get { return Environment.GetEnvironmentVariable("PACKAGE_FEED"); }
        }

        /// <summary>True until the feed's data has been synced into this gateway.</summary>
        public bool RequiresSync
        {
            get { return _packages == null; }
        }

        /// <summary>Reads the feed's package list; false when the feed cannot be reached.</summary>
        public bool SyncPackageFeedData()
        {
            _packages = ReadFeed();
            return _packages != null;
        }

        /// <summary>The packages an evaluation may see, read from the feed with no sync: those it lists (none when it cannot be read).</summary>
        public IEnumerable<ASPackageFeedViewModel> GetEvalData()
        {
            return (ReadFeed() ?? new List<PackageFeedViewModel>()).Select(ToSearchResult).ToList();
        }

        /// <summary>The synced packages whose fields contain every criterion's text (ignoring case).</summary>
        public IEnumerable<ASPackageFeedViewModel> SearchPackageFeedData(params FilterCriteria[] criteria)
        {
            return (_packages ?? new List<PackageFeedViewModel>())
                .Where(p => criteria.Where(c => !string.IsNullOrWhiteSpace(c.Value)).All(c =>
                    (Convert.ToString(typeof(PackageFeedViewModel).GetProperty(c.Field).GetValue(p)) ?? string.Empty)
                        .IndexOf(c.Value.Trim(), StringComparison.OrdinalIgnoreCase) >= 0))
                .Select(ToSearchResult).ToList();
        }

        public PackageFeedViewModel GetSinglePackageInfo(long packageFeedId)
        {
            return _packages?.FirstOrDefault(p => p.PackageFeedId == packageFeedId);
        }

        /// <summary>The folder a package's files are downloaded to (made if missing).</summary>
        public string GetPackageFeedDownloadPath(long packageFeedId, PackageFeedViewModel package)
        {
            string folder = Path.Combine(Path.GetTempPath(), "AdminStudio", "PackageFeed", packageFeedId.ToString());
            Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>
        /// Copies the feed's file into the folder, reporting progress as PackageFeedDownload JSON, or
        /// "Download Failed: ..." when the feed has no such file.
        /// </summary>
        public Task DownloadFileAsync(long packageFeedId, string fileName, string targetFolder, IProgress<string> progress, CancellationTokenSource cancellation, DownloadType downloadType)
        {
            return Task.Run(() =>
            {
                string source = FeedFolder == null ? null : Path.Combine(FeedFolder, packageFeedId.ToString(), fileName ?? string.Empty);
                if (source == null || !File.Exists(source))
                {
                    progress.Report(string.Format("Download Failed: the package feed has no {0} {1} for package {2}.", downloadType, fileName, packageFeedId));
                    return;
                }
                long length = new FileInfo(source).Length;
                progress.Report(JsonConvert.SerializeObject(new PackageFeedDownload { ProgressPercentage = 0, TotalBytesToReceive = length }));
                cancellation.Token.ThrowIfCancellationRequested();
                File.Copy(source, Path.Combine(targetFolder, fileName), true);
                progress.Report(JsonConvert.SerializeObject(new PackageFeedDownload { ProgressPercentage = 100, BytesReceived = length, TotalBytesToReceive = length }));
            }, cancellation.Token);
        }

        private static List<PackageFeedViewModel> ReadFeed()
        {
            string list = FeedFolder == null ? null : Path.Combine(FeedFolder, "packages.json");
            return list == null || !File.Exists(list) ? null : JsonConvert.DeserializeObject<List<PackageFeedViewModel>>(File.ReadAllText(list));
        }

        private static ASPackageFeedViewModel ToSearchResult(PackageFeedViewModel package)
        {
            return new ASPackageFeedViewModel
            {
                PackageFeedId = package.PackageFeedId,
                ProductName = package.ProductName,
                Version = package.Version,
                Manufacturer = package.Manufacturer,
                Platform = package.Platform,
                Type = package.Type,
                Language = package.Language,
                IconData = package.IconData
            };
        }
    }
}
