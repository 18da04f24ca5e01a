using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using AdminStudio.ApplicationFramework.Services.AsynchronousRequests.Repository.Package;
using AdminStudio.ApplicationFramework.SharedObjects;
using AdminStudio.Logger;
using AdminStudio.SCCM.Model;

namespace AdminStudio.SCCM.Control
{
    /// <summary>
    /// The import wizard's service: queues the packages to import (files, a folder of files, web applications, applications
    /// of a deployment system), hands them one after the other to the host's import plug-ins and reports their progress
    /// through the job events of <see cref="BaseUIService"/>.
    /// </summary>
    public class ImportUIService : BaseUIService, IDisposable
    {
        private readonly ConcurrentQueue<ImportRequest> _queueImportRequests = new ConcurrentQueue<ImportRequest>();

        public ImportUIService(string conn) : base(conn)
        {
        }

        /// <summary>
        /// Imports one package file with the support files chosen on the wizard's support file pages, and the package feed's
        /// data when the file was downloaded from the feed.
        /// </summary>
        public void DoImport(string file, string groupPath, List<string>[] supportFiles, PackageFeedContext packageFeedContext)
        {
            var request = new ImportRequest { Source = file, GroupPath = normalizeGroupPath(groupPath), PackageFeedContext = packageFeedContext };
            if (supportFiles != null)
            {
                request.SupportFiles.AddRange(supportFiles.Where(files => files != null).SelectMany(files => files));
            }
            _queueImportRequests.Enqueue(request);
            StartJob(_queueImportRequests.Count);
        }

        /// <summary>
        /// Imports the selected files of a folder with the selected plug-ins, each with the support files beside it when
        /// asked; keeps the files' sub-folders as groups below the group path when asked.
        /// </summary>
        public void DoImport(List<string> files, string folder, string groupPath, Guid[] pluginIds, bool maintainFolderStructure, bool applySupportFiles)
        {
            var plugins = GetImportPluginInfo().Where(p => pluginIds.Contains(p.ID)).ToList();
            foreach (string file in files)
            {
                string extension = Path.GetExtension(file).TrimStart('.');
                var plugin = plugins.FirstOrDefault(p => p.Extensions.Contains(extension, StringComparer.OrdinalIgnoreCase));
                var request = new ImportRequest { Source = file, GroupPath = normalizeGroupPath(groupPath) };
                if (maintainFolderStructure)
                {
                    request.GroupPath = CombineGroupPath(request.GroupPath, GetRelativeFolder(folder, Path.GetDirectoryName(file)));
                }
                if (applySupportFiles && plugin != null)
                {
                    request.SupportFiles.AddRange(plugin.SupportFiles.Keys.SelectMany(ext => FindFilesByExtension(Path.GetDirectoryName(file), ext)));
                }
                _queueImportRequests.Enqueue(request);
            }
            StartJob(_queueImportRequests.Count);
        }

        /// <summary>
        /// Imports a web application from its address.
        /// </summary>
        public void DoImportFromWebSite(string url, string groupPath, string webUserName, string webPassword)
        {
            _queueImportRequests.Enqueue(new ImportRequest { Source = url, GroupPath = normalizeGroupPath(groupPath), WebUserName = webUserName, WebPassword = webPassword });
            StartJob(_queueImportRequests.Count);
        }

        /// <summary>
        /// Imports applications of a deployment system, each given as "id=path" (the path of its node in the system's tree);
        /// keeps the system's groups below the group path when asked.
        /// </summary>
        public void DoImportFromDeploySystem(List<string> apps, string connectionName, string groupPath, bool maintainFolderStructure)
        {
            foreach (string app in apps)
            {
                int separator = app.IndexOf('=');
                var request = new ImportRequest { Source = app.Substring(0, separator), GroupPath = normalizeGroupPath(groupPath), ConnectionName = connectionName };
                if (maintainFolderStructure)
                {
                    // The node path is the system's root, its groups and the application: the groups are kept.
                    string[] nodes = app.Substring(separator + 1).Split('\\');
                    request.GroupPath = CombineGroupPath(request.GroupPath, string.Join("\\", nodes.Skip(1).Take(nodes.Length - 2)));
                }
                _queueImportRequests.Enqueue(request);
            }
            StartJob(_queueImportRequests.Count);
        }

        /// <summary>
        /// The file dialog filter of a plug-in's file extensions, e.g. "Windows Installer (*.msi;*.mst)|*.msi;*.mst".
        /// </summary>
        public string CreatePluginFilterString(UIPluginInfo plugin)
        {
            if (plugin.Extensions.Length == 0)
            {
                return string.Empty;
            }
            string patterns = string.Join(";", plugin.Extensions.Select(e => "*." + e));
            return $"{plugin.Description} ({patterns})|{patterns}";
        }

        public UIPluginInfo GetPluginFromDescription(string description)
        {
            return GetImportPluginInfo().FirstOrDefault(p => p.Description == description);
        }

        /// <summary>
        /// The files of a folder with an extension (given with or without "*." or ".").
        /// </summary>
        public IEnumerable<string> FindFilesByExtension(string folder, string extension)
        {
            if (string.IsNullOrEmpty(folder) || !Directory.Exists(folder))
            {
                return Enumerable.Empty<string>();
            }
            return Directory.GetFiles(folder, "*." + extension.TrimStart('*', '.'));
        }

        /// <summary>
        /// Answers through the job data event ("ValidateSupportFiles: " and the files separated by ';') with the support files
        /// found for a package: those that exist, other than the package itself.
        /// </summary>
        public void ValidateSupportFiles(string packageFile, IEnumerable<string> supportFiles)
        {
            var valid = supportFiles.Where(f => File.Exists(f) && !string.Equals(Path.GetFullPath(f), Path.GetFullPath(packageFile), StringComparison.OrdinalIgnoreCase));
            SignalJobDataEvent("ValidateSupportFiles: " + string.Join(";", valid));
        }

        protected override void DoRunJob()
        {
            if (bJobCancelled)
            {
                Logging.logger.Info("Import Cancelled");
                SignalJobCancelledEvent();
                return;
            }

            if (!_queueImportRequests.TryPeek(out ImportRequest request))
            {
                return;
            }

            Logging.logger.Debug($"Performing import of {request.Source}");

            cmd = new AFAsyncCommand(connection);
            cmd.AFCommandCompletedEvent += cmd_AFCommandCompletedEvent;
            cmd.AFCommandDataEvent += cmd_AFCommandDataEvent;
            cmd.AFCommandErrorEvent += cmd_AFCommandErrorEvent;
            cmd.AFCommandStatusEvent += cmd_AFCommandStatusEvent;

            if (!_queueImportRequests.TryDequeue(out request))
            {
                Logging.logger.Debug(Properties.Resources.Msg_Status_ConversionDequeueError);
                return;
            }
            cmd.DoImport(request);
        }

        public void Dispose()
        {
            Cleanup();
        }

        private static string GetRelativeFolder(string folder, string fileFolder)
        {
            string root = Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string full = Path.GetFullPath(fileFolder).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            return full.StartsWith(root, StringComparison.OrdinalIgnoreCase) ? full.Substring(root.Length).TrimEnd(Path.DirectorySeparatorChar).Replace(Path.DirectorySeparatorChar, '\\') : string.Empty;
        }

        private static string CombineGroupPath(string groupPath, string subPath)
        {
            if (string.IsNullOrEmpty(subPath))
            {
                return groupPath;
            }
            return string.IsNullOrEmpty(groupPath) ? subPath : groupPath + "\\" + subPath;
        }
    }
}
