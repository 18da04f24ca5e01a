using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using AdminStudio.Utilities;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace AdminStudio.DataLayer
{
    /// <summary>
    /// Access to the application catalog: finds, creates, saves and deletes persistent objects in the session it
    /// keeps, and runs work in units of work (committed when the work ends, undone when it throws).
    /// A new catalog gets the schema of the tables reached by raw SQL and the stored procedures first.
    /// </summary>
    public class ClientDataLayer
    {
        const string SchemaResource = "AdminStudio.DataLayer.CatalogSchema.sql";

        readonly Session _session;

        public ClientDataLayer(string connection)
        {
            ConnectionString = connection;
            _session = new Session(connection);
            if (_session.ExecuteScalar("SELECT count(*) FROM sqlite_master WHERE type = 'table' AND name = '" + Session.StoredProcedureTable + "'").Equals(0L))
            {
                using (Stream stream = typeof(ClientDataLayer).Assembly.GetManifestResourceStream(SchemaResource))
                using (StreamReader reader = new StreamReader(stream))
                {
                    ExecuteInTransaction(uow => uow.ExecuteNonQuery(reader.ReadToEnd()));
                }
            }
        }

        public string ConnectionString { get; private set; }

        public XPCollection<T> FindObjects<T>(CriteriaOperator criteria = null, bool forceReload = false)
        {
            XPCollection<T> collection = new XPCollection<T>(_session, criteria);
            if (forceReload)
            {
                foreach (XPBaseObject obj in collection.Cast<XPBaseObject>())
                {
                    obj.Reload();
                }
            }
            return collection;
        }

        public XPCollection<T> FindObjects<T>(params SortProperty[] sorting)
        {
            return new XPCollection<T>(_session, null, sorting);
        }

        public XPCollection FindObjects(Type objectType, CriteriaOperator criteria)
        {
            return new XPCollection(_session, objectType, criteria);
        }

        public T FindObject<T>(CriteriaOperator criteria, bool forceReload = false)
        {
            T obj = _session.FindObject<T>(criteria);
            if (forceReload && obj != null)
            {
                ((XPBaseObject)(object)obj).Reload();
            }
            return obj;
        }

        public T GetObjectByKey<T>(object key)
        {
            return _session.GetObjectByKey<T>(key);
        }

        public T CreateObject<T>() where T : XPBaseObject
        {
            return (T)Activator.CreateInstance(typeof(T), _session);
        }

        public void SaveObjects<T>(IEnumerable<T> objects)
        {
            foreach (XPBaseObject obj in objects.Cast<XPBaseObject>().ToList())
            {
                obj.Save();
            }
        }

        public void DeleteObjects<T>(IEnumerable<T> objects)
        {
            foreach (XPBaseObject obj in objects.Cast<XPBaseObject>().ToList())
            {
                obj.Delete();
            }
        }

        public void Execute(Action<UnitOfWork> action)
        {
            ExecuteInTransaction(action);
        }

        public T Execute<T>(GenericFunctionReturnsAnyType<T> function)
        {
            return ExecuteInTransaction(function);
        }

        public T ExecuteInTransaction<T>(GenericFunctionReturnsAnyType<T> function)
        {
            T result = default(T);
            ExecuteInTransaction(uow => { result = function(uow); });
            return result;
        }

        /// <summary>
        /// Runs the work in a new unit of work and commits it; when the work throws, nothing it did is kept.
        /// </summary>
        public void ExecuteInTransaction(Action<UnitOfWork> action)
        {
            using (UnitOfWork uow = new UnitOfWork(ConnectionString))
            {
                action(uow);
                uow.CommitChanges();
            }
        }
    }
}
