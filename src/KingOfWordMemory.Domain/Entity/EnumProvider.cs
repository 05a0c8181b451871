using System.Collections.Generic;

namespace KingOfWordMemory.Domain.Entity
{
    /// <summary>
    /// 枚举提供者的基类：各 E*Provider 用自己的“枚举值 - 显示文本”对照表，为界面列表提供文本和值。
    /// </summary>
    public abstract class EnumProvider
    {
        /// <summary>
        /// 由显示文本（或枚举名称）得到枚举的整数值，都不匹配时返回 defaultValue
        /// </summary>
        protected static int GetValue<TEnum>(IDictionary<TEnum, string> texts, string text, int defaultValue)
        {
            foreach (KeyValuePair<TEnum, string> item in texts)
            {
                // && binds tighter than ||. The IndexOf check runs first, so Enum.Parse only sees
                // a real member name and cannot throw. Both matches are case-sensitive.
                if (item.Value == text || System.Array.IndexOf(System.Enum.GetNames(typeof(TEnum)), text) >= 0 && item.Key.Equals(System.Enum.Parse(typeof(TEnum), text)))
                {
                    return System.Convert.ToInt32(item.Key);
                }
            }

            return defaultValue;
        }

        /// <summary>
        /// 由枚举值（枚举或其整数值）得到显示文本，没有对应文本时返回空串
        /// </summary>
        protected static string GetText<TEnum>(IDictionary<TEnum, string> texts, object value)
        {
            string text;
            // ToObject accepts the enum itself or an integer of any width. Anything else, such as
            // a string, throws.
            if (value != null && texts.TryGetValue((TEnum)System.Enum.ToObject(typeof(TEnum), value), out text))
            {
                return text;
            }

            return string.Empty;
        }
    }
}
