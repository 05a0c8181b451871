using KingOfWordMemory.Domain.Entity;

namespace KingOfWordMemory.Domain.Dictionary
{
    public partial class BookSupportOrganization
    {
        /// <summary>
        /// 本行所指的机构（机构以名称保存），不入表
        /// </summary>
        public Organization Organization
        {
            // Builds a new Organization on every read, carrying only Name, so changes to it are
            // never stored.
            get { return new Organization { Name = Name }; }
        }
    }
}
