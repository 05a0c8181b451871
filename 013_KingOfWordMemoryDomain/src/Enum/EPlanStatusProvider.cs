using KingOfWordMemory.Domain.Entity;
using System;

namespace KingOfWordMemory.Domain.Enum
{
    /// <summary>
    /// Plan status lookup. Any string maps to 0, and any object gives empty text.
    /// </summary>
    public class EPlanStatusProvider : EnumProvider
    {
        #region 扩展方法

        public static int GetEnumValue(string obj)
        {
            return 0;
        }
        public static string GetEnumText(object obj)
        {
            return string.Empty;
        }

        #endregion
    }
}
