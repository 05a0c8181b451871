/*
 * Times a block of code: the constructor starts the inherited Stopwatch, and Dispose stops it and
 * writes the tag and elapsed milliseconds to debug output, so a using block measures exactly its
 * body.
 */
namespace KingOfWordMemory.Common.Core
{
    using System;
    using System.Diagnostics;

    public class RunTimeCounter : Stopwatch, IDisposable
    {
        public string _tag;

        public RunTimeCounter()
            : this(string.Empty)
        {
        }

        public RunTimeCounter(string tag)
        {
            _tag = tag;
            Start();
        }

        public void Dispose()
        {
            Stop();

            // A null tag prints as an empty name.
            Debug.WriteLine(string.Format("Process {0} using time: {1} ms.", this._tag ?? "", this.ElapsedMilliseconds));
        }
    }
}
