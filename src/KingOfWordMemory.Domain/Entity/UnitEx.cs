/*
 * Extends the history Unit with display state for a unit: a flag that picks the action button
 * caption, a plan flag, the book unit id, and word and question counts. AddToPlanButtonText reads
 * the shared EntityMemoryCache plan collection, so its result changes whenever that cache changes.
 */
using KingOfWordMemory.Domain.Enum;
using KingOfWordMemory.Domain.Integrated.IntegratedUserHistory;
using System.Linq;

namespace KingOfWordMemory.Domain.Entity
{
    public class UnitEx : Unit
    {
        private bool _IsAddColEnabled = false;

        private int _QuestionCount ;


        public bool IsAddColEnabled
        {
            get
            {
                return this._IsAddColEnabled;
            }
            set
            {
                this._IsAddColEnabled = value;
            }
        }

        /// <summary>
        /// A plain flag that AddToPlanButtonText does not consult; the plan caption comes from the
        /// cache lookup instead.
        /// </summary>
        public bool IsAlreadyAddToPlan
        {
            get;
            set;
        }

        /// <summary>
        /// 词书单元编号（词书数据库 Domain.Book.Unit.UnitId）
        /// </summary>
        public long UnitId
        {
            get;
            set;
        }

        /// <summary>
        /// 单元单词数
        /// </summary>
        public long WordCount
        {
            get;
            set;
        }

        public string AddToPlanButtonText
        {
            get
            {
                // Scans Plan on every read. A unit with no matching plan gets the prompt text,
                // otherwise empty text. A null UnitIdentity matches only a plan whose UnitIdentity
                // is also null.
                if (EntityMemoryCache.Instance.Plan.FirstOrDefault(p => p.UnitIdentity == UnitIdentity) == null )
                {
                    return "当前单元还未生成学习计划，请点击文本生成学习计划。";
                }

                return string.Empty;
            }
        }

        public int QuestionCount
        {
            get
            {
                return this._QuestionCount;
            }
            set
            {
                this._QuestionCount = value;
            }
        }

        public string AddOrLookButtonText
        {
            get
            {
                // The flag starts false, so a new unit shows the view caption until
                // IsAddColEnabled is set.
                if (IsAddColEnabled)
                {
                    return "添加列";
                }
                else
                {
                    return "查看";
                }
            }
        }

    }
}
