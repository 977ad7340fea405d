/*
 * Keeps containers, message reports and documents in step with the native layer. ASNContainerLink
 * copies the "value" attribute of one source container onto one target whenever the source raises
 * DataChanged, and drops each side when its Deleted event fires. DocumentList stores
 * ASNCOMReference records keyed by their Pointer in a SortedList that DocComparer orders from the
 * highest pointer to the lowest, locking on itself for writes. ASNMessageEventArgs turns an
 * FIMessages collection into a singly linked chain reached through Next. ASNMessageFilter forwards
 * filter settings to an FIFilter, passing enums as their integer values, while ASNDynamicSolver
 * meets IASNDynamicSolve with empty bodies.
 */
namespace Belnelia.ZALDETIA
{
    using System;
    using System.Windows.Forms;
    using System.Collections;

    // ASNContainerLink
    //
    public class ASNContainerLink : IASNContainerLink
    {
        // Members
        //
        private	IASNContainer	mLinkSource;
        /// <summary>
        /// Stays null until AddTarget runs and again after OnDeletedTarget, and OnDataChanged
        /// copies nothing while it is null.
        /// </summary>
        private	IASNContainer	mLinkTarget;

        // Methods
        //
        public ASNContainerLink(IASNContainer source, bool canNotify)
        {
            mLinkSource = source;

            // When canNotify is false nothing is subscribed, so the source's value reaches the
            // target only through AddTarget or Trigger.
            if (canNotify)
            {
                ASNContainer container = (ASNContainer)(mLinkSource);

                mLinkSource.DataChanged += new EventHandler(OnDataChanged);
                mLinkSource.Deleted += new EventHandler(OnDeleted);
            }
            mLinkTarget = null;
        }

        private void OnDataChanged(object sender, EventArgs e)
        { 
            if (mLinkTarget != null)
            {
                Array sourceData = mLinkSource.GetAttribute("value");
                Array targetData = mLinkTarget.GetAttribute("value");
                // A length mismatch alone forces a copy, so source [1,2,3] and target [1,2] update
                // even though the shared items match.
                bool updateTarget = sourceData.Length != targetData.Length;

                // Compare the two vectors
                //
                for (int i = 0; i < sourceData.Length && i < targetData.Length; i++)
                {
                    object obj1 = sourceData.GetValue(i);
                    object obj2 = targetData.GetValue(i);

                    // Compare datatypes
                    //
                    if (! CompareValues(obj1, obj2))
                    {
                        // The loop does not stop at the first difference; it only sets the flag,
                        // and one mismatch anywhere is enough.
                        updateTarget = true;
                    }
                }

                if (updateTarget)
                {
                    // Don't enter in cycle
                    //
                    mLinkSource.DataChanged -= new EventHandler(OnDataChanged);

                    // The handler is detached around this call so that, if setting the target
                    // raises DataChanged on the source, it is not run again. Removal with a new
                    // delegate works because delegates compare equal by target object and method.
                    mLinkTarget.SetAttribute("value", sourceData);

                    // Put handler in again
                    //
                    mLinkSource.DataChanged += new EventHandler(OnDataChanged);
                }
            }
        }

        private void OnDeleted(object sender, EventArgs e)
        {
            if (mLinkSource != null)
            {
                // Both handlers are detached and the field is nulled, so a second call finds null
                // and does nothing.
                mLinkSource.Deleted -= new EventHandler(OnDeleted);
                mLinkSource.DataChanged -= new EventHandler(OnDataChanged);

                mLinkSource = null;
            }
        }

        private void OnDeletedTarget(object sender, EventArgs e)
        {
            if (mLinkTarget != null)
            {
                // Only the target's Deleted handler was attached in AddTarget, so only it is
                // detached here.
                mLinkTarget.Deleted -= new EventHandler(OnDeletedTarget);
                mLinkTarget = null;
            }
        }

        private bool CompareValues(object obj1, object obj2)
        {
            // Check types
            //
            Type type1 = obj1.GetType();
            Type type2 = obj2.GetType();
		
            // Boxed values of different types never match, so an int 1 and a double 1.0 count as a
            // change.
            if (type1 != type2)
            {
                return false;
            }
            else if(type1 == typeof(int))
            {
                int value1 = (int)obj1;
                int value2 = (int)obj2;

                if(value1 == value2)
                {
                    return true;
                }
            }
            else if(type1 == typeof(double))
            {
                double value1 = (double)obj1;
                double value2 = (double)obj2;

                // NaN never equals itself, so a NaN element is treated as changed on every
                // comparison.
                if(value1 == value2)
                {
                    return true;
                }
            }
            else if(type1 == typeof(string))
            {
                string value1 = (string)obj1;
                string value2 = (string)obj2;

                if(value1 == value2)
                {
                    return true;
                }
            }
		
            // Types other than int, double and string, and unequal values, fall through to here,
            // so such elements always trigger a copy.
            return false;
        }

        public void AddTarget(IASNContainer target)
        {
            mLinkTarget = target;

            ASNContainer container = (ASNContainer)(mLinkTarget);

            mLinkTarget.Deleted += new EventHandler(OnDeletedTarget);
            // Pushes the source's current value at once instead of waiting for the next
            // DataChanged.
            OnDataChanged(this, new EventArgs());
        }

        public void Delete()
        {
            // The target is released before the source, and each step ends with its field set to
            // null.
            OnDeletedTarget(this, new EventArgs());
            OnDeleted(this, new EventArgs());
        }

        public void RemoveTarget()
        {
            OnDeletedTarget(this, new EventArgs());
        }

        public void Trigger()
        {
            // Forces the same comparison and copy a DataChanged event would run.
            OnDataChanged(this, new EventArgs());
        }
    }

    // ASNCOMReference
    //
    sealed class ASNCOMReference
    {
        // Members
        //
        public ASNReferenceType     RefType;

        public int  DocNumber;    
        public uint Pointer;

        // Methods
        //
        public ASNCOMReference()
        {
            DocNumber = 0;
            Pointer = 0;
            // A new record starts as an Iterator reference with document number and pointer zero.
            RefType = ASNReferenceType.Iterator;
        }
    }

    // Document Management
    //
    sealed class DocComparer : IComparer
    {
        // Methods
        //
        public DocComparer()
        {
        }
    
        public int Compare(Object x, Object y)
        {
            // Keys must be boxed uint values, as DocumentList adds them; any other boxed type
            // fails this cast.
            uint value1 = (uint)x;
            uint value2 = (uint)y;

            // Reverses the order, so the list is sorted from high to low pointer.
            return value2.CompareTo(value1);
        }
    }
    
    sealed class DocumentList
    {
        // Members
        //
        private SortedList mList;

        // Methods
        //
        public DocumentList()
        {
            // The comparer reverses the order: for pointers 5, 9 and 2, index 0 holds 9 and index
            // 2 holds 2. The capacity of 64 is only the starting size.
            mList = new SortedList(new DocComparer(), 64);
        }

        public void Add(ASNCOMReference x)
        {
            lock (this)
            {
                // SortedList.Add throws on a duplicate key, so a pointer can be registered only
                // once.
                mList.Add(x.Pointer, x);
            }
        }

        public bool Validate(uint pointer)
        {
            return mList.ContainsKey(pointer);
        }

        public void Remove(uint pointer)
        {
            lock (this)
            {
                // Removing a pointer that is not in the list leaves it unchanged and raises no
                // error.
                mList.Remove(pointer);
            }
        }

        public int Count
        {
            get
            {
                return mList.Count;
            }
        }

        public ASNCOMReference GetAt(int index)
        {
            // Indexes follow the descending pointer order, so GetAt(0) returns the record with the
            // highest pointer.
            return (ASNCOMReference)mList.GetByIndex(index);
        }

        public ASNCOMReference Find(uint pointer)
        {
            int    index = mList.IndexOfKey(pointer);
            // IndexOfKey returns -1 when the pointer is not a key, which becomes a null result
            // here.
            if (index == -1)
            {
                return null;
            }

            return    (ASNCOMReference)mList.GetByIndex(index);
        }
    }

    public class ASNDynamicSolver : IASNDynamicSolve
    {
        // IASNDynamicSolve
        //
        public void Initialize()
        {
        }

        public bool CanIntegrate(ASNMessageEventArgs msgs)
        {
            // Always reports that it cannot integrate, and the synchronous call below likewise
            // returns false.
            return false;
        }

        public bool SynchronousIntegrate(ASNMessageEventArgs msgs)
        {
            return false;
        }

        public void ASynchronousIntegrate(object stopat)
        {
        }

        public void Pause()
        {
        }

        public void Resume()
        {
        }

        public object GetCurrentTime()
        {
            return null;
        }

        public void SetCurrentTime(object time)
        {
        }

        public void SaveState(object state)
        {
        }

        public void RestoreState(object state)
        {
        }

        public IDictionary Attributes
        {
            get   {return null;}
        }

        // Event system
        private ASNMessageEventHandler mSolved;
        private ASNMessageEventHandler mFailed;
        private ASNMessageEventHandler mMessage;

        /// <summary>
        /// The On methods invoke a handler list only when at least one subscriber is attached.
        /// </summary>
        private void OnSolved(object sender, ASNMessageEventArgs e)
        {
            if (mSolved != null) mSolved(sender, e);
        }

        private void OnFailed(object sender, ASNMessageEventArgs e)
        {
            if (mFailed != null) mFailed(sender, e);
        }

        private void OnMessage(object sender, ASNMessageEventArgs e)
        {
            if (mMessage != null)    mMessage(sender, e);
        }        	
        
        /// <summary>
        /// Synchronized accessors take a lock on the instance, so adding and removing handlers from
        /// several threads do not interleave.
        /// </summary>
        public event ASNMessageEventHandler Solved
            {[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] 
            add { mSolved += value; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] 
            remove { mSolved -= value; }}
            
        public event ASNMessageEventHandler Failed
            {[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] 
            add { mFailed += value; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] 
            remove { mFailed -= value; }}
            
        public event ASNMessageEventHandler Message
            {[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] 
            add { mMessage += value; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] 
            remove { mMessage -= value; }}
    }
    
    // ASNMessageEventArgs
    //
	public class ASNMessageEventArgs:EventArgs
    {
        // Members
        //
        // Severity
        private MessageSeverity mSeverity;

        // System
        private int mSystem;

        // Number
        private int mNumber;

        // Text
        private string mMessageText;

        // Linked list
        private ASNMessageEventArgs mNext;
		
        // Methods
        //
        public ASNMessageEventArgs()
        {
            mSeverity = MessageSeverity.SystemError;
            mSystem = -1;
            // -1 for system and number, with severity SystemError, marks a report that has not
            // been filled from real data.
            mNumber = -1;
            mMessageText = "";
            mNext = null;
        }

        internal ASNMessageEventArgs(FIMessages msgs, int index)
        {
            mSeverity = (MessageSeverity)msgs.GetSeverity(index);
            mSystem = msgs.GetSystem(index);
            mNumber = msgs.GetNumber(index);
            // This constructor leaves mNext at its default of null; the chain constructor links
            // entries afterwards.
            mMessageText = msgs.GetText(index);
        }

        internal ASNMessageEventArgs(FIMessages msgs)
        {
            int count = msgs.Count;

            ASNMessageEventArgs    current = this;
            ASNMessageEventArgs    next = null;

            // The entry at index 0 is stored in this object itself, and the loop starts at 1.
            mSeverity = (MessageSeverity)msgs.GetSeverity(0);
            mSystem = msgs.GetSystem(0);
            mNumber = msgs.GetNumber(0);
            mMessageText = msgs.GetText(0);

            for (int i=1; i<count; i++)
            {
                next = new ASNMessageEventArgs(msgs, i);

                // Set the linked message
                current.SetNext(next);

                // Moving current forward appends each entry at the tail: with count 3 the chain is
                // this(0) to entry 1 to entry 2.
                current = next;
            }
        }

        internal void SetNext(ASNMessageEventArgs next)
        {
            mNext = next;
        }

        internal void Set(MessageSeverity severity, int system, int number, string message)
        {
            mSeverity = severity;

            mSystem = system;

            mNumber = number;

            mMessageText = message;
        }

        public ASNMessageEventArgs Next
        {
            get
            {
                return mNext;
            }
        }

        public MessageSeverity Severity
        {
            get
            {
                return mSeverity;
            }
        }

        public int System
        {
            get
            {
                return mSystem;
            }
        }

        public int Number
        {
            get
            {
                return mNumber;
            }
        }

        public string HeaderText
        {
            get
            {
                // Builds one line from severity name, system and number, for example "Severity:
                // SystemError, System: -1, Number-1" for a default instance.
                return "Severity: " + mSeverity.ToString() + ", System: " + mSystem + ", Number" + mNumber;
            }
        }

        public string Text
        {
            get
            {
                return mMessageText;
            }
        }
    }

    // ASNMessageFilter
    //
    public class ASNMessageFilter : IASNMessageSupport
    {
        // Members
        //
        private FIFilter    mFilter;

        // Methods
        //
        public ASNMessageFilter()
        {
            // Every filter method below calls into mFilter, so they need an instance built with
            // the internal constructor.
            mFilter = null;
        }

        internal  ASNMessageFilter(FIFilter filter)
        {
            mFilter = filter;
        }

        // IASNMessageSupport Members
        public void ClearFilter(FilterDestination destination)
        {
            mFilter.Clear((int)destination);
        }

        public void SuppressAll(FilterDestination destination)
        {
            mFilter.SuppressAll((int)destination);
        }

        public void FilterMessageSeverity(
            MessageSeverity    level,
            Filter            action, 
            FilterDestination destination)
        {
            // Enums are passed as their underlying integer values, so their numbers must match
            // what FIFilter expects.
            mFilter.Severity((int)level, (int)action, (int)destination);
        }

        public void FilterMessageSystem( int system, Filter  action, FilterDestination destination)
        {
            mFilter.System(system, (int)action, (int)destination);
        }

        public void FilterMessageNumber(int number, Filter action, FilterDestination destination)
        {
            mFilter.Number(number, (int)action, (int)destination);
        }
    }
}
