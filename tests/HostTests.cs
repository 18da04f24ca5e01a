/*
 * Runs UI services' package jobs against a catalog file and a folder that each test instance
 * creates in its constructor and deletes in Dispose. RunJob subscribes to the job events before
 * calling the start action, then blocks until JobFinishedEvent. The tests check the status texts,
 * the finished package ids and the requests recorded in AFAsyncCommand.HostRequests. They also
 * check the group paths an import produces and the catalog groups listed below the root.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using AdminStudio.ApplicationFramework.Services.AsynchronousRequests.Repository.Package;
using AdminStudio.ApplicationFramework.SharedObjects;
using AdminStudio.DataLayer;
using AdminStudio.SCCM.Control;
using AdminStudio.Utilities;
using Xunit;

namespace AdminStudio.Tests
{
    public class HostTests : IDisposable
    {
        /// <summary>
        /// Path.GetTempFileName creates an empty file and returns its path. xUnit builds a new
        /// instance for each test, so every test gets its own catalog file and folder.
        /// </summary>
        readonly string _catalog = Path.GetTempFileName();
        /// <summary>
        /// A new GUID in "N" format (32 hex digits, no dashes) makes the folder name unique under
        /// the temp path.
        /// </summary>
        readonly string _folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        readonly string _connection;

        public HostTests()
        {
            _connection = "Data Source=" + _catalog;
            Directory.CreateDirectory(_folder);
        }

        public void Dispose()
        {
            File.Delete(_catalog);
            Directory.Delete(_folder, true);
        }

        // Starts a job of a UI service and waits for it to finish; returns the status texts and the finished job's package ids.
        private static (List<string> status, List<int> done) RunJob(BaseUIService service, Action start)
        {
            // The status texts are collected from the event handlers, and done stays null until
            // the finished event delivers the ids.
            var status = new List<string>();
            List<int> done = null;
            // Set by JobFinishedEvent and awaited below, so the method returns only after the job
            // has reported its end.
            var finished = new ManualResetEventSlim();
            service.JobStartingEvent += total => { };
            service.JobStatusEvent += text => status.Add(text);
            service.JobCompletedEvent += (nDone, nRemaining) => { };
            service.JobErrorEvent += (text, nFailed) => status.Add("error: " + text);
            service.JobDataEvent += data => { };
            // The ids are copied into done before Set, so they are in place when Wait returns.
            service.JobFinishedEvent += (failed, ids) => { done = ids.ToList(); finished.Set(); };
            start();
            // A job that never finishes fails the test after 10 seconds instead of blocking it.
            Assert.True(finished.Wait(10000));
            return (status, done);
        }

        [Fact]
        public void PackageWrapServiceHandsTheWrapRequestToTheHostAndReportsItDone()
        {
            // The type is looked up by name in the assembly that holds BaseUIService; passing true
            // makes GetType throw if the name is not found. The instance is built with the
            // connection string.
            var service = (BaseUIService)Activator.CreateInstance(typeof(BaseUIService).Assembly.GetType("AdminStudio.SCCM.Control.PackageWrapUIService", true), _connection);
            string target = Path.Combine(_folder, "wrapped");

            // DoPackageWrap is also called through reflection, with package id 7 as a long, the
            // target folder, an empty string and the enum's default value.
            var (status, done) = RunJob(service, () => service.GetType().GetMethod("DoPackageWrap")
                .Invoke(service, new object[] { 7L, target, string.Empty, default(Enumerations.TargetType) }));

            // The id passed as 7L comes back from the finished event as the int 7.
            Assert.Equal(new List<int> { 7 }, done);
            Assert.Contains(status, s => s.Contains("package 7"));
            // HostRequests is static and collects requests from every test, so the wrap request is
            // picked out by its unique target path.
            WrapData request = AFAsyncCommand.HostRequests.OfType<WrapData>().Single(w => w.TargetPath == target);
            Assert.Equal(Path.Combine(RegistryHelper.GetSharedLocation(), "PowershellTemplate"), request.TemplatePath);
        }

        [Fact]
        public void ImportServiceImportsTheFilesOfAFolderKeepingItsSubFoldersAsGroupsAndAWebSiteWithItsUserAndPassword()
        {
            // Creates two empty .msi files: one directly in the folder and one two levels down in
            // Tools\Zip.
            Directory.CreateDirectory(Path.Combine(_folder, "Tools", "Zip"));
            string top = Path.Combine(_folder, "notepad.msi"), nested = Path.Combine(_folder, "Tools", "Zip", "7zip.msi");
            File.WriteAllText(top, string.Empty);
            File.WriteAllText(nested, string.Empty);
            var service = new ImportUIService(_connection);

            // One "Import of" status text is expected per file, so two files give a count of 2.
            var (status, _) = RunJob(service, () => service.DoImport(new List<string> { top, nested }, _folder, @"Applications\Office", new Guid[0], true, false));
            Assert.Equal(2, status.Count(s => s.StartsWith("Import of")));
            RunJob(service, () => service.DoImportFromWebSite("http://intranet/crm", @"Applications\Office", "webuser", "secret"));

            var requests = AFAsyncCommand.HostRequests.OfType<ImportRequest>().ToList();
            // The leading "Applications" segment of the target group is dropped. The top-level
            // file lands in "Office", and the nested file's folders are appended to give
            // Office\Tools\Zip.
            Assert.Equal("Office", requests.Single(r => r.Source == top).GroupPath);
            Assert.Equal(@"Office\Tools\Zip", requests.Single(r => r.Source == nested).GroupPath);
            ImportRequest web = requests.Single(r => r.Source == "http://intranet/crm");
            // The web import keeps its user name and password, and its ConnectionName stays null.
            Assert.Equal(new[] { "webuser", "secret", null }, new[] { web.WebUserName, web.WebPassword, web.ConnectionName });
        }

        [Fact]
        public void ImportServiceListsTheCatalogGroupsBelowTheRoot()
        {
            var cdl = new ClientDataLayer(_connection);
            // Groups 2 and 3 chain up to 1, while group 4's parent 9 has no row. The one
            // application row makes group 3 an application group.
            cdl.Execute(uow => uow.ExecuteNonQuery("INSERT INTO cstblGroups (GroupCode, GroupName) VALUES (1, 'Applications'), (2, 'Office'), (3, 'Word'), (4, 'Elsewhere');"
                + " INSERT INTO cstblGroupPackages (MemberGroupCode, ParentGroupCode) VALUES (2, 1), (3, 2), (4, 9); INSERT INTO ASCMApplication (GroupID) VALUES (3);"));
            var service = new ImportUIService(_connection);

            // Group 1 has no parent row and is reported as the root seed.
            Assert.Equal(1, service.GetRootSeedID());
            List<UIAppGroup> groups = service.GetGroups();
            // Group 4 hangs from a group that does not exist and is left out. The root's parent
            // shows as 0, and only Word, which holds an application, has isApp True.
            Assert.Equal(new[] { "Applications|0|False", "Office|1|False", "Word|2|True" }, groups.Select(g => $"{g.name}|{g.parentId}|{g.isApp}"));
        }
    }
}
