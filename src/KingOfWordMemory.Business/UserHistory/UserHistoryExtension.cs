using System;
using System.ComponentModel;
using System.Globalization;
using System.Reflection;

namespace KingOfWordMemory.Business.UserHistory
{
    /// <summary>
    /// 用户历史用到的日期与枚举文本
    /// </summary>
    public static class UserHistoryExtension
    {
        /// <summary>
        /// yyyy-MM-dd HH:mm:ss.fff
        /// </summary>
        public static string ToFullStringWithMillisecond(this DateTime dateTime)
        {
            // InvariantCulture keeps ASCII digits and the '-' and ':' separators the same whatever
            // the thread culture is.
            return dateTime.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// yyyy-MM-dd
        /// </summary>
        public static string ToFullStringWithoutTime(this DateTime dateTime)
        {
            return dateTime.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// yyyy-MM-dd；没有值时为空串
        /// </summary>
        public static string ToFullStringWithoutTime(this DateTime? dateTime)
        {
            // No value gives an empty string, never null.
            return dateTime == null ? string.Empty : dateTime.Value.ToFullStringWithoutTime();
        }

        /// <summary>
        /// 枚举值的 Description；没有时为其名称
        /// </summary>
        public static string ToDescription(this Enum value)
        {
            // Combined flags or undefined numbers have no field of that name, because ToString
            // gives "A, B" or a number. In that case the plain ToString text is returned.
            FieldInfo field = value.GetType().GetField(value.ToString());
            DescriptionAttribute attribute = field == null ? null : field.GetCustomAttribute<DescriptionAttribute>();
            return attribute == null ? value.ToString() : attribute.Description;
        }
    }
}
