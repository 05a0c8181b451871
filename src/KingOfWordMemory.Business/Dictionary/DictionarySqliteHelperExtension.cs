using System;
using System.Collections.Generic;
using System.Data.SQLite;
using KingOfWordMemory.Common.Core;
using KingOfWordMemory.Domain.Entity;

namespace KingOfWordMemory.Business.Dictionary
{
    /// <summary>
    /// 直接在词典数据库上做的查询
    /// </summary>
    public static class DictionarySqliteHelperExtension
    {
        /// <summary>
        /// 选项的个数
        /// </summary>
        public const int WordTranslationOptionCount = 4;

        /// <summary>
        /// 从词典中（按 WordId 排列）第 getIndex(最小 WordId, 最大 WordId, 单词数) 个词起取出几个词作为选项，
        /// 到了最后一个词再从第一个词接着取；词典没有单词时没有选项
        /// </summary>
        public static List<WordTranslationOption> GenerateWordTranslationOptions(this SqliteHelper helper, Func<int, int, int, int> getIndex)
        {
            var options = new List<WordTranslationOption>();
            using (var connection = new SQLiteConnection(helper.ConnectionString))
            {
                connection.Open();
                int min, max, sum;
                // IFNULL keeps MIN and MAX readable as 0 on an empty table, where sum is 0 and the
                // method returns early.
                using (var command = new SQLiteCommand("SELECT COUNT(*), IFNULL(MIN(WordId), 0), IFNULL(MAX(WordId), 0) FROM Word", connection))
                using (SQLiteDataReader reader = command.ExecuteReader())
                {
                    reader.Read();
                    sum = reader.GetInt32(0);
                    min = reader.GetInt32(1);
                    max = reader.GetInt32(2);
                }

                if (sum == 0)
                {
                    return options;
                }

                // Ordering by WordId < pivot puts the pivot and later words first (false sorts
                // before true), then wraps to the start, e.g. WordIds 1..10 with skip 8 give 9,
                // 10, 1, 2.
                using (var command = new SQLiteCommand("SELECT WordName FROM Word ORDER BY WordId < (SELECT WordId FROM Word ORDER BY WordId LIMIT 1 OFFSET @skip), WordId LIMIT @take", connection))
                {
                    command.Parameters.AddWithValue("@take", WordTranslationOptionCount);
                    // getIndex is an offset in 0..sum-1; past the end the pivot is null and the
                    // first four words by WordId come back.
                    command.Parameters.AddWithValue("@skip", getIndex(min, max, sum));
                    using (SQLiteDataReader reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            options.Add(new WordTranslationOption { Text = reader.GetString(0) });
                        }
                    }
                }
            }

            return options;
        }
    }
}
