using System;
using KingOfWordMemory.Domain.Entity;

namespace KingOfWordMemory.Domain.Enum
{
    /// <summary>
    /// 用户上一次是否填写正确。
    /// </summary>
    public class ELastErrorTypeProvider : EnumProvider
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
