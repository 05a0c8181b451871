using System.Collections.Generic;
using System.Linq;
using KingOfWordMemory.Domain.Entity;

namespace KingOfWordMemory.Domain.Dictionary
{
    /// <summary>
    /// 单词在查词业务中用到的列（History、SampleSentences、WordKeyIdentity，随表保存）以及查询时
    /// 由业务层填上的状态（不入表）
    /// </summary>
    public partial class Word
    {
        /// <summary>词的来历/用法说明，以 "[!1!]" 标记换行</summary>
        public string History { get; set; }
        /// <summary>例句，以分号或空格分隔</summary>
        public string SampleSentences { get; set; }
        /// <summary>词键，记忆日志（MemoryLog.WordKey）据此指向本词</summary>
        public string WordKeyIdentity { get; set; }

        /// <summary>用户的样例次数已用完</summary>
        public bool IsStopByUhSampleCount { get; set; }
        /// <summary>用户学习本词的轮数</summary>
        public int RoundCount { get; set; }
        /// <summary>提示文字；有提示的词只显示提示（如 *无译文*）</summary>
        public string Tip { get; set; }
        /// <summary>相近的词</summary>
        public string[] ClosetWords { get; set; }
        /// <summary>本词音频在本机的完整路径</summary>
        public string CurrentAudioFullPath { get; set; }

        /// <summary>
        /// History 中非空的行数
        /// </summary>
        public int HistoryFilterNotNull
        {
            get
            {
                // Splits on '\n' only, and Trim drops any '\r'. Lines of only spaces do not count,
                // so "a\n \nb" gives 2.
                return string.IsNullOrEmpty(History) ? 0 : History.Split('\n').Count(x => x.Trim().Length > 0);
            }
        }

        /// <summary>
        /// 查询结果的各行：先是表头行（"@[1]@"，填充 "@0@"），再是译文的每一行（填充 "@1@"）
        /// </summary>
        public List<WordResult> ConstructOptions()
        {
            // The header row always comes first, so a null or empty Translation still gives
            // exactly one row.
            var options = new List<WordResult> { new WordResult { Value = "@[1]@", Fill = "@0@" } };
            foreach (var line in (Translation ?? string.Empty).Split('\n'))
            {
                // Blank lines are dropped and the rest are trimmed. "a\n\n b " gives rows "a" and
                // "b" after the header.
                if (line.Trim().Length > 0) options.Add(new WordResult { Value = line.Trim(), Fill = "@1@" });
            }

            return options;
        }
    }
}
