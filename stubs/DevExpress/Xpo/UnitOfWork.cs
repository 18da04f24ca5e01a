// Stands in for DevExpress XPO: UnitOfWork, a session whose changes last only once committed.
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.Xpo
{
    // Its changes are held in an SQLite savepoint from its start (or last commit) until it commits or is disposed.
    public class UnitOfWork : Session
    {
        string _savepoint;

        public UnitOfWork(string connectionString)
            : base(connectionString)
        {
            Begin();
        }

        void Begin()
        {
            _savepoint = Database.NewSavepoint();
            Database.NonQuery("SAVEPOINT " + _savepoint);
        }

        // Saves the objects created or changed in the unit of work and makes all its changes permanent.
        public void CommitChanges()
        {
            HashSet<XPBaseObject> saving = new HashSet<XPBaseObject>();
            foreach (XPBaseObject obj in Changed.ToList())
            {
                SaveObject(obj, saving);
            }
            EndSavepoint("RELEASE ");
            Begin();
        }

        // Undoes every change made since the start or the last commit.
        public void RollbackTransaction()
        {
            EndSavepoint("ROLLBACK TO ");
            Changed.Clear();
        }

        public override void Dispose()
        {
            if (_savepoint != null)
            {
                RollbackTransaction();
                EndSavepoint("RELEASE ");
                _savepoint = null;
            }
        }

        // Ends the savepoint; it is gone already when a unit of work begun before this one (on another thread) ended.
        void EndSavepoint(string command)
        {
            try
            {
                Database.NonQuery(command + _savepoint);
            }
            catch (DB.Exceptions.SqlExecutionErrorException)
            {
            }
        }
    }
}
