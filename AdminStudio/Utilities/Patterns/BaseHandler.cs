namespace AdminStudio.Utilities.Patterns
{
    /// <summary>
    /// One handler of a chain: evaluates an item to a result (see <see cref="ChainCoordinator{TItem, TResult}"/>).
    /// </summary>
    public abstract class BaseHandler<TItem, TResult>
    {
        public abstract TResult EvaluateActionItem(TItem item);
    }
}
