/*
 * Wraps a list of pipe elements so that each insertion, replacement, append or removal asks the
 * affected elements to set their diameter defaults, passing the whole list, the position and the
 * owning pipe. Only the changed slot and the one after it are refreshed. Reads, Clear and
 * enumeration go straight to the inner list.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace BelneLia.EquipmentAnalysis.Models
{
    public class PipeElementWorkList : IList<PipeElement>, IReadOnlyList<PipeElement>
    {
        public Pipe Pipe { get; }

        private List<PipeElement> _list = new List<PipeElement>();

        public PipeElementWorkList(Pipe pipe)
        {
            Pipe = pipe;
            
        }


        /// <summary>
        /// Ignores indexes past the end, so refreshing the slot after the last element does
        /// nothing.
        /// </summary>
        private void _ElementChanged(int index)
        {
            if (index < _list.Count)
            {
                _list[index].SetDefaultsForDiameterFromPrevious(_list, index, Pipe);
            }
        }

        public PipeElement this[int index]
        {
            get { return _list[index]; }
            set
            {

                _list[index] = value;
                _ElementChanged(index);
                // The next element is refreshed too, because its predecessor changed; in a list of
                // 5, setting index 4 refreshes 4, and the call for 5 does nothing.
                _ElementChanged(index + 1);
            }
        }

        public int Count => _list.Count;

        public bool IsReadOnly => false;

        public void Add(PipeElement item)
        {
            _list.Add(item);
            // Only the new last element is refreshed, since nothing follows it.
            _ElementChanged(_list.Count - 1);
        }

        public void Clear()
        {
            _list.Clear();
        }

        public bool Contains(PipeElement item)
        {
            return _list.Contains(item);
        }

        public void CopyTo(PipeElement[] array, int arrayIndex)
        {
            _list.CopyTo(array, arrayIndex);
        }

        public IEnumerator<PipeElement> GetEnumerator()
        {
            return _list.GetEnumerator();
        }

        public int IndexOf(PipeElement item)
        {
            return _list.IndexOf(item);
        }

        public void Insert(int index, PipeElement item)
        {
            _list.Insert(index, item);
            _ElementChanged(index);
            // Inserting at 2 in a list of 5 refreshes the new element at 2 and the shifted one now
            // at 3.
            _ElementChanged(index + 1);
        }

        public bool Remove(PipeElement item)
        {
            var index = _list.IndexOf(item);
            if (index >= 0)
            {
                RemoveAt(index);
                return true;
            }

            return false;
        }

        public void RemoveAt(int index)
        {
            _list.RemoveAt(index);
            // The element that slid into the freed index now has a new predecessor; removing the
            // last element refreshes nothing.
            _ElementChanged(index);
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return _list.GetEnumerator();
        }
    }
}
