using System.Collections.Generic;
using System.Collections.Specialized;
namespace BelneLia.EDR.Infrastructure.BasicDataTypes
{
    /// <summary>
    /// Stores all of information data in the grid
    /// </summary>
    public class CellsCollection : Dictionary<GridCoord, BodyCellInfo>, INotifyCollectionChanged
    {
        #region Methods

        /// <summary>
        /// Gets element at the specified coordinates.
        /// </summary>
        /// <param name="coord"></param>
        /// <returns></returns>
        public new BodyCellInfo this[GridCoord coord]
        {
            // Reads fall back to cells queued by Add during processing, so a queued cell can be
            // read before it is replayed. A coordinate in neither place throws
            // KeyNotFoundException. Values queued by the setter are not consulted, so they read
            // back the old value until replay.
            get
            {
                // If key doesn't exist, return data from WaitForProcessAdd collection.
                if (!ContainsKey(coord))
                {
                    return _waitForProcessAdd[coord];
                }
                else
                {
                    return base[coord];
                }
            }
            set
            {
                // If Flush() method in process, need to store into waitForProcessCollection first.
                if (CurrentlyProcessing)
                {
                    // If this key exist in WaitForProcessSetValue collection, remove it.
                    if (_waitForProcessSetValue.ContainsKey(coord))
                    {
                        _waitForProcessSetValue.Remove(coord);
                    }

                    _waitForProcessSetValue.Add(coord, value);
                    return;
                }

                // Direct writes raise no CollectionChanged, whether the key is new or existing.
                base[coord] = value;
            }
        }

        /// <summary>
        /// Arises when Add, Remove or Clear method was executed.
        /// </summary>
        public event NotifyCollectionChangedEventHandler CollectionChanged;

        /// <summary>
        /// Process elements which wait for adding.
        /// </summary>
        void ProcessAdd()
        {
            if (_waitForProcessAdd.Count > 0)
                m_bProcessed = false;

            foreach (KeyValuePair<GridCoord, BodyCellInfo> add in _waitForProcessAdd)
                Add(add.Key, add.Value);
            _waitForProcessAdd.Clear();
        }

        /// <summary>
        /// Process elements which wait for removing.
        /// </summary>
        void ProcessRemove()
        {
            if (_waitForProcessRemove.Count > 0)
                m_bProcessed = false;

            foreach (GridCoord remove in _waitForProcessRemove)
                Remove(remove);

            _waitForProcessRemove.Clear();
        }

        /// <summary>
        /// Process elements which wait for clearing.
        /// </summary>
        void ProcessClear()
        {
            if (_waitForProcessClear)
            {
                base.Clear();
                OnCollectionChanged(this, NotifyCollectionChangedAction.Reset);
                _waitForProcessClear = false;
                m_bProcessed = false;
            }
        }

        /// <summary>
        /// Process elements which wait for setting value.
        /// </summary>
        void ProcessSetValue()
        {
            if (_waitForProcessSetValue.Count > 0)
                m_bProcessed = false;

            // Writes through the base indexer, so no event is raised and nothing is queued again.
            foreach (KeyValuePair<GridCoord, BodyCellInfo> setValue in _waitForProcessSetValue)
                base[setValue.Key] = setValue.Value;

            _waitForProcessSetValue.Clear();
        }

        #endregion
        #region Properties

        /// <summary>
        /// Gets or sets a value indicating whether [flush executing].
        /// </summary>
        /// <value><c>true</c> if [flush executing]; otherwise, <c>false</c>.</value>
        public bool CurrentlyProcessing
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether [processed]. If you set value true, 
        /// the observable collection will execut Flush() method(clear all items which are waiting 
        /// handling) and then set the m_bProcessed false.)
        /// </summary>
        /// <value><c>true</c> if [processed]; otherwise, <c>false</c>.</value>
        public bool m_bProcessed;
        /// <summary>
        /// Setting true replays queued work in a fixed order: adds, removes, clear, then
        /// set-values. A key both added and removed ends up absent. Set-values go last, so they
        /// overwrite queued adds. Replay goes through Add and Remove, which queue again
        /// while CurrentlyProcessing is true. Each step with pending work resets m_bProcessed to
        /// false, so Processed reads true afterwards only if nothing was queued.
        /// </summary>
        public bool Processed
        {
            get
            {
                return m_bProcessed;
            }
            set
            {
                m_bProcessed = value;
                if (m_bProcessed)
                {
                    ProcessAdd();
                    ProcessRemove();
                    ProcessClear();
                    ProcessSetValue();
                }
            }
        }

        bool _waitForProcessClear;
        readonly Dictionary<GridCoord, BodyCellInfo> _waitForProcessAdd = new Dictionary<GridCoord, BodyCellInfo>();
        readonly HashSet<GridCoord> _waitForProcessRemove = new HashSet<GridCoord>();
        readonly Dictionary<GridCoord, BodyCellInfo> _waitForProcessSetValue = new Dictionary<GridCoord, BodyCellInfo>();
        #endregion

        /// <summary>
        /// Always returns true. An existing key is ignored without an event. While processing, the
        /// first queued value for a key wins.
        /// </summary>
        public bool Add(GridCoord Key, BodyCellInfo Value)
        {
            if (!ContainsKey(Key))
            {
                // If Flush() method in process, need to store into waitForProcess collection first.
                if (CurrentlyProcessing)
                {
                    if (!_waitForProcessAdd.ContainsKey(Key))
                    {
                        _waitForProcessAdd.Add(Key, Value);
                    }

                    return true;
                }

                base.Add(Key, Value);
                OnCollectionChanged(this, NotifyCollectionChangedAction.Add, Key, Value);
            }

            return true;
        }

        /// <summary>
        /// Always returns true. An absent key is ignored. While processing, only keys present at
        /// call time are queued.
        /// </summary>
        public bool Remove(GridCoord Key)
        {
            if (ContainsKey(Key))
            {
                // If Flush() method in process, need to store into waitForProcess collection first.
                if (CurrentlyProcessing)
                {
                    if (!_waitForProcessRemove.Contains(Key))
                    {
                        _waitForProcessRemove.Add(Key);
                    }

                    return true;
                }

                base.Remove(Key);
                OnCollectionChanged(this, NotifyCollectionChangedAction.Remove, Key, null);
            }
            return true;
        }

        /// <summary>
        /// During processing this only flags the collection for clearing and returns. Outside
        /// processing it empties the collection at once and raises Reset.
        /// </summary>
        public new void Clear()
        {
            // Using for Flush() step to reset CellsCollection object.

            if (CurrentlyProcessing)
            {
                // Using Processed property to Clear all items in this collection.
                _waitForProcessClear = true;
                return;
            }

            base.Clear();
            OnCollectionChanged(this, NotifyCollectionChangedAction.Reset);
        }

        /// <summary>
        ///  Rise CollectionChangedEvent (Action is Add or Remove.)
        /// </summary>
        /// <param name="Sender"></param>
        /// <param name="Action"></param>
        /// <param name="Value"> </param>
        /// <param name="Key"> </param>
        void OnCollectionChanged(object Sender, NotifyCollectionChangedAction Action, GridCoord Key, BodyCellInfo Value)
        {
            if (CollectionChanged != null)
            {
                //  Notify about the change.
                KeyValuePair<GridCoord, BodyCellInfo> item = new KeyValuePair<GridCoord, BodyCellInfo>(Key, Value);

                NotifyCollectionChangedEventArgs e = new NotifyCollectionChangedEventArgs(Action, item);
                CollectionChanged(Sender, e);
            }
        }

        /// <summary>
        /// Rise CollectionChangedEvent (Action is Reset).
        /// </summary>
        /// <param name="Sender"></param>
        /// <param name="Action"></param>
        void OnCollectionChanged(object Sender, NotifyCollectionChangedAction Action)
        {
            if (CollectionChanged != null)
            {
                CollectionChanged(Sender, new NotifyCollectionChangedEventArgs(Action));
            }
        }
    }
}
