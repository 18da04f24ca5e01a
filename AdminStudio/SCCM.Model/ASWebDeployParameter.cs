/*
 * Persists one parameter name under a web deploy provider. The provider reference has no
 * Association, so the provider holds no collection of its parameters; ASWebDeployParameterValue
 * points here for per-package values.
 */
using DevExpress.Xpo;

namespace AdminStudio.SCCM.Model
{
    /// <summary>A parameter of a web deploy provider.</summary>
    public class ASWebDeployParameter : XPObject
    {
        public ASWebDeployParameter(Session session) : base(session) { }

        private ASWebDeployProvider _providerOid;
        public ASWebDeployProvider ProviderOid { get => _providerOid; set => SetPropertyValue(nameof(ProviderOid), ref _providerOid, value); }

        private string _parameterName;
        public string ParameterName { get => _parameterName; set => SetPropertyValue(nameof(ParameterName), ref _parameterName, value); }
    }
}
