/*
 * Holds one question's state during word learning: title, word text, answer, learning status,
 * score, error counters, practice mode and plan and question identities. It derives from
 * MvvmLight's ObservableObject, but its setters assign fields directly and raise no change
 * notification, so bound views see new values only when they read again. CalculateScore is the
 * only logic. Callers set Status and both remembrance options first, then call it.
 */
using KingOfWordMemory.Domain.Enum;
using GalaSoft.MvvmLight;

namespace KingOfWordMemory.Domain.Integrated.Entity
{
    public class QuestionLine : ObservableObject
    {
        private string _Title;

        private ELearingStatus _Status;

        private long _Score;

        private bool _IsFirstLearn;

        private string _WordLineText;

        /// <summary>
        /// A new question uses audio learning until LearningMode is set.
        /// </summary>
        private ELearningMode _learningMode = ELearningMode.AudioLearning;

        private int _EachErrorTimes;

        private int _BatchErrorTimes;

        private string _Answer;

        public string Title
        {
            get
            {
                return this._Title;
            }
            set
            {
                this._Title = value;
            }
        }

        public ELearingStatus Status
        {
            get
            {
                return this._Status;
            }
            set
            {
                this._Status = value;
            }
        }

        public long Score
        {
            get
            {
                return this._Score;
            }
            set
            {
                this._Score = value;
            }
        }

        /// <summary>
        /// 错误次数
        /// </summary>
        public long ErrorTimes
        {
            get
            {
                return this._ErrorTimes;
            }
            set
            {
                this._ErrorTimes = value;
            }
        }
        
        /// <summary>
        /// While false, CalculateScore returns at once, and the question can still be scored by a
        /// later call.
        /// </summary>
        public bool TheRemembranceResultOption { get; set; }

        /// <summary>
        /// 表示单词用户选择的答案（掌握程度，即新单词（NEW），已掌握（常见单词），模糊认识（有点陌生）、不认识）
        /// </summary>
        public int TheRemembranceLevelOption { get; set; }

        /// <summary>
        /// 计算当前答题成绩
        /// </summary>
        public void CalculateScore()
        {
            // This returns before IsCalculated is set. A call made after the option turns true can
            // still score.
            if (TheRemembranceResultOption == false)
            {
                return;
            }

            // The question is marked before the switch. Later calls therefore return here even
            // when this call left Score unchanged, and a later change to Status or the level has
            // no effect.
            if (this.IsCalculated == true)
            {
                return;
            }
            else
            {
                this.IsCalculated = true;
            }

            // The int option is cast straight to ELearingStatus, so it is compared by the enum's
            // numeric values. A number that names no member falls to default and leaves Score
            // unchanged.
            switch ((ELearingStatus)TheRemembranceLevelOption)
            {
                // Only a NotLearn choice can score. Every other level leaves Score as it was.
                case ELearingStatus.NotLearn:
                    {
                        //如果是新单词的话，第一次认识会加上对应的成绩分数
                        switch (this.Status)
                        {
                            // Example: level NotLearn with Status NotLearn sets Score to 1,
                            // replacing any earlier value rather than adding to it. Level NotLearn
                            // with Status Pass leaves Score as it was.
                            case ELearingStatus.NotLearn:
                                {
                                    Score = 1;
                                    break;
                                }
                            default:
                                break;
                        }
                        break;
                    }
                default:
                    break;
            }
        }

        /// <summary>
        /// 表示当前题目是否被计算过成绩
        /// </summary>
        private bool IsCalculated { get; set; }

        public bool IsFirstLearning
        {
            get
            {
                return this._IsFirstLearn;
            }
            set
            {
                this._IsFirstLearn = value;
            }
        }

        /// <summary>
        /// 计划唯一标识
        /// </summary>
        public string PlanIdentity { get; set; }

        public string WordLineText
        {
            get
            {
                return this._WordLineText;
            }
            set
            {
                this._WordLineText = value;
            }
        }

        public bool IsNewQuestion { get; set; }

        #region 练习模式

        public ELearningMode LearningMode
        {
            get
            {
                return this._learningMode;
            }
            set
            {
                this._learningMode = value;
            }
        }

        /// <summary>
        /// EachErrorTimes, BatchErrorTimes and ErrorTimes are plain counters. Nothing in this class
        /// increments them, and CalculateScore ignores them.
        /// </summary>
        public int EachErrorTimes
        {
            get
            {
                return this._EachErrorTimes;
            }
            set
            {
                this._EachErrorTimes = value;
            }
        }

        public int BatchErrorTimes
        {
            get
            {
                return this._BatchErrorTimes;
            }
            set
            {
                this._BatchErrorTimes = value;
            }
        }

        /// <summary>
        /// Backing field for ErrorTimes, declared below the property that uses it.
        /// </summary>
        private long _ErrorTimes;

        public string Answer
        {
            get
            {
                return this._Answer;
            }
            set
            {
                this._Answer = value;
            }
        }

        /// <summary>
        /// 题目基础数据标识
        /// </summary>
        public string QuestionBaseIdentity { get; set; }

        /// <summary>
        /// 题目标识
        /// </summary>
        public string QuestionIdentity { get; set; }
        #endregion

    }
}
