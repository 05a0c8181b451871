using KingOfWordMemory.Domain.Entity;
using System;
using System.Collections.Generic;

namespace KingOfWordMemory.Domain.Enum
{
    /// <summary>
    /// Plan show-status lookup. Text that names no member maps to 0, and a value with no text
    /// gives empty text.
    /// </summary>
    public class EPlanShowStatusProvider:EnumProvider
    {
        /// <summary>
        /// 计划显示状态的显示文本
        /// </summary>
        private static readonly Dictionary<EPlanShowStatus, string> Texts = new Dictionary<EPlanShowStatus, string>
        {
            { EPlanShowStatus.Normal, "普通" },
            { EPlanShowStatus.Important, "重要" },
            { EPlanShowStatus.Stoped, "已停止" },
            { EPlanShowStatus.Expired, "已过期" },
            { EPlanShowStatus.ShouldLearn, "应当学习" },
            { EPlanShowStatus.Finished, "已完成" },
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
