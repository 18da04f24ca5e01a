// Stands in for the ConfigMgr extension's WMI access to a connected site (ConfigMgrSite).
using System;
using System.Management;
using AdminStudio.SCCM.Integrator;

namespace AdminStudio.SCCM.Extension
{
    public class SCCMExtension
    {
        private readonly ConfigMgrSite _site;

        public SCCMExtension(ConfigMgrSite site)
        {
            _site = site;
        }

        /// <summary>
        /// Runs the WQL query on the site. Its rows cannot be handed back as System.Management objects: Mono's
        /// System.Management does not build them, so every query ends in NotSupportedException (an unsupported
        /// query in ArgumentException).
        /// </summary>
        public ManagementObjectCollection ExecuteQuery(string query)
        {
            int count = _site.Query(query).Count;
            throw new NotSupportedException(string.Format("The query found {0} instance(s); this runtime's System.Management cannot return them.", count));
        }
    }
}
