// Stands in for the package feed service's gateway factory.
using AdminStudio.DataLayer;

namespace AdminStudio.PackageFeed.Service
{
    public class ASPackageFeedGatewayFactory
    {
        public ASPackageFeedGateway Create(ClientDataLayer cdl)
        {
            return new ASPackageFeedGateway();
        }
    }
}
