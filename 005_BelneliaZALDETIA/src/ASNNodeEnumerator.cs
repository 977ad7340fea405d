/*
 * Enumerates sibling nodes using an FIIterator already placed on the first child, and deletes that
 * iterator when disposed. mState is 0 before the first MoveNext, 1 while positioned and -1 after
 * the end. A null iterator gives an empty sequence.
 */
using System;
using System.Collections;

namespace Belnelia.ZALDETIA
{
   internal class ASNNodeEnumerator : IEnumerator, IDisposable
   {
      // Private instance members
      private FIIterator mIterator;
      /// <summary>
      /// Enumeration state: 0 before the first MoveNext, 1 positioned on an item, -1 finished.
      /// </summary>
      private Int32 mState;

      public ASNNodeEnumerator(FIIterator iter)
      {
         mIterator = iter;
      }

      #region Destructors/Finalizers
      ~ASNNodeEnumerator()
      {
         Dispose(false);
      }

      void IDisposable.Dispose()
      {
         Dispose(true);
         GC.SuppressFinalize(this);
      }


      private void Dispose(bool disposing)
      {
         if (mIterator != null)
         {
            mIterator.Delete();
            mIterator = null;
         }
         if (disposing)
            System.GC.SuppressFinalize(this);
      }

      #endregion

      #region Callbacks
      private void mIterator_Deleted()
      {
         if (mIterator != null)
         {
            mIterator.Delete();
            mIterator = null;
         }
      }
      #endregion

      #region IEnumerator Members
      /// <summary>
      /// Moves the iterator back to the first sibling, so the next MoveNext reports that sibling
      /// without moving.
      /// </summary>
      public void Reset()
      {
         if (mState == -2)
            throw new System.InvalidCastException();
         if (mIterator != null)
            mIterator.MoveToFirstSibling();
         mState = 0;
      }

      /// <summary>
      /// Each read builds a new ASNNode from a clone of the iterator, then deletes the clone; the
      /// enumerator's own iterator is never handed out.
      /// </summary>
      public Object Current
      {
         get
         {
            if (mState != 1)
               throw new System.InvalidOperationException();
            if (mIterator == null)
               return null;
            FIIterator node = mIterator.Clone();
            IASNNode record = new ASNNode(node);
            node.Delete();
            return record;
         }
      }

      /// <summary>
      /// The first call after construction or Reset only sets state 1, because the iterator already
      /// stands on the first child. Later calls step to the next sibling. Once the end has been
      /// reached the state is -1, so further calls throw InvalidOperationException.
      /// </summary>
      public bool MoveNext()
      {
         if (mState < 0)
            throw new System.InvalidOperationException();
         if (mIterator == null)
         {
            mState = -1;
            return false;
         }

         if (mIterator.AtEnd())
         {
            mState = -1;
            return false;
         }

         if (mState == 0)
         {
            mState = 1;
            return true;
         }
         else
         {
            bool vRes = mIterator.MoveToNextSibling();
            if (vRes == false)
               mState = -1;
            return vRes;
         }
      }
      #endregion
   }

}
