/*
 * Holds the outcome of a call run through Using: Result starts true, and Exception carries any
 * caught failure.
 */
using System;

namespace KingOfWordMemory.Common.Core
{
    public class WcfRunResult
    {
        bool _Result = true;
        Exception _Exception;
        public bool Result { get { return _Result; } set { _Result = value; } }
        public Exception Exception { get { return _Exception; } set { _Exception = value; } }
    }
}
