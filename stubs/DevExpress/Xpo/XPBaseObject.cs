// Stands in for DevExpress XPO: XPBaseObject, the base of persistent classes.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace DevExpress.Xpo
{
    public abstract class XPBaseObject
    {
        readonly Dictionary<string, XPCollection> _collections = new Dictionary<string, XPCollection>();

        protected XPBaseObject(Session session)
        {
            Session = session;
            IsNewObject = true;
            if (session != null && session.IsObjectsLoading == 0)
            {
                session.Changed.Add(this);
            }
        }

        public static bool AutoSaveOnEndEdit { get; set; } = true;

        public Session Session { get; private set; }

        public bool IsDeleted { get; internal set; }

        internal bool IsNewObject { get; set; }

        internal bool IsChangedObject { get; set; }

        internal IEnumerable<XPCollection> LoadedCollections
        {
            get { return _collections.Values; }
        }

        public void Save()
        {
            Session.Save(this);
        }

        public void Delete()
        {
            Session.Delete(this);
        }

        public void Reload()
        {
            Session.ReloadObject(this);
        }

        internal void ResetCollections()
        {
            foreach (XPCollection collection in _collections.Values)
            {
                collection.Reload();
            }
        }

        /// <summary>
        /// Raises no PropertyChanged event in this stub, unlike XPO, where SetPropertyValue reports
        /// the change through OnChanged and PropertyChanged.
        /// </summary>
        protected bool SetPropertyValue<T>(string propertyName, ref T propertyValueHolder, T newValue)
        {
            if (EqualityComparer<T>.Default.Equals(propertyValueHolder, newValue))
            {
                return false;
            }
            T oldValue = propertyValueHolder;
            propertyValueHolder = newValue;
            if (Session != null && Session.IsObjectsLoading == 0)
            {
                IsChangedObject = true;
                Session.Changed.Add(this);
                if (oldValue is XPBaseObject || newValue is XPBaseObject)
                {
                    AssociationAttribute association = GetType().GetProperty(propertyName).GetCustomAttribute<AssociationAttribute>();
                    if (association != null)
                    {
                        (oldValue as XPBaseObject)?.Associated(association.Name, this, false);
                        (newValue as XPBaseObject)?.Associated(association.Name, this, true);
                    }
                }
                Session.ObjectChanged(this, false);
            }
            return true;
        }

        // Keeps the loaded collection of an association in step when an object's reference to this object changes.
        void Associated(string associationName, XPBaseObject obj, bool added)
        {
            foreach (XPCollection collection in _collections.Values.Where(c => c.AssociationName == associationName))
            {
                collection.Associated(obj, added);
            }
        }

        protected XPCollection<T> GetCollection<T>(string propertyName) where T : class
        {
            XPCollection collection;
            if (!_collections.TryGetValue(propertyName, out collection))
            {
                string name = GetType().GetProperty(propertyName).GetCustomAttribute<AssociationAttribute>().Name;
                XPClassMap map = XPClassMap.Get(typeof(T));
                XPMemberMap reference = map.Members.FirstOrDefault(m => m.AssociationName == name && m.Property.PropertyType.IsInstanceOfType(this))
                    ?? map.Members.First(m => m.ReferenceMap != null && m.Property.PropertyType.IsInstanceOfType(this));
                collection = new XPCollection<T>(Session, this, reference, name);
                _collections[propertyName] = collection;
            }
            return (XPCollection<T>)collection;
        }
    }
}
