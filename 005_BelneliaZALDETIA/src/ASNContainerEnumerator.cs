namespace Belnelia.ZALDETIA
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Windows.Forms;

    /// <summary>
    /// Enumerator interface for all ASPEN collections
    /// </summary>
    /// <remarks>
    /// This class contains the interface needed to iterator through 
    /// all the ASPEN collections. 
    /// 
    /// For IASNContainer.Find(), it is very difficult to delete the Iterator
    /// when only enumerator is returned. We have to deep a copy of 
    /// FIColIter and delete it when user release the enumerator.
    /// </remarks>
    internal class ASNContainerEnumerator: IEnumerator, IDisposable
    {
        /// <summary>
        /// Disposes all the native resource of this class
        /// </summary>
        /// <param name="disposing">Indicate finalization or not</param>
        private void Dispose(bool disposing)
        {
            // The null check and the clearing below make repeated Dispose calls release the
            // iterator only once, including the finalizer after an explicit dispose.
            if(mCollectionIterator != null)
            {
                ((IDisposable)mCollectionIterator).Dispose();
                mCollectionIterator = null;
            }
            if(disposing)
                GC.SuppressFinalize(this);
        }
        
        /// <summary>
        /// Destructor
        /// </summary>
        /// <remarks>
        /// This destructor assure the COM object get released 
        /// </remarks>
        ~ASNContainerEnumerator()
        {
            Dispose(false);
        }
        
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="iter"> FIColIter, which is the iterator to established the 
        /// container
        /// </param>
        public ASNContainerEnumerator(FIColIter iter)
        {
            mCollectionIterator = iter;
            // State codes: 0 before the first MoveNext, 1 positioned on an element, -1 past the
            // end.
            mState = 0;
        }


        /// <summary>
        /// Returns the iterator for the collection
        /// </summary>
        /// <remarks>
        /// Container create enumerator with the iterator. This function
        /// returns its iterator, so container can release it when itself
        /// is released.
        /// </remarks>
        public FIColIter Iterator
        {
            get
            {
                return mCollectionIterator;
            }
        }

        #region "IEnumerator Interface functions"

        /// <summary>
        /// IEnumerator.Reset
        /// </summary>
        /// <remarks>
        /// Resets the enumerator
        /// </remarks>
        public void Reset()
        {
            mState = 0;
            mCollectionIterator.Reset();
        }

        /// <summary>
        /// IEnumerator.Current
        /// </summary>
        /// <value>
        /// Returns the current element in the collection
        /// </value>
        /// <remarks>
        /// This function creates ASNNode element for collection, sets BUSY
        /// flag of the iterator to TRUE.
        /// </remarks>
        public object Current
        {
            get
            {
                // Valid only between a MoveNext that returned true and either the end or a Reset.
                if (mState != 1) 
                {
                    throw new InvalidOperationException();
                }
                     
                // Each read builds a new ASNNode over the iterator's current FIIterator. Nothing
                // is cached, so two reads give two separate wrappers.
                FIIterator pIterator = mCollectionIterator.GetFIIterator();
                IASNNode c = new ASNNode(pIterator);
                pIterator.Delete();
                return (c);
            }
        }
        
        
        /// <summary>
        /// IEnumerator.MoveNext
        /// </summary>
        /// <returns>
        /// Returns true if the enumerator was successfully advanced to the next element;
        /// false if the enumerator has passed the end of the collection. 
        /// </returns>
        public bool MoveNext() 
        {
            // State -1 means the end was already reported. Further calls throw instead of
            // returning false again, and only Reset clears this state.
            if (mState == -1) 
            {
                throw new InvalidOperationException();
            }
        
            if (mCollectionIterator.AtEnd())
            {
                mState = -1;
                return false;
            }
        
            // The first successful call does not advance, because the iterator already sits on its
            // first element, so only the state changes. An empty collection ends at the AtEnd
            // check above instead.
            if (mState == 0)
            {
                mState = 1;
                return true;
            }
        
            // Later calls advance the native iterator, and a false result marks the end.
            bool result = mCollectionIterator.Next();
            if (result == false)
                mState = -1;
            return (result);
        }
        #endregion  
    
        #region "IDisposable Interface functions"
        /// <summary>
        /// Disposes the current object
        /// </summary>
        /// <remarks>
        /// This function always called by explicitly. Unlike the dispose OCX 
        /// controls, this function is called when container release all the
        /// iterator it holds.
        /// </remarks>
        void IDisposable.Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion

        /// <summary>
        /// Collection iterator
        /// </summary>
        private FIColIter mCollectionIterator;

        /// <summary>
        /// Internal code for state machine
        /// </summary>
        private int mState;
    }
} // namespace
