using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace KingOfWordMemory.Common.Core
{
    /// <summary>
    /// 在线程池中运行任务，同时运行的任务数不超过构造时给出的个数。
    /// </summary>
    public class ThreadPoolWorker
    {
        readonly int maxRunningCount;

        public ThreadPoolWorker(int maxRunningCount)
        {
            this.maxRunningCount = maxRunningCount;
        }

        /// <summary>
        /// 立即运行列表中尚未运行、尚未完成的任务，等到它们全部完成后返回。
        /// </summary>
        public void RunTaskNow(List<IThreadPoolTask> tasks)
        {
            // Snapshot taken before anything starts, so the countdown equals the number of tasks
            // queued here.
            var pending = tasks.Where(t => !t.IsRunning && !t.IsFinished).ToList();
            // maxRunningCount must be at least 1, or the Semaphore constructor throws.
            using (var slots = new Semaphore(maxRunningCount, maxRunningCount))
            using (var finished = new CountdownEvent(pending.Count))
            {
                foreach (var task in pending)
                {
                    // Blocks the caller until a running task frees a slot.
                    slots.WaitOne();
                    task.IsRunning = true;
                    ThreadPool.QueueUserWorkItem(state =>
                    {
                        var t = (IThreadPoolTask)state;
                        try
                        {
                            t.WaitCallBack(t);
                        }
                        finally
                        {
                            t.IsRunning = false;
                            t.IsFinished = true;
                            // Release must come before Signal. The last Signal lets the using
                            // blocks dispose both handles, so a later Release would hit a disposed
                            // semaphore.
                            slots.Release();
                            finished.Signal();
                        }
                    }, task);
                }
                // With no pending tasks the countdown starts at zero and this returns at once.
                finished.Wait();
            }
        }
    }
}
