/*
 * Persists an IIS server entry: a connection name, the server name and a user name.
 * ASWebDeployParameterValue refers to these rows through IISId to keep parameter values per
 * server.
 */
using DevExpress.Xpo;

namespace AdminStudio.SCCM.Model
{
    /// <summary>An IIS server that web deploy packages are published to.</summary>
    public class ASIISServers : XPObject
    {
        public ASIISServers(Session session) : base(session) { }

        private string _connectionName;
        public string ConnectionName { get => _connectionName; set => SetPropertyValue(nameof(ConnectionName), ref _connectionName, value); }

        private string _serverName;
        public string ServerName { get => _serverName; set => SetPropertyValue(nameof(ServerName), ref _serverName, value); }

        private string _userName;
        public string UserName { get => _userName; set => SetPropertyValue(nameof(UserName), ref _userName, value); }
    }
}
