/*
 * Start frees memory once, synchronously, by calling the callback directly. The callback's single
 * object parameter matches the System.Threading TimerCallback signature.
 */
namespace KingOfWordMemory.Common.Core
{
    using System.Threading;
    using System.Runtime.CompilerServices;

    public class MemoryClearHelper
    {
        /// <summary>
        /// The timer
        /// </summary>
        private static Timer timer;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Start()
        {
            Callback(null);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void Callback(object state)
        {
            MemoryUtil.FlushMemory();
        }
    }
}
