// Stands in for the ConfigMgr integrator's SCCM connection: credentials, Connect to a ConfigMgrSite, its WMI extension.
using AdminStudio.SCCM.Extension;
using AdminStudio.SCCM.Integrator;

namespace AdminStudio.SCCM.Integration
{
    public class SCCM
    {
        private string _server;
        private string _siteCode;
        private string _userName;
        private string _password;

        public SCCMExtension SCCMExtension { get; private set; }

        public void SetSCCMCredentials(string server, string siteCode, string userName, string password, string domain)
        {
            _server = server;
            _siteCode = siteCode;
            _userName = userName;
            _password = password;
        }

        public bool Connect()
        {
            ConfigMgrSite site = ConfigMgrSite.Connect(_server, _siteCode, _userName, _password);
            SCCMExtension = site == null ? null : new SCCMExtension(site);
            return site != null;
        }
    }
}
