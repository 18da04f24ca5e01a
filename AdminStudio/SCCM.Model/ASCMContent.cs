/*
 * Persistent content of a deployment type, pointing back to that deployment type and holding its
 * own collection of property values.
 */
using DevExpress.Xpo;

namespace AdminStudio.SCCM.Model
{
    /// <summary>The content of a deployment type and its settings (OnSlowNetwork, OnFastNetwork ...).</summary>
    public class ASCMContent : XPObject
    {
        public ASCMContent(Session session) : base(session) { }

        private ASCMDeploymentType _deploymentType;
        /// <summary>
        /// XPO pairs this reference with the collection that carries the same association name on
        /// the deployment type.
        /// </summary>
        [Association("ASCMDeploymentType-Contents")]
        public ASCMDeploymentType DeploymentType { get => _deploymentType; set => SetPropertyValue(nameof(DeploymentType), ref _deploymentType, value); }

        [Association("ASCMContent-Properties")]
        public XPCollection<ASCMPropertyValue> Properties => GetCollection<ASCMPropertyValue>(nameof(Properties));
    }
}
