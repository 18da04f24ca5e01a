namespace AdminStudio.Utilities
{
    /// <summary>
    /// Kind of a custom requirement (global condition). The global condition dialog saves Setting and Expression; the
    /// requirement wizard reads a setting condition as Conditional (editor and save) and UserDevice (summary), and an
    /// expression as Disconnected (summary). Of equal values, ToString gives the name a binary search over the declared
    /// order finds: Setting (third) and Expression (fourth), the names the dialog and the conditions grid show.
    /// </summary>
    public enum ConditionType
    {
        Conditional,
        UserDevice = Conditional,
        Setting = Conditional,
        Expression,
        Disconnected = Expression
    }
}
