// Stands in for a FlexNet Manager Platform server: classifications and local applications kept in memory.
using System.Collections.Generic;
using AdminStudio.ESB.Integration;

namespace AdminStudio.ESBIntegration
{
    public class FlexNetManagerServer
    {
        private int _lastLocalId;

        public FlexNetManagerServer(params string[] classifications)
        {
            Classifications = new List<string>(classifications);
            Applications = new List<ARLApplication>();
        }

        public List<string> Classifications { get; }

        public List<ARLApplication> Applications { get; }

        /// <summary>The server FlexNet calls reach; null (the default) when none is reachable.</summary>
        public static FlexNetManagerServer Current { get; set; }

        public string NextLocalIdentifier()
        {
            return "LOCAL-" + ++_lastLocalId;
        }
    }
}
