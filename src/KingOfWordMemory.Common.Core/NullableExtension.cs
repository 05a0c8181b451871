/*
 * Adds NotHasValue to nullable int, double and decimal; each returns true only when the value is
 * null, the inverse of HasValue, so zero, and for double also NaN, counts as set.
 */
namespace KingOfWordMemory.Common
{
    public static class NullableExtension
    {
        /// <summary>
        /// 是否没有设置值
        /// </summary>
        public static bool NotHasValue(this int? s)
        {
            if (s == null)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// 是否没有设置值
        /// </summary>
        public static bool NotHasValue(this double? s)
        {
            if (s == null)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// 是否没有设置值
        /// </summary>
        public static bool NotHasValue(this decimal? s)
        {
            if (s == null)
            {
                return true;
            }

            return false;
        }
    }
}
