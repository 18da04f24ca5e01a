// Stands in for DevExpress XPO: XPCollection, the persistent objects of a class that fit a criteria.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.Data.Filtering;

namespace DevExpress.Xpo
{
    // Loaded when first read (criteria and filter as SQL), or the objects of a one-to-many association.
    // A binding list: adding, removing, changing and deleting its objects is announced (a deleted object leaves it).
    public class XPCollection : IBindingList, IDisposable
    {
        readonly XPBaseObject _owner;
        List<object> _items;
        readonly CriteriaOperator _criteria;
        CriteriaOperator _filter;
        int _topReturnedObjects;

        public XPCollection(Session session, Type objectType, CriteriaOperator criteria, params SortProperty[] sorting)
        {
            Session = session;
            ObjectType = objectType;
            _criteria = criteria;
            Sorting = sorting;
            session?.Register(this);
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

        public event ListChangedEventHandler ListChanged;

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

        /// <summary>
        /// AllowNew is always false in this stub and AddNew throws, whereas the DevExpress
        /// XPCollection can create a new object of its class, for example for a grid's new row.
        /// </summary>
        bool IBindingList.AllowNew
        {
            get { return false; }
        }

        bool IBindingList.AllowEdit
        {
            get { return true; }
        }

        bool IBindingList.AllowRemove
        {
            get { return true; }
        }

        bool IBindingList.SupportsChangeNotification
        {
            get { return true; }
        }

        bool IBindingList.SupportsSearching
        {
            get { return false; }
        }

        bool IBindingList.SupportsSorting
        {
            get { return false; }
        }

        bool IBindingList.IsSorted
        {
            get { return false; }
        }

        PropertyDescriptor IBindingList.SortProperty
        {
            get { return null; }
        }

        ListSortDirection IBindingList.SortDirection
        {
            get { return ListSortDirection.Ascending; }
        }

        public void Reload()
        {
            bool loaded = _items != null;
            _items = null;
            if (loaded)
            {
                OnListChanged(ListChangedType.Reset, -1);
            }
        }

        public int Add(object newObject)
        {
            if (!Items.Contains(newObject))
            {
                Items.Add(newObject);
                OnListChanged(ListChangedType.ItemAdded, Items.Count - 1);
            }
            if (Reference != null)
            {
                Reference.Property.SetValue(newObject, _owner);
            }
            return Items.IndexOf(newObject);
        }

        public void Remove(object theObject)
        {
            int index = Items.IndexOf(theObject);
            if (index < 0)
            {
                return;
            }
            Items.RemoveAt(index);
            OnListChanged(ListChangedType.ItemDeleted, index);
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
            int index = _items == null ? -1 : _items.IndexOf(obj);
            if (index >= 0 && !added)
            {
                _items.RemoveAt(index);
                OnListChanged(ListChangedType.ItemDeleted, index);
            }
            else if (index < 0 && added && _items != null)
            {
                _items.Add(obj);
                OnListChanged(ListChangedType.ItemAdded, _items.Count - 1);
            }
        }

        // Announces a change of one of its objects; a deleted object leaves the collection.
        internal void ObjectChanged(XPBaseObject obj, bool deleted)
        {
            int index = _items == null || (ListChanged == null && !deleted) ? -1 : _items.IndexOf(obj);
            if (index >= 0)
            {
                if (deleted)
                {
                    _items.RemoveAt(index);
                }
                OnListChanged(deleted ? ListChangedType.ItemDeleted : ListChangedType.ItemChanged, index);
            }
        }

        void OnListChanged(ListChangedType type, int index)
        {
            ListChanged?.Invoke(this, new ListChangedEventArgs(type, index));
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

        object IBindingList.AddNew()
        {
            throw new NotSupportedException();
        }

        void IBindingList.AddIndex(PropertyDescriptor property)
        {
        }

        void IBindingList.RemoveIndex(PropertyDescriptor property)
        {
        }

        void IBindingList.ApplySort(PropertyDescriptor property, ListSortDirection direction)
        {
            throw new NotSupportedException();
        }

        void IBindingList.RemoveSort()
        {
            throw new NotSupportedException();
        }

        int IBindingList.Find(PropertyDescriptor property, object key)
        {
            throw new NotSupportedException();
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
