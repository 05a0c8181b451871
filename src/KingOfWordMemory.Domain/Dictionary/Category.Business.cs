namespace KingOfWordMemory.Domain.Dictionary
{
    public partial class Category
    {
        /// <summary>
        /// 按词书展开目录时该行的词书（BookCategoryXref），不入表
        /// </summary>
        public string BookIdentity { get; set; }
    }
}
