using DevExpress.Xpo;

namespace AdminStudio.Utilities
{
    /// <summary>
    /// Work that ClientDataLayer.Execute runs in a unit of work, returning its result.
    /// </summary>
    public delegate T GenericFunctionReturnsAnyType<T>(UnitOfWork session);
}
