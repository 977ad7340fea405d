/*
 * Keeps the editable list of selection-operator builders for one status indicator value builder.
 * The constructor deep-copies the source builder's operators. Both Add overloads append a new
 * builder whose Index is the list count, so operators added in turn carry indexes 0, 1 and 2.
 * Lookup and removal check the index against the count, and CopyTo and GetEnumerator give the
 * entries in stored order.
 */
using System;
using System.Collections.Generic;
using Belnelia.Enterprise.Repository;
using System.Collections;
using log4net;
using Belnelia.Enterprise;

namespace Belnelia.BELRELIO.Class
{
	public class StatusIndicatorSelectionOperatorCollection
	:	IStatusIndicatorSelectionOperatorCollection
	{
		private static readonly ILog diagnosticLog = LogManager.GetLogger(typeof(StatusIndicatorSelectionOperatorCollection));
		
		/// <summary>
		/// A null source gives an empty list. Copies keep their source Index instead of being
		/// renumbered as the Add overloads do. operatorList already exists here because field
		/// initializers run before the constructor body.
		/// </summary>
		public StatusIndicatorSelectionOperatorCollection(IStatusIndicatorValueDefinitionBuilder sourceBuilder)
		{
			if (sourceBuilder!=null)
			{
				// deep copy onto self
				foreach(IStatusIndicatorSelectionOperatorBuilder soBuilder in sourceBuilder.SelectionOperators)
				{
					operatorList.Add(new StatusIndicatorSelectionOperatorBuilder(soBuilder,true));
				}
			}
		}

		private System.Collections.ArrayList  operatorList = new System.Collections.ArrayList();
		
		private void ValidateIndex(int index, string functionName)
		{
			// With 3 entries, an index of 3 or more is rejected; the ArgumentException is passed
			// to LogHelper.Throwing with the Info level, and what it returns is thrown.
			if (index>=operatorList.Count)
			{
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, "StatusIndicatorSelectionOperatorCollection", functionName, new System.ArgumentException(String.Format("Index value of '{0}' is greater that the builder array size of '{1}'",index,operatorList.Count)));
			}
		}
		public void RemoveAt(int index)
		{
			ValidateIndex(index, "RemoveStatusIndicatorSelectionOperator");
			operatorList.RemoveAt(index);
		}
		public void Clear()
		{
			operatorList.Clear();
		}
		public IStatusIndicatorSelectionOperatorBuilder BuilderAt(int index)
		{
			ValidateIndex(index, "BuilderAt");
			return (IStatusIndicatorSelectionOperatorBuilder) operatorList[index];
		}		
		/// <summary>
		/// The builder returned is not in the list; passing it to Add(builder) stores a copy of it.
		/// </summary>
		public IStatusIndicatorSelectionOperatorBuilder CreateStatusIndicatorSelectionOperatorBuilder()
		{
			return new StatusIndicatorSelectionOperatorBuilder(false);
		}

		public void Add(IStatusIndicatorSelectionOperatorBuilder statusIndicatorSelectionBuilder)
		{
			// Create the instance with new key and position
			StatusIndicatorSelectionOperatorBuilder addedInstance;
			
			// A copy is stored, so later changes to the caller's builder do not reach the list;
			// the copied Index is then replaced by the end position.
			addedInstance = new StatusIndicatorSelectionOperatorBuilder(statusIndicatorSelectionBuilder, true);
			addedInstance.Index=operatorList.Count;
			operatorList.Add(addedInstance);
		
		}
		public IStatusIndicatorSelectionOperatorBuilder Add()
		{
			// Create the instance with new key and position
			StatusIndicatorSelectionOperatorBuilder addedInstance;
			
			// Unlike the other overload, the stored builder itself is returned, so the caller's
			// edits change the list entry directly.
			addedInstance = new StatusIndicatorSelectionOperatorBuilder(true);
			addedInstance.Index=operatorList.Count;
			operatorList.Add(addedInstance);
			
			return addedInstance;
		}


		#region ICollection
			
		// 
		//		The synchronization code is based on the following entry in MSDN
		//		http://msdn.microsoft.com/library/?url=/library/en-us/cpguide/html/cpconcollectionwrapper.asp
		//


		public bool IsSynchronized
		{
			get
			{
				return true;
			}
		}

		public int Count
		{
			get
			{
				return operatorList.Count;
			}
		}

		/// <summary>
		/// Copies entries in enumeration order starting at index. The array must have room for
		/// Count entries from index onward.
		/// </summary>
		public void CopyTo(Array array, int index)
		{
			// Validate arguments
			if (array == null)
			{
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "CopyTo", new ArgumentNullException("array"));
			}

			if (index < 0)
			{
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "CopyTo", new ArgumentOutOfRangeException("index", index, "must be zero or greater"));
			}

			if (array.Rank != 1)
			{
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "CopyTo", new ArgumentException("must be rank 1", "array"));
			}

			if (index > array.Length)
			{
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "CopyTo", new ArgumentException("must not exceed array length", "index"));
			}

			// Example: array length 5 and index 3 leave room for 2 entries, so a collection of 3
			// is rejected before anything is copied.
			if (array.Length - index < this.Count)
			{
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "Constructor", new ArgumentException("Not enough space to copy", "index"));
			}


			// Copy the items
			System.Int32[] targetIndex = new System.Int32[1];
			// Array.SetValue with a one-element index array works for any rank-1 array, but throws
			// if an entry does not fit the array's element type.
			targetIndex[0] = index;
			foreach (Object item in this)
			{
				array.SetValue(item, targetIndex);
				++targetIndex[0];
			}
		}

		public object SyncRoot
		{
			get
			{
				return this;
			}
		}

		#endregion

		#region IEnumerable

		public IEnumerator GetEnumerator()
		{
			return operatorList.GetEnumerator();
		}

		#endregion
	}
}
