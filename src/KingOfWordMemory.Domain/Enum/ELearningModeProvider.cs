using KingOfWordMemory.Domain.Entity;
using System;
using System.Collections.Generic;

namespace KingOfWordMemory.Domain.Enum
{
    /// <summary>
    /// Learning mode lookup. Text that names no member maps to 1, and a value with no text
    /// gives empty text.
    /// </summary>
    public class ELearningModeProvider : EnumProvider
    {
        /// <summary>
        /// 学习模式的显示文本
        /// </summary>
        private static readonly Dictionary<ELearningMode, string> Texts = new Dictionary<ELearningMode, string>
        {
            { ELearningMode.None, "无" },
            { ELearningMode.AudioLearning, "听音学习" },
            { ELearningMode.WordLearning, "看词学习" },
            { ELearningMode.MeaningLearning, "看释义学习" },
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
