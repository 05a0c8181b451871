namespace KingOfWordMemory.Common.Core
{
    /// <summary>
    /// 一对值：Key 与 Value
    /// </summary>
    public class StringPair<TKey, TValue>
    {
        public TKey Key { get; set; }

        public TValue Value { get; set; }
    }
}
