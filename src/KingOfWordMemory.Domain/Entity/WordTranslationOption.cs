namespace KingOfWordMemory.Domain.Entity
{
    /// <summary>
    /// “猜你要找的词”中的一项
    /// </summary>
    public class WordTranslationOption
    {
        /// <summary>单词</summary>
        public string Text { get; set; }
    }
}
