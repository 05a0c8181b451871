namespace KingOfWordMemory.Domain.Entity
{
    /// <summary>
    /// 年级下拉列表的一项
    /// </summary>
    public class GradeEx
    {
        public long Index { get; set; }
        public string Identity { get; set; }
        public string Name { get; set; }
    }
}
