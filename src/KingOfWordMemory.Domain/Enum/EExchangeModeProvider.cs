/*
 * Maps the two exchange modes to their Chinese display text and converts in either direction
 * through the inherited EnumProvider helpers, which are both given this one table.
 */
using KingOfWordMemory.Domain.Entity;
using System;
using System.Collections.Generic;

namespace KingOfWordMemory.Domain.Enum
{
    /// <summary>
    /// 交互模式的扩展方法
    /// </summary>
    public class EExchangeModeProvider : EnumProvider
    {
        /// <summary>
        /// 兑换模式的显示文本
        /// </summary>
        private static readonly Dictionary<EExchangeMode, string> Texts = new Dictionary<EExchangeMode, string>
        {
            { EExchangeMode.MemoryCoinToMemoryBean, "记忆币兑换记忆豆" },
            { EExchangeMode.MemoryBeanToMemoryCoin, "记忆豆兑换记忆币" },
        };

        #region 扩展方法

        public static int GetEnumValue(string obj)
        {
            // Passes 1 as the third argument, as the learning providers do, where the plan
            // providers pass 0.
            return GetValue(Texts, obj, 1);
        }
        public static string GetEnumText(object obj)
        {
            return GetText(Texts, obj);
        }
        #endregion
    }
}
