// Stands in for AdminStudio.Common's ApplicationDetails: the product details a Welrotec/FlexNet identifier is made for.
namespace AdminStudio.Common
{
    public class ApplicationDetails
    {
        public string ProductName { get; set; }

        public string Version { get; set; }

        public string Publisher { get; set; }
    }
}
