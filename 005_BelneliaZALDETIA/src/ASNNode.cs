/*
 * Wraps a native tree element reference (FIReference) as a .NET node that can be navigated,
 * enumerated, compared and queried, and passes native change and deletion notices on to .NET
 * subscribers. Navigation methods get a fresh FIIterator from the reference, move it, and wrap the
 * position they reach in a new ASNNode; most of them then delete the temporary iterator. Integer
 * child lookups keep one iterator parked on the last index reached, so ascending index calls step
 * forward through siblings instead of starting over. That iterator and the cached attribute cursor
 * are dropped whenever the reference reports a data change. After the reference reports deletion,
 * mReference is null and members that call CheckIterator throw InvalidOperationException.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace Belnelia.ZALDETIA
{
   internal class ASNNode : IASNNode, ICollection, IEnumerable, IComparable, IDisposable
   {
      // Private instance members
      private FIReference mReference;
      /// <summary>
      /// Iterator left on the child returned by the last successful integer GetChild call; null
      /// when nothing is cached.
      /// </summary>
      private FIIterator mLastChildIterator;
      /// <summary>
      /// Child index that mLastChildIterator stands on, or -1 when there is no cached iterator.
      /// </summary>
      private int mLastChildLoc;
      /// <summary>
      /// True while this node needs the reference's DataChanged so it can drop its own caches.
      /// Together with mDataChanged it decides whether OnDataChanged is attached to the reference,
      /// so it is attached once at most.
      /// </summary>
      private bool mSelfDataChange;
      /// <summary>
      /// Read only by OnDeleted, to decide whether OnDataChanged must be detached there; both
      /// constructors set it to true.
      /// </summary>
      private bool mNotChecked;
      /// <summary>
      /// Outside subscribers to this node's DataChanged; kept here so the event accessors can
      /// attach and detach the single reference handler.
      /// </summary>
      private EventHandler mDataChanged;

      // Cached objects.
      private FIAttrCursor mColAttrs = null;

      /// <summary>
      /// Subscribes to the reference's Deleted event at once, so the node can detach itself when
      /// the native element goes away.
      /// </summary>
      public ASNNode(FIReference refer)
      {
         mReference = refer;
         mReference.Deleted += new EventHandler(OnDeleted);
         mNotChecked = true;
         mDataChanged = null;
         mLastChildLoc = -1;
         mLastChildIterator = null;
         mColAttrs = null;
      }

      /// <summary>
      /// Takes the reference for the iterator's current position; the iterator stays with the
      /// caller, which is why most callers delete it right after construction.
      /// </summary>
      public ASNNode(FIIterator iter)
      {
         mReference = iter.Reference();
         mReference.Deleted += new EventHandler(OnDeleted);
         mNotChecked = true;
         mDataChanged = null;
         mLastChildLoc = -1;
         mLastChildIterator = null;
         mColAttrs = null;
      }

      /// <summary>
      /// Releases the native handle returned by GetAppUnknown; GetService calls it after the
      /// managed wrapper has been obtained.
      /// </summary>
      [DllImport("ZALDETIAInterop2006.dll", CharSet = CharSet.Auto)]
      private static extern void ReleaseAppHandle(System.UInt32 handle);

      #region Finalization and destruction

      ~ASNNode()
      {
         Dispose(false);
      }

      /// <summary>
      /// Shared by the finalizer and explicit disposal. ReleaseSelfNotify must run while mReference
      /// is still set, because it dereferences it. Then the cached child iterator is deleted, both
      /// reference events are unhooked and the reference is disposed. Repeat calls skip every step,
      /// because each field is null by then.
      /// </summary>
      private void Dispose(bool disposing)
      {
         ReleaseSelfNotify();
         if (mLastChildIterator != null)
         {
            mLastChildIterator.Delete();
            mLastChildIterator = null;
            mLastChildLoc = -1;
         }
         if (mColAttrs != null)
         {
            mColAttrs = null;
         }
         if (mReference != null)
         {
            mReference.Deleted -= new EventHandler(OnDeleted);
            // Self notification was already released above, so OnDataChanged can now be attached
            // only on behalf of outside subscribers.
            if (mDataChanged != null)
            {
               mReference.DataChanged -= new EventHandler(OnDataChanged);
            }
            ((IDisposable)mReference).Dispose();
            mReference = null;
         }
         if (disposing)
            GC.SuppressFinalize(this);
      }

      /// <summary>
      /// Returns a new iterator on each read; the caller owns it and must delete it, as CompareTo
      /// does.
      /// </summary>
      internal FIIterator Iterator
      {
         get
         {
            return mReference.Iterator();
         }
      }

      /// <summary>
      /// Forwards the deletion to this node's own subscribers first, while the node is still
      /// intact. It then unhooks from the reference and deletes the cached child iterator. Nulling
      /// mReference makes every later checked call throw.
      /// </summary>
      private void OnDeleted(Object sender, EventArgs e)
      {
         if (Deleted != null)
         {
            Deleted(this, e);
         }
         mReference.Deleted -= new EventHandler(OnDeleted);          
         if (!mNotChecked)
         {
            mReference.DataChanged -= new EventHandler(OnDataChanged);
         }
         ReleaseSelfNotify();
         if (mLastChildIterator != null)
            mLastChildIterator.Delete();
         mLastChildIterator = null;
         mReference = null;
      }

      /// <summary>
      /// A change in the native data can move children and attributes, so both caches are discarded
      /// before outside subscribers are told. Releasing self notification means the next cache fill
      /// subscribes again.
      /// </summary>
      private void OnDataChanged(Object sender, EventArgs e)
      {
         if (mLastChildIterator != null)
         {
            mLastChildIterator.Delete();
            mLastChildIterator = null;
            mLastChildLoc = -1;
         }
         if (mColAttrs != null)
         {
            mColAttrs = null;
         }
         ReleaseSelfNotify();
         mLastChildIterator = null;
         mLastChildLoc = -1;
         if (mDataChanged != null)
            mDataChanged(this, e);
      }

      /// <summary>
      /// Guard used by most public members; throws once the node has been deleted or disposed.
      /// </summary>
      private void CheckIterator()
      {
         if (mReference == null)
            throw new System.InvalidOperationException();
      }

      /// <summary>
      /// Attaches OnDataChanged only when there are no outside subscribers. The DataChanged add
      /// accessor has already attached it when there are, so whichever comes first attaches the one
      /// handler.
      /// </summary>
      private void SetSelfNotify()
      {
         if (mSelfDataChange)
            return;
         mSelfDataChange = true;
         if (mDataChanged == null)
            mReference.DataChanged += new EventHandler(OnDataChanged);
      }

      /// <summary>
      /// Detaches only when no outside subscribers remain, since they still rely on the same
      /// handler.
      /// </summary>
      private void ReleaseSelfNotify()
      {
         if (mSelfDataChange == false)
            return;
         mSelfDataChange = false;
         if (mDataChanged == null)
            mReference.DataChanged -= new EventHandler(OnDataChanged);
      }
      #endregion

      #region SupportType .NET
      /// <summary>
      /// Node returns this node. SequentialModularSolve wraps the solver returned by GetSolver(1),
      /// or returns null when there is none. ApplicationUnknown turns the native handle into a
      /// managed object. Any other type returns null.
      /// </summary>
      public object GetService(ServiceType type)
      {
         if (type == ServiceType.Node)
            return this;
         if (type == ServiceType.SequentialModularSolve)
         {
            FISolver iSolver = mReference.GetSolver(1);
            if (iSolver == null)
               return null;
            return new ASNSMSolver(iSolver);
         }
         if (type == ServiceType.ApplicationUnknown)
         {
            UInt32 uVal = mReference.GetAppUnknown();
            IntPtr ptrVal = new IntPtr(uVal);
            Object result = Marshal.GetObjectForIUnknown(ptrVal);
            // Marshal.GetObjectForIUnknown gives back a runtime wrapper that holds its own
            // reference, so the native handle can be released here.
            ReleaseAppHandle(uVal);
            return result;
         }

         return null;
      }
      #endregion

      #region Navigation functions

      /// <summary>
      /// String arguments look a child up by name with a throwaway iterator; int arguments use the
      /// cached sibling iterator. Any other type, or a node with no children, gives null. A null
      /// argument throws from GetType.
      /// </summary>
      public IASNNode GetChild(Object path_or_index)
      {
         this.CheckIterator();

         Type type = path_or_index.GetType();

         if (type == typeof(int) || type == typeof(string))
         {
            if (mReference.HasChildren() == false)
               return null;
            if (type == typeof(string))
            {
               FIIterator iter = mReference.Iterator();
               if (iter.MoveToChildByName(path_or_index.ToString()) ==  true)
               {
                  ASNNode node = new ASNNode(iter);
                  iter.Delete();
                  return node;
               }
               iter.Delete();
               iter = null;
               return null;
            }
            else
            {
               int tval = (int)path_or_index;
               if (tval < 0)
                  return null;
               // A request at or after the cached index walks the cached iterator forward. For
               // example, cached at 2 and asked for 5, it makes three MoveToNextSibling calls and
               // ends at 5. Running off the end drops the cache and returns null.
               if ((mLastChildIterator != null) && (tval >= mLastChildLoc))
               {
                  while (mLastChildLoc < tval)
                  {
                     if (mLastChildIterator.MoveToNextSibling() == false)
                     {
                        mLastChildIterator.Delete();
                        mLastChildIterator = null;
                        mLastChildLoc = -1;
                        ReleaseSelfNotify();
                        return null;
                     }
                     mLastChildLoc++;
                  }
                  // The cached iterator is not deleted here; it stays as the starting point for
                  // the next ascending request.
                  ASNNode node = new ASNNode(mLastChildIterator);
                  return node;
               }
               else
               {
                  // For a lower index, or when nothing is cached, the lookup restarts from the
                  // reference. A successful iterator becomes the new cache, and self notification
                  // is turned on so that a data change invalidates it.
                  if (mLastChildIterator != null)
                     mLastChildIterator.Delete();
                  FIIterator iter = mReference.Iterator();
                  if (iter.MoveToChildByLoc(tval) == true)
                  {
                     mLastChildIterator = iter;
                     mLastChildLoc = tval;
                     SetSelfNotify();
                     ASNNode node = new ASNNode(iter);
                     return node;
                  }
                  mLastChildIterator = null;
                  mLastChildLoc = -1;
                  ReleaseSelfNotify();
                  iter.Delete();
                  iter = null;
                  return null;
               }
            }
         }
         return null;
      }

      /// <summary>
      /// Returns null when the iterator cannot move to a parent; the temporary iterator is deleted
      /// on both paths.
      /// </summary>
      public IASNNode GetParent()
      {
         this.CheckIterator();

         FIIterator iter = mReference.Iterator();
         if (iter.MoveToParent() == true)
         {
            ASNNode node = new ASNNode(iter);
            iter.Delete();
            return node;
         }
         iter.Delete();
         iter = null;
         return null;
      }

      /// <summary>
      /// The native cursor is fetched once and shared; each read wraps it in a new dictionary bound
      /// to this node's reference.
      /// </summary>
      public IDictionary Attributes
      {
         get
         {
            this.CheckIterator();

            if (mColAttrs == null)
            {
               mColAttrs = mReference.GetAttributes();
               SetSelfNotify();
            }
            return new ASNAttributeDictionary(mReference, mColAttrs);
         }
      }
      #endregion

      #region XML functions
      public String GetXML(int numatts, Array attrs)
      {
         this.CheckIterator();

         return mReference.GetXML(numatts, attrs);
      }

      public int GetXMLSize(int numatts, Array attrs)
      {
         this.CheckIterator();

         return mReference.GetXMLSize(numatts, attrs);
      }

      #endregion

      #region Explicit data

      /// <summary>
      /// A node counts as a leaf exactly when its reference reports no children.
      /// </summary>
      public bool IsLeaf()
      {
         this.CheckIterator();

         if (mReference.HasChildren() == true)
            return false;
         return true;
      }

      public bool IsValueNULL()
      {
         this.CheckIterator();

         return mReference.IsValueNull();
      }
      #endregion

      #region Containers

      public IASNContainer CreateContainer()
      {
         this.CheckIterator();

         FICollection iCollection = mReference.CreateCollection();
         return new ASNContainer(iCollection);
      }

      public IASNContainer CreateClipboardContainer()
      {
         this.CheckIterator();

         FICollection iCollection = mReference.CreateClipboardCollection();
         return new ASNContainer(iCollection);
      }

      /// <summary>
      /// Builds a collection from the XML, positioned at this node; the temporary iterator is
      /// disposed once the container holds the collection.
      /// </summary>
      public IASNContainer RestoreContainer(String xml)
      {
         this.CheckIterator();

         FIIterator iter = mReference.Iterator();
         FICollection iCollection = new FICollection(iter, xml);
         IASNContainer iCont = new ASNContainer(iCollection);
         ((IDisposable)iter).Dispose();
         return iCont;
      }
      #endregion

      #region IASNNode Members

      /// <summary>
      /// Turns on self notification before creating the link. The link then subscribes to this
      /// node's DataChanged and Deleted events.
      /// </summary>
      public IASNNodeLink GetLink()
      {
         this.CheckIterator();

         SetSelfNotify();
         return new ASNNodeLink(this, true);
      }

      /// <summary>
      /// The child collection's container and the iterator are disposed once ASNCache has been
      /// built from them, so only the cache is returned.
      /// </summary>
      public ASNCache CreateCacheOfChildren()
      {
         this.CheckIterator();

         FIIterator iter = mReference.Iterator();
         FICollection iCollection = iter.CreateChildCollection();
         ASNContainer iCont = new ASNContainer(iCollection);         
         ASNCache cache = new ASNCache(iCont);
         ((IDisposable)iCont).Dispose();
         ((IDisposable)iter).Dispose();
         return cache;
      }

      public string GetPath()
      {
         if (mReference == null)
            throw new System.InvalidOperationException();
         return mReference.GetPath();
      }


      /// <summary>
      /// Returns null when the query produces no collection; the iterator is deleted before that
      /// check.
      /// </summary>
      public IASNContainer XPathQuery(string query)
      {
         CheckIterator();
         FIIterator iter = mReference.Iterator();
         FICollection iCollection = iter.XPathQuery(query);
         iter.Delete();
         if (iCollection == null)
            return null;
         ASNContainer iCont = new ASNContainer(iCollection);
         return iCont;
      }

      #endregion

      #region Events

      /// <summary>
      /// The first outside handler attaches OnDataChanged, unless self notification has already
      /// attached it. Removing the last handler detaches it on the same condition, and only while
      /// the reference still exists. Both accessors lock on the instance.
      /// </summary>
      public event EventHandler DataChanged
      {
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
         add
         {
            if ((mDataChanged == null) && (mSelfDataChange == false))
            {
               mReference.DataChanged += new EventHandler(OnDataChanged);
            }
            mDataChanged += value;
         }
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
         remove
         {
            mDataChanged -= value;
            if ((mDataChanged == null) && (mSelfDataChange == false) && (mReference != null))
            {
               mReference.DataChanged -= new EventHandler(OnDataChanged);
            }
         }
      }

      /// <summary>
      /// Raised from OnDeleted with this node as the sender.
      /// </summary>
      public event EventHandler Deleted;

      #endregion

      #region ICollection Members

      public bool IsSynchronized
      {
         get
         {
            return false;
         }
      }

      public int Count
      {
         get
         {
            CheckIterator();
            return mReference.GetChildCount();
         }
      }

      /// <summary>
      /// Follows the ICollection rules: the array must not be null, must have rank 1, the index
      /// must not be negative, and there must be room for Count items. For example, Count 3 at
      /// index 2 needs length 5 or more. Only ASNNode[] and IASNNode[] arrays are accepted.
      /// </summary>
      public void CopyTo(Array array, int index)
      {
         this.CheckIterator();

         if (array == null)
            throw new System.ArgumentNullException();
         if (array.Rank != 1)
            throw new System.ArgumentException();
         if (index < 0)
            throw new System.ArgumentOutOfRangeException();
         int cHigh = Count + index;
         if (cHigh > array.Length)
            throw new System.ArgumentException();
         if ((array.GetType() != typeof(ASNNode[])) && (array.GetType() !=  typeof(IASNNode[])))
            throw new System.InvalidCastException();
          FIIterator iter = mReference.Iterator();
         if (iter.MoveToFirstChild() == true)
         {
            int cPos = index;
            // The loop ends on AtEnd, not on the result of MoveToNextSibling, so the move after
            // the last child must leave the iterator at its end.
            while (iter.AtEnd() == false)
            {
               ASNNode node = new ASNNode(iter);
               array.SetValue(node, cPos);
               cPos++;
               iter.MoveToNextSibling();
            }
         }
         iter.Delete();
         iter = null;
      }

      public object SyncRoot
      {
         get
         {
            return this;
         }
      }
      #endregion

      #region IEnumerable Members

      /// <summary>
      /// On success, the iterator on the first child goes to the enumerator, which then owns it.
      /// With no children, the enumerator gets null and reports an empty sequence.
      /// </summary>
      public IEnumerator GetEnumerator()
      {
         this.CheckIterator();

         if (mReference.HasChildren() == true)
         {
            FIIterator iter = mReference.Iterator();
            if (iter.MoveToFirstChild() == true)
            {
               ASNNodeEnumerator enumerator = new ASNNodeEnumerator(iter);
               return enumerator;
            }
            iter.Delete();
         }
         {
            ASNNodeEnumerator enumerator = new ASNNodeEnumerator(null);
            return enumerator;
         }
      }
      #endregion


      #region IComparable Members

      /// <summary>
      /// Only exact ASNNode instances are accepted; a null argument throws from GetType. Positions
      /// are compared with two fresh iterators, and both are deleted before the result is returned.
      /// </summary>
      public int CompareTo(object obj)
      {
         if (obj.GetType() == typeof(ASNNode))
         {
            ASNNode tNode = (ASNNode)obj;
            FIIterator iter = mReference.Iterator();
            FIIterator other = tNode.Iterator;
            int result = iter.Compare(other);
            iter.Delete();
            other.Delete();
            return result;
         }
         else
            throw new System.InvalidCastException();
      }
      #endregion

      #region IDisposable Members
      void IDisposable.Dispose()
      {
         Dispose(true);
         GC.SuppressFinalize(this);
      }

      #endregion

   }

}
