/*
 * Presents an FICollection as a non-fixed-size IList whose elements are read out as ASNNode
 * objects, and translates index-based list calls into iterator walks over that collection. The
 * indexer, Insert and CopyTo get an FIColIter, Reset it and step Next up to the wanted position
 * before wrapping or inserting there. When a node is read or added, the FIIterator involved is
 * released with Delete once used. Attribute reads and writes convert between object arrays and
 * FIAttribute arrays, one entry per element. Disposal raises Deleted, unhooks the collection's
 * events and disposes the collection, and the collection's own Deleted event starts the same
 * teardown.
 */
using System;
using System.Collections;
using Belnelia.ZALDETIA;

namespace Belnelia.ZALDETIA
{
	internal class ASNContainer : IASNContainer, IList, ICollection, IEnumerable, IDisposable
	{
		public ASNContainer(FICollection col)
		{
			mCollection = col;
			// Lets the wrapper tear itself down when the underlying collection reports deletion;
			// DataChanged is hooked lazily by the event accessor instead, so mDataChanged starts
			// null.
			mCollection.Deleted += new EventHandler(mCollection_Deleted);
      mDataChanged = null;
		}

		~ASNContainer()
		{
			Dispose(false);
		}

		private void Dispose(bool disposing)
		{
			// The handler is copied and the field cleared before raising, so Deleted fires at most
			// once even when Dispose runs again from the finalizer or from the collection's
			// Deleted event.
			EventHandler deleted = mDeleted;
			mDeleted = null;
			if (deleted != null)
				deleted(this, new EventArgs());

			// The collection's DataChanged is subscribed only while mDataChanged has listeners, so
			// it is unhooked only in that case; a fresh delegate removes the old one because
			// delegate equality compares target and method.
			if (mDataChanged != null && mCollection != null)
				mCollection.DataChanged -= new EventHandler(mCollection_DataChanged);

			if (mCollection != null)
			{
			  // Unhooking first means any Deleted raised while the collection disposes no longer
			  // reaches this object.
			  mCollection.Deleted -= new EventHandler(mCollection_Deleted);
				((IDisposable)mCollection).Dispose();
				// Clearing the field makes any later Dispose call skip this block.
				mCollection = null;
			}

			// False from the finalizer and from mCollection_Deleted, so finalization is suppressed
			// only on an explicit Dispose.
			if (disposing)
				GC.SuppressFinalize(this);
		}	// Dispose

		public FICollection Collection
		{
			get {return mCollection;}
		} // Collection


		/// <summary>
		/// Returns one slot per element in collection order: Null gives null, Integer gives ival,
		/// Real gives rval, and Stream and String both give stval. Any other type leaves the slot
		/// null, since CreateInstance fills an object array with nulls.
		/// </summary>
		public Array GetAttribute(string attrname)
		{
			int n_items = Count;
			FIAttribute [] attribs;

			attribs = FIAttribute.CreateArray(n_items);
			mCollection.GetAttribute(attrname, ref attribs);

			Array return_array = Array.CreateInstance(typeof(object), n_items);

			for(int i=0; i<n_items; i++)
			{
				if (attribs[i].attrType == FIAttributeType.Null)
					return_array.SetValue(null, i);
				else if (attribs[i].attrType == FIAttributeType.Integer)
				   return_array.SetValue(attribs[i].ival, i);
			  else if (attribs[i].attrType == FIAttributeType.Real)
				   return_array.SetValue(attribs[i].rval, i);
				else if ((attribs[i].attrType == FIAttributeType.Stream)||
								 (attribs[i].attrType == FIAttributeType.String))
				   return_array.SetValue(attribs[i].stval, i);
			}
			return return_array;
		}		// end GetAttribute

		public string SetAttribute(string attrname, Array values)
		{
			int n_items = values.Length;

			// The value count must equal the element count exactly; with 3 elements, a 2-item
			// array throws.
			if(n_items != Count)
				throw new ArgumentOutOfRangeException();

			FIAttribute [] attribs;
			attribs = FIAttribute.CreateArray(n_items);

			for(int i=0; i<n_items; i++)
			{
				object value = values.GetValue(i);
				if(value != null)
				{
					// Matching is on the exact runtime type, so only boxed int, double and string
					// are copied; a boxed long or float leaves its entry as CreateArray produced
					// it.
					System.Type valuetype = value.GetType();
					if(valuetype == typeof(int))
					{
						int myint = (int) value ;
						attribs[i].ival = myint ;
					}
					else if(valuetype == typeof(double))
					{
						double myreal = (double) value ;
						attribs[i].rval = myreal ;
					}
					else if(valuetype == typeof(System.String))
					{
						System.String myString = (System.String) value ;
						attribs[i].stval = myString ;
					}
				}
				else
				{
					attribs[i].SetNull();
				}
			}	// end for

			bool status = mCollection.SetAttribute(attrname, attribs);

			// Reports success as an empty string and failure as "error" rather than throwing.
			if (status)
				return "";
			else 
				return "error";
		}		// end SetAttribute

		public String Backup()
		{
			return mCollection.Backup();
		}	// Backup

		public IASNContainerLink GetLink()
		{
			return new ASNContainerLink(this, true);
		} // GetLink

		private void mCollection_DataChanged(object sender, EventArgs e)
		{
			if (mDataChanged != null)
				mDataChanged(this, e);
		} // mCollection_DataChanged

		private void mCollection_Deleted(object sender, EventArgs e)
		{
			// Same teardown as the finalizer; passing false keeps finalization active.
			Dispose(false);
		} 	// mCollection_Deleted

		private FICollection mCollection;
		private EventHandler mDataChanged;
		private EventHandler mDeleted;

		public event EventHandler DataChanged
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				// The first subscriber hooks the collection and the removal that empties the list
				// unhooks it, so the collection is subscribed only while someone listens.
				// Synchronized locks on this instance around each accessor.
				if (mDataChanged == null)
					mCollection.DataChanged += new EventHandler(mCollection_DataChanged);

				mDataChanged += value;
			}
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove 
			{
				mDataChanged -= value;

				if (mDataChanged == null)
					mCollection.DataChanged -= new EventHandler(mCollection_DataChanged);
			}
		}

		public event EventHandler Deleted
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				mDeleted += value;
			} // add
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				mDeleted -= value;
			} // remove
		} // Deleted

		#region IList Members

		public bool IsReadOnly
		{
			get {return false;}
		} // IsReadOnly

		public object this[int index]
		{
			get 
			{
				if (index < 0)
					throw new ArgumentOutOfRangeException();

				int n_elements = mCollection.Count;

				if (index >= n_elements)
					throw new ArgumentOutOfRangeException();

				// Reaching an element costs index steps of Next, and each read builds a new
				// ASNNode, so two reads of one index return different objects.
				FIColIter iter = mCollection.GetIterator();
				iter.Reset();
				for(int nIndex = 0; nIndex < index ; nIndex++)
				{
					iter.Next();
				}
				 
				FIIterator fi_iter = iter.GetFIIterator();
				ASNNode node = new ASNNode(fi_iter);
				fi_iter.Delete();

				((IDisposable)iter).Dispose();

				return node;
			}	// end get
			set {throw new NotSupportedException();}
		}	 // end indexer

		public void RemoveAt(int index)
		{
			if (index < 0)
				throw new ArgumentOutOfRangeException();

			int n_elements = mCollection.Count;

			if (index >= n_elements)
				throw new ArgumentOutOfRangeException();

			mCollection.RemoveAt(index);
		} // RemoveAt

		public void Insert(int index, object value)
		{
			if (value == null)
				throw new ArgumentNullException();

			if (index < 0)
				throw new ArgumentOutOfRangeException();

			int n_elements = mCollection.Count;

			// Index equal to Count is allowed and means append.
			if (index > n_elements) // INSERT is ok
				throw new ArgumentOutOfRangeException();

			Type valuetype = value.GetType();

			// Requires the exact runtime type ASNNode or ASNContainer; a derived type throws
			// InvalidCastException.
			if((valuetype != typeof(IASNNode)) && (valuetype != typeof(ASNNode))
				&& (valuetype != typeof(IASNContainer)) && (valuetype != typeof(ASNContainer)))
				throw new InvalidCastException();

			short add_before = (short) 0;
			FIColIter iter = mCollection.GetIterator();
			iter.Reset();

			if(index < n_elements)
			{
				for(int nIndex = 0; nIndex < index ; nIndex++)
				{
					iter.Next();
				}
				// With Count 3 and index 1, one Next puts the iterator on element 1 and inserting
				// before it gives the new element index 1; with index 3 the else branch moves to
				// Last and inserts after it.
				add_before = (short) 1;
			}
			else
			{
				iter.Last();			// just insert it after the last element
			}

			if((valuetype == typeof(IASNNode)) || (valuetype == typeof(ASNNode)))
			{
				ASNNode curr_node = (ASNNode) value;
				FIIterator fi_iter = curr_node.Iterator;

				iter.InsertElement(fi_iter, add_before);
				fi_iter.Delete();
			}
			else	// its a collection
			{
				ASNContainer con = (ASNContainer) value;
				FICollection new_col = con.Collection;

				// The whole collection of the given container is inserted.
				iter.InsertCollection(new_col, add_before);
			}
			((IDisposable)iter).Dispose();
		}	// end INSERT


		public void Remove(object value)
		{

			if (value == null)
				throw new ArgumentNullException();

			Type valuetype = value.GetType();

			// Only nodes can be removed this way; containers are rejected.
			if((valuetype != typeof(IASNNode)) && (valuetype != typeof(ASNNode)))
				throw new InvalidCastException();

			ASNNode curr_node = (ASNNode) value;
			FIIterator fi_iter = curr_node.Iterator;

			mCollection.Remove(fi_iter);
			fi_iter.Delete();
		} // Remove

		public bool Contains(object value)
		{
			if (value == null)
				throw new ArgumentNullException();

			Type valuetype = value.GetType();

			if((valuetype != typeof(IASNNode)) && (valuetype != typeof(ASNNode)))
				throw new InvalidCastException();

			ASNNode curr_node = (ASNNode) value;
			FIIterator fi_iter = curr_node.Iterator;

			int pos = mCollection.IndexOf(fi_iter);
			fi_iter.Delete();
			// A negative position from IndexOf means the node is absent.
			if (pos < 0)
				return false;
			else
				return true;
		} // Contains

		public void Clear()
		{
			mCollection.Clear();
		} // Clear

		public int IndexOf(object value)
		{
			if (value == null)
				throw new ArgumentNullException();

			Type valuetype = value.GetType();

			if((valuetype != typeof(IASNNode)) && (valuetype != typeof(ASNNode)))
				throw new InvalidCastException();

			ASNNode curr_node = (ASNNode) value;
			FIIterator fi_iter = curr_node.Iterator;

			int pos = mCollection.IndexOf(fi_iter);
			fi_iter.Delete();

			return pos;
		} // IndexOf

		public int Add(object value)
		{
			if (value == null)
				throw new ArgumentNullException();

			Type valuetype = value.GetType();

			if((valuetype == typeof(IASNNode)) || (valuetype == typeof(ASNNode)))
			{
				ASNNode curr_node = (ASNNode) value;
				FIIterator fi_iter = curr_node.Iterator;

				// Count is read before inserting, so it equals the index the appended node will
				// have, as IList.Add expects.
				int location = mCollection.Count;		// index is 'end'

				FIColIter iter = mCollection.GetIterator();
				iter.Last();
				// Flag 0 after Last inserts after the final element.
				iter.InsertElement(fi_iter, 0);
				fi_iter.Delete();

				((IDisposable)iter).Dispose();

				return location;
			}

			if((valuetype == typeof(IASNContainer)) || (valuetype == typeof(ASNContainer)))
			{
				ASNContainer con = (ASNContainer) value;
				FICollection new_col = con.Collection;

				int location = mCollection.Count;		// index is 'end'

				FIColIter iter = mCollection.GetIterator();
				iter.Last();
				iter.InsertCollection(new_col, 0);

				((IDisposable)iter).Dispose();

				return location;
			}

			// Neither a node nor a container.
			throw new InvalidCastException();
			
		} // Add

		public bool IsFixedSize
		{
			get {return false;}
		} // IsFixedSize

		#endregion

		#region ICollection Members

		public bool IsSynchronized
		{
			get { return false;}
		} // IsSynchronized

		public int Count
		{
			get {return mCollection.Count;}
		} // Count

		public void CopyTo(System.Array array, int index)
		{
			if(array == null)
				throw new ArgumentNullException();

			if(array.Rank != 1)
				throw new ArgumentException();

			if (index < 0)
				throw new ArgumentOutOfRangeException();

			int n_elements = mCollection.Count;
			int start_end = n_elements + index;

			// Elements fill array[index] onwards, so with 4 elements and index 2 the array needs a
			// Length of at least 6.
			if(start_end > array.Length)
				throw new ArgumentException();

			Type arraytype = array.GetType();
			// Exact array types only; an object[] is rejected even though it could hold the nodes.
			if((arraytype != typeof(ASNNode[])) && (arraytype != typeof(IASNNode[])))
				throw new InvalidCastException();

			// first, get a complete collection iterator
			FIColIter iter = mCollection.GetIterator();
			iter.Reset();
			int arraypos = index;

			for(int i=0; i < n_elements; i++)
			{
				FIIterator fi_iter = iter.GetFIIterator();

				ASNNode new_node = new ASNNode(fi_iter);
				fi_iter.Delete();

				array.SetValue(new_node, arraypos);

				arraypos++;
				// Next runs after reading, so the first node copied is the one at the Reset
				// position.
				iter.Next();
			}	// end for

			((IDisposable)iter).Dispose();
		}	// end CopyTo

		public object SyncRoot
		{
			// Returns this, the same object that the Synchronized event accessors lock on.
			get {return this;}
		} // SyncRoot

		#endregion

		#region IEnumerable Members

		public IEnumerator GetEnumerator()
		{
			FIColIter co_iter;

			co_iter = mCollection.GetIterator();

			ASNContainerEnumerator iter = new ASNContainerEnumerator(co_iter);

			return iter;
		}	// end GetEnumerator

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
