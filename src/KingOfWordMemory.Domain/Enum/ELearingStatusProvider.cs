using KingOfWordMemory.Domain.Entity;
using System;
using System.Collections.Generic;

namespace KingOfWordMemory.Domain.Enum
{
    /// <summary>
    /// Learning status lookup. Text that names no member maps to 1, and a value with no text
    /// gives empty text.
    /// </summary>
    public class ELearingStatusProvider : EnumProvider
    {
        /// <summary>
        /// 学习状态的显示文本
        /// </summary>
        private static readonly Dictionary<ELearingStatus, string> Texts = new Dictionary<ELearingStatus, string>
        {
            { ELearingStatus.NotLearn, "未学习" },
            { ELearingStatus.Error, "错误" },
            { ELearingStatus.Pass, "通过" },
            { ELearingStatus.Learning, "学习中" },
        };

        #region 扩展方法

        public static int GetEnumValue(string obj)
        {
            return GetValue(Texts, obj, 1);
        }
        public static string GetEnumText(object obj)
        {
            return GetText(Texts, obj);
        }

        #endregion
    }
}
