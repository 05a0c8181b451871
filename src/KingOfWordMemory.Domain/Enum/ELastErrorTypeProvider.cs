/*
 * Holds the Chinese display text for six last-error types and converts between text and value
 * through the inherited EnumProvider helpers, which are each given this one table.
 */
using System;
using System.Collections.Generic;
using KingOfWordMemory.Domain.Entity;

namespace KingOfWordMemory.Domain.Enum
{
    /// <summary>
    /// 用户上一次是否填写正确。
    /// </summary>
    public class ELastErrorTypeProvider : EnumProvider
    {
        /// <summary>
        /// 上一次的错误类型的显示文本
        /// </summary>
        private static readonly Dictionary<ELastErrorType, string> Texts = new Dictionary<ELastErrorType, string>
        {
            { ELastErrorType.None, "无" },
            { ELastErrorType.ListenAudioLearning, "听音学习" },
            { ELastErrorType.LookWordLearning, "看词学习" },
            { ELastErrorType.LookTranslationLearning, "看释义学习" },
            { ELastErrorType.Hard, "难词" },
            { ELastErrorType.NotHard, "非难词" },
        };

        #region 扩展方法

        public static int GetEnumValue(string obj)
        {
            // Uses 1 as the third argument, as the exchange and learning providers do; the plan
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
