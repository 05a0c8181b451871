using System.Windows;
using KingOfWordMemory.Common.Core;

namespace KingOfWordMemory.Control
{
    /// <summary>
    /// 窗口基类：窗口最小化后启动 MinTimer，到时释放一次内存。
    /// </summary>
    public class WindowBase : Window
    {
        public WindowBase()
        {
            // AutoReset false means one Elapsed per Start. Interval keeps the Timer default unless
            // it is set.
            MinTimer = new System.Timers.Timer { AutoReset = false };
            // Elapsed runs on a thread-pool thread, not the UI thread.
            MinTimer.Elapsed += (s, e) => new MemoryClearHelper().Start();
        }

        /// <summary>
        /// 最小化后释放内存的计时器（只触发一次）
        /// </summary>
        protected System.Timers.Timer MinTimer { get; private set; }
    }
}
