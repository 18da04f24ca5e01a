namespace AdminStudio.SCCM.Model
{
    /// <summary>
    /// An item of the catalog's application tree: its group (Member, -1 for the Settings folder), its parent group,
    /// its name and its application id (0 for a plain folder).
    /// </summary>
    public interface IASTestCenterTree
    {
        int Member { get; }

        int Parent { get; }

        string Name { get; }

        int AppID { get; }
    }
}
