using System.Threading;

namespace KingOfWordMemory.Common.Core
{
    /// <summary>
    /// 线程池任务：ThreadPoolWorker 运行 WaitCallBack（参数为任务本身），并维护运行/完成状态。
    /// </summary>
    public interface IThreadPoolTask
    {
        /// <summary>
        /// ThreadPoolWorker skips a task when either flag is already true.
        /// </summary>
        bool IsRunning { get; set; }

        bool IsFinished { get; set; }

        WaitCallback WaitCallBack { get; set; }
    }
}
