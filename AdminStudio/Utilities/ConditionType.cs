namespace AdminStudio.Utilities
{
    /// <summary>
    /// Kind of a custom requirement (global condition).
    /// </summary>
    public enum ConditionType
    {
        Setting,
        Expression,
        Conditional,
        UserDevice,
        Disconnected
    }
}
