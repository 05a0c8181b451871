/*
 * Add returns the sum of two ints. In the default unchecked context overflow wraps, so
 * int.MaxValue.Add(1) gives int.MinValue.
 */
#define CODE_ANALYSIS
namespace KingOfWordMemory.Common
{
    using System.Runtime.CompilerServices;

    /// <summary>
    /// int extend
    /// </summary>
    public static class IntExtension
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int Add(this int num1, int num2)
        {
            return num1 + num2;
        }
    }
}
