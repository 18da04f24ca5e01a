// Stands in for the AdminStudioSharedLib COM class ApplicationCatalogClass (software repository settings).
using ASDefinitions;
using Interop.AdminStudioSharedLib;

namespace AdminStudioSharedLib
{
    public class ApplicationCatalogClass : IApplicationCatalog
    {
        /// <summary>The software repository's folder and account; empty strings while none is set up.</summary>
        public void GetSWRepCredentials(string connectionString, out string repositoryPath, out string person, out string personPassword)
        {
            repositoryPath = SoftwareRepository.Path ?? string.Empty;
            person = SoftwareRepository.Person ?? string.Empty;
            personPassword = SoftwareRepository.PersonPassword ?? string.Empty;
        }
    }
}
