using System;
using System.Data;
using System.Linq;
using System.Xml.Linq;

namespace AdminStudio.SCCM.Service
{
    /// <summary>
    /// Finds the runtimes a package depends on from the .NET data of its files (as the dependency wizard gathers it
    /// from the catalog: "v4.0.30319;x86,x64*v2.0.50727;x86") and states them as dependencies and system requirements.
    /// </summary>
    public class DependencyScannerService
    {
        private readonly string _packageFileName;
        private readonly string _dotNetDependencies;

        public DependencyScannerService(string packageFileName, string dotNetDependencies)
        {
            _packageFileName = packageFileName;
            _dotNetDependencies = dotNetDependencies ?? string.Empty;
        }

        /// <summary>
        /// The scan's results as XML: one Dependency (Name, Version, Architecture) a .NET version the package's files need.
        /// </summary>
        public string GetDependencyResults()
        {
            XElement results = new XElement("Dependencies", new XAttribute("Package", _packageFileName ?? string.Empty));
            foreach (string entry in _dotNetDependencies.Split(new[] { '*' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] parts = entry.Split(';');
                Version version = new Version(parts[0].TrimStart('v'));
                results.Add(new XElement("Dependency",
                    new XAttribute("Name", string.Format(".NET Framework {0}.{1}", version.Major, version.Minor)),
                    new XAttribute("Version", version.ToString()),
                    new XAttribute("Architecture", parts.Length > 1 ? parts[1] : string.Empty)));
            }
            return results.ToString();
        }

        /// <summary>
        /// The names of the dependencies in the results.
        /// </summary>
        public ScannerResults ProcessResults(string results)
        {
            ScannerResults names = new ScannerResults();
            names.AddRange(XElement.Parse(results).Elements("Dependency").Select(d => (string)d.Attribute("Name")).Distinct());
            return names;
        }

        /// <summary>
        /// The system requirements the results make (PropertyName, Operator, PropertyValue): the .NET version
        /// needed (the highest any file needs) and the architectures the files are built for.
        /// </summary>
        public DataSet GetRequirements(string results)
        {
            DataSet requirements = new DataSet("Requirements");
            DataTable table = requirements.Tables.Add("Requirement");
            table.Columns.Add("PropertyName");
            table.Columns.Add("Operator");
            table.Columns.Add("PropertyValue");
            XElement[] dependencies = XElement.Parse(results).Elements("Dependency").ToArray();
            if (dependencies.Length > 0)
            {
                table.Rows.Add(".NET Framework", "Greater than or equal to", dependencies.Select(d => new Version((string)d.Attribute("Version"))).Max().ToString());
                string[] architectures = dependencies.SelectMany(d => ((string)d.Attribute("Architecture")).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)).Distinct().OrderBy(a => a).ToArray();
                if (architectures.Length > 0)
                {
                    table.Rows.Add("Architecture", "One of", string.Join(", ", architectures));
                }
            }
            return requirements;
        }
    }
}
