/*
 * Extends Plan with a group-item type and, for the plan-and-dates listing, the related PlanItem
 * and a list of per-day entries. Both of these are plain auto-properties that stay null until a
 * caller sets them.
 */
using System.Collections.Generic;
using KingOfWordMemory.Domain.UserHistory;
using KingOfWordMemory.Common.Core;

namespace KingOfWordMemory.Domain.Entity
{
    public class PlanGroupItem : Plan
    {

        private EPlanGroupItemType _PlanGroupItemType;

            /// <summary>
            /// 学习计划条目类型
            /// </summary>
        public EPlanGroupItemType PlanGroupItemType
        {
            get { return _PlanGroupItemType; }
            set { _PlanGroupItemType = value; }
        }

        #region 计划与学习日期（UserHistoryBiz.GetPlanGroupItems）
        public PlanItem PlanItem { get; set; }

        public List<PlanEachDayItem> EachDayItems { get; set; }
        #endregion
    }
}
