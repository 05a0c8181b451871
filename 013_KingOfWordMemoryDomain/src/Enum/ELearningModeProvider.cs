using KingOfWordMemory.Domain.Entity;
using System;

namespace KingOfWordMemory.Domain.Enum
{
    /// <summary>
    /// Learning mode lookup. Any string maps to 1, and any object gives empty text.
    /// </summary>
    public class ELearningModeProvider : EnumProvider
    {
        #region 扩展方法

        public static int GetEnumValue(string obj)
        {
            return 1;
        }
        public static string GetEnumText(object obj)
        {
            return string.Empty;
        }

        #endregion
    }
}
