// Stands in for DevExpress XPO: XPCollection<T>, the typed collection of persistent objects.
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Filtering;

namespace DevExpress.Xpo
{
    public class XPCollection<T> : XPCollection, IEnumerable<T>
    {
        public XPCollection(Session session, CriteriaOperator criteria, params SortProperty[] sorting)
            : base(session, typeof(T), criteria, sorting)
        {
        }

        public XPCollection(Session session)
            : this(session, null)
        {
        }

        internal XPCollection(Session session, XPBaseObject owner, XPMemberMap reference, string associationName)
            : base(session, typeof(T), owner, reference, associationName)
        {
        }

        public new T this[int index]
        {
            get { return (T)Items[index]; }
        }

        public void Add(T newObject)
        {
            base.Add(newObject);
        }

        public new IEnumerator<T> GetEnumerator()
        {
            return Items.Cast<T>().ToList().GetEnumerator();
        }
    }
}
