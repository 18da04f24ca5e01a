using System.Collections.Generic;

namespace AdminStudio.Utilities.Patterns
{
    /// <summary>
    /// Runs an item through its handlers in the order they were added.
    /// </summary>
    public class ChainCoordinator<TItem, TResult>
    {
        private readonly List<BaseHandler<TItem, TResult>> _handlers = new List<BaseHandler<TItem, TResult>>();

        public void AddHandler(BaseHandler<TItem, TResult> handler)
        {
            _handlers.Add(handler);
        }

        /// <summary>
        /// Asks the handlers in turn and stops at the first that answers <paramref name="stopResult"/>;
        /// returns that answer, else the last handler's answer (default when there is no handler).
        /// With bool results, stopResult true makes "any handler agrees", false makes "all handlers agree".
        /// </summary>
        public TResult Evaluate(TItem item, TResult stopResult)
        {
            TResult result = default(TResult);
            foreach (BaseHandler<TItem, TResult> handler in _handlers)
            {
                result = handler.EvaluateActionItem(item);
                if (EqualityComparer<TResult>.Default.Equals(result, stopResult))
                {
                    break;
                }
            }
            return result;
        }
    }
}
