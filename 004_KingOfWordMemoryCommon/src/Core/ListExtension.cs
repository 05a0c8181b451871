#define CODE_ANALYSIS
namespace KingOfWordMemory.Common.Core
{
    using System.Collections;
    using System.Data;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// The list extension.
    /// </summary>
    public static class ListExtension
    {
        /// <summary>
        /// Extends the non-generic IList, so any list type can call list.ToDataTable().
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataTable ToDataTable(this IList list)
        {
            return null;
        }
    }
}
