namespace AdminStudio.Utilities.Patterns
{
    /// <summary>
    /// A chain handler that evaluates items against data given when it is created.
    /// </summary>
    public abstract class BaseHandler2<TItem, TData, TResult> : BaseHandler<TItem, TResult>
    {
        protected readonly TData _data;

        protected BaseHandler2(TData data)
        {
            _data = data;
        }
    }
}
