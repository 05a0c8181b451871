using KingOfWordMemory.Domain.Entity;
using System;

namespace KingOfWordMemory.Domain.Enum
{
    /// <summary>
    /// 交互模式的扩展方法
    /// </summary>
    public class EExchangeModeProvider : EnumProvider
    {
        #region 扩展方法

        public static int GetEnumValue(string obj)
        {
            return 1;
        }
        public static string GetEnumText(object obj)
        {
            return "";
        }
        #endregion
    }
}
