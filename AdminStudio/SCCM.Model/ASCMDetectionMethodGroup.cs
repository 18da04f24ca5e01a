/*
 * Records one membership of a detection method in a numbered group as a separate XPO row, so a
 * method can belong to several groups.
 */
using DevExpress.Xpo;

namespace AdminStudio.SCCM.Model
{
    /// <summary>Places a detection method in a group (parentheses) of its deployment type's detection methods.</summary>
    public class ASCMDetectionMethodGroup : XPObject
    {
        public ASCMDetectionMethodGroup(Session session) : base(session) { }

        private int _groupId;
        public int GroupId { get => _groupId; set => SetPropertyValue(nameof(GroupId), ref _groupId, value); }

        private ASCMDetectionMethod _detectionMethod;
        [Association("ASCMDetectionMethod-DetectionMethodGroups")]
        public ASCMDetectionMethod DetectionMethod { get => _detectionMethod; set => SetPropertyValue(nameof(DetectionMethod), ref _detectionMethod, value); }

        /// <summary>
        /// DeploymentType has no association, so the deployment type's collections do not list
        /// these rows. It has to be set separately from DetectionMethod.
        /// </summary>
        private ASCMDeploymentType _deploymentType;
        public ASCMDeploymentType DeploymentType { get => _deploymentType; set => SetPropertyValue(nameof(DeploymentType), ref _deploymentType, value); }
    }
}
