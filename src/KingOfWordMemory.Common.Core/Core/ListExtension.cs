/*
 * Builds a DataTable from a list by reflection: it makes one column for each public property of
 * the first element's runtime type and one row for each element; an empty list gives an empty
 * table.
 */
#define CODE_ANALYSIS
namespace KingOfWordMemory.Common.Core
{
    using System;
    using System.Collections;
    using System.Data;
    using System.Linq;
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
            // 每个公共属性一列，每个元素一行；空列表得到没有列的空表。
            var result = new DataTable();
            if (list.Count > 0)
            {
                // Only the first element's type sets the columns. A null first element throws
                // here. Later elements are read through these same PropertyInfo objects, so they
                // must be of that type.
                var propertys = list[0].GetType().GetProperties();
                foreach (var pi in propertys)
                {
                    // DataColumn cannot take Nullable types. So an int? property becomes an int
                    // column, and its null values are stored as DBNull.
                    result.Columns.Add(pi.Name, Nullable.GetUnderlyingType(pi.PropertyType) ?? pi.PropertyType);
                }

                foreach (var item in list)
                {
                    // Values follow the same property order as the columns. A null value becomes
                    // DBNull.Value, which any column accepts.
                    result.Rows.Add(propertys.Select(pi => pi.GetValue(item, null) ?? DBNull.Value).ToArray());
                }
            }

            return result;
        }
    }
}
