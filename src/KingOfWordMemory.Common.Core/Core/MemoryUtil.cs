/*
 * Forces a full garbage collection, waits for pending finalizers, then asks Windows to trim this
 * process's working set.
 */
namespace KingOfWordMemory.Common.Core
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// The memory util.
    /// </summary>
    class MemoryUtil
    {
        [DllImport("kernel32.dll", EntryPoint = "SetProcessWorkingSetSize")]
        public static extern bool SetProcessWorkingSetSize(IntPtr proc, int min, int max);

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void FlushMemory()
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
            // Passing -1 as both the minimum and maximum size tells Windows to remove as many
            // pages as possible from the working set.
            SetProcessWorkingSetSize(System.Diagnostics.Process.GetCurrentProcess().Handle, -1, -1);
        }
    }
}
