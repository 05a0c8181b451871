namespace KingOfWordMemory.Common
{
    using System;

    /// <summary>
    /// 查询没有结果：Message 说明原因，Items 为可供用户改选的候选项（可以为空数组）
    /// </summary>
    public class MQuestException : Exception
    {
        public MQuestException(string message, string[] items)
            : base(message)
        {
            Items = items;
        }

        /// <summary>
        /// Stored as given; the array is not copied, so later changes to it show through.
        /// </summary>
        public string[] Items { get; private set; }
    }
}
