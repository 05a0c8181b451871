namespace KingOfWordMemory.Domain.Entity
{
    /// <summary>
    /// 按目录、机构、年级筛选词典词书；空值表示不按该项筛选
    /// </summary>
    public partial class BookQueryParameter
    {
        public string CategoryIdentity { get; set; }
        public string OrganizationIdentity { get; set; }
        public string GradeIdentity { get; set; }
    }
}
