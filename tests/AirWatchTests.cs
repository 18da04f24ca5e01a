/*
 * Runs the deployment plugin end to end against a separate HTTP server process, started on a free
 * loopback port for each test instance. The constructor starts the server and records every line
 * it prints. Tests then drive the host's framework interface and asynchronous command against a
 * catalog in a temporary folder, and check those lines through Received, which polls for a line
 * with a given start. Run imports a connection file written by ConnectionXml, attaches the
 * command's events before starting it, and blocks until it completes or fails. AddPackage seeds
 * catalog packages, which the publish tests pass to GenerateCustomPluginData before publishing.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using AdminStudio.ApplicationFramework.SharedObjects;
using AdminStudio.DataLayer;
using AdminStudio.SCCM.Control;
using AdminStudio.SCCM.Model;
using AdminStudio.Services.Client;
using AdminStudio.Utilities;
using DevExpress.XtraWizard;
using PluginInfo;
using Xunit;

namespace AdminStudio.Tests
{
    public class AirWatchTests : IDisposable
    {
        /// <summary>
        /// Fixture files (connection.xml, Setup.msi, Setup.mst) are read from this folder beside
        /// the test assembly.
        /// </summary>
        private static readonly string DataDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "AirWatch");
        /// <summary>
        /// Each test instance gets its own folder, which holds the catalog and the written
        /// connection files; Dispose deletes it recursively.
        /// </summary>
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "airwatch-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Every line the server prints, in order of arrival. The output event thread writes it and
        /// Received reads it, so both lock on the list.
        /// </summary>
        private readonly List<string> _received = new List<string>();
        private readonly Process _server;
        private readonly string _serverAddress;
        /// <summary>
        /// Connection string of the catalog file in the temp folder; a new ClientDataLayer or
        /// ApplicationFrameworkInterface is opened on it wherever one is needed.
        /// </summary>
        private readonly string _catalog;

        public AirWatchTests()
        {
            Directory.CreateDirectory(_dir);
            _catalog = "Data Source=" + Path.Combine(_dir, "catalog.db");
            // Binding to port 0 lets the OS pick a free loopback port. The listener is stopped at
            // once so the server process can bind that same port, which it receives as its first
            // argument.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            _serverAddress = "http://127.0.0.1:" + port;

            var server = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AirWatchServer.exe");
            // Under Mono the executable is started through the mono launcher, with its quoted path
            // as the first argument; otherwise it runs directly. The password "secret" matches
            // ConnectionXml's default, and "Global" and "Acme" are the groups the tree test
            // expects with ids 1 and 2.
            bool mono = Type.GetType("Mono.Runtime") != null;
            _server = Process.Start(new ProcessStartInfo(mono ? "mono" : server, $"{(mono ? "\"" + server + "\" " : "")}{port} TENANT admin secret Global Acme")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            });
            var listening = new ManualResetEventSlim();
            // A null Data marks the end of the stream and is stored as an empty string, so
            // StartsWith in Received never meets null. The first line of any content counts as the
            // server being ready.
            _server.OutputDataReceived += (sender, e) =>
            {
                lock (_received)
                    _received.Add(e.Data ?? string.Empty);
                listening.Set();
            };
            _server.BeginOutputReadLine();
            // Gives the server 30 seconds to print its first line; otherwise the constructor fails
            // and the test does not run.
            Assert.True(listening.Wait(TimeSpan.FromSeconds(30)));
        }

        public void Dispose()
        {
            // The process is killed and awaited before the temp folder is removed.
            _server.Kill();
            _server.WaitForExit();
            Directory.Delete(_dir, true);
        }

        [Fact]
        public void HostListsThePluginAndPreparesTheCatalogOnEveryOpen()
        {
            // This first instance is discarded. Opening the catalog a second time must still leave
            // the property table at eight rows, so a repeated preparation adds no duplicate rows.
            new ApplicationFrameworkInterface(_catalog);
            var plugin = new ApplicationFrameworkInterface(_catalog).GetDeploymentPluginsSupported().Single();

            // Publish support is recognised by the interface's name in the plugin's list.
            Assert.Contains(nameof(ISupportPublish), plugin.SupportedInterfaces);
            Assert.Equal(8L, new ClientDataLayer(_catalog).ExecuteInTransaction(unitOfWork => unitOfWork.ExecuteScalar("SELECT count(*) FROM Property_F9A0BED51B8F4D1EBF6CC724D083BFC7")));
        }

        [Fact]
        public void TestConnectionSucceedsAndFailsWithAWrongPassword()
        {
            // Item1 is true only when the completion event fired rather than the error event.
            Assert.True(Run((command, name) => command.TestConnection(name)).Item1);
            Assert.False(Run((command, name) => command.TestConnection(name), "wrong").Item1);
            // The refused attempt appears in the server log as a 401 on the group search.
            Assert.NotNull(Received("GET /api/system/groups/search 401"));
        }

        [Fact]
        public void ApplicationTreeListsTheServersGroupsAndFailsWithAWrongPassword()
        {
            var result = Run((command, name) => command.GetDeployAppTree(name));
            Assert.True(result.Item1);
            // Line breaks and two-space indentation are removed before the comparison, so indented
            // output matches this one-line form.
            Assert.Equal("<root><Group name=\"Global\" id=\"1\" /><Group name=\"Acme\" id=\"2\" /></root>", result.Item3.Replace(Environment.NewLine, "").Replace("  ", ""));

            // the refused server's empty tree is no answer, as for the distribution wizard
            var refused = Run((command, name) => command.GetDeployAppTree(name), "wrong");
            // A failed call still delivers its data event, so the error result and the empty root
            // are checked together.
            Assert.Equal((false, "<root />"), (refused.Item1, refused.Item3));
        }

        [Fact]
        public void InvalidConnectionXmlIsRefused()
        {
            // The plugin is created directly, outside the framework, to call its connection-file
            // check.
            var plugin = (ISupportPlatformXmlParsing)new global::AirWatchPlugin.AirWatchPlugin();
            // Writes the text to a named file in the temp folder and returns that file's path.
            string Xml(string name, string text)
            {
                File.WriteAllText(Path.Combine(_dir, name), text);
                return Path.Combine(_dir, name);
            }

            // Altering one identifier in an otherwise valid connection file, or cutting the file
            // off after its first tag, makes the plugin reject it.
            Assert.False(plugin.IsValidPlugin(Xml("other.xml", File.ReadAllText(ConnectionXml()).Replace("F9A0BED5", "F9A0BED6"))));
            Assert.False(plugin.IsValidPlugin(Xml("broken.xml", "<DistributionConnection>")));
            // With the Password element removed, the file reaches the import, which then throws
            // with the password prompt.
            var noPassword = Xml("nopassword.xml", File.ReadAllText(ConnectionXml()).Replace("<Password>secret</Password>", ""));
            var error = Assert.Throws<InvalidOperationException>(() => new ApplicationFrameworkInterface(_catalog).ImportSysConnection(noPassword));
            Assert.Contains("Please provide a valid Password.", error.Message);
        }

        [Fact]
        public void PublishSendsAnMsiPackageAndADeepLinkFromTheCatalog()
        {
            var framework = new ApplicationFrameworkInterface(_catalog);
            // The package files are copied into the temp folder so the msi package's FileName
            // points at a real file with the mst beside it.
            foreach (var file in new[] { "Setup.msi", "Setup.mst" })
                File.Copy(Path.Combine(DataDir, file), Path.Combine(_dir, file));
            const string code = "{4B3F0C4E-1D7A-4F51-9B0E-8E6B7D9A1C11}";
            // The msi package carries its product code, an install command line naming a
            // transform, its uninstall command and its architecture. The deep link carries its
            // bundle id plus two values under a separate storage name (see AddPackage).
            int msi = AddPackage("Acme Setup", PackageType.Msi, Path.Combine(_dir, "Setup.msi"), "ProductCode=" + code,
                "InstallCommandLine=msiexec /i \"Setup.msi\" TRANSFORMS=Setup.mst /qn", $"UninstallCommandLine=msiexec /x {code} /qn", "Architecture=x64");
            int deepLink = AddPackage("Acme App", PackageType.APKDeepLink, null,
                "ProductCode=com.acme.app", "csApkDeepLinkExtraInfo:Genres=Business,Games", "csApkDeepLinkExtraInfo:Price=0");
            framework.GenerateCustomPluginData(msi);
            framework.GenerateCustomPluginData(deepLink);

            // Both package row ids are published to the group path "Global\Acme" in one call.
            var result = Run((command, name) => command.DoPublish(1, @"Global\Acme", name, new List<int> { msi, deepLink }));

            Assert.True(result.Item1);
            foreach (var file in new[] { "msi", "mst" })
                Assert.NotNull(Received($"POST /api/mam/blobs/uploadblob?filename=Setup.{file}&organizationgroupid=2 200"));
            var install = Received("POST /api/mam/apps/internal/begininstall 200");
            // The install request keeps /qn but replaces the transform with a "{transform files}"
            // placeholder, names the mst separately and passes the uninstall command unchanged.
            Assert.Contains("/qn TRANSFORMS={transform files}", install);
            Assert.Contains("\"TransformFileName\":\"Setup.mst\"", install);
            Assert.Contains($"\"UninstallCommand\":\"msiexec /x {code} /qn\"", install);
            var deepLinkPost = Received("POST /api/mam/apps/public 200");
            // The deep link is sent as XML with its bundle id, and each genre becomes a Name
            // element; "Business" is the first of "Business,Games".
            Assert.Contains("<BundleId>com.acme.app</BundleId>", deepLinkPost);
            Assert.Contains("<Name>Business</Name>", deepLinkPost);
            // The receipt reports the deep link's new application and the group it landed in.
            Assert.Contains(result.Item2.Messages, m => m.Text.StartsWith("Acme App: application ") && m.Text.EndsWith(" in group 2"));
        }

        [Fact]
        public void DistributionWizardPublishesACatalogPackageOnceAndAnUnknownGroupFails()
        {
            var framework = new ApplicationFrameworkInterface(_catalog);
            // The wizard's connection list is filled from the catalog, so the connection is
            // imported first.
            framework.ImportSysConnection(ConnectionXml());
            // Catalog group 2 "Acme App" is placed under group 1, and the wizard is opened on
            // group 2.
            new ClientDataLayer(_catalog).Execute(unitOfWork => unitOfWork.ExecuteNonQuery("INSERT INTO cstblGroups (GroupCode, GroupName) VALUES (1, 'Applications'), (2, 'Acme App');"
                + " INSERT INTO cstblGroupPackages (MemberGroupCode, ParentGroupCode) VALUES (2, 1);"));
            int deepLink = AddPackage("Acme App", PackageType.APKDeepLink, null, "ProductCode=com.acme.app");
            framework.GenerateCustomPluginData(deepLink);

            using (var form = new DistributionWizard(_catalog, 2))
            {
                form.Show();
                // The destination group page is filled from the server, so the test waits for that
                // page instead of checking it at once.
                var wizard = Ui.Find<WizardControl>(form, "wcDistributionWizard");
                Assert.Equal("Workspace ONE", Ui.Find<ComboBox>(form, "cmbBoxNames").Text);
                WizardTests.Next(wizard);
                Assert.Equal("pgSourceApps", wizard.SelectedPage.Name);
                WizardTests.Next(wizard);
                WizardTests.WaitFor(() => wizard.SelectedPage.Name == "pgDestinationGroup");
                var groups = Ui.Find<TreeView>(form, "treeViewDeploySysGroups");
                // Choosing the server's "Acme" node makes 2 the target group id, which the post's
                // LocationGroupId confirms.
                groups.SelectedNode = groups.Nodes.Cast<TreeNode>().Single(n => n.Text == "Acme");
                WizardTests.Next(wizard);
                Assert.Contains("Acme App", Ui.Find<RichTextBox>(form, "rtxtBoxSummary").Text);
                WizardTests.Next(wizard);
                // When the progress label reads "1 applications done, 0 remaining", the publish is
                // over.
                WizardTests.WaitFor(() => Ui.Find<Label>(form, "label2").Text == "1 applications done, 0 remaining");
            }
            var post = Received("POST /api/mam/apps/public 200");
            Assert.Contains("<BundleId>com.acme.app</BundleId>", post);
            Assert.Contains("<LocationGroupId>2</LocationGroupId>", post);

            // the app now on the server is skipped; a group the server lacks fails
            Tuple<bool, Receipt, string> Publish(string group) => Run((command, name) => command.DoPublish(1, group, name, new List<int> { deepLink }));
            Assert.False(Publish("Acme").Item1);
            var unknownGroup = Publish("Acm");
            Assert.False(unknownGroup.Item1);
            Assert.EndsWith("Target Group not found", unknownGroup.Item2.Messages.Last().Text);
            // The unknown name is looked up with a search query before the publish fails.
            Assert.NotNull(Received("GET /api/system/groups/search?name=Acm 200"));
            // Across all three publishes, exactly one public-app post reached the server.
            lock (_received)
                Assert.Single(_received, line => line.StartsWith("POST /api/mam/apps/public"));
        }

        private int AddPackage(string name, PackageType type, string fileName, params string[] data)
        {
            // Each data item is "key=value" or "store:key=value". For
            // "csApkDeepLinkExtraInfo:Genres=Business,Games" the store is the text before ':', the
            // key "Genres" and the value "Business,Games". Without ':', IndexOf gives -1, so the
            // whole item is split and the store stays null. Splitting into at most two parts keeps
            // any later '=' in the value, as in "...TRANSFORMS=Setup.mst /qn".
            return new ClientDataLayer(_catalog).ExecuteInTransaction(unitOfWork =>
            {
                var package = new ASCMPackage(unitOfWork) { DisplayedProductName = name, Flags = type, FileName = fileName, Comments = name };
                // Links the package to a new application in group 2; all objects are created in
                // the transaction's unit of work.
                new ASCMDeploymentType(unitOfWork) { Name = name, Package = package, Application = new ASCMApplication(unitOfWork) { GroupID = 2 } };
                foreach (var item in data)
                {
                    var store = item.Contains(":") ? item.Substring(0, item.IndexOf(':')) : null;
                    var pair = item.Substring(item.IndexOf(':') + 1).Split(new[] { '=' }, 2);
                    new ASCMPackageData(unitOfWork) { PkgRowID_ = package, EntityKey = pair[0], EntityValue = pair[1], StorageName = store };
                }
                return package;
            }).RowID;
        }

        private string Received(string start)
        {
            // Polls up to 100 times at 100 ms intervals, about ten seconds, for the first logged
            // line that begins with start. The sleep runs in the loop's step, after each miss.
            for (int i = 0; i < 100; i++, Thread.Sleep(100))
            {
                lock (_received)
                {
                    var line = _received.FirstOrDefault(l => l.StartsWith(start));
                    if (line != null)
                        return line;
                }
            }
            // On timeout null is returned, and the callers' NotNull or Contains then fails.
            return null;
        }

        private string ConnectionXml(string password = "secret")
        {
            // The file is named after the password, so "secret.xml" and "wrong.xml" never
            // overwrite each other. SERVER is replaced with this instance's server address.
            var path = Path.Combine(_dir, password + ".xml");
            File.WriteAllText(path, File.ReadAllText(Path.Combine(DataDir, "connection.xml"))
                .Replace("SERVER", _serverAddress).Replace("<Password>secret", "<Password>" + password));
            return path;
        }

        private Tuple<bool, Receipt, string> Run(Action<AFAsyncCommand, string> start, string password = "secret")
        {
            // Every Run imports a fresh connection and uses the name the import returns.
            var connectionName = new ApplicationFrameworkInterface(_catalog).ImportSysConnection(ConnectionXml(password));
            var command = new AFAsyncCommand(_catalog);
            var finished = new ManualResetEventSlim();
            Tuple<bool, Receipt, string> result = null;
            string data = null;
            // Handlers are attached before start so no event is missed. data keeps the last data
            // text and is captured when completion (true) or error (false) fires: Item2 is the
            // receipt, Item3 that text.
            command.AFCommandDataEvent += text => data = text;
            command.AFCommandCompletedEvent += receipt => { result = Tuple.Create(true, receipt, data); finished.Set(); };
            command.AFCommandErrorEvent += receipt => { result = Tuple.Create(false, receipt, data); finished.Set(); };
            start(command, connectionName);
            // Waits up to 60 seconds for either event.
            Assert.True(finished.Wait(TimeSpan.FromSeconds(60)));
            return result;
        }
    }
}
