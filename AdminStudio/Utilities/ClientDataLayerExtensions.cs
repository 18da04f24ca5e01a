using System;
using AdminStudio.DataLayer;

namespace AdminStudio.Utilities
{
    /// <summary>
    /// Work written against a Connection, run by ClientDataLayer. An extension, so that work written against a
    /// unit of work (ClientDataLayer.Execute) is never taken for it.
    /// </summary>
    public static class ClientDataLayerExtensions
    {
        public static T Execute<T>(this ClientDataLayer clientDataLayer, Func<Connection, T> function)
        {
            return clientDataLayer.ExecuteInTransaction(uow => function(new Connection(uow)));
        }
    }
}
