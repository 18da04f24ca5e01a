/*
 * A plain data holder for one web deploy parameter row: a selection flag, provider and parameter
 * identifiers, an IIS server number and a value.
 */
namespace AdminStudio.SCCM.Control
{
    public class WebDeployParameterValueUI
    {
        public bool Selected { get; set; }
        public int ProviderID { get; set; }
        public string ProviderName { get; set; }
        public string ProviderDisplayName { get; set; }
        public int ParameterID { get; set; }
        public string ParameterName { get; set; }
        public int IISServer { get; set; }
        public string Value { get; set; }
    }
}
