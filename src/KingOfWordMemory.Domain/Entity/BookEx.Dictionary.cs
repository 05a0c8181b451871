namespace KingOfWordMemory.Domain.Entity
{
    /// <summary>
    /// 词书中心列出的词典词书的显示项
    /// </summary>
    public partial class BookEx
    {
        /// <summary>版别与版本（如 "人教版 上册"）</summary>
        public string VersionText { get; set; }
        /// <summary>已学(背)习的单词数</summary>
        public long Record { get; set; }
        /// <summary>单词数（如 "20个"）</summary>
        public string Number { get; set; }
        public string Img { get; set; }
        public bool IsBuy { get; set; }
        /// <summary>词书的介绍</summary>
        public string Value { get; set; }
        public string SampleWords { get; set; }
        public string CategoryIdentity { get; set; }
        public long BookType { get; set; }
        public string LineChart { get; set; }
        public decimal PricePerWord { get; set; }
    }
}
