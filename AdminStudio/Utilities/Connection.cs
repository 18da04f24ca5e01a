using DevExpress.Xpo;

namespace AdminStudio.Utilities
{
    /// <summary>
    /// The catalog connection that ClientDataLayer.Execute hands to work written against a connection:
    /// the unit of work the work runs in.
    /// </summary>
    public class Connection
    {
        public Connection(UnitOfWork unitOfWork)
        {
            UnitOfWork = unitOfWork;
        }

        public UnitOfWork UnitOfWork { get; private set; }
    }
}
