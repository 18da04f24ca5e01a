namespace AdminStudio.Utilities.Model
{
    /// <summary>
    /// Base of the row classes that a plug-in's dynamic property grid shows.
    /// </summary>
    public abstract class BaseCustomUIGridData
    {
    }
}
