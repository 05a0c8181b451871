/*
 * Wraps a list with a cursor that walks it as a ring: Next and Pre return the item under the
 * cursor, then step forward or back, wrapping at either end. Random samples distinct items without
 * moving the cursor.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace KingOfWordMemory.Common.Core
{
    public class UpDownList<T> : List<T>
    {
        /// <summary>
        /// Index of the item the next Next or Pre call returns; starts at 0 and goes back there on
        /// Reset.
        /// </summary>
        int curPosition;
        public UpDownList()
        {
        }
        public UpDownList(IEnumerable<T> collection) : base(collection)
        {
        }
        /// <summary>
        /// Returns the current item before advancing, so on [a,b,c] three calls give a, b, c and a
        /// fourth gives a again; on an empty list the indexer throws.
        /// </summary>
        public T Next()
        {
            var re = this[curPosition];
            if (curPosition == this.Count - 1)
            {
                curPosition = 0;
            }
            else
            {
                curPosition++;
            }
            return re;
        }
        public bool HasNext()
        {
            return this.Count > 0;
        }

        public bool HasPre()
        {
            return this.Count > 0;
        }

        public T Pre()
        {
            var re = this[curPosition];
            if (curPosition == 0)
            {
                curPosition = this.Count - 1;
            }
            else
            {
                curPosition--;
            }
            return re;
        }

        public void Reset()
        {
            curPosition = 0;
        }
        /// <summary>
        /// Draws min(count, Count) distinct indexes, retrying on repeats; items come back in list
        /// order, not draw order.
        /// </summary>
        public T[] Random(int count = 1)
        {
            List<int> indexes = new List<int>();
            var random = new Random();
            count = Math.Min(count, Count);
            Action<int> other = null;
            other = x =>
            {
                if (indexes.Count() < count)
                {
                    var index = random.Next(Count);
                    if (!indexes.Contains(index))
                    {
                        indexes.Add(index);
                    }
                    other(x);
                }
            };
            other(0);
            return this.Where((item, i) => indexes.Contains(i)).ToArray();
        }
        public int CurrentIndex()
        {
            return curPosition;
        }
    }
}
