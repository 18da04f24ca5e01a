// Stands in for DevExpress XPO: XPLiteObject, a persistent class whose key is a [Key] property.
namespace DevExpress.Xpo
{
    public abstract class XPLiteObject : XPBaseObject
    {
        protected XPLiteObject(Session session)
            : base(session)
        {
        }
    }
}
