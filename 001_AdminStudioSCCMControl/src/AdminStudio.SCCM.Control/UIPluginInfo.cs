using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using AdminStudio.ApplicationFramework.SharedObjects;
using PluginInfo;

namespace AdminStudio.SCCM.Control
{
    /// <summary>
    /// An import, deployment or conversion plug-in as the wizards list it: its text, icon, file extensions and the
    /// jobs it supports (from the names of the plug-in interfaces it implements).
    /// </summary>
    /// <remarks>
    /// The host's support data gives the support files, the app store, the assembly and whether it imports from a deployment
    /// server; the conversion list is taken as it comes, nothing reads it yet.
    /// </remarks>
    public class UIPluginInfo
    {
        private readonly List<string> _supportedInterfaces;

        public UIPluginInfo(string name, string description, byte[] icon, string fileExtensions, List<string> supportedInterfaces, Guid id, SupportData supportData)
        {
            supportData = supportData ?? new SupportData();
            SupportFiles = supportData.SupportFiles ?? new Dictionary<string, string>();
            StoreInfo = supportData.StoreInfo;
            SupportsImportFromDeployServer = supportData.SupportsImportFromDeployServer;
            AssemblyName = supportData.AssemblyName;
            Description = description;
            Icon = ToImage(icon);
            Extensions = (fileExtensions ?? string.Empty).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(e => e.Trim()).ToArray();
            _supportedInterfaces = supportedInterfaces ?? new List<string>();
            ID = id;
        }

        public UIPluginInfo(string name, string description, byte[] icon, string fileExtensions, List<string> supportedInterfaces, Guid id, SupportData supportData, List<string> conversionInfoList)
            : this(name, description, icon, fileExtensions, supportedInterfaces, id, supportData)
        {
        }

        public Guid ID { get; }

        public string Description { get; }

        /// <summary>The plug-in's icon; null when it has none.</summary>
        public Image Icon { get; }

        /// <summary>The file extensions it handles, without dots (e.g. "msi").</summary>
        public string[] Extensions { get; }

        /// <summary>The support files its packages take: file extension to description.</summary>
        public Dictionary<string, string> SupportFiles { get; }

        public DeepLinkPluginAppStoreInfo StoreInfo { get; }

        public bool SupportsImportFromDeployServer { get; }

        public string AssemblyName { get; }

        public bool SupportsPublish => Supports("ISupportPublish");

        public bool SupportsAppTree => Supports("ISupportApplicationTree");

        public bool SupportsFileImport => Supports("ISupportFileImport");

        public bool SupportsDeepLinkImport => Supports("ISupportDeepLinkImport");

        public bool SupportsPackageFeedImport => Supports("ISupportPackageFeedImport");

        public bool SupportsSecurityPatchImport => Supports("ISupportSecurityPatchImport");

        public bool SupportEnterprisePolicyImport => Supports("ISupportEnterprisePolicyImport");

        public override string ToString()
        {
            return Description;
        }

        private bool Supports(string interfaceName)
        {
            return _supportedInterfaces.Contains(interfaceName);
        }

        private static Image ToImage(byte[] icon)
        {
            if (icon == null || icon.Length == 0)
            {
                return null;
            }
            using (MemoryStream stream = new MemoryStream(icon))
            using (Image image = Image.FromStream(stream))
            {
                return new Bitmap(image);
            }
        }
    }
}
