using System;
using System.Collections;

namespace BelneLia.ASWXL.Data
{
    /// <summary>
    /// Utility class to compare 2 arrays / lists, and return the positional deltals of added, removed, or moved
    /// </summary>
    internal class DifferenceList
    {
        IntToIntPair[] _moved;
        int[] _added;
        int[] _removed;

        /// <summary> Constructor, executes difference computation for 2 lists </summary>
        /// <param name="origlist"> first list </param>
        /// <param name="currlist"> second list </param>
        /// <param name="comparer"> comparer to identify equivalent objects </param>
        public DifferenceList(IList origlist, IList currlist, IComparer comparer)
        {
            BelneLia.ASWXL.Collections.IntArray added = new BelneLia.ASWXL.Collections.IntArray();
            BelneLia.ASWXL.Collections.IntArray removed = new BelneLia.ASWXL.Collections.IntArray();
            ArrayList movedlist = new ArrayList();

            //'quick initial tests for speed optimization
            if (origlist.Count == 0)
            {
                for (int i = 0; i < currlist.Count; ++i)
                    added.Add(i);
            }
            else if (currlist.Count == 0)
            {
                for (int i = 0; i < origlist.Count; ++i)
                    removed.Add(i);
            }
            else
            {
                // Each current item can be matched at most once, so duplicates pair off in order
                // and any surplus copies count as added or removed.
                DiffEnumerator dienum = new DiffEnumerator(currlist);
                for (int i = 0; i < origlist.Count; ++i)
                {
                    // Every original item rescans the current list from the start, skipping used
                    // entries, so the cost is origlist.Count times currlist.Count comparisons.
                    dienum.Reset();
                    while (dienum.MoveNext())
                    {
                        object obj = origlist[i];
                        object obj2 = dienum.Current;
                        int result = comparer.Compare(obj, obj2);
                        if (result == 0)
                            break;
                    }

                    // Reaching the end without a break means no unused current item compared
                    // equal, so the original position counts as removed.
                    if (dienum.AtEnd())
                        removed.Add(i);
                    else
                    {
                        // Every match is recorded as a pair, including items whose position did
                        // not change; for example, with orig A,B and curr B,A the pairs are (0,1)
                        // and (1,0).
                        movedlist.Add(new IntToIntPair(i, dienum.Index));
                        // Marking the match keeps later original items from claiming the same
                        // current position.
                        dienum.MarkAsUsed();
                    }
                }

                // After all originals are matched, whatever current entries are still unused are
                // the added ones, in ascending index order.
                dienum.Reset();
                while (dienum.MoveNext())
                {
                    added.Add(dienum.Index);
                    dienum.MarkAsUsed();
                }

                // Pairs are ordered by current position, with ties broken by original position.
                movedlist.Sort(new IntToIntComparer(true));
            }

            _moved = (IntToIntPair[])movedlist.ToArray(typeof(IntToIntPair));
            _added = added.ToArray();
            _removed = removed.ToArray();
        }

        /// <summary> Array of numbers of newly added items in new list </summary>
        public int[] Added
        {
            get { return _added; }
        }

        /// <summary> Array of numbers of items removed from orig list </summary>
        public int[] Removed
        {
            get { return _removed; }
        }

        /// <summary> Array of ordered pairs of numbers, representing moved from->to </summary>
        public IntToIntPair[] Moved
        {
            get { return _moved; }
        }

        /// <summary>
        /// Helper class, used to track numbers used when assigning added/moved/removed
        /// </summary>
        private class DiffEnumerator
        {
            private bool[] m_inuse; //flags if item is used
            private IList m_collection; //collection we are enumerating
            private int m_index = -1; //enumerator internal index

            /// <summary> Constructor, from collection to enumerate together with usage flags </summary>
            public DiffEnumerator(IList list)
            {
                m_collection = list;
                m_inuse = new bool[list.Count];
                m_index = -1;
            }

            /// <summary> Value accessor at enumerator index </summary>
            public object Current
            {
                get { return m_collection[m_index]; }
            }

            /// <summary> Enumerator index accessor </summary>
            public int Index
            {
                get { return m_index; }
            }

            /// <summary> Set 'used' flag for enumerator value </summary>
            public void MarkAsUsed()
            {
                m_inuse[m_index] = true;
            }

            /// <summary>  Enumeration function </summary>
            public bool MoveNext()
            {
                // Advances past entries already marked as used, so the enumerator only ever yields
                // unmatched items.
                while (++m_index < m_collection.Count)
                {
                    if (m_inuse[m_index] == false)
                        break;
                }

                // When the loop runs off the end, m_index stays at Count, which is the state AtEnd
                // reports.
                if (m_index >= m_collection.Count)
                    return false;

                return true;
            }

            /// <summary> Function to test if enumeration is complete </summary>
            public bool AtEnd()
            {
                if (m_index >= m_collection.Count)
                    return true;

                return false;
            }

            /// <summary> Set enumeration to beginning of collection </summary>
            public void Reset()
            {
                m_index = -1;
            }
        }
    }
}
