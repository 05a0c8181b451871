namespace KingOfWordMemory.Domain.Dictionary
{
    public partial class WordExample
    {
        /// <summary>
        /// 显示用的一句（释义或例句），不入表
        /// </summary>
        public string Context { get; set; }
    }
}
