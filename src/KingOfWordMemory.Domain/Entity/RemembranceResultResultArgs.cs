using KingOfWordMemory.Domain.Enum;
using System;

namespace KingOfWordMemory.Domain.Entity
{
    /// <summary>
    /// Event data for a learning status result. A sender that leaves the status unset reports
    /// NotLearn.
    /// </summary>
    public class RemembranceResultResultArgs : EventArgs
    {
        private ELearingStatus _LearingStatus = ELearingStatus.NotLearn;

        public ELearingStatus LearingStatus
        {
            get
            {
                return this._LearingStatus;
            }
            set
            {
                this._LearingStatus = value;
            }
        }
    }
}
