/*
 * Pairs an ESmartEvaluationEntranceType with a list of EvaluationWord items so both travel as one
 * object. The properties only store and return what they are given.
 */
using System.Collections.Generic;
using KingOfWordMemory.Domain.Enum;

namespace KingOfWordMemory.Domain.Entity
{
    public class SmartEvaluationTransfer
    {
        private ESmartEvaluationEntranceType _smartEvaluationEntranceType;

        private List<EvaluationWord> _evaluationWords;

        public ESmartEvaluationEntranceType SmartEvaluationEntranceType
        {
            get {
                return this._smartEvaluationEntranceType;
            }

            set {
                this._smartEvaluationEntranceType = value;
            }
        }

        /// <summary>
        /// The getter returns the very List that was assigned, so changes made through it are seen
        /// by every holder of that list. It is null until set.
        /// </summary>
        public List<EvaluationWord> EvaluationWords
        {
            get {
                return this._evaluationWords;
            }

            set {
                this._evaluationWords = value;
            }
        }
    }
}
