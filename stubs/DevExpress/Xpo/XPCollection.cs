// Stands in for DevExpress XPO: XPCollection, the persistent objects of a class that fit a criteria.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Filtering;

namespace DevExpress.Xpo
{
    // Loaded when first read (criteria and filter as SQL), or the objects of a one-to-many association.
    public class XPCollection : IList, IDisposable
    {
        readonly XPBaseObject _owner;
        List<object> _items;
        CriteriaOperator _criteria;
        CriteriaOperator _filter;
        int _topReturnedObjects;

        public XPCollection(Session session, Type objectType, CriteriaOperator criteria, params SortProperty[] sorting)
        {
            Session = session;
            ObjectType = objectType;
            _criteria = criteria;
            Sorting = sorting;
        }

        internal XPCollection(Session session, Type objectType, XPBaseObject owner, XPMemberMap reference, string associationName)
            : this(session, objectType, null)
        {
            _owner = owner;
            Reference = reference;
            AssociationName = associationName;
        }

        public Session Session { get; private set; }

        public Type ObjectType { get; private set; }

        public SortProperty[] Sorting { get; private set; }

        public CriteriaOperator Criteria
        {
            get { return _criteria; }
            set { _criteria = value; Reload(); }
        }

        public CriteriaOperator Filter
        {
            get { return _filter; }
            set { _filter = value; Reload(); }
        }

        public int TopReturnedObjects
        {
            get { return _topReturnedObjects; }
            set { _topReturnedObjects = value; Reload(); }
        }

        public bool DeleteObjectOnRemove { get; set; }

        internal XPMemberMap Reference { get; private set; }

        internal string AssociationName { get; private set; }

        internal IEnumerable<XPBaseObject> LoadedObjects
        {
            get { return _items == null ? Enumerable.Empty<XPBaseObject>() : _items.Cast<XPBaseObject>(); }
        }

        protected List<object> Items
        {
            get
            {
                if (_items == null)
                {
                    CriteriaOperator criteria = _owner == null ? _criteria : CriteriaOperator.And(new BinaryOperator(Reference.Name, _owner), _criteria);
                    _items = _owner != null && _owner.IsNewObject ? new List<object>()
                        : Session.GetObjects(XPClassMap.Get(ObjectType), CriteriaOperator.And(criteria, _filter), Sorting, _topReturnedObjects).Cast<object>().ToList();
                }
                _items.RemoveAll(o => ((XPBaseObject)o).IsDeleted);
                return _items;
            }
        }

        public int Count
        {
            get { return Items.Count; }
        }

        public object this[int index]
        {
            get { return Items[index]; }
            set { throw new NotSupportedException(); }
        }

        bool IList.IsReadOnly
        {
            get { return false; }
        }

        bool IList.IsFixedSize
        {
            get { return false; }
        }

        object ICollection.SyncRoot
        {
            get { return this; }
        }

        bool ICollection.IsSynchronized
        {
            get { return false; }
        }

        public void Reload()
        {
            _items = null;
        }

        public int Add(object newObject)
        {
            if (!Items.Contains(newObject))
            {
                Items.Add(newObject);
            }
            if (Reference != null)
            {
                Reference.Property.SetValue(newObject, _owner);
            }
            return Items.IndexOf(newObject);
        }

        public void Remove(object theObject)
        {
            if (!Items.Remove(theObject))
            {
                return;
            }
            if (DeleteObjectOnRemove)
            {
                ((XPBaseObject)theObject).Delete();
            }
            else if (Reference != null && Reference.Property.GetValue(theObject) == _owner)
            {
                Reference.Property.SetValue(theObject, null);
            }
        }

        public int IndexOf(object value)
        {
            return Items.IndexOf(value);
        }

        public bool Contains(object value)
        {
            return Items.Contains(value);
        }

        // Adds or removes an object whose association reference now points to, or away from, the owner.
        internal void Associated(object obj, bool added)
        {
            if (_items != null)
            {
                _items.Remove(obj);
                if (added)
                {
                    _items.Add(obj);
                }
            }
        }

        void IList.Clear()
        {
            foreach (object obj in Items.ToList())
            {
                Remove(obj);
            }
        }

        void IList.Insert(int index, object value)
        {
            Add(value);
        }

        void IList.RemoveAt(int index)
        {
            Remove(Items[index]);
        }

        void ICollection.CopyTo(Array array, int index)
        {
            ((ICollection)Items).CopyTo(array, index);
        }

        public IEnumerator GetEnumerator()
        {
            return Items.ToList().GetEnumerator();
        }

        public void Dispose()
        {
        }
    }
}
