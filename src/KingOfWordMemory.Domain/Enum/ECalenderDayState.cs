namespace KingOfWordMemory.Domain.Enum
{
    /// <summary>
    /// 日历中的一天是否为今天
    /// </summary>
    public enum ECalenderDayState
    {
        NotCurrent = 0,
        Current = 1,
    }
}
