using System;
using System.Globalization;

namespace KingOfWordMemory.Business.UserHistory
{
    /// <summary>
    /// 时间单位
    /// </summary>
    public enum DateWhat
    {
        Day
    }

    /// <summary>
    /// 一个时间距某日的差，按单位给出整数文本（RenderResult）
    /// </summary>
    public class Time
    {
        /// <summary>
        /// 没有时间时差为 0
        /// </summary>
        public Time(DateTime? time, DateTime from, DateWhat dateWhat)
        {
            // A null time renders "0", the same text as a zero difference.
            RenderResult = time == null ? "0" : Render(time.Value, from, dateWhat);
        }

        /// <summary>
        /// 文本为日期时按日期算；为整数时它已是差值，原样给出
        /// </summary>
        public Time(string time, DateTime from, DateWhat dateWhat)
        {
            long value;
            DateTime date;
            // Integer text is tried first, so "20" is taken as a ready difference and never read
            // as a date.
            if (long.TryParse(time, NumberStyles.Integer, CultureInfo.InvariantCulture, out value))
            {
                RenderResult = value.ToString(CultureInfo.InvariantCulture);
            }
            else if (DateTime.TryParse(time, CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
            {
                RenderResult = Render(date, from, dateWhat);
            }
            else
            {
                // Unparseable text, including null or empty, also renders "0".
                RenderResult = "0";
            }
        }

        public string RenderResult { get; private set; }

        /// <summary>
        /// Only the dates count: 23:00 on the 1st to 01:00 on the 3rd gives 2, and an earlier time
        /// gives a negative number.
        /// </summary>
        private static string Render(DateTime time, DateTime from, DateWhat dateWhat)
        {
            // DateWhat.Day：相差的天数
            return ((long)(time.Date - from.Date).TotalDays).ToString(CultureInfo.InvariantCulture);
        }
    }
}
