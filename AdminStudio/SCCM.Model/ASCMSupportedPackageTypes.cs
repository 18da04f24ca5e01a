/*
 * Persists which deployment plug-in, named by Guid, supports a package type; PluginID changes go
 * through SetPropertyValue so the session tracks them.
 */
using System;
using DevExpress.Xpo;

namespace AdminStudio.SCCM.Model
{
    /// <summary>A package type a deployment plug-in supports.</summary>
    public class ASCMSupportedPackageTypes : XPObject
    {
        public ASCMSupportedPackageTypes(Session session) : base(session) { }

        private Guid _pluginID;
        public Guid PluginID { get => _pluginID; set => SetPropertyValue(nameof(PluginID), ref _pluginID, value); }
    }
}
