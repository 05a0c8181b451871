namespace KingOfWordMemory.Domain.Entity
{
    /// <summary>
    /// 查词结果列表的一行：Value 为内容（"@[1]@"、"@[2]@" 为表头），Fill 为填充样式，Count 为右侧的统计
    /// </summary>
    public class WordResult
    {
        public enum OptionTypes
        {
            /// <summary>一个选项行</summary>
            OptionItem
        }

        /// <summary>
        /// OptionItem is the only member, so every row has it by default.
        /// </summary>
        public OptionTypes OptionType { get; set; }
        public string Value { get; set; }
        public string Fill { get; set; }
        public string Count { get; set; }
    }
}
