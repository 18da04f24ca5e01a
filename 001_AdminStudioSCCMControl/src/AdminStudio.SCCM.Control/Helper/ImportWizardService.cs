/*
 * Contract for importing packages into groups. It finds files by extension, builds file filters
 * and extension lists per plugin index, and lists groups and plugins. It checks for a name clash
 * with a suggested alternative, and imports a single file, a folder or a web file, which can be
 * cancelled.
 */
using AdminStudio.ApplicationFramework.Services.AsynchronousRequests.AppGroups;
using AdminStudio.ApplicationFramework.Services.AsynchronousRequests.Repository.Package;
using AdminStudio.PackageFeed.Service;
using System.Collections.Generic;

namespace AdminStudio.SCCM.Control
{
    public interface IImportUIService
    {
        IEnumerable<string> FindFilesByExtension(string folder, string exts);
        string CreatePluginFilterString(int pluginIndex);
        void GetSupportExtensions(int pluginIndex, out string[] exts, out string[] descriptions);
        IEnumerable<UIAppGroup> GetGroups();
        IEnumerable<UIAppGroup> GetDeploymentSystemGroups();
        bool CheckPackageNameExists(string location, out string suggestedName);
        void DoImport(string file, string groupPath, IEnumerable<string>[] supportFiles);
        void DoImport(string folder, string groupPath, int[] pluginIndices);
        void DoImportFromWebSite(string file, string groupPath, string webUserName = null, string webPassword = null);
        IEnumerable<UIPluginInfo> GetPlugins();
        IEnumerable<UIPluginInfo> GetDeploymentPlugins();
        void CancelImport();
        /// <summary>
        /// Dispose is declared directly rather than through IDisposable, so a using statement
        /// cannot take this interface.
        /// </summary>
        void Dispose();
    }
}    
