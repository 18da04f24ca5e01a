using DevExpress.Xpo;

namespace AdminStudio.SCCM.Model
{
    /// <summary>A web deploy provider; Type is "Main" for the provider that names the site.</summary>
    public class ASWebDeployProvider : XPObject
    {
        public ASWebDeployProvider(Session session) : base(session) { }

        private string _providerName;
        public string ProviderName { get => _providerName; set => SetPropertyValue(nameof(ProviderName), ref _providerName, value); }

        private string _displayName;
        public string DisplayName { get => _displayName; set => SetPropertyValue(nameof(DisplayName), ref _displayName, value); }

        private string _type;
        public string Type { get => _type; set => SetPropertyValue(nameof(Type), ref _type, value); }
    }
}
