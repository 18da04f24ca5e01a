/*
 * Links one detection clause to a deployment type and records the operator that joins it to other
 * clauses. Its group memberships are owned rows, which are deleted together with the method.
 */
using AdminStudio.Utilities;
using DevExpress.Xpo;

namespace AdminStudio.SCCM.Model
{
    /// <summary>A detection method of a deployment type: its clause, joined to the previous one by Connector.</summary>
    public class ASCMDetectionMethod : XPObject
    {
        public ASCMDetectionMethod(Session session) : base(session) { }

        private ASCMDeploymentType _deploymentType;
        [Association("ASCMDeploymentType-DetectionMethods")]
        public ASCMDeploymentType DeploymentType { get => _deploymentType; set => SetPropertyValue(nameof(DeploymentType), ref _deploymentType, value); }

        /// <summary>
        /// Package, MsiInstaller and ScriptInstaller are plain references with no association back,
        /// so the referenced objects hold no list of the methods that use them.
        /// </summary>
        private ASCMPackage _package;
        public ASCMPackage Package { get => _package; set => SetPropertyValue(nameof(Package), ref _package, value); }

        private ASCMDetectionClause _detectionClause;
        public ASCMDetectionClause DetectionClause { get => _detectionClause; set => SetPropertyValue(nameof(DetectionClause), ref _detectionClause, value); }

        private ConnectorOperator _connector;
        public ConnectorOperator Connector { get => _connector; set => SetPropertyValue(nameof(Connector), ref _connector, value); }

        private ASCMMsiInstaller _msiInstaller;
        public ASCMMsiInstaller MsiInstaller { get => _msiInstaller; set => SetPropertyValue(nameof(MsiInstaller), ref _msiInstaller, value); }

        private ASCMScriptInstaller _scriptInstaller;
        public ASCMScriptInstaller ScriptInstaller { get => _scriptInstaller; set => SetPropertyValue(nameof(ScriptInstaller), ref _scriptInstaller, value); }

        /// <summary>
        /// Aggregated means deleting the method deletes its group rows. A method can have several
        /// rows here, one for each group it belongs to.
        /// </summary>
        [Association("ASCMDetectionMethod-DetectionMethodGroups"), Aggregated]
        public XPCollection<ASCMDetectionMethodGroup> DetectionMethodGroups => GetCollection<ASCMDetectionMethodGroup>(nameof(DetectionMethodGroups));
    }
}
