using System.Collections.ObjectModel;
using KingOfWordMemory.Domain.Dictionary;

namespace KingOfWordMemory.Domain.Entity
{
    /// <summary>
    /// 一个目录及其各行（每本词书一行），用在视图绑定上
    /// </summary>
    public class CategoryEx
    {
        public string Name { get; set; }
        /// <summary>
        /// One row per book, as CategorySet expands it. Being observable lets bound views follow
        /// adds and removes.
        /// </summary>
        public ObservableCollection<Category> Items { get; set; }
    }
}
