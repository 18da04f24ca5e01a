/*
 * Base XPO class of the installer types. It holds what they share: the configuration management
 * library's DetectionMethod kind and a collection of return codes linked by association.
 */
using DevExpress.Xpo;
using Microsoft.ConfigurationManagement.ApplicationManagement;

namespace AdminStudio.SCCM.Model
{
    /// <summary>The installer of a deployment type; one subclass a technology.</summary>
    public class ASCMInstaller : XPObject
    {
        public ASCMInstaller(Session session) : base(session) { }

        private DetectionMethod _detectionMethodType;
        public DetectionMethod DetectionMethodType { get => _detectionMethodType; set => SetPropertyValue(nameof(DetectionMethodType), ref _detectionMethodType, value); }

        [Association("ASCMInstaller-ReturnCodes")]
        public XPCollection<ASCMReturnCodes> ReturnCodes => GetCollection<ASCMReturnCodes>(nameof(ReturnCodes));
    }
}
