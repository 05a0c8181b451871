/*
 * Holds four settable values together: an info string, a word name, an ELearnEntranceType and a
 * plan identity string. Each property reads and writes its own backing field, with no checks.
 */
using KingOfWordMemory.Domain.Enum;

namespace KingOfWordMemory.Domain.Entity
{
    public class SearchBookByWordOptionViewModelTransfer
    {
        private string _info;

        private string _wordName;

        /// <summary>
        /// As an enum field, this holds the enum's zero value until LearnEntranceType is set, while
        /// the string fields start as null.
        /// </summary>
        private KingOfWordMemory.Domain.Enum.ELearnEntranceType _learnEntranceType;

        private string _planIdentity;

        public string Info
        {
            get { return this._info; }
            set { this._info = value; }
        }

        public string WordName
        {
            get { return this._wordName; }
            set { this._wordName = value; }
        }

        public KingOfWordMemory.Domain.Enum.ELearnEntranceType LearnEntranceType
        {
            get { return this._learnEntranceType; }
            set { this._learnEntranceType = value; }
        }

        public string PlanIdentity
        {
            get { return this._planIdentity; }
            set { this._planIdentity = value; }
        }
    }
}
