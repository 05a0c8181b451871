using KingOfWordMemory.Domain.Entity;
using System;
using System.Collections.Generic;

namespace KingOfWordMemory.Domain.Enum
{
    /// <summary>
    /// Plan mode lookup. Text that names no member maps to 0, and a value with no text
    /// gives empty text.
    /// </summary>
    public class EPlanModeProvider : EnumProvider
    {
        /// <summary>
        /// 计划模式的显示文本
        /// </summary>
        private static readonly Dictionary<EPlanMode, string> Texts = new Dictionary<EPlanMode, string>
        {
            { EPlanMode.Normal, "普通" },
            { EPlanMode.Important, "重要" },
            { EPlanMode.EliteIntensiveReview, "开学计划" },
            { EPlanMode.RiseToStartIntensiveReview, "升学冲刺" },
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
