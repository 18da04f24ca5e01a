// Stand-in for the host's Application Framework service: loads the deployment plug-ins beside the program and keeps the distribution connections.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using AdminStudio.ApplicationFramework.Shared.Classes;
using AdminStudio.ApplicationFramework.SharedObjects;
using AdminStudio.SCCM.Model;
using AdminStudio.SCCM.Model.Disconnected;
using AdminStudio.SCCM.Model.MobileTestingDataModelCode;
using AdminStudio.Utilities;
using PluginInfo;

namespace AdminStudio.Services.Client
{
    public class ApplicationFrameworkInterface
    {
        private static readonly object _locker = new object();
        private static readonly Dictionary<string, KeyValuePair<Guid, DeploymentCredentials>> _sysConnections = new Dictionary<string, KeyValuePair<Guid, DeploymentCredentials>>();
        private static List<BaseDeployPlugin> _deployPlugins;
        private static readonly List<KeyValuePair<string, ApplicationDeploymentInfo>> _deployments = new List<KeyValuePair<string, ApplicationDeploymentInfo>>();

        private readonly CatalogDatabase _catalog;
        private readonly TestCatalog _tests;

        public ApplicationFrameworkInterface(string connection)
        {
            _catalog = new CatalogDatabase(connection);
            _tests = new TestCatalog(_catalog.DataLayer);
            Compliance = new ComplianceLevels(_catalog.DataLayer);
            lock (_locker)
            {
                if (_deployPlugins == null)
                {
                    _deployPlugins = LoadDeployPlugins();
                }
                foreach (var plugin in _deployPlugins)
                {
                    string definitionTable = null;
                    string values, enumerations;
                    (plugin as ISupportDynamicUI)?.GetDynamic_UI_ObjectNames(out definitionTable, out values, out enumerations);
                    _catalog.ExecuteScript(definitionTable != null && _catalog.TableExists(definitionTable) ? plugin.CatalogUpgradeScript() : plugin.CatalogCreationScript());
                }
            }
        }

        public IEnumerable<SupportedPlugin> GetDeploymentPluginsSupported()
        {
            return _deployPlugins.Select(plugin =>
            {
                var registered = plugin.Initialize();
                return new SupportedPlugin
                {
                    PluginID = registered.ID,
                    PluginName = registered.Name,
                    Description = registered.Description,
                    Version = registered.Version,
                    FileExtensions = registered.FileExtensions,
                    Icon = registered.Icon,
                    SupportedInterfaces = plugin.GetType().GetInterfaces().Select(i => i.Name).ToList(),
                    SupportData = new SupportData
                    {
                        AssemblyName = registered.AssemblyName,
                        SupportsImportFromDeployServer = registered.SupportsImportFromDeployServer
                    }
                };
            }).ToList();
        }

        /// <summary>
        /// The host's own import plug-ins: the Windows Installer one, for files and the package feed (its import requests are recorded by AFAsyncCommand).
        /// </summary>
        public IEnumerable<SupportedPlugin> GetImportPluginsSupported()
        {
            return new List<SupportedPlugin>
            {
                new SupportedPlugin { PluginID = new Guid("6D5D3A2B-0F4C-4C59-9E0A-5B1F3C2E7A10"), PluginName = "Windows Installer", Description = "Windows Installer Package", FileExtensions = "msi", SupportedInterfaces = new List<string> { "ISupportFileImport", "ISupportPackageFeedImport" } }
            };
        }

        /// <summary>
        /// The host's own package conversion plug-ins; the stand-in loads none.
        /// </summary>
        public IEnumerable<SupportedConversionPlugin> GetPackageConversionPluginsSupported()
        {
            return new List<SupportedConversionPlugin>();
        }

        /// <summary>
        /// The custom view a host plug-in gives for its data: CustomViews/&lt;plug-in id&gt;.xml beside the program (the
        /// enterprise-policy import plug-in's ships with the stand-in); null for a plug-in without one.
        /// </summary>
        public string GetCustomView(string pluginId)
        {
            string view = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CustomViews", pluginId + ".xml");
            return File.Exists(view) ? File.ReadAllText(view) : null;
        }

        /// <summary>
        /// The catalog's root group: the group that is no other group's member.
        /// </summary>
        public int GetApplicationRootID()
        {
            return _catalog.GetRootGroup();
        }

        /// <summary>
        /// The groups and applications of the catalog below a group, at every depth.
        /// </summary>
        public IEnumerable<IASTestCenterTree> GetItems(int groupId)
        {
            return _catalog.GetTreeItems(groupId);
        }

        /// <summary>
        /// The catalog applications published through a distribution connection and their ids there.
        /// </summary>
        public IEnumerable<ApplicationDeploymentInfo> GetApplicationDeploymentInfo(string connectionName)
        {
            lock (_locker)
            {
                return _deployments.Where(d => d.Key == connectionName).Select(d => d.Value).ToList();
            }
        }

        internal void AddDeployment(string connectionName, int groupId, string deployedAppId)
        {
            lock (_locker)
            {
                _deployments.RemoveAll(d => d.Key == connectionName && d.Value.groupId == groupId);
                _deployments.Add(new KeyValuePair<string, ApplicationDeploymentInfo>(connectionName, new ApplicationDeploymentInfo { appId = deployedAppId, groupId = groupId }));
            }
        }

        public IEnumerable<string> GetConnectionNamesByPluginId(Guid pluginId)
        {
            lock (_locker)
            {
                return _sysConnections.Where(c => c.Value.Key == pluginId).Select(c => c.Key).ToList();
            }
        }

        public bool IsSysConnectionDefined(Guid pluginId)
        {
            return GetConnectionNamesByPluginId(pluginId).Any();
        }

        /// <summary>
        /// Adds the distribution connection of a platform XML file through the plug-in that the file names; returns the connection name.
        /// </summary>
        public string ImportSysConnection(string xmlPath)
        {
            var plugin = _deployPlugins.OfType<ISupportPlatformXmlParsing>().FirstOrDefault(p => p.IsValidPlugin(xmlPath));
            if (plugin == null)
            {
                throw new InvalidOperationException($"No deployment plug-in accepts {xmlPath}.");
            }
            var errors = new List<string>();
            var actionData = new ActionData { MessageReported = (text, type) => errors.Add(text) };
            var data = plugin.GetXmlParsedData(xmlPath, actionData);
            var response = string.IsNullOrEmpty(data) ? null : JsonConverter.Deserialize<ResponseModel<SysConnectionInfoModel>>(data);
            if (response == null || !string.IsNullOrWhiteSpace(response.ErrorMessage))
            {
                throw new InvalidOperationException(response?.ErrorMessage ?? string.Join(Environment.NewLine, errors));
            }
            var model = response.Data;
            var credentials = model.DistributionWindowsAuthentication
                ? new DeploymentCredentials(model.Name, model.Server, string.Empty, string.Empty, model.Object, string.Empty)
                : new DeploymentCredentials(model.Name, model.Server, model.DistributionUser, model.DistributionPassword, model.Object, string.Empty);
            lock (_locker)
            {
                _sysConnections[model.Name] = new KeyValuePair<Guid, DeploymentCredentials>(new Guid(model.PluginId), credentials);
            }
            return model.Name;
        }

        /// <summary>
        /// Writes the default deployment data of every plug-in with custom catalog tables for a package, as the host does after an import.
        /// </summary>
        public void GenerateCustomPluginData(int packageId)
        {
            var importData = GetImportData(packageId);
            foreach (var plugin in _deployPlugins.OfType<ISupportCustomPluginTables>())
            {
                foreach (var statement in plugin.GenerateInsertsForCustomData(packageId, importData))
                {
                    _catalog.ExecuteScript(statement);
                }
            }
        }

        internal KeyValuePair<Guid, DeploymentCredentials> GetSysConnection(string connectionName)
        {
            lock (_locker)
            {
                if (!_sysConnections.TryGetValue(connectionName ?? string.Empty, out var connection))
                {
                    throw new InvalidOperationException($"The distribution connection {connectionName} is not defined.");
                }
                return connection;
            }
        }

        internal BaseDeployPlugin GetPlugin(Guid pluginId)
        {
            return _deployPlugins.First(p => p.ID == pluginId);
        }

        public ImportData GetImportData(int packageId)
        {
            return _catalog.GetImportData(packageId, _deployPlugins.SelectMany(p => p.RequiredObjects()).Distinct());
        }

        /// <summary>
        /// The catalog's test compliance levels and their test sets.
        /// </summary>
        public ComplianceLevels Compliance { get; }

        public List<ASCMPackageDisconnected> GetSnapshots()
        {
            return _tests.GetSnapshots();
        }

        public List<ASTestDisconnected> GetSnapshotTests(int packageRowId)
        {
            return _tests.GetSnapshotTests(packageRowId);
        }

        /// <summary>
        /// Turns every test of the catalog on or off.
        /// </summary>
        public void ResetTestsState(bool on)
        {
            _tests.ResetTestsState(on);
        }

        public bool SaveTestsState(IEnumerable<ASTestDisconnected> tests)
        {
            return _tests.SaveTestsState(tests);
        }

        public List<ASCMMobileOperatingSystem> GetMobileOperatingSystems(int id)
        {
            return _tests.GetMobileItems<ASCMMobileOperatingSystem>(id);
        }

        public List<ASCMMobileEnterprisePolicy> GetMobileEnterprisePolicies(int id)
        {
            return _tests.GetMobileEnterprisePolicies(id);
        }

        public List<ASCMMobileDevice> GetMobileDevices(int id)
        {
            return _tests.GetMobileItems<ASCMMobileDevice>(id);
        }

        public List<ASCMMobileTestCategory> GetMobileTestCategories()
        {
            return _tests.GetMobileItems<ASCMMobileTestCategory>(0);
        }

        public List<ASMobileTestDisconnected> GetMobileTestsByParentCategoryID(int categoryId)
        {
            return _tests.GetMobileTestsByParentCategoryID(categoryId);
        }

        private static List<BaseDeployPlugin> LoadDeployPlugins()
        {
            var plugins = new List<BaseDeployPlugin>();
            foreach (var file in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "*Plugin.dll"))
            {
                plugins.AddRange(Assembly.LoadFrom(file).GetTypes()
                    .Where(t => typeof(BaseDeployPlugin).IsAssignableFrom(t) && !t.IsAbstract)
                    .Select(t => (BaseDeployPlugin)Activator.CreateInstance(t)));
            }
            return plugins;
        }
    }
}
