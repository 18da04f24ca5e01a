using System.Collections.Generic;

namespace AdminStudio.Utilities
{
    /// <summary>
    /// Connection and logon data of a distribution system.
    /// </summary>
    public class DeploymentCredentials
    {
        public DeploymentCredentials(string connectionName, string server, string userName, string password,
                                     string siteName, string shareDirectory, Dictionary<string, string> customData = null)
        {
            ConnectionName = connectionName;
            Server = server;
            UserName = userName;
            Password = password;
            SiteName = siteName;
            ShareDirectory = shareDirectory;
            CustomData = customData ?? new Dictionary<string, string>();
        }

        public string ConnectionName { get; }

        public string Server { get; }

        public string UserName { get; }

        public string Password { get; }

        /// <summary>
        /// Site code of the distribution system (the API key for Workspace ONE).
        /// </summary>
        public string SiteName { get; }

        public string ShareDirectory { get; }

        public Dictionary<string, string> CustomData { get; }
    }
}
