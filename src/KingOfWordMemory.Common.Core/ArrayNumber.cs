namespace KingOfWordMemory.Common
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// 从 0 到 max - 1 中随机取出 count 个不同的数，按从小到大的顺序列出
    /// </summary>
    public class ArrayNumber : IEnumerable<int>
    {
        private static readonly Random Random = new Random();
        private readonly List<int> _Numbers;

        public ArrayNumber(int count, int max)
        {
            // Random is shared by all instances and is not thread-safe, so constructors on
            // different threads must not call Next at the same time.
            lock (Random)
            {
                // A count above max yields only max numbers. For example, count 3 and max 10 might
                // give 1, 4, 8.
                _Numbers = Enumerable.Range(0, max).OrderBy(x => Random.Next()).Take(count).OrderBy(x => x).ToList();
            }
        }

        public IEnumerator<int> GetEnumerator()
        {
            return _Numbers.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
