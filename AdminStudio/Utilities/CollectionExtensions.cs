using System.Collections.Generic;
using System.Linq;

namespace AdminStudio.Utilities
{
    /// <summary>
    /// Set operations over several lists.
    /// </summary>
    public static class CollectionExtensions
    {
        /// <summary>
        /// The items that every list holds; empty when there is no list.
        /// </summary>
        public static List<T> IntersectAll<T>(this List<List<T>> lists)
        {
            if (lists.Count == 0)
            {
                return new List<T>();
            }
            return lists.Skip(1).Aggregate((IEnumerable<T>)lists[0], (all, list) => all.Intersect(list)).Distinct().ToList();
        }

        /// <summary>
        /// The items that some lists hold but not all of them.
        /// </summary>
        public static List<T> ExceptAll<T>(this List<List<T>> lists)
        {
            return lists.SelectMany(list => list).Distinct().Except(lists.IntersectAll()).ToList();
        }

        /// <summary>
        /// True when the sequence is there and holds at least one item.
        /// </summary>
        public static bool NotNullAndAny<T>(this IEnumerable<T> items)
        {
            return items != null && items.Any();
        }
    }
}
