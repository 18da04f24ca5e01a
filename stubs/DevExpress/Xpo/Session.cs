// Stands in for DevExpress XPO: Session, which loads, saves and deletes persistent objects and runs raw SQL.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.DB;

namespace DevExpress.Xpo
{
    // One object a row (identity map); raw SQL runs on the SQLite database of the connection string.
    public class Session : IDisposable
    {
        // The catalog table that holds each stored procedure as a parameterised SELECT (parameters @p0, @p1 ...).
        public const string StoredProcedureTable = "XPStoredProcedure";

        /// <summary>
        /// Holds loaded objects strongly for the session's whole life, unlike XPO, whose default
        /// identity map keeps them by weak reference.
        /// </summary>
        readonly Dictionary<string, XPBaseObject> _objects = new Dictionary<string, XPBaseObject>();

        // The collections of the session (held weakly), told when one of their objects changes or is deleted.
        readonly List<WeakReference> _collections = new List<WeakReference>();

        public Session(string connectionString)
        {
            ConnectionString = connectionString;
            Database = XPDatabase.Get(connectionString);
        }

        public string ConnectionString { get; private set; }

        /// <summary>
        /// Stored but never read in this stub, so an update makes no optimistic-locking check,
        /// unlike XPO.
        /// </summary>
        public LockingOption LockingOption { get; set; }

        internal XPDatabase Database { get; private set; }

        // More than 0 while rows are turned into objects: their property changes are not changes of the user.
        internal int IsObjectsLoading { get; set; }

        // Objects created or changed in this session; a unit of work saves them when it commits.
        internal HashSet<XPBaseObject> Changed { get; } = new HashSet<XPBaseObject>();

        public SelectedData ExecuteQuery(string sql)
        {
            return ExecuteQuery(sql, null, null);
        }

        public SelectedData ExecuteQuery(string sql, string[] parameterNames, object[] parameterValues)
        {
            return new SelectedData(Database.Query(sql, parameterNames, parameterValues).ResultSet[1]);
        }

        public SelectedData ExecuteQueryWithMetadata(string sql)
        {
            return Database.Query(sql);
        }

        public object ExecuteScalar(string sql)
        {
            return Database.Scalar(sql);
        }

        public int ExecuteNonQuery(string sql)
        {
            return Database.NonQuery(sql);
        }

        // Runs the SELECT stored under the procedure's name and fills one T a row, columns matched to properties by name.
        public ICollection<T> GetObjectsFromSproc<T>(string sprocName, params OperandValue[] parameters)
        {
            // Unlike XPO, which calls the database's own stored procedure of that name, this stub
            // looks up SELECT text in its catalog table and runs that.
            string sql = Database.Scalar("SELECT [Sql] FROM [" + StoredProcedureTable + "] WHERE [Name] = @c0", null, new object[] { sprocName }) as string;
            if (sql == null)
            {
                throw new InvalidOperationException("No stored procedure " + sprocName);
            }
            SelectedData data = Database.Query(sql, parameters.Select((p, i) => "@p" + i).ToList(), parameters.Select(p => XPClassMap.ToDbValue(p.Value)).ToList());
            List<string> columns = data.ResultSet[0].Rows.Select(r => (string)r.Values[0]).ToList();
            if (typeof(XPBaseObject).IsAssignableFrom(typeof(T)) && !typeof(T).IsDefined(typeof(NonPersistentAttribute), false))
            {
                XPClassMap map = XPClassMap.Get(typeof(T));
                if (columns.Contains(map.Key.Column))
                {
                    return data.ResultSet[1].Rows.Select(r => (T)(object)Materialize(map, columns, r.Values)).ToList();
                }
            }
            List<T> result = new List<T>();
            IsObjectsLoading++;
            try
            {
                foreach (SelectStatementResultRow row in data.ResultSet[1].Rows)
                {
                    T item = (T)Create(typeof(T));
                    for (int i = 0; i < columns.Count; i++)
                    {
                        PropertyInfo property = typeof(T).GetProperty(columns[i], BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                        if (property != null && property.CanWrite)
                        {
                            property.SetValue(item, XPClassMap.FromDbValue(row.Values[i], property.PropertyType));
                        }
                    }
                    result.Add(item);
                }
            }
            finally
            {
                IsObjectsLoading--;
            }
            return result;
        }

        public T FindObject<T>(CriteriaOperator criteria)
        {
            return (T)(object)GetObjects(XPClassMap.Get(typeof(T)), criteria, null, 1).FirstOrDefault();
        }

        public object GetObjectByKey(Type classType, object id)
        {
            XPClassMap map = XPClassMap.Get(classType);
            XPBaseObject obj;
            if (_objects.TryGetValue(IdentityKey(map, id), out obj))
            {
                return obj;
            }
            return GetObjects(map, new BinaryOperator(map.Key.Name, id), null, 1).FirstOrDefault();
        }

        public T GetObjectByKey<T>(object id)
        {
            return (T)GetObjectByKey(typeof(T), id);
        }

        public void Save(object obj)
        {
            SaveObject((XPBaseObject)obj, new HashSet<XPBaseObject>());
        }

        public void Save(ICollection objects)
        {
            HashSet<XPBaseObject> saving = new HashSet<XPBaseObject>();
            foreach (XPBaseObject obj in objects.Cast<XPBaseObject>().ToList())
            {
                SaveObject(obj, saving);
            }
        }

        public void Delete(object obj)
        {
            DeleteObject((XPBaseObject)obj);
        }

        public void Delete(ICollection objects)
        {
            foreach (XPBaseObject obj in objects.Cast<XPBaseObject>().ToList())
            {
                DeleteObject(obj);
            }
        }

        /// <summary>
        /// Empty in this stub, unlike XPO, where disposing a session releases the resources it
        /// holds.
        /// </summary>
        public virtual void Dispose()
        {
        }

        static string IdentityKey(XPClassMap map, object key)
        {
            return map.Table + "|" + Convert.ToString(key, CultureInfo.InvariantCulture);
        }

        object Create(Type type)
        {
            ConstructorInfo withSession = type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new[] { typeof(Session) }, null);
            return withSession != null ? withSession.Invoke(new object[] { this }) : Activator.CreateInstance(type, true);
        }

        internal List<XPBaseObject> GetObjects(XPClassMap map, CriteriaOperator criteria, SortProperty[] sorting, int top)
        {
            Database.EnsureSchema(map);
            XPQueryParameters parameters = new XPQueryParameters(Database);
            string[] conditions = new[] { map.TypeCondition(), ReferenceEquals(criteria, null) ? null : criteria.ToSql(map, parameters) }.Where(c => c != null).ToArray();
            string sql = "SELECT * FROM [" + map.Table + "]";
            if (conditions.Length > 0)
            {
                sql += " WHERE " + string.Join(" AND ", conditions.Select(c => "(" + c + ")"));
            }
            if (sorting != null && sorting.Length > 0)
            {
                sql += " ORDER BY " + string.Join(", ", sorting.Select(s => "[" + map.ColumnOf(s.PropertyName) + "]" + (s.Direction == SortingDirection.Descending ? " DESC" : string.Empty)));
            }
            if (top > 0)
            {
                sql += " LIMIT " + top;
            }
            SelectedData data = Database.Query(sql, null, parameters);
            List<string> columns = data.ResultSet[0].Rows.Select(r => (string)r.Values[0]).ToList();
            return data.ResultSet[1].Rows.Select(r => Materialize(map, columns, r.Values)).ToList();
        }

        XPBaseObject Materialize(XPClassMap map, List<string> columns, object[] values)
        {
            string identity = IdentityKey(map, values[columns.IndexOf(map.Key.Column)]);
            XPBaseObject obj;
            if (_objects.TryGetValue(identity, out obj))
            {
                return obj;
            }
            int objectType = columns.IndexOf(XPClassMap.ObjectTypeColumn);
            XPClassMap concrete = XPClassMap.Get(map.TypeOfRow(objectType < 0 ? null : values[objectType]));
            Database.EnsureSchema(concrete);
            IsObjectsLoading++;
            try
            {
                obj = (XPBaseObject)Create(concrete.Type);
                obj.IsNewObject = false;
                _objects[identity] = obj;
                Fill(concrete, obj, columns, values);
            }
            finally
            {
                IsObjectsLoading--;
            }
            return obj;
        }

        void Fill(XPClassMap map, XPBaseObject obj, List<string> columns, object[] values)
        {
            foreach (XPMemberMap member in map.Members)
            {
                int index = columns.FindIndex(c => string.Equals(c, member.Column, StringComparison.OrdinalIgnoreCase));
                if (index < 0)
                {
                    continue;
                }
                XPClassMap reference = member.ReferenceMap;
                object value = values[index];
                member.Property.SetValue(obj, reference == null ? XPClassMap.FromDbValue(value, member.Property.PropertyType)
                    : value == null ? null : GetObjectByKey(reference.Type, value));
            }
            obj.IsChangedObject = false;
        }

        internal void ReloadObject(XPBaseObject obj)
        {
            if (obj.IsNewObject || obj.IsDeleted)
            {
                return;
            }
            XPClassMap map = XPClassMap.Get(obj.GetType());
            XPQueryParameters parameters = new XPQueryParameters(Database) { map.Key.GetValue(obj) };
            SelectedData data = Database.Query("SELECT * FROM [" + map.Table + "] WHERE [" + map.Key.Column + "] = @c0", null, parameters);
            if (data.ResultSet[1].Rows.Length == 1)
            {
                IsObjectsLoading++;
                try
                {
                    Fill(map, obj, data.ResultSet[0].Rows.Select(r => (string)r.Values[0]).ToList(), data.ResultSet[1].Rows[0].Values);
                }
                finally
                {
                    IsObjectsLoading--;
                }
                obj.ResetCollections();
            }
        }

        internal void SaveObject(XPBaseObject obj, HashSet<XPBaseObject> saving)
        {
            if (obj.IsDeleted || !saving.Add(obj))
            {
                return;
            }
            // An object of another session is handed to that session to save, unlike XPO, which
            // throws a SessionMixingException.
            if (obj.Session != this)
            {
                obj.Session.SaveObject(obj, saving);
                return;
            }
            XPClassMap map = XPClassMap.Get(obj.GetType());
            Database.EnsureSchema(map);
            foreach (XPMemberMap member in map.Members.Where(m => m.ReferenceMap != null))
            {
                XPBaseObject reference = member.Property.GetValue(obj) as XPBaseObject;
                if (reference != null && (reference.IsNewObject || reference.IsChangedObject))
                {
                    SaveObject(reference, saving);
                }
            }
            XPMemberMap key = map.Key;
            bool autoIncrement = key.AutoGenerate && key.SqlType == "INTEGER";
            if (obj.IsNewObject && key.AutoGenerate && key.Property.PropertyType == typeof(Guid))
            {
                key.Property.SetValue(obj, Guid.NewGuid());
            }
            List<XPMemberMap> members = map.Members.Where(m => !(m.IsKey && (autoIncrement || !obj.IsNewObject))).ToList();
            List<string> names = members.Select(m => "@" + m.Name).Concat(new[] { "@ObjectType__", "@Key__" }).ToList();
            List<object> values = members.Select(m => m.GetValue(obj)).Concat(new object[] { obj.GetType().FullName, key.GetValue(obj) }).ToList();
            if (obj.IsNewObject)
            {
                Database.NonQuery("INSERT INTO [" + map.Table + "] (" + string.Join(", ", members.Select(m => "[" + m.Column + "]").Concat(new[] { "[ObjectType]" }))
                    + ") VALUES (" + string.Join(", ", names.Take(members.Count + 1)) + ")", names, values);
                if (autoIncrement)
                {
                    IsObjectsLoading++;
                    key.SetValue(obj, Database.Scalar("SELECT last_insert_rowid()"));
                    IsObjectsLoading--;
                }
                obj.IsNewObject = false;
                _objects[IdentityKey(map, key.GetValue(obj))] = obj;
            }
            else
            {
                Database.NonQuery("UPDATE [" + map.Table + "] SET " + string.Join(", ", members.Select(m => "[" + m.Column + "] = @" + m.Name).Concat(new[] { "[ObjectType] = @ObjectType__" }))
                    + " WHERE [" + key.Column + "] = @Key__", names, values);
            }
            obj.IsChangedObject = false;
            Changed.Remove(obj);
            foreach (XPBaseObject item in obj.LoadedCollections.SelectMany(c => c.LoadedObjects).Where(o => o.IsNewObject || o.IsChangedObject).ToList())
            {
                SaveObject(item, saving);
            }
        }

        internal void DeleteObject(XPBaseObject obj)
        {
            if (obj.IsDeleted)
            {
                return;
            }
            XPClassMap map = XPClassMap.Get(obj.GetType());
            foreach (PropertyInfo property in map.Collections)
            {
                XPCollection collection = (XPCollection)property.GetValue(obj);
                foreach (XPBaseObject item in collection.Cast<XPBaseObject>().ToList())
                {
                    if (property.IsDefined(typeof(AggregatedAttribute)))
                    {
                        item.Session.DeleteObject(item);
                    }
                    else
                    {
                        collection.Reference.Property.SetValue(item, null);
                        item.Session.SaveObject(item, new HashSet<XPBaseObject>());
                    }
                }
            }
            if (!obj.IsNewObject)
            {
                Database.NonQuery("DELETE FROM [" + map.Table + "] WHERE [" + map.Key.Column + "] = @c0", null, new[] { map.Key.GetValue(obj) });
                _objects.Remove(IdentityKey(map, map.Key.GetValue(obj)));
            }
            obj.IsDeleted = true;
            Changed.Remove(obj);
            ObjectChanged(obj, true);
        }

        internal void Register(XPCollection collection)
        {
            lock (_collections)
            {
                _collections.RemoveAll(c => !c.IsAlive);
                _collections.Add(new WeakReference(collection));
            }
        }

        // Tells the session's collections that the object changed or was deleted.
        internal void ObjectChanged(XPBaseObject obj, bool deleted)
        {
            List<XPCollection> collections;
            lock (_collections)
            {
                collections = _collections.Select(c => c.Target as XPCollection).Where(c => c != null).ToList();
            }
            foreach (XPCollection collection in collections)
            {
                collection.ObjectChanged(obj, deleted);
            }
        }
    }
}
