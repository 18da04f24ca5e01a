/*
 * Runs one job against an AdminStudio catalog from the command line: args[0] is the catalog file,
 * which becomes a "Data Source=" connection string; args[1] names the job; later arguments are
 * read by position by that job. Form jobs show a window modally and turn its result into the exit
 * code, 0 for OK and 1 otherwise. Asynchronous jobs (AirWatch commands, package wrap) attach
 * console handlers, start the work and block on a ManualResetEvent until a finish or error event
 * arrives. Listing jobs print plugin data to standard output, while log4net writes to standard
 * error, so results and log lines stay apart. An InvalidOperationException anywhere in a job ends
 * the run with its message and exit code 1.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using AdminStudio;
using AdminStudio.ApplicationFramework.SharedObjects;
using AdminStudio.DataLayer;
using AdminStudio.SCCM.Control;
using AdminStudio.SCCM.Control.AppAttach;
using AdminStudio.SCCM.Control.MsixSigning;
using AdminStudio.SCCM.Control.PatchControls;
using AdminStudio.SCCM.Model;
using AdminStudio.SCCM.Service;
using AdminStudio.Services.Client;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace Example
{
    static class Program
    {
        /// <summary>
        /// Windows Forms dialogs and their OLE features, such as the clipboard, need the main
        /// thread to be a single-threaded apartment.
        /// </summary>
        [STAThread]
        static int Main(string[] args)
        {
            // Only the catalog and the job name are checked here; each job reads its further
            // arguments by position without checking how many there are.
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: Example.exe <catalog.db> <job> [arguments]");
                return 1;
            }
            // For example, "C:\cat.db" becomes "Data Source=C:\cat.db", the one string every job
            // receives.
            var catalog = "Data Source=" + args[0];
            // Only messages at Info level or above are logged, and only to standard error, so
            // standard output carries nothing but what a job prints.
            log4net.Config.BasicConfigurator.Configure(new log4net.Appender.ConsoleAppender { Threshold = log4net.Core.Level.Info, Layout = new log4net.Layout.PatternLayout("%level %message%newline"), Target = "Console.Error" });
            try
            {
                // Only InvalidOperationException is turned into exit code 1 here; for example, an
                // unknown deployment type in the Casper job ends this way, while a FormatException
                // from a bad number is not caught.
                return RunJob(catalog, args);
            }
            catch (InvalidOperationException e)
            {
                Console.Error.WriteLine(e.Message);
                return 1;
            }
        }

        static int RunJob(string catalog, string[] args)
        {
            // Job names match exactly, including case; a name not listed falls through to the
            // unknown-job message.
            switch (args[1])
            {
                case "airwatch-plugins":
                    return ListDeployPlugins(catalog);
                case "airwatch-defaults":
                    // Every argument after the job name is a package id: "airwatch-defaults 12 15"
                    // processes packages 12 and 15 in that order.
                    return WriteDeploymentDefaults(catalog, args.Skip(2).Select(int.Parse).ToArray());
                case "airwatch-connect":
                    // args[2] is the connection XML; RunCommand imports it and passes the
                    // resulting connection name to this lambda.
                    return RunCommand(catalog, args[2], (command, connectionName) => command.TestConnection(connectionName));
                case "airwatch-groups":
                    return RunCommand(catalog, args[2], (command, connectionName) => command.GetDeployAppTree(connectionName));
                case "airwatch-publish":
                    // The first DoPublish argument is fixed at 0, args[3] is passed as given, and
                    // args[4] onward are parsed as integers, so "7 9" gives the list [7, 9].
                    return RunCommand(catalog, args[2], (command, connectionName) => command.DoPublish(0, args[3], connectionName, args.Skip(4).Select(int.Parse).ToList()));
                case "globalconditions":
                    return ApplicationManagerControlFactory.CreateGlobalConditionControl(catalog).ShowDialog() == DialogResult.OK ? 0 : 1;
                case "appvenvironments":
                    return ApplicationManagerControlFactory.ManageAppVEnvironments(catalog).ShowDialog() == DialogResult.OK ? 0 : 1;
                case "appvconnectiongroups":
                    return ApplicationManagerControlFactory.ManageAppVConnectionGroup(catalog).ShowDialog() == DialogResult.OK ? 0 : 1;
                case "launchtool":
                    // The launcher returns nothing this code can check, so this job always exits
                    // with 0.
                    ApplicationManagerControlFactory.UtilityToolLauncher(catalog, int.Parse(args[2]));
                    return 0;
                case "welrotecsearch":
                    return WelrotecApplicationSearchFactory.CreateApplicationSearchControl(catalog, long.Parse(args[2])).ShowDialog() == DialogResult.OK ? 0 : 1;
                case "import":
                    return Show(new ImportWizard(catalog, long.Parse(args[2])));
                case "distribute":
                    // The connection in args[3] is imported into the catalog before the wizard is
                    // built; the name that the import returns is not used.
                    new ApplicationFrameworkInterface(catalog).ImportSysConnection(args[3]);
                    return Show(new DistributionWizard(catalog, long.Parse(args[2])));
                case "deploymentview":
                    var deploymentView = new CatalogDeploymentViewControl { Dock = DockStyle.Fill };
                    // The form is placed manually over the working area of the primary screen; the
                    // view control is added through the collection initializer.
                    var viewForm = new Form { Text = "Deployment Type View", StartPosition = FormStartPosition.Manual, Bounds = Screen.PrimaryScreen.WorkingArea, Controls = { deploymentView } };
                    deploymentView.LoadDeploymentView(int.Parse(args[2]), int.Parse(args[3]), catalog, IntPtr.Zero);
                    // The view is saved on every way of closing the form, not only after OK.
                    viewForm.FormClosing += (sender, e) => deploymentView.SaveDeploymentView();
                    return Show(viewForm);
                case "testconfig":
                    return Show(new TestConfigurationWizardForm(catalog));
                case "appattach":
                    return Show(new AppAttachWizard(catalog, int.Parse(args[2])));
                case "wsuspatch":
                    // The wizard takes no catalog, so the static connection string is set before
                    // the wizard is constructed.
                    ASPatchService.ConnectionString = catalog;
                    return Show(new WsusPatchWizard(int.Parse(args[2])));
                case "keywords":
                    return ShowForApplication(catalog, args[2], (cdl, application) => new KeywordControl(cdl, application));
                case "categories":
                    return ShowForApplication(catalog, args[2], (cdl, application) => new CategoryControl(cdl, application, false));
                case "signpackage":
                    return Show(new SignPackageControl(catalog, long.Parse(args[2])));
                case "wrap":
                    var wrap = new PackageWrapUIService(catalog);
                    // The job's only output comes from the service events, so RunService blocks
                    // until JobFinishedEvent fires; the last DoPackageWrap argument is the enum's
                    // default value.
                    return RunService(wrap, () => wrap.DoPackageWrap(long.Parse(args[2]), args[3], string.Empty, default(Enumerations.TargetType)));
                case "policyview":
                    var policyView = new EnterprisePolicyViewControl(catalog) { Dock = DockStyle.Fill };
                    // args[3] is passed to the loader and also used as the window title.
                    policyView.LoadEnterprisePolicy(int.Parse(args[2]), args[3]);
                    return Show(new Form { Text = args[3], Width = 800, Height = 600, Controls = { policyView } });
                case "citrixprofiles":
                    // Argument pairs after the job name become rows: "a b c d" gives (a, b) and
                    // (c, d); the table is assigned before SetDataSource is called.
                    var profiles = new CitrixAlternateProfileForm { dataSource = Table(args, "IP", "Profile") };
                    profiles.SetDataSource();
                    return ShowTable(profiles, profiles.dataSource);
                case "citrixfilters":
                    var filters = new CitrixAccessGatewayFiltersForm { dataSource = Table(args, "FarmName", "Filter") };
                    filters.SetDataSource();
                    return ShowTable(filters, filters.dataSource);
                case "caspersubstitute":
                    // The XPO session uses the connection string that ClientDataLayer derives from
                    // the catalog; args[3] onward are the Casper package names offered in the
                    // dialog.
                    return ChooseCasperSubstitute(new Session(new ClientDataLayer(catalog).ConnectionString), int.Parse(args[2]), args.Skip(3).ToList());
            }
            Console.Error.WriteLine("unknown job " + args[1]);
            return 1;
        }

        /// <summary>
        /// The form is disposed after its modal loop ends; closing the window by its frame returns
        /// Cancel and therefore 1.
        /// </summary>
        static int Show(Form form)
        {
            using (form)
            {
                return form.ShowDialog() == DialogResult.OK ? 0 : 1;
            }
        }

        /// <summary>
        /// The application is looked up by its integer key in the same data layer that is then
        /// given to the form builder; a missing key prints a message instead of opening a form.
        /// </summary>
        static int ShowForApplication(string catalog, string applicationOid, Func<ClientDataLayer, ASCMApplication, Form> open)
        {
            var cdl = new ClientDataLayer(catalog);
            var application = cdl.GetObjectByKey<ASCMApplication>(int.Parse(applicationOid));
            if (application == null)
            {
                Console.Error.WriteLine("no application " + applicationOid);
                return 1;
            }
            return Show(open(cdl, application));
        }

        // a table of the columns with the rows given as arguments, a value each column
        static DataTable Table(string[] args, params string[] columns)
        {
            var table = new DataTable();
            Array.ForEach(columns, column => table.Columns.Add(column));
            // Whole rows only: with 2 columns and 7 arguments, i=2 and i=4 each make a row, then
            // 6+2>7 stops the loop, so the odd args[6] is dropped.
            for (int i = 2; i + columns.Length <= args.Length; i += columns.Length)
                table.Rows.Add(args.Skip(i).Take(columns.Length).ToArray());
            return table;
        }

        static int ShowTable(Form form, DataTable table)
        {
            // The table's rows are printed only after the form closes, so they include any edits
            // made in the dialog.
            int result = Show(form);
            // Select() with no filter returns the table's rows without those marked deleted, so
            // rows removed in the form are not printed.
            foreach (DataRow row in table.Select())
                Console.WriteLine(string.Join(" | ", row.ItemArray));
            return result;
        }

        static int ChooseCasperSubstitute(Session session, int deploymentTypeOid, List<string> casperPackages)
        {
            // the Casper plug-in (its id names its dependency table) with its package type, as the host registers it
            var plugin = new SupportedPlugin { PluginID = new Guid("D66C6D17-8DD5-4941-9D12-9CED61BA4C9E"), PluginName = "Casper", FileExtensions = "pkg,dmg" };
            // The package type row is created only when none has this plugin id, so repeated runs
            // add no duplicates.
            if (session.FindObject<ASCMSupportedPackageTypes>(new BinaryOperator("PluginID", plugin.PluginID)) == null)
                new ASCMSupportedPackageTypes(session) { PluginID = plugin.PluginID }.Save();
            // A missing deployment type throws the exception that Main turns into exit code 1.
            var deploymentType = session.GetObjectByKey<ASCMDeploymentType>(deploymentTypeOid) ?? throw new InvalidOperationException("no deployment type " + deploymentTypeOid);
            using (var dialog = new CasperSubstitutePackage(session, deploymentType, plugin, casperPackages, 1))
            {
                if (dialog.ShowDialog() != DialogResult.OK)
                    return 1;
                // The chosen package is printed only when the dialog ends with OK.
                Console.WriteLine(dialog.SubstitutePackage);
                return 0;
            }
        }

        static int ListDeployPlugins(string catalog)
        {
            foreach (var plugin in new ApplicationFrameworkInterface(catalog).GetDeploymentPluginsSupported())
            {
                Console.WriteLine($"{plugin.PluginID} {plugin.PluginName} ({plugin.Description}) {plugin.Version}");
                // A plugin without an icon shows "0 bytes" instead of throwing.
                Console.WriteLine($"  file types: {plugin.FileExtensions}; icon: {plugin.Icon?.Length ?? 0} bytes");
                Console.WriteLine($"  interfaces: {string.Join(", ", plugin.SupportedInterfaces)}");
            }
            return 0;
        }

        static int WriteDeploymentDefaults(string catalog, int[] packageIds)
        {
            var framework = new ApplicationFrameworkInterface(catalog);
            foreach (var packageId in packageIds)
            {
                // The plugin data is generated first; the import data read back right after it is
                // what gets printed, one line per row such as "  table: a=1, b=2".
                framework.GenerateCustomPluginData(packageId);
                Console.WriteLine($"package {packageId}:");
                foreach (var table in framework.GetImportData(packageId).Storage.Values)
                {
                    foreach (var row in table.Rows)
                    {
                        Console.WriteLine($"  {table.Name}: {string.Join(", ", row.Select(c => c.Key + "=" + c.Value))}");
                    }
                }
            }
            return 0;
        }

        static int RunService(BaseUIService service, Action start)
        {
            // The event stays set once signalled, so a finish raised inside start() still lets
            // WaitOne return at once.
            var finished = new ManualResetEvent(false);
            bool failed = false;
            service.JobStartingEvent += total => { };
            service.JobStatusEvent += text => Console.WriteLine(text);
            service.JobDataEvent += data => Console.WriteLine(data);
            // A single error event makes the result "failed" and exit code 1, even when the job
            // later reports completion.
            service.JobErrorEvent += (text, nFailed) => { failed = true; Console.WriteLine(text); };
            service.JobCompletedEvent += (nDone, nRemaining) => Console.WriteLine($"{nDone} done, {nRemaining} remaining");
            // Only this event releases the wait; completion and error events merely print or
            // record their data.
            service.JobFinishedEvent += (failedFiles, ids) => finished.Set();
            start();
            finished.WaitOne();
            Console.WriteLine(failed ? "failed" : "completed");
            return failed ? 1 : 0;
        }

        static int RunCommand(string catalog, string connectionXml, Action<AFAsyncCommand, string> start)
        {
            // The connection XML is imported first because the command receives the connection by
            // the name this call returns.
            var connectionName = new ApplicationFrameworkInterface(catalog).ImportSysConnection(connectionXml);
            var command = new AFAsyncCommand(catalog);
            var finished = new ManualResetEvent(false);
            bool completed = false;
            command.AFCommandStatusEvent += text => Console.WriteLine(text);
            command.AFCommandDataEvent += data => Console.WriteLine(data);
            command.AFCommandCompletedEvent += receipt => { completed = true; finished.Set(); };
            // An error releases the wait without setting completed, so the job prints "failed" and
            // returns 1.
            command.AFCommandErrorEvent += receipt => finished.Set();
            start(command, connectionName);
            finished.WaitOne();
            Console.WriteLine(completed ? "completed" : "failed");
            return completed ? 0 : 1;
        }
    }
}
