namespace KingOfWordMemory.Domain.Dictionary
{
    public partial class Grade
    {
        /// <summary>
        /// 按目录展开年级时该行的目录（GradeCategoryXref），不入表
        /// </summary>
        public string CategoryIdentity { get; set; }
    }
}
