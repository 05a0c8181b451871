using System.Collections.Generic;
using KingOfWordMemory.Domain.Integrated.IntegratedUserHistory;

namespace KingOfWordMemory.Domain.Entity
{
    /// <summary>
    /// 实体内存缓存（单例）：界面实体读取的共享数据，由加载数据的代码填充。
    /// </summary>
    public class EntityMemoryCache
    {
        /// <summary>
        /// Created once when the type is first used, and shared by every caller.
        /// </summary>
        private static readonly EntityMemoryCache _Instance = new EntityMemoryCache();

        public static EntityMemoryCache Instance
        {
            get { return _Instance; }
        }

        private List<Plan> _Plan = new List<Plan>();

        /// <summary>
        /// 当前用户的学习计划
        /// </summary>
        public List<Plan> Plan
        {
            get { return _Plan; }
            // Replacing the list leaves anyone holding the old reference with the old plans.
            set { _Plan = value; }
        }
    }
}
