using System;

namespace AdminStudio.SCCM.Control
{
    /// <summary>
    /// Tells the import wizard how a package feed synchronisation ended.
    /// </summary>
    public class PackageFeedSyncArgs : EventArgs
    {
        public PackageFeedSyncState PackageFeedSyncState { get; set; }
    }
}
