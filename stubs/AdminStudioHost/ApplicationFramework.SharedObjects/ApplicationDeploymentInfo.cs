// Stand-in for the host's record of a catalog application published to a deployment system (AdminStudio Application Framework).
namespace AdminStudio.ApplicationFramework.SharedObjects
{
    public class ApplicationDeploymentInfo
    {
        /// <summary>The application's id on the deployment system.</summary>
        public string appId { get; set; }

        /// <summary>The catalog group of the application.</summary>
        public int groupId { get; set; }
    }
}
