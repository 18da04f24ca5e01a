// Stands in for DevExpress XPO: the SQLite database behind the sessions of one catalog file.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.DB.Exceptions;
using Mono.Data.Sqlite;

namespace DevExpress.Xpo
{
    // One connection for all sessions of the file, so that a unit of work's savepoint holds every change made while it is open.
    internal sealed class XPDatabase
    {
        static readonly Dictionary<string, XPDatabase> Databases = new Dictionary<string, XPDatabase>();

        readonly SqliteConnection _connection;
        readonly HashSet<Type> _schemaDone = new HashSet<Type>();
        int _savepoints;

        XPDatabase(string connectionString)
        {
            _connection = new SqliteConnection(connectionString);
            _connection.Open();
        }

        // One database a file, however the connection string names it.
        public static XPDatabase Get(string connectionString)
        {
            string file = new SqliteConnectionStringBuilder(connectionString).DataSource;
            string key = string.IsNullOrEmpty(file) || file.StartsWith(":") ? connectionString : Path.GetFullPath(file);
            lock (Databases)
            {
                XPDatabase database;
                if (!Databases.TryGetValue(key, out database))
                {
                    database = new XPDatabase(connectionString);
                    Databases[key] = database;
                }
                return database;
            }
        }

        public string NewSavepoint()
        {
            lock (this)
            {
                return "uow" + ++_savepoints;
            }
        }

        SqliteCommand Command(string sql, IList<string> names, IList<object> values)
        {
            SqliteCommand command = new SqliteCommand(sql, _connection);
            for (int i = 0; values != null && i < values.Count; i++)
            {
                string name = names != null ? names[i] : "@c" + i;
                command.Parameters.Add(new SqliteParameter(name.StartsWith("@") ? name : "@" + name, values[i] ?? DBNull.Value));
            }
            return command;
        }

        T Run<T>(string sql, IList<string> names, IList<object> values, Func<SqliteCommand, T> action)
        {
            lock (this)
            {
                try
                {
                    using (SqliteCommand command = Command(sql, names, values))
                    {
                        return action(command);
                    }
                }
                catch (SqliteException ex)
                {
                    throw new SqlExecutionErrorException(sql, values == null ? string.Empty : string.Join(",", values), ex);
                }
            }
        }

        public int NonQuery(string sql, IList<string> names = null, IList<object> values = null)
        {
            return Run(sql, names, values, c => c.ExecuteNonQuery());
        }

        public object Scalar(string sql, IList<string> names = null, IList<object> values = null)
        {
            object result = Run(sql, names, values, c => c.ExecuteScalar());
            return result == DBNull.Value ? null : result;
        }

        // Runs a query; the first result holds the columns (name, declared type, DBColumnType), the second the rows.
        public SelectedData Query(string sql, IList<string> names = null, IList<object> values = null)
        {
            return Run(sql, names, values, c =>
            {
                List<SelectStatementResultRow> columns = new List<SelectStatementResultRow>();
                List<SelectStatementResultRow> rows = new List<SelectStatementResultRow>();
                using (SqliteDataReader reader = c.ExecuteReader())
                {
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        columns.Add(new SelectStatementResultRow(new object[] { reader.GetName(i), reader.GetDataTypeName(i), DBColumn.GetColumnType(reader.GetFieldType(i)).ToString() }));
                    }
                    while (reader.Read())
                    {
                        object[] row = new object[reader.FieldCount];
                        for (int i = 0; i < row.Length; i++)
                        {
                            row[i] = reader.IsDBNull(i) ? null : reader.GetValue(i);
                        }
                        rows.Add(new SelectStatementResultRow(row));
                    }
                }
                return new SelectedData(new SelectStatementResult(columns.ToArray()), new SelectStatementResult(rows.ToArray()));
            });
        }

        // Creates the table of the class, or adds the columns it lacks, once per class.
        public void EnsureSchema(XPClassMap map)
        {
            lock (this)
            {
                if (_schemaDone.Contains(map.Type))
                {
                    return;
                }
                HashSet<string> existing = new HashSet<string>(
                    Query("PRAGMA table_info([" + map.Table + "])").ResultSet[1].Rows.Select(r => (string)r.Values[1]), StringComparer.OrdinalIgnoreCase);
                if (existing.Count == 0)
                {
                    XPMemberMap key = map.Key;
                    bool autoIncrement = key.AutoGenerate && key.SqlType == "INTEGER";
                    NonQuery("CREATE TABLE [" + map.Table + "] ([" + key.Column + "] " + key.SqlType + " PRIMARY KEY"
                        + (autoIncrement ? " AUTOINCREMENT" : string.Empty) + ", [" + XPClassMap.ObjectTypeColumn + "] TEXT)");
                    existing.Add(key.Column);
                    existing.Add(XPClassMap.ObjectTypeColumn);
                }
                if (!existing.Contains(XPClassMap.ObjectTypeColumn))
                {
                    NonQuery("ALTER TABLE [" + map.Table + "] ADD COLUMN [" + XPClassMap.ObjectTypeColumn + "] TEXT");
                }
                foreach (XPMemberMap member in map.Members.Where(m => !existing.Contains(m.Column)))
                {
                    NonQuery("ALTER TABLE [" + map.Table + "] ADD COLUMN [" + member.Column + "] " + member.SqlType);
                }
                _schemaDone.Add(map.Type);
            }
        }
    }
}
