// Stands in for a ConfigMgr site server: the WMI class instances of one site kept in memory and selected by simple WQL.
// The CONFIGMGR_SITE setting ("server;site code[;user;password]") names a site with no instances.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace AdminStudio.SCCM.Integrator
{
    public class ConfigMgrSite
    {
        private static readonly List<ConfigMgrSite> _sites = new List<ConfigMgrSite>();
        private static readonly Regex _query = new Regex(@"^\s*select\s+\*\s+from\s+(\w+)(?:\s+where\s+(.+?))?\s*$", RegexOptions.IgnoreCase);
        private static readonly Regex _condition = new Regex(@"^\s*(\w+)\s*=\s*'([^']*)'\s*$");
        private readonly Dictionary<string, List<Dictionary<string, object>>> _classes =
            new Dictionary<string, List<Dictionary<string, object>>>(StringComparer.OrdinalIgnoreCase);

        public ConfigMgrSite(string server, string siteCode, string userName, string password)
        {
            Server = server;
            SiteCode = siteCode;
            UserName = userName;
            Password = password;
        }

        public string Server { get; }

        public string SiteCode { get; }

        public string UserName { get; }

        public string Password { get; }

        /// <summary>Makes the site reachable (until Remove).</summary>
        public static void Add(ConfigMgrSite site)
        {
            _sites.Add(site);
        }

        public static void Remove(ConfigMgrSite site)
        {
            _sites.Remove(site);
        }

        /// <summary>
        /// The reachable site (one added or the one of the CONFIGMGR_SITE environment variable) of that server and site
        /// code that takes the credentials (an empty user name is the Windows account, which the site takes); null when
        /// there is none.
        /// </summary>
        public static ConfigMgrSite Connect(string server, string siteCode, string userName, string password)
        {
            string[] setting = (Environment.GetEnvironmentVariable("CONFIGMGR_SITE") ?? string.Empty).Split(';');
            var settingSite = setting.Length < 2 ? new ConfigMgrSite[0] : new[] { new ConfigMgrSite(setting[0], setting[1], setting.ElementAtOrDefault(2), setting.ElementAtOrDefault(3) ?? string.Empty) };
            return _sites.Concat(settingSite).FirstOrDefault(s => string.Equals(s.Server, server, StringComparison.OrdinalIgnoreCase)
                && string.Equals(s.SiteCode, siteCode, StringComparison.OrdinalIgnoreCase)
                && (string.IsNullOrEmpty(userName) || (string.Equals(s.UserName, userName, StringComparison.OrdinalIgnoreCase) && s.Password == password)));
        }

        /// <summary>Adds an instance of the WMI class (property name to value).</summary>
        public void AddInstance(string className, Dictionary<string, object> properties)
        {
            if (!_classes.TryGetValue(className, out List<Dictionary<string, object>> instances))
            {
                _classes[className] = instances = new List<Dictionary<string, object>>();
            }
            instances.Add(new Dictionary<string, object>(properties, StringComparer.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Runs "SELECT * FROM Class [WHERE Property='value' [AND ...]]"; values compare as text, ignoring case and
        /// the blanks around them.
        /// </summary>
        public List<Dictionary<string, object>> Query(string wql)
        {
            Match match = _query.Match(wql);
            if (!match.Success)
            {
                throw new ArgumentException("Unsupported WQL query: " + wql);
            }
            var conditions = new List<KeyValuePair<string, string>>();
            if (match.Groups[2].Success)
            {
                foreach (string part in Regex.Split(match.Groups[2].Value, @"\s+and\s+", RegexOptions.IgnoreCase))
                {
                    Match condition = _condition.Match(part);
                    if (!condition.Success)
                    {
                        throw new ArgumentException("Unsupported WQL condition: " + part);
                    }
                    conditions.Add(new KeyValuePair<string, string>(condition.Groups[1].Value, condition.Groups[2].Value.Trim()));
                }
            }
            if (!_classes.TryGetValue(match.Groups[1].Value, out List<Dictionary<string, object>> instances))
            {
                return new List<Dictionary<string, object>>();
            }
            return instances.Where(i => conditions.All(c => i.TryGetValue(c.Key, out object value) && value != null
                && string.Equals(Convert.ToString(value).Trim(), c.Value, StringComparison.OrdinalIgnoreCase))).ToList();
        }
    }
}
