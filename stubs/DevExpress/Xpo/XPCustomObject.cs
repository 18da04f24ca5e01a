// Stands in for DevExpress XPO: XPCustomObject, a persistent class whose key is a [Key] property.
namespace DevExpress.Xpo
{
    public abstract class XPCustomObject : XPBaseObject
    {
        protected XPCustomObject(Session session)
            : base(session)
        {
        }
    }
}
