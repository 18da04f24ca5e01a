// Stands in for the ConfigMgr integrator's catalog operations (it keeps no XPO session of its own).
namespace AdminStudio.SCCM.Integration
{
    public class SccmCatalogOperations
    {
        /// <summary>The stand-in reaches the catalog only through ClientDataLayer, so it has no session to close.</summary>
        public void CloseXPOSession()
        {
        }
    }
}
