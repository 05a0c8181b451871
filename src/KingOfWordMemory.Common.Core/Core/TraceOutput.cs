using System.Diagnostics;

namespace KingOfWordMemory.Common.Core
{
    /// <summary>
    /// 调试输出：写一行到跟踪输出（Trace 的监听器）
    /// </summary>
    public static class TraceOutput
    {
        public static void WriteLine(string message)
        {
            // Reaches whatever listeners Trace.Listeners holds at the time of the call.
            Trace.WriteLine(message);
        }
    }
}
