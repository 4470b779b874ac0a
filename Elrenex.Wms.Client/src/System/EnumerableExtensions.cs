/*
 * Declared in namespace System so any file importing System gets them: ForEach calls the action on
 * each element in enumeration order, and AddRange calls Add once per item on any IList.
 */
using System.Collections.Generic;

namespace System
{
    public static class EnumerableExtensions
    {
        /// <summary>
        /// 对每个元素执行操作
        /// </summary>
        public static void ForEach<T>(this IEnumerable<T> source, Action<T> action)
        {
            foreach (var item in source)
            {
                action(item);
            }
        }

        /// <summary>
        /// 追加多个元素
        /// </summary>
        public static void AddRange<T>(this IList<T> list, IEnumerable<T> items)
        {
            foreach (var item in items)
            {
                list.Add(item);
            }
        }
    }
}
