/*
 * Shared list of calendar day entries for a six-week grid that starts on Monday. Calculate finds
 * the Monday on or before the display date, clears the list and adds 42 consecutive days.
 * GetCalenderDayInfo returns the entry whose ShowTime equals the given time, creating and storing
 * one if none exists.
 */
using System;
using System.Collections.Generic;
using KingOfWordMemory.Domain.Entity;
using KingOfWordMemory.Domain.UserHistoryM.Entity;

namespace KingOfWordMemory.Business.UserHistory
{
    public class CalenderDayInfoContainer
    {
        public List<CalenderDayInfo> CalenderDayInfos { get; set; }
        public void Calculate(DateTime displayDate)
        {
            // Sunday is 0, which gives -1 and becomes 6, so Sunday steps back six days to Monday;
            // Wednesday (3) steps back 2.
            int diffDay = (int)displayDate.DayOfWeek - 1;
            if (diffDay < 0)
            {
                diffDay = 6;
            }
            var badate = displayDate.AddDays(-diffDay);
            CalenderDayInfos.Clear();
            for (int i = 0; i < 42; i++)
            {
                var dateTime = badate.AddDays(i);
                GetCalenderDayInfo(dateTime);
            }
        }
         
        public CalenderDayInfo GetCalenderDayInfo(DateTime dateTime)
        {
            // The comparison uses the full DateTime, so the time of day must match as well as the
            // date.
            var r = CalenderDayInfos.Find(_ => _.ShowTime == dateTime);
            if (r == null)
            {
                r = new CalenderDayInfo(dateTime);
                CalenderDayInfos.Add(r);
            }

            return r;
        }
        

        CalenderDayInfoContainer()
        {
            CalenderDayInfos = new List<CalenderDayInfo>();
        }


        static CalenderDayInfoContainer _instance;

        public static CalenderDayInfoContainer Instance
        {
            get { return _instance ?? (_instance = new CalenderDayInfoContainer()); }
        }
    }
}
