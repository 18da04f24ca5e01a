// Stands in for DevExpress XPO: the locking a session applies when it saves.
namespace DevExpress.Xpo
{
    public enum LockingOption
    {
        None,
        Optimistic
    }
}
