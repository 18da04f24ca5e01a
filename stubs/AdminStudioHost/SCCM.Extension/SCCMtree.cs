// Stands in for the ConfigMgr extension's SCCMtree: connects to a site (ConfigMgrSite) and lists its deployment types.
using System.ComponentModel;
using System.Linq;
using AdminStudio.SCCM.Integrator;
using AdminStudio.SCCM.Model;

namespace AdminStudio.SCCM.Extension
{
    public class SCCMtree
    {
        private ConfigMgrSite _site;

        public string Server { get; set; }

        public string SiteName { get; set; }

        public string UserName { get; set; }

        public string Password { get; set; }

        public bool ConnectToSCCM()
        {
            _site = ConfigMgrSite.Connect(Server, SiteName, UserName, Password);
            return _site != null;
        }

        /// <summary>
        /// The latest deployment types of the site (SMS_DeploymentType), each with its application's name; the
        /// ConfigMgr ids are the model names "ScopeId_.../DeploymentType_..." split at the slash.
        /// </summary>
        public BindingList<ASCMDeploymentTypeForUI> GetDeploymentTypes()
        {
            var deploymentTypes = new BindingList<ASCMDeploymentTypeForUI>();
            foreach (var deploymentType in _site.Query("SELECT * FROM SMS_DeploymentType WHERE IsLatest='True'"))
            {
                string appModelName = (string)deploymentType["AppModelName"];
                var application = _site.Query(string.Format("SELECT * FROM SMS_Application WHERE ModelName='{0}' AND IsLatest='True'", appModelName)).FirstOrDefault();
                string modelName = (string)deploymentType["ModelName"];
                deploymentTypes.Add(new ASCMDeploymentTypeForUI
                {
                    Name = (string)deploymentType["LocalizedDisplayName"],
                    Application = application == null ? null : (string)application["LocalizedDisplayName"],
                    SccmApplicationScopeID = appModelName.Split('/')[0],
                    SccmApplicationID = appModelName.Split('/').Last(),
                    SccmDeploymentScopeID = modelName.Split('/')[0],
                    SccmDeploymentID = modelName.Split('/').Last()
                });
            }
            return deploymentTypes;
        }
    }
}
