namespace KingOfWordMemory.Common
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Reflection;

    /// <summary>
    /// 字符串、集合与对象的常用扩展
    /// </summary>
    public static class CommonExtension
    {
        /// <summary>
        /// 是否为 null 或空字符串
        /// </summary>
        public static bool IsEmpty(this string s)
        {
            return string.IsNullOrEmpty(s);
        }

        /// <summary>
        /// 是否不为 null 也不为空字符串
        /// </summary>
        public static bool IsNotEmpty(this string s)
        {
            return !string.IsNullOrEmpty(s);
        }

        /// <summary>
        /// 集合是否有元素
        /// </summary>
        public static bool IsNotEmpty<T>(this IEnumerable<T> source)
        {
            // A null source throws; unlike IsNotEmpty(string), null is not treated as empty.
            return source.Any();
        }

        /// <summary>
        /// 去掉首尾的空白（含全角空格）；null 得到空字符串
        /// </summary>
        public static string TrimSpace(this string s)
        {
            // Null and all-whitespace input both give an empty string.
            return (s ?? string.Empty).Trim().Trim('\u3000').Trim();
        }

        /// <summary>
        /// 是否为 null
        /// </summary>
        public static bool IsNull(this object o)
        {
            return o == null;
        }

        /// <summary>
        /// 对每个元素执行一次 action
        /// </summary>
        public static void ForEach<T>(this IEnumerable<T> source, Action<T> action)
        {
            // Enumerates at once; an exception from action stops the remaining items.
            foreach (T item in source)
            {
                action(item);
            }
        }

        public static ObservableCollection<T> ToObservableCollection<T>(this IEnumerable<T> source)
        {
            // Items are copied, so later changes to source are not seen.
            return new ObservableCollection<T>(source);
        }

        /// <summary>
        /// 转成新的 T 对象：同名、类型相容的公有属性逐一复制；null 得到 default(T)
        /// </summary>
        public static T ForceTransform<T>(this object source) where T : new()
        {
            if (source == null)
            {
                // default(T) is null for classes but a zeroed value for structs.
                return default(T);
            }

            T target = new T();
            foreach (PropertyInfo property in typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                PropertyInfo from = source.GetType().GetProperty(property.Name, BindingFlags.Public | BindingFlags.Instance);
                // Skipped are read-only targets, indexers, write-only sources and types that
                // cannot be assigned, such as int to string.
                if (property.CanWrite && property.GetIndexParameters().Length == 0 && from != null && from.CanRead
                    && from.GetIndexParameters().Length == 0 && property.PropertyType.IsAssignableFrom(from.PropertyType))
                {
                    // Values are assigned as they are, so reference-type properties end up shared
                    // by source and target.
                    property.SetValue(target, from.GetValue(source, null), null);
                }
            }

            return target;
        }
    }
}
