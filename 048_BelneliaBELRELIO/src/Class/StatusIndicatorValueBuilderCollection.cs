/*
 * Keeps the ordered, editable list of status indicator value builders for one
 * ClassAttributeStatusIndicatorBuilder, and keeps each entry's SortIndex equal to its list
 * position. Add stores either a copy of a given builder or a new empty one at the end, with
 * SortIndex set to the count. RemoveAt and the four move methods change the order and then call
 * FixupSortIndex to renumber the entries. The copy constructor, which Clone uses, re-adds every
 * entry through Add, so the clone gets its own builders and selection operators.
 */
using System;
using System.Collections.Generic;
using Belnelia.Enterprise.Repository;
using System.Collections;
using log4net;
using Belnelia.Enterprise;

namespace Belnelia.BELRELIO.Class
{
	public class StatusIndicatorValueBuilderCollection
	:	IStatusIndicatorValueDefinitionBuilderCollection
	{
		private static readonly ILog diagnosticLog = LogManager.GetLogger(typeof(StatusIndicatorValueBuilderCollection));
		
		/// <summary>
		/// Passed unchanged to the collection made by Clone.
		/// </summary>
		private readonly ClassAttributeStatusIndicatorBuilder builder;
		
		public StatusIndicatorValueBuilderCollection(ClassAttributeStatusIndicatorBuilder builder)
		{
			this.builder = builder;
		}

		#region User Code

		// this is the builders we are going to manumulate
		private ArrayList builders = new ArrayList();
		/// <summary>
		/// Each source entry goes through Add, which copies it and numbers the copies 0 to n-1 in
		/// source order; source must not be null.
		/// </summary>
		public StatusIndicatorValueBuilderCollection(ClassAttributeStatusIndicatorBuilder builder, StatusIndicatorValueBuilderCollection source)
		{
			this.builder = builder;

			// deep copy construct a new set of builders
			foreach(IStatusIndicatorValueDefinitionBuilder siBuilder in source.builders)
			{
				Add(siBuilder);
			}
		}

		/// <summary>
		/// Linear search with ==, so the first entry with exactly that name wins and case matters;
		/// a null name matches the first unnamed entry.
		/// </summary>
		public IStatusIndicatorValueDefinitionBuilder Find (string name)
		{
			foreach(IStatusIndicatorValueDefinitionBuilder sivBuilder in builders)
			{
				if (sivBuilder.Name==name)
				{
					return sivBuilder;
				}
			}
			return null;
		}
		public IStatusIndicatorValueDefinitionBuilderCollection Clone()
		{
			StatusIndicatorValueBuilderCollection newInstance = new StatusIndicatorValueBuilderCollection(builder, this);
			return newInstance;
		}
		public void Clear()
		{
			builders.Clear();
		}
		private void ValidateIndex(int index, string functionName)
		{
			// With 4 entries, an index of 4 or more is rejected through LogHelper.Throwing.
			if (index>=builders.Count)
			{
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, "StatusIndicatorValueBuilderCollection", functionName, new System.ArgumentException(String.Format("Index value of '{0}' is greater that the builder array size of '{1}'", index,builders.Count)));
			}
		}
		/// <summary>
		/// The cast holds because both Add overloads store a StatusIndicatorValueDefinitionBuilder.
		/// </summary>
		private void FixupSortIndex()
		{
			for (int i=0;i<builders.Count;i++)
			{
				((StatusIndicatorValueDefinitionBuilder)builders[i]).SortIndex=i;
			}
		}
		public void RemoveAt(int index)
		{
			ValidateIndex(index, "RemoveAt");
			builders.RemoveAt(index);
			FixupSortIndex();
		}

		public IStatusIndicatorValueDefinitionBuilder BuilderAt(int index)
		{
			ValidateIndex(index, "BuilderAt");
			return (IStatusIndicatorValueDefinitionBuilder) builders[index];
		}		

		public void MoveUp(int index)
		{
			ValidateIndex(index, "MoveUp");
			// Index 0 is already at the top, so nothing changes. Example: A,B,C with MoveUp(2)
			// gives A,C,B, renumbered 0,1,2.
			if (index>0 && builders.Count>1)
			{
				IStatusIndicatorValueDefinitionBuilder tempBuilder= (IStatusIndicatorValueDefinitionBuilder)builders[index];
				builders[index]=builders[index-1];
				builders[index-1]=tempBuilder;
				FixupSortIndex();
			}
		}

		public void MoveDown(int index)
		{
			ValidateIndex(index, "MoveDown");
			// The last entry stays in place; MoveDown(0) on A,B,C gives B,A,C.
			if (index<builders.Count-1 && builders.Count>1)
			{
				IStatusIndicatorValueDefinitionBuilder tempBuilder= (IStatusIndicatorValueDefinitionBuilder)builders[index];
				builders[index]=builders[index+1];
				builders[index+1]=tempBuilder;
				FixupSortIndex();
			}
		}

		public void MoveToTop(int index)
		{
			ValidateIndex(index, "MoveToTop");
			IStatusIndicatorValueDefinitionBuilder tempBuilder= (IStatusIndicatorValueDefinitionBuilder)builders[index];
			// Remove then insert shifts the entries above the old position down by one:
			// MoveToTop(2) on A,B,C gives C,A,B.
			builders.RemoveAt(index);
			builders.Insert(0, tempBuilder);
			FixupSortIndex();
		}

		public void MoveToBottom(int index)
		{
			ValidateIndex(index, "MoveToBottom");
			IStatusIndicatorValueDefinitionBuilder tempBuilder= (IStatusIndicatorValueDefinitionBuilder)builders[index];
			builders.RemoveAt(index);
			// MoveToBottom(0) on A,B,C gives B,C,A.
			builders.Add(tempBuilder);
			FixupSortIndex();
		}
		public void Add(IStatusIndicatorValueDefinitionBuilder statusIndicatorValueDefinitionBuilder)
		{
			// A copy is stored, so the caller's builder stays separate; the SortIndex copied from
			// the source is replaced by the end position.
			StatusIndicatorValueDefinitionBuilder addedInstance = new StatusIndicatorValueDefinitionBuilder(statusIndicatorValueDefinitionBuilder, true);
			addedInstance.SortIndex=builders.Count;
			builders.Add(addedInstance);
		}
		public IStatusIndicatorValueDefinitionBuilder Add()
		{
			// Create the instance with new key and position
			StatusIndicatorValueDefinitionBuilder addedInstance = new StatusIndicatorValueDefinitionBuilder(true);
			addedInstance.SortIndex=builders.Count;
			builders.Add(addedInstance);
			return addedInstance;
		}
		/// <summary>
		/// The builder returned is not in the list; it joins only as a copy through Add(builder).
		/// </summary>
		public IStatusIndicatorValueDefinitionBuilder CreateStatusIndicatorValueDefinitionBuilder()
		{
			return new StatusIndicatorValueDefinitionBuilder(false);
		}

		#endregion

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
				return builders.Count;
			}
		}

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
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "CopyTo", new ArgumentException("must not be greater than the array length", "index"));
			}

			if (array.Length - index < this.Count)
			{
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "Constructor", new ArgumentException("Not enough space to copy", "index"));
			}


			// Copy the items
			System.Int32[] targetIndex = new System.Int32[1];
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
			return builders.GetEnumerator();
		}

		#endregion
	}
}
