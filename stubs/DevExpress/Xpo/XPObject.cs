// Stands in for DevExpress XPO: XPObject, a persistent class with an auto-increment integer key Oid.
namespace DevExpress.Xpo
{
    public abstract class XPObject : XPCustomObject
    {
        int _oid;

        protected XPObject(Session session)
            : base(session)
        {
        }

        [Key(true)]
        public int Oid
        {
            get { return _oid; }
            set { SetPropertyValue("Oid", ref _oid, value); }
        }
    }
}
