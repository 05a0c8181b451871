/*
 * Event data carrying one integer level; an event raised without setting Level reports 0.
 */
using System;

namespace KingOfWordMemory.Domain.Entity
{
    public class RemembranceLevelResultArgs : EventArgs
    {
        private int _Level = 0;

        public int Level
        {
            get
            {
                return this._Level;
            }
            set
            {
                this._Level = value;
            }
        }
    }
}
