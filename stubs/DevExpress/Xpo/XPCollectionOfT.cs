// Stands in for DevExpress XPO: XPCollection<T>, the typed collection of persistent objects (an IList<T>, as DevExpress's).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Filtering;

namespace DevExpress.Xpo
{
    public class XPCollection<T> : XPCollection, IList<T>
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

        T IList<T>.this[int index]
        {
            get { return this[index]; }
            set { throw new NotSupportedException(); }
        }

        bool ICollection<T>.IsReadOnly
        {
            get { return false; }
        }

        int IList<T>.IndexOf(T item)
        {
            return IndexOf(item);
        }

        void IList<T>.Insert(int index, T item)
        {
            ((IList)this).Insert(index, item);
        }

        void IList<T>.RemoveAt(int index)
        {
            ((IList)this).RemoveAt(index);
        }

        void ICollection<T>.Clear()
        {
            ((IList)this).Clear();
        }

        bool ICollection<T>.Contains(T item)
        {
            return Contains(item);
        }

        void ICollection<T>.CopyTo(T[] array, int arrayIndex)
        {
            Items.Cast<T>().ToList().CopyTo(array, arrayIndex);
        }

        bool ICollection<T>.Remove(T item)
        {
            bool contained = Contains(item);
            Remove(item);
            return contained;
        }
    }
}
