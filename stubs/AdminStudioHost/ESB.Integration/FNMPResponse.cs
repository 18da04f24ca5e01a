// Stands in for the ESB integration's FNMPResponse: the error a FlexNet Manager Platform call returned.
namespace AdminStudio.ESB.Integration
{
    public class FNMPResponse
    {
        public string ErrorMessage { get; set; }
    }
}
