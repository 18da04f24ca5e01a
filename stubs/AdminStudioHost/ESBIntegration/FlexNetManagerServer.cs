// Stands in for a FlexNet Manager Platform server: the one the FLEXNET_SERVER setting names, with its classifications,
// and the local applications created on it, kept in memory.
using System;
using System.Collections.Generic;
using System.Linq;
using AdminStudio.ESB.Integration;

namespace AdminStudio.ESBIntegration
{
    public class FlexNetManagerServer
    {
        private static FlexNetManagerServer _current;
        private int _lastLocalId;

        public FlexNetManagerServer(string name, params string[] classifications)
        {
            Name = name;
            Classifications = new List<string>(classifications);
            Applications = new List<ARLApplication>();
        }

        public string Name { get; }

        public List<string> Classifications { get; }

        public List<ARLApplication> Applications { get; }

        /// <summary>
        /// The server FlexNet calls reach: the one the FLEXNET_SERVER environment variable names
        /// ("server;classification;classification..."), kept while the setting stays; null when it is unset.
        /// </summary>
        public static FlexNetManagerServer Current
        {
            get
            {
                string[] setting = (Environment.GetEnvironmentVariable("FLEXNET_SERVER") ?? string.Empty).Split(';');
                if (setting[0].Length == 0)
                {
                    return null;
                }
                if (_current == null || _current.Name != setting[0] || !_current.Classifications.SequenceEqual(setting.Skip(1)))
                {
                    _current = new FlexNetManagerServer(setting[0], setting.Skip(1).ToArray());
                }
                return _current;
            }
        }

        public string NextLocalIdentifier()
        {
            return "LOCAL-" + ++_lastLocalId;
        }
    }
}
