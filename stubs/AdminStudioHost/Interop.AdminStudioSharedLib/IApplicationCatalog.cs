// Stands in for the AdminStudioSharedLib COM interface of the application catalog object.
namespace Interop.AdminStudioSharedLib
{
    public interface IApplicationCatalog
    {
        void GetSWRepCredentials(string connectionString, out string repositoryPath, out string person, out string personPassword);
    }
}
