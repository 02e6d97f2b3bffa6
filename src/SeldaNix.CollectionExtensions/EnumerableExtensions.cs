/*
 * ForEachExt runs an action on each item in enumeration order, so a lazy sequence is evaluated at
 * that point; an exception from the action stops the loop.
 */
using System;
using System.Collections.Generic;

namespace SeldaNix.CollectionExtensions
{
    public static class EnumerableExtensions
    {
        public static void ForEachExt<T>(this IEnumerable<T> items, Action<T> action)
        {
            foreach (var item in items)
            {
                action(item);
            }
        }
    }
}
