using KingOfWordMemory.Domain.Entity;
using System;
using System.Collections.Generic;

namespace KingOfWordMemory.Domain.Enum
{
    /// <summary>
    /// Plan status lookup. Text that names no member maps to 0, and a value with no text
    /// gives empty text.
    /// </summary>
    public class EPlanStatusProvider : EnumProvider
    {
        /// <summary>
        /// 计划状态的显示文本
        /// </summary>
        private static readonly Dictionary<EPlanStatus, string> Texts = new Dictionary<EPlanStatus, string>
        {
            { EPlanStatus.Running, "进行中" },
            { EPlanStatus.Stoped, "已停止" },
            { EPlanStatus.NotStartYet, "未开始" },
            { EPlanStatus.Cancel, "已取消" },
            { EPlanStatus.Finished, "已完成" },
        };

        #region 扩展方法

        public static int GetEnumValue(string obj)
        {
            return GetValue(Texts, obj, 0);
        }
        public static string GetEnumText(object obj)
        {
            return GetText(Texts, obj);
        }

        #endregion
    }
}
